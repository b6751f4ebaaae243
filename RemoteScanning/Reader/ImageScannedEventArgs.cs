/*
 * Event data carrying the path of one scanned image file, set once in the constructor.
 */
using System;

namespace RemoteScanning.Reader
{
    public partial class ImageScannedEventArgs : EventArgs
    {
        public ImageScannedEventArgs(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; private set; }
    }
}
