/*
 * Defines how barcodes are read: from a single image as plain strings, or from a whole file as
 * per-page records.
 */
using System.Collections.Generic;
using RemoteScanning.Common;

namespace RemoteScanning.Reader
{
    public abstract class BarcodeRecognizer
    {
        public abstract List<string> Recognize(string imagePath);

        public abstract List<ProcessedPage> ProcessFile(USE55.Common.Consts.TestTypes testType, string filePath);
    }
}
