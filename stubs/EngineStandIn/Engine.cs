// Stand-in for the recognition engine (a COM server that cannot be had here), written from the
// project's own calls, with only the members the project calls. This file holds the engine
// objects: CREngineStandIn (the CREngine flavour, and the core the FREngine flavour forwards to)
// and FREngineStandIn (the FREngine flavour), and the engine's call log.

using System;
using System.IO;
using CREngine;

namespace EngineStandIn
{
    /// <summary>
    /// The engine of the CREngine flavour; new CREngineStandIn() stands for the engine object that
    /// InitializeEngine hands out after the licence check. Everything it makes also serves the
    /// FREngine flavour (see FREngineStandIn).
    /// </summary>
    public class CREngineStandIn : IEngine
    {
        internal readonly EngineLog Log = new EngineLog();

        public IScanManager CreateScanManager(bool WriteScanLog = true)
        {
            Log.Call("CreateScanManager", WriteScanLog);
            return new StandInScanManager(Log);
        }

        public BarcodeParams CreateBarcodeParams()
        {
            Log.Call("CreateBarcodeParams");
            return new StandInBarcodeParams();
        }

        public ObjectsExtractionParams CreateObjectsExtractionParams()
        {
            Log.Call("CreateObjectsExtractionParams");
            return new StandInObjectsExtractionParams();
        }

        public PrepareImageMode CreatePrepareImageMode()
        {
            Log.Call("CreatePrepareImageMode");
            return new StandInPrepareImageMode();
        }

        public IImageModification CreateImageModification()
        {
            Log.Call("CreateImageModification");
            return new StandInImageModification();
        }

        public CRDocument CreateCRDocument()
        {
            Log.Call("CreateCRDocument");
            return new StandInDocument(Log);
        }

        public CRDocument CreateCRDocumentFromImage(string ImageFileName, PrepareImageMode PrepareMode)
        {
            Log.Call("CreateCRDocumentFromImage", ImageFileName);
            var document = new StandInDocument(Log);
            document.AddImageFile(ImageFileName, PrepareMode, null);
            return document;
        }

        public IMultipageImageWriter CreateMultipageImageWriter(string FileName, ImageFileFormatEnum FileFormat, object ExtendedParams)
        {
            Log.Call("CreateMultipageImageWriter", FileName, FileFormat);
            return new StandInMultipageImageWriter(FileName, FileFormat, Log);
        }

        public void StartLogging(string LogFileName, bool WriteMethodCalls = true)
        {
            Log.Start(LogFileName, WriteMethodCalls);
        }

        public void StopLogging()
        {
            Log.Stop();
        }

        #region Declared by IEngine, not called by the project

        string IEngine.ApplicationTitle
        {
            get => throw new NotImplementedException();
            set => throw new NotImplementedException();
        }

        void IEngine.LoadPredefinedProfile(string ProfileName) => throw new NotImplementedException();

        #endregion
    }

    /// <summary>
    /// The engine of the FREngine flavour. Its interfaces are declared inside the RemoteScanning
    /// assembly, and most of their signatures use types declared there as embedded interop types
    /// ([TypeIdentifier]: ImageFileFormatEnum, RotationTypeEnum, IScanSource, ...), which the C#
    /// compiler does not let another assembly name (error CS1748). So this flavour cannot be a
    /// class implementing them: Create() returns an adapter object that casts to every
    /// FREngine interface and forwards each call to the shared core (a CREngineStandIn).
    /// </summary>
    public static class FREngineStandIn
    {
        /// <summary>A new engine; cast it to FREngine.IEngine.</summary>
        public static object Create()
        {
            return FreAdapter.Wrap(new CREngineStandIn());
        }
    }

    /// <summary>
    /// The log that StartLogging asks for: a plain text file, one line per call of the engine's
    /// objects, while logging is on.
    /// </summary>
    internal sealed class EngineLog
    {
        private readonly object _lock = new object();
        private string _path;

        public void Start(string path, bool writeMethodCalls)
        {
            if (string.IsNullOrEmpty(path)) throw new ArgumentException("No log file name.");
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            lock (_lock)
            {
                File.AppendAllText(path, Line("StartLogging", path, writeMethodCalls));
                _path = writeMethodCalls ? path : null;
            }
        }

        public void Stop()
        {
            Call("StopLogging");
            lock (_lock) _path = null;
        }

        public void Call(string member, params object[] args)
        {
            lock (_lock)
            {
                if (_path != null) File.AppendAllText(_path, Line(member, args));
            }
        }

        private static string Line(string member, params object[] args)
        {
            return $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {member}({string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a is string s ? "\"" + s + "\"" : a.ToString()))}){Environment.NewLine}";
        }
    }
}
