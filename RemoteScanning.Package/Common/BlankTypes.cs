namespace RemoteScanning.Common
{
    /// <summary>
    /// Blank types of groups (ImagesCollection) and of pages (ScannedImage). data.json keeps them
    /// as numbers: the first nine follow RemoteScanning.BlankTypes1 (N1, N2, R, D, V, VA, A, RA,
    /// F, the file suffixes of TrbCreator), so a group type is also its file-name suffix. The
    /// screens and the recognizers name the same blank in several ways; each name shares the
    /// value of the blank it stands for.
    /// </summary>
    public enum BlankTypes
    {
        /// <summary>Бланк ответов № 1 (suffix "1")</summary>
        N1 = 0,
        /// <summary>Бланк ответов № 2 (suffix "2")</summary>
        N2 = 1,
        /// <summary>Бланк регистрации (suffix "R")</summary>
        R = 2,
        /// <summary>Дополнительный бланк ответов № 2</summary>
        D = 3,
        /// <summary>Ведомость 13-02 (suffix "V")</summary>
        V = 4,
        /// <summary>Ведомость 13-03 (suffix "VA")</summary>
        VA = 5,
        /// <summary>Акт ППЭ-18, лист 1 (suffix "A")</summary>
        A = 6,
        /// <summary>Suffix "RA"</summary>
        RA = 7,
        /// <summary>Немашиночитаемые ведомости (suffix "F", written as TIFF)</summary>
        F = 8,
        /// <summary>Ведомость 13-03-К (suffix "VK")</summary>
        VK = 9,
        /// <summary>Ведомость 12-04 (suffix "F1204")</summary>
        F1204 = 10,
        /// <summary>Бланки сочинения (suffix "RZ")</summary>
        RZ = 11,
        /// <summary>Бланки собеседования (suffix "Sob")</summary>
        Sob = 12,
        /// <summary>Акт ППЭ-18, лист 2</summary>
        ActBack = 13,
        /// <summary>Бланк ответов № 2, лист 1</summary>
        N2L1 = 14,
        /// <summary>Бланк ответов № 2, лист 2</summary>
        N2L2 = 15,
        /// <summary>Оборотная сторона</summary>
        T = 16,
        /// <summary>Бланк собеседования</summary>
        SS = 17,
        /// <summary>Нераспознанный бланк</summary>
        Undefined = 100,
        /// <summary>Бланк регистрации сочинения (ОРЦОИ)</summary>
        SP = 101,
        /// <summary>Бланк записи сочинения (ОРЦОИ)</summary>
        Z = 102,

        // Group types (ImagesCollection)
        ОтветыБ1 = N1,
        ОтветыБ2 = N2,
        Регистрация = R,
        Сочинение = RZ,
        Собеседование = Sob,
        BlanksN1 = N1,
        BlanksN2 = N2,
        BlanksR = R,
        BlanksSoch = RZ,
        BlanksSobes = Sob,

        // Page types of the screens
        N2Dop = D,
        Blank2 = N2,
        Blank2L1 = N2L1,
        Blank2L2 = N2L2,
        Blank2Doc = D,
        BlanksVd = V,
        BlanksVdA = VA,
        BlanksVdK = VK,
        BlanksActFront = A,
        BlanksActBack = ActBack,
        BlanksF1204 = F1204,
        BlanksF = F,
        RegisterV1 = R,
        Answers1 = N1,
        Answers2 = N2,
        Answers21 = N2L1,
        Answers22 = N2L2,
        Add1 = D,
        StationPersonal_VD1 = V,
        StationPersonal_VD2 = VA,
        StationPersonal_VD3 = VK,
        StationOrganizers_VD = F1204,
        AuditoriumPersonal_VD1 = A,
        AuditoriumPersonal_VD2 = ActBack,
        Interview_Register = SP,
        Interview_Answers = Z,
        Interview = SS,

        // Recognizer outputs (CREBarcodeRecognizer / FREBarcodeRecognizer)
        BlankR = R,
        BarcodeR = R,
        Blank1 = N1,
        Blank2_List1 = N2L1,
        Blank21 = N2L1,
        Blank2_List2 = N2L2,
        Blank22 = N2L2,
        Blank2_Dbo = D,
        Dbo = D,
        VD1302 = V,
        Vd = V,
        VD1303 = VA,
        Vd1 = VA,
        CKK = VK,
        Vd1k = VK,
        ActP1 = A,
        ActP2 = ActBack,
        VD1204 = F1204,
        Vd2 = F1204,
        Soch_BlankR = SP,
        SochR = SP,
        Soch_BlankZ = Z,
        SochZ = Z,
        Sobes_BlankR = SS,
        SobesZ = SS,
        None = Undefined,
    }
}
