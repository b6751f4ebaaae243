namespace USE55.Common.ImgArch
{
    /// <summary>
    /// Стадия проведения ЕГЭ 
    /// </summary>
    public enum CheckingStage
    {
        /// <summary>
        /// Сканирование закрыто.
        /// 0
        /// </summary>
        ScanningClose,

        /// <summary>
        /// Распознавание открыто.
        /// </summary>
        RecognitionOpen,

        /// <summary>
        /// Распознавание закрыто.
        /// </summary>
        RecognitionClose,

        /// <summary>
        /// Верификация открыта.
        /// </summary>
        VerificationOpen,

        /// <summary>
        /// Верификация закрыта.
        /// </summary>
        VerificationClose,

        /// <summary>
        /// Печать для экспертов.
        /// </summary>
        ExpertPrint,

        /// <summary>
        /// LoadTrb
        /// </summary>
        LoadTrb,

        /// <summary>
        /// No value is set explicitly, so the stages count up from 0 in the order written;
        /// inserting or reordering an entry shifts every stored value after it.
        /// </summary>
        LoadTrbForInfo
    }
}
