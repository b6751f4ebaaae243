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
    }
}
