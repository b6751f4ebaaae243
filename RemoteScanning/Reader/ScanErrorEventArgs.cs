/*
 * Event data carrying one scan error message, set once in the constructor.
 */
using System;

namespace RemoteScanning.Reader
{
    public partial class ScanErrorEventArgs : EventArgs
    {
        public ScanErrorEventArgs(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; private set; }
    }
}
