namespace USE55.Common.Consts
{
    /// <summary>
    /// The explicit values start at 3, skip 1, 2 and 10 to 60, and TT9 is 61, so a value read from
    /// storage should be cast only if it is one of these; NONE is 0.
    /// </summary>
    public enum TestTypes
    {
        NONE,
        SOCH = 3,
        USE = 4,
        GVE11 = 5,
        OGE = 6,
        GVE9 = 7,
        RYA9 = 8,
        SOBES = 9,
        TT9 = 61,

        // Names the RemoteScanning screens, recognizers and archive writer use for the same
        // test types: each shares the value of the type it stands for.

        // Итоговое сочинение (ОРЦОИ)
        Soch = SOCH,
        aSOCH = SOCH,
        Orc = SOCH,
        // ЕГЭ
        Ege = USE,
        EgeCps = USE,
        // ГВЭ-11
        Gve11 = GVE11,
        aGVE11 = GVE11,
        // ОГЭ
        Oge = OGE,
        OGEMath = OGE,
        OgeReserve = OGE,
        // ГВЭ-9
        Gve9 = GVE9,
        aGVE9 = GVE9,
        Gve = GVE9,
        // Русский язык, 9 класс
        Rya9 = RYA9,
        aRYA9 = RYA9,
        Gve9Rya = RYA9,
        // Итоговое собеседование
        Sobes = SOBES,
        aSOB = SOBES,
    }
}
