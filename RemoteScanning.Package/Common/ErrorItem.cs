namespace RemoteScanning.Common
{
    /// <summary>
    /// An error found in the scanned pages, listed before saving.
    /// </summary>
    public class ErrorItem
    {
        public int PageNumber { get; set; }

        public string BlankTypeText { get; set; }

        public string Text { get; set; }
    }
}
