// Stand-in for the recognition engine (a COM server that cannot be had here), written from the
// project's own calls, with only the members the project calls. This file holds the engine
// objects: CREngineStandIn (the CREngine flavour, and the core the FREngine flavour forwards to)
// and FREngineStandIn (the FREngine flavour).

using System;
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
        public IScanManager CreateScanManager(bool WriteScanLog = true)
        {
            return new StandInScanManager();
        }

        public BarcodeParams CreateBarcodeParams()
        {
            return new StandInBarcodeParams();
        }

        public ObjectsExtractionParams CreateObjectsExtractionParams()
        {
            return new StandInObjectsExtractionParams();
        }

        public PrepareImageMode CreatePrepareImageMode()
        {
            return new StandInPrepareImageMode();
        }

        public IImageModification CreateImageModification()
        {
            return new StandInImageModification();
        }

        public CRDocument CreateCRDocument()
        {
            return new StandInDocument();
        }

        public CRDocument CreateCRDocumentFromImage(string ImageFileName, PrepareImageMode PrepareMode)
        {
            var document = new StandInDocument();
            document.AddImageFile(ImageFileName, PrepareMode, null);
            return document;
        }

        public IMultipageImageWriter CreateMultipageImageWriter(string FileName, ImageFileFormatEnum FileFormat, object ExtendedParams)
        {
            return new StandInMultipageImageWriter(FileName, FileFormat);
        }

        #region Declared by IEngine, not called by the project

        void IEngine.StartLogging(string LogFileName, bool WriteMethodCalls) => throw new NotImplementedException();

        void IEngine.StopLogging() => throw new NotImplementedException();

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
}
