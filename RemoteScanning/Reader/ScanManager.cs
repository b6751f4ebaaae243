/*
 * Base for scanner access: it lists scanners, optionally revalidating a cache, and starts a native
 * scan. It receives callback notifications through its internal methods and exposes the
 * ImageScanned, ScanCompleted and ScanError events.
 */
using System;
using System.Collections.Generic;

namespace RemoteScanning.Reader
{
		public abstract class ScanManager
    {
        public abstract IEnumerable<Scanner> GetScanners(bool revalidateCache);

        internal abstract void OnImageScanned(string sourceName, string path, ref bool cancel);
        internal abstract void OnScanComplete();
        internal abstract void OnScanError(string sourceName, string message);

        public abstract event ScannedImageEventHandler ImageScanned;
        public abstract event EventHandler ScanCompleted;
        public abstract event ScanErrorEventHandler ScanError;

        public abstract string ScanNative(Scanner scanner, bool multiplePages);
    }
}
