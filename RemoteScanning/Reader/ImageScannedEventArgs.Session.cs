using System;
using System.Windows.Forms;

namespace RemoteScanning.Reader
{
    /// <summary>
    /// Event arguments for ImageScanned event
    /// </summary>
    public partial class ImageScannedEventArgs : EventArgs
    {
        /// <summary>
        /// Writable because ScanSessionName has an internal setter.
        /// </summary>
        private string _scanSessionName;
        /// <summary>
        /// Readonly, so ImageName is fixed at construction and stays null when the single-argument
        /// constructor is used.
        /// </summary>
        private readonly string _imageName;


        public string ImagePath { get; internal set; } // Path to image file. In case of the PDF image type duplicates the PdfPath

        public string PdfPath { get; internal set; } //Path to PDF file. In case of output file format that supports multiple pages duplicates the ImagePath.

        /// <summary>
        /// Name of the scanning session
        /// </summary>
        public string ScanSessionName
        {
            get
            {
                return _scanSessionName;
            }
            internal set
            {
                _scanSessionName = value;
            }
        }

        /// <summary>
        /// Default, original name of the scanned image 
        /// </summary>
        public string ImageName
        {
            get
            {
                return _imageName;
            }
        }

        public ImageScannedEventArgs(string aScanSessionName, string aImageName)
        {
            _scanSessionName = aScanSessionName;
            _imageName = aImageName;
        }
    }
}
