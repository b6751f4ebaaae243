using System;

namespace RemoteScanning.Reader
{
    /// <summary>
    /// Scan error event arguments.
    /// </summary>
    public partial class ScanErrorEventArgs : EventArgs 
    {
        /// <summary>
        /// Name of the scanning session where error occured 
        /// </summary>
        public string ScanSessionName { get; internal set; }

        /// <summary>
        /// Scanner name where error occured. Can be empty.
        /// </summary>
        public string ScannerName { get; internal set; }
        
        /// <summary>
        /// Last error code
        /// </summary>
        public int ErrorCode { get; internal set; }
    }
}
