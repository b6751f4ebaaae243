namespace RemoteScanning.Common
{
    /// <summary>
    /// One recognised page: its barcode and blank type, and its image and preview files.
    /// </summary>
    public class ProcessedPage
    {
        public string Barcode { get; set; }

        public BlankTypes BlankType { get; set; }

        public string FilePath { get; set; }

        public string FilePathPreview { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public int XResolution { get; set; }

        public int YResolution { get; set; }
    }
}
