namespace RemoteScanning.Reader
{
    /// <summary>
    /// Represents the method that will handle the <see cref="ScanManager.ScanError"/> event.
    /// <seealso cref="ScanManager"/>
    /// </summary>
    /// <param name="sender">The <see cref="ScanManager"/> instance that raised the event.</param>
    /// <param name="e">An <see cref="ScanErrorEventArgs"/> that contains the event data.</param>
    public delegate void ScanErrorEventHandler(object sender, ScanErrorEventArgs e);
}
