namespace RemoteScanning.Reader
{
    /// <summary>
    /// The type of scanner which realizes registered scanner.
    /// </summary>
    public enum ScannerType
    {
        /// <summary>
        /// TWAIN scanner which can be managed by <see cref="ScanManager"/>.
        /// </summary>
        Twain,
        /// <summary>
        /// Windows Image Acquisition (WIA) scanner which can be managed by <see cref="ScanManager"/>.
        /// </summary>
        Wia
    }
}
