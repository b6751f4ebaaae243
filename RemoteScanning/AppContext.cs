using System;
using RemoteScanning.Common;
using RemoteScanning.Reader;
using RemoteScanning.Reader.CRE;
using RemoteScanning.Reader.FRE;

namespace RemoteScanning
{
    /// <summary>
    /// The program's shared objects: its settings and the engine's scan manager, barcode
    /// recognizer and image processor. The engine is loaded when one of those is first needed;
    /// a failure to load it (not found, not licensed, expired) is thrown to that caller.
    /// </summary>
    public static class AppContext
    {
        private static IDisposable _engineProvider;
        private static ScanManager _scanManager;
        private static BarcodeRecognizer _barcodeRecognizer;
        private static ImageProcessor _imageProcessor;

        public static Settings Settings { get; set; }

        public static ScanManager ScanManager { get { LoadEngine(); return _scanManager; } }

        public static BarcodeRecognizer BarcodeRecognizer { get { LoadEngine(); return _barcodeRecognizer; } }

        public static ImageProcessor ImageProcessor { get { LoadEngine(); return _imageProcessor; } }

        /// <summary>
        /// Makes the engine's classes from an initialised engine object of either flavour.
        /// </summary>
        public static void SetEngine(object engine)
        {
            if (engine is CREngine.IEngine creEngine)
            {
                _scanManager = new CREScanManager(creEngine.CreateScanManager());
                _barcodeRecognizer = new CREBarcodeRecognizer(creEngine);
                _imageProcessor = new CREImageProcessor(creEngine);
            }
            else
            {
                var freEngine = (FREngine.IEngine)engine;
                _scanManager = new FREScanManager(freEngine.CreateScanManager());
                _barcodeRecognizer = new FREBarcodeRecognizer(freEngine);
                _imageProcessor = new FREImageProcessor(freEngine);
            }
        }

        /// <summary>
        /// A CRE folder beside the program picks that flavour, else FRE (ReaderConfig).
        /// </summary>
        private static void LoadEngine()
        {
            if (_scanManager != null)
            {
                return;
            }

            if (ReaderConfig.Is64Bit)
            {
                var provider = new CREngineProvider();
                _engineProvider = provider;
                SetEngine(provider.Engine);
            }
            else
            {
                var provider = new FREngineProvider();
                _engineProvider = provider;
                SetEngine(provider.Engine);
            }
        }

        /// <summary>
        /// Unloads the engine at exit.
        /// </summary>
        public static void Close()
        {
            _engineProvider?.Dispose();
        }
    }
}
