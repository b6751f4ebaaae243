/*
 * Implements the scan callback interfaces of both CREngine and FREngine and forwards each
 * notification unchanged to one ScanManager, so either engine reports scanned images, completion
 * and errors to the same manager. The cancel flag is passed by reference, so the manager can stop
 * the scan.
 */
using CREngine;

namespace RemoteScanning.Reader
{
    public class ScanCallback : IScanCallback, FREngine.IScanCallback
    {
        private readonly ScanManager _scanManager;

        public ScanCallback(ScanManager scanManager)
        {
            _scanManager = scanManager;
        }

        public void OnImageScanned(string sourceName, string path, ref bool cancel)
        {
            _scanManager.OnImageScanned(sourceName, path, ref cancel);
        }

        public void OnScanComplete()
        {
            _scanManager.OnScanComplete();
        }

        public void OnError(string sourceName, string message)
        {
            _scanManager.OnScanError(sourceName, message);
        }
    }
}
