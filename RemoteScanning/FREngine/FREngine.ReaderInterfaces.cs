namespace FREngine
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Engine types the Reader code (RemoteScanning.Reader.FRE and ScanCallback) uses besides those
    // in FREngine.cs. Only the members the Reader calls are declared. Where the CREngine declarations
    // (CREngine/) have the same member, the parameter list follows it; parameters the FRE calls
    // leave out are [Optional].
    //
    // Only ScanSourceSettings has a known Guid (that of IScanSourceSettings, which it extends); all
    // other types are plain interfaces without ComImport or DispIds because their Guids are not known
    // here. They compile, but an engine object cannot be cast to them at run time until the
    // real Guids are filled in. Enum members are only the names that are used; their values are not
    // known here.

    public interface IEngine
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        BarcodeParams CreateBarcodeParams();

        [return: MarshalAs(UnmanagedType.Interface)]
        ObjectsExtractionParams CreateObjectsExtractionParams();

        [return: MarshalAs(UnmanagedType.Interface)]
        PrepareImageMode CreatePrepareImageMode();

        /// <summary>
        /// FREBarcodeRecognizer casts the result to ImageModification.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageModification CreateImageModification();

        [return: MarshalAs(UnmanagedType.Interface)]
        IScanManager CreateScanManager([In] bool WriteScanLog = true);

        [return: MarshalAs(UnmanagedType.Interface)]
        FRDocument CreateFRDocument();

        [return: MarshalAs(UnmanagedType.Interface)]
        FRDocument CreateFRDocumentFromImage([In, MarshalAs(UnmanagedType.BStr)] string ImageFileName, [In, Optional, MarshalAs(UnmanagedType.Interface)] PrepareImageMode PrepareMode);

        /// <summary>
        /// The writer keeps its file open until the COM object is released.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IMultipageImageWriter CreateMultipageImageWriter([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImageFileFormatEnum FileFormat, [In, Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object ExtendedParams);

        void StartLogging([In, MarshalAs(UnmanagedType.BStr)] string LogFileName, [In] bool WriteMethodCalls);

        void StopLogging();
    }

    public interface FRDocument
    {
        void AddImageFile([In, MarshalAs(UnmanagedType.BStr)] string ImageFileName, [In, Optional, MarshalAs(UnmanagedType.Interface)] PrepareImageMode PrepareMode, [In, Optional, MarshalAs(UnmanagedType.Interface)] IIntsCollection PageIndices);

        FRPages Pages { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void Close();
    }

    public interface FRPages
    {
        int Count { get; }

        [IndexerName("Element")]
        FRPage this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public interface FRPage
    {
        ImageDocument ImageDocument { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ILayout Layout { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void ExtractBarcodes([In, Optional, MarshalAs(UnmanagedType.Interface)] BarcodeParams BarcodeParams, [In, Optional, MarshalAs(UnmanagedType.Interface)] ObjectsExtractionParams ExtractionParams);
    }

    public interface ImageDocument
    {
        IImage BlackWhiteImage { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void Transform([In] RotationTypeEnum Rotation, [In, Optional] bool Mirror, [In, Optional] bool Invert);

        void Modify([In, MarshalAs(UnmanagedType.Interface)] IImageModification Modification);

        void RemoveGarbage([In, MarshalAs(UnmanagedType.Interface)] IRegion Region = null, [In] int GarbageSize = -1);
    }

    public interface IImage
    {
        int Width { get; }

        int Height { get; }

        int XResolution { get; }

        int YResolution { get; }

        void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImageFileFormatEnum Format, [In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] IImageModification Modification, [In, Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object ExtendedParams);
    }

    public interface IImageModification
    {
        double StretchRatio { get; [param: In] set; }
    }

    public interface ImageModification : IImageModification
    {
    }

    public interface IRegion
    {
    }

    public interface ILayout
    {
        ILayoutBlocks Blocks { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void Clean();
    }

    /// <summary>
    /// Blocks of an ILayout: enumerated as plain objects, or read by Count and index.
    /// </summary>
    public interface ILayoutBlocks : IEnumerable
    {
        int Count { get; }

        [IndexerName("Element")]
        IBlock this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public interface IBlock
    {
        BlockTypeEnum Type { get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        IBarcodeBlock GetAsBarcodeBlock();
    }

    public interface IBarcodeBlock : IBlock
    {
        string Text { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    public enum BlockTypeEnum
    {
        BT_Barcode
    }

    public interface BarcodeParams
    {
        int Type { get; [param: In] set; }
    }

    public interface ObjectsExtractionParams
    {
        bool FastObjectsExtraction { get; [param: In] set; }

        bool RemoveGarbage { get; [param: In] set; }

        bool ProhibitColorImage { get; [param: In] set; }
    }

    public interface PrepareImageMode
    {
        bool UseFastBinarization { get; [param: In] set; }

        bool DiscardColorImage { get; [param: In] set; }

        bool CorrectSkew { get; [param: In] set; }

        bool AutoOverwriteResolution { get; [param: In] set; }

        PhotoProcessingModeEnum PhotoProcessingMode { get; [param: In] set; }
    }

    public interface IIntsCollection
    {
        int Count { get; }

        [IndexerName("Element")]
        int this[[In] int Index] { get; }
    }

    public interface IMultipageImageWriter
    {
        void AddPage([In, MarshalAs(UnmanagedType.Interface)] IImage Image);
    }

    public interface IScanManager
    {
        IScanSources ScanSources { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Coclass interface of IScanSourceSettings, which IScanSource.ScanSettings returns; it carries
    /// that interface's Guid.
    /// </summary>
    [ComImport, Guid("1200108B-0000-1056-976E-008048D53AE3"), TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.ScanSourceSettings")]
    public interface ScanSourceSettings : IScanSourceSettings
    {
    }

    /// <summary>
    /// Implemented by the application (RemoteScanning.Reader.ScanCallback) and called by the engine
    /// during IScanSource.BeginScan.
    /// </summary>
    public interface IScanCallback
    {
        void OnImageScanned([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string path, ref bool cancel);

        void OnScanComplete();

        void OnError([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string message);
    }
}
