namespace RemoteScanning.Reader
{
    /// <summary>
    /// Represents the method that will handle the <see cref="ScanController.ScanError"/> event.
    /// <seealso cref="ScanController"/>
    /// </summary>
    /// <param name="sender">The <see cref="ScanController"/> instance that raised the event.</param>
    /// <param name="e">An <see cref="ScanErrorEventArgs"/> that contains the event data.</param>
    public delegate void ScanErroredEventHandler(object sender, ScanErrorEventArgs e);
}
