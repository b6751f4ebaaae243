namespace RemoteScanning.Reader
{
    /// <summary>
    /// Represents the method that will handle the <see cref="ScanManager.ImageScanned"/> event.
    /// </summary>
    /// <param name="sender">The <see cref="ScanManager"/> instance that raised the event.</param>
    /// <param name="e">An <see cref="ImageScannedEventArgs"/> that contains the event data.</param>
    public delegate void ScannedImageEventHandler(object sender, ImageScannedEventArgs e);
}
