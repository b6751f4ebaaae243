/*
 * Declares how .NET code sees a set of COM types from a native engine. The declarations cover two
 * enumerable collections, a byte-writing stream, three export-settings interfaces, three classes
 * (an image document, image-processing settings and an in-process loader) and three enumerations.
 * Every method and property getter has a runtime InternalCall implementation, so no managed body
 * runs and the CLR forwards each call to the COM object behind it. Interface pointers come back as
 * managed wrappers because of MarshalAs(UnmanagedType.Interface), and strings go across as BSTRs.
 * Guids, dispatch ids, member order and enum values all have to match what the native side
 * expects.
 */
namespace CREngine
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used when the runtime queries the COM object, and each DispId
    /// is the member ID used by late-bound callers. Changing either makes calls fail or reach a
    /// different member.
    /// </summary>
    [ComImport, TypeLibType(4288), Guid("ca1010ab-0000-4b0e-8ec8-631eef210b80")]
    public interface IWordRecognitionVariants : IEnumerable
    {
        /// <summary>
        /// Redeclared with new, so foreach over this interface binds to this COM member (dispatch
        /// id 1) instead of the inherited IEnumerable slot. The returned interface pointer is
        /// wrapped as a managed IEnumerator.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// This is the default member (dispatch id 0), shown to C# as an indexer whose compiled
        /// name is Element. It returns the same element type as Item below but through a different
        /// dispatch id, so late-bound code can use either one.
        /// </summary>
        [IndexerName("Element"), DispId(0)]
        IWordRecognitionVariant this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        IEngine Application { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The getter calls into the COM object on every access and nothing caches the count on the
        /// managed side, so a loop that reads Count each time makes one native call per iteration.
        /// </summary>
        [DispId(3)]
        int Count { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Takes the same int index as the indexer but uses dispatch id 4 rather than 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)][return: MarshalAs(UnmanagedType.Interface)]
        IWordRecognitionVariant Item([In] int Index);
    }

    /// <summary>
    /// Has the same member layout and dispatch ids as IWordRecognitionVariants. Only the interface
    /// ID and the element type, IWord, differ.
    /// </summary>
    [ComImport, TypeLibType(4288), Guid("ca1010ac-0000-4b0e-8ec8-631eef210b80")]
    public interface IWords : IEnumerable
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        new IEnumerator GetEnumerator();
        [IndexerName("Element"), DispId(0)]
        IWord this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        IEngine Application { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        int Count { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IWord Item([In] int Index);
    }

    /// <summary>
    /// Declared IUnknown-only, so it has no dispatch ids and Write is called through its vtable
    /// slot in declaration order. Adding or reordering methods here would shift that slot.
    /// </summary>
    [ComImport, Guid("ca1010ad-0000-4b0e-8ec8-631eef210b80"), TypeLibType(0x180), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWriteStream
    {
        /// <summary>
        /// The array is marked [In], so data is marshaled toward the native side only. Changes made
        /// to it there are not copied back into the managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Write([In] byte[] Data);
    }

    /// <summary>
    /// Stores export settings in four ways: copied from another object, to a file by path, to
    /// memory, and to an XML file by path. Dispatch ids here start at 6, while IXMLExportParams and
    /// IXPSExportParams start at 2, so late-bound code must take the ids from each interface
    /// separately.
    /// </summary>
    [ComImport, Guid("ca1010ae-0000-4b0e-8ec8-631eef210b80"), TypeLibType(4288)]
    public interface IXLExportParams
    {
        /// <summary>
        /// The parameter is typed as XLExportParams, not IXLExportParams, so the argument has to be
        /// that type.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] XLExportParams From);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToFile([MarshalAs(UnmanagedType.BStr), In] string Path);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string Path);
        /// <summary>
        /// Returns an IHandle interface, while LoadFromMemory below takes a plain long, so the two
        /// calls do not share a parameter type.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IHandle SaveToMemory();
        /// <summary>
        /// The handle is declared long, so it is always passed as 64 bits whatever the process
        /// bitness.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromMemory([In] long HGlobal);
        /// <summary>
        /// Dispatch ids 11 and 12 come right after LoadFromMemory's 10.
        /// </summary>
        [TypeLibFunc(0x40), DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToXML([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [DispId(12), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromXML([In, MarshalAs(UnmanagedType.BStr)] string Path);
    }

    /// <summary>
    /// Has the same members as IXLExportParams. The first five use dispatch ids 2 to 6 and the XML
    /// pair uses 13 and 14, so ids cannot be copied between the two interfaces.
    /// </summary>
    [ComImport, Guid("ca1010af-0000-4b0e-8ec8-631eef210b80"), TypeLibType(4288)]
    public interface IXMLExportParams
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyFrom([MarshalAs(UnmanagedType.Interface), In] XMLExportParams From);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToFile([MarshalAs(UnmanagedType.BStr), In] string Path);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)][return: MarshalAs(UnmanagedType.Interface)]
        IHandle SaveToMemory();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void LoadFromMemory([In] long HGlobal);
        [DispId(13), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToXML([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14), TypeLibFunc(0x40)]
        void LoadFromXML([In, MarshalAs(UnmanagedType.BStr)] string Path);
    }

    /// <summary>
    /// Has the same members again, with ids 2 to 6 and then 11 and 12. The numbering for the first
    /// five matches IXMLExportParams, but the XML pair does not.
    /// </summary>
    [ComImport, Guid("ca1010b0-0000-4b0e-8ec8-631eef210b80"), TypeLibType(4288)]
    public interface IXPSExportParams
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] XPSExportParams From);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToFile([MarshalAs(UnmanagedType.BStr), In] string Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)][return: MarshalAs(UnmanagedType.Interface)]
        IHandle SaveToMemory();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromMemory([In] long HGlobal);
        [DispId(11), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToXML([MarshalAs(UnmanagedType.BStr), In] string Path);
        [TypeLibFunc(0x40), DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromXML([MarshalAs(UnmanagedType.BStr), In] string Path);
    }

    /// <summary>
    /// ComSourceInterfaces takes the two event source interface names as one string, separated by a
    /// null character and ending in a double null. The class also implements the matching _Event
    /// interfaces, which is what lets managed code attach handlers to those events.
    /// </summary>
    [ComSourceInterfaces("CREngine.DIImageDocumentEvents\0CREngine.IImageDocumentEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("ca10200f-0000-4b0e-8ec8-631eef210b80"), ComImport]
    public class ImageDocumentClass : IImageDocument, ImageDocument, DIImageDocumentEvents_Event, IImageDocumentEvents_Event
    {
        /// <summary>
        /// The new resolution is passed as a plain int with no managed-side range check, so any
        /// limits are applied by the native object.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChangeResolution([In] int NewResolution);
        /// <summary>
        /// Rotation, mirroring and inversion are all requested in one call through three separate
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void Transform([In] RotationTypeEnum Rotation, [In] bool Mirror, [In] bool Invert);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Modify([In, MarshalAs(UnmanagedType.Interface)] IImageModification Modification);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveModified();
        /// <summary>
        /// If PrepareMode is omitted it defaults to null, so the native side receives a null
        /// interface pointer for it.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageRegionTo([MarshalAs(UnmanagedType.BStr), In] string FolderName, [MarshalAs(UnmanagedType.Interface), In] IRegion Rects, [MarshalAs(UnmanagedType.Interface), In] PrepareImageMode PrepareMode = null);
        /// <summary>
        /// The rectangle goes in as Left, Top, Right and Bottom, together with a Flags integer.
        /// Both colors come back as ints through out parameters, so the caller must supply two
        /// variables.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTextBackgroundColor([In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In] int Flags, out int TextColor, out int BackgroundColor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern void CorrectSkew([In] int CorrectSkewFlags);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveTo([In, MarshalAs(UnmanagedType.BStr)] string FolderName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IHandle SaveToMemory();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        public virtual extern void SaveToFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveColorObjects([MarshalAs(UnmanagedType.Interface), In] IRegion Region, [In] ObjectsColorEnum Color, [In] ObjectsTypeEnum Mode);
        /// <summary>
        /// Region defaults to null when omitted, which passes a null interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern void RemoveMotionBlur([MarshalAs(UnmanagedType.Interface), In] IRegion Region = null);
        /// <summary>
        /// A call with no arguments passes Region = null and AreaSize = 3. These defaults are
        /// compiled into each calling assembly, so changing them here only affects callers rebuilt
        /// against this declaration.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SmoothImage([MarshalAs(UnmanagedType.Interface), In] IRegion Region = null, [In] int AreaSize = 3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern void EqualizeBrightness(bool HasWhiteBackground);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void SmoothTexture();
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DitherImage([In] DitheringMethodEnum Method);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveNoise([In] NoiseModelEnum NoiseModel, [In] bool HasLargeCharacters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern void CropImage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        public virtual extern void EnhanceLocalContrast();
        /// <summary>
        /// Unlike RemoveColorObjects, this takes hues as an IIntsCollection plus a background color
        /// int, and it returns an IImage rather than void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IImage RemoveColorObjectsEx([In, MarshalAs(UnmanagedType.Interface)] IIntsCollection ColorHues, [In] int BackgroundColor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern void ApplySigmaFilter([In] int Radius, [In] double Threshold);
        /// <summary>
        /// If omitted, GarbageSize is sent as -1 and Region as null.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveGarbage([MarshalAs(UnmanagedType.Interface), In] IRegion Region = null, [In] int GarbageSize = -1);
        /// <summary>
        /// Returns the result as an IRegionsCollection interface pointer, not as a managed list.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRegionsCollection FindBlackSquares();
        /// <summary>
        /// Read-only. The getter returns an IImage interface pointer and there is no setter.
        /// </summary>
        public virtual extern IImage BlackWhiteImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Exposes the same persistence members as the export-settings interfaces at dispatch ids 5 to
    /// 9, without SaveToXML or LoadFromXML.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("ca102010-0000-4b0e-8ec8-631eef210b80")]
    public class ImageProcessingParamsClass : IImageProcessingParams, ImageProcessingParams
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyFrom([MarshalAs(UnmanagedType.Interface), In] ImageProcessingParams From);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void SaveToFile([MarshalAs(UnmanagedType.BStr), In] string Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string Path);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IHandle SaveToMemory();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void LoadFromMemory([In] long HGlobal);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("ca102011-0000-4b0e-8ec8-631eef210b80"), TypeLibType(2)]
    public class InprocLoaderClass : IEngineLoader, InprocLoader
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExplicitlyUnload();
        /// <summary>
        /// Every string argument left out is sent as the literal string "0" rather than null, and
        /// IsSharedCPUCoresMode is sent as false. The engine comes back as an IEngine interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEngine InitializeEngine([In, MarshalAs(UnmanagedType.BStr)] string CustomerProjectId = "0", [In, MarshalAs(UnmanagedType.BStr)] string LicensePath = "0", [In, MarshalAs(UnmanagedType.BStr)] string LicensePassword = "0", [In, MarshalAs(UnmanagedType.BStr)] string CREngineDataFolder = "0", [In, MarshalAs(UnmanagedType.BStr)] string CREngineTempFolder = "0", [In] bool IsSharedCPUCoresMode = false);
    }

    /// <summary>
    /// The values are implicitly 0, 1 and 2 and cross to the native side as those integers, so
    /// reordering the members changes their meaning.
    /// </summary>
    public enum ImageColorTypeEnum
    {
        ICT_BlackWhite,
        ICT_Gray,
        ICT_Color
    }

    /// <summary>
    /// Members from IFF_UnknownFormat through IFF_GifColorLZW take implicit values 0 to 39 in
    /// declaration order, so inserting a member anywhere in that run renumbers everything after it.
    /// </summary>
    public enum ImageFileFormatEnum
    {
        IFF_UnknownFormat,
        IFF_BmpBwUncompressed,
        IFF_BmpGrayUncompressed,
        IFF_BmpColorUncompressed,
        IFF_DcxBwPackbits,
        IFF_DcxGrayPackbits,
        IFF_DcxColorPackbits,
        IFF_JpegGrayJfif,
        IFF_JpegColorJfif,
        IFF_PcxBwPackbits,
        IFF_PcxGrayPackbits,
        IFF_PcxColorPackbits,
        IFF_PngBwPng,
        IFF_PngGrayPng,
        IFF_PngColorPng,
        IFF_TiffBwUncompressed,
        IFF_TiffBwCcittGroup3,
        IFF_TiffBwCcittGroup3Fax,
        IFF_TiffBwCcittGroup4,
        IFF_TiffBwPackbits,
        IFF_TiffGrayUncompressed,
        IFF_TiffGrayPackbits,
        IFF_TiffGrayJpegJfif,
        IFF_TiffColorUncompressed,
        IFF_TiffColorPackbits,
        IFF_TiffColorJpegJfif,
        IFF_TiffGrayContentLossless,
        IFF_TiffColorContentLossless,
        IFF_Jpeg2kGray,
        IFF_Jpeg2kColor,
        IFF_PDF,
        IFF_TiffBwLZW,
        IFF_TiffGrayLZW,
        IFF_TiffColorLZW,
        IFF_TiffBwZip,
        IFF_TiffGrayZip,
        IFF_TiffColorZip,
        IFF_GifBwLZW,
        IFF_GifGrayLZW,
        IFF_GifColorLZW,
        /// <summary>
        /// Explicit values resume at 0x2b (43) after IFF_GifColorLZW at 39, so no member has the
        /// value 40, 41 or 42.
        /// </summary>
        IFF_JBIG2 = 0x2b,
        IFF_WdpBw = 0x2c,
        IFF_WdpGray = 0x2d,
        IFF_WdpColor = 0x2e,
        IFF_Wic = 0x2f,
        IFF_Doc = 0x30,
        IFF_DocX = 0x31,
        /// <summary>
        /// The decimal 50 equals 0x32 and falls between IFF_DocX at 0x31 and IFF_Html at 0x33.
        /// </summary>
        IFF_Rtf = 50,
        IFF_Html = 0x33,
        IFF_Txt = 0x34,
        IFF_Odt = 0x35,
        IFF_Xls = 0x36,
        IFF_XlsX = 0x37,
        IFF_Ods = 0x38,
        IFF_Ppt = 0x39,
        IFF_PptX = 0x3a,
        IFF_Odp = 0x3b,
        /// <summary>
        /// The decimal 60 equals 0x3c and comes right after IFF_Odp at 0x3b.
        /// </summary>
        IFF_Bmp = 60,
        IFF_Dcx = 0x3d,
        /// <summary>
        /// IFF_Dcx is 0x3d and this member is 0x3f, so no member has the value 62.
        /// </summary>
        IFF_Gif = 0x3f,
        IFF_Jpeg = 0x40,
        IFF_Jpeg2k = 0x41,
        IFF_Pcx = 0x42,
        IFF_Png = 0x43,
        IFF_Tiff = 0x44,
        IFF_Pbm = 0x45,
        /// <summary>
        /// The decimal 70 equals 0x46 and sits between IFF_Pbm at 0x45 and IFF_Ppm at 0x47.
        /// </summary>
        IFF_Pgm = 70,
        IFF_Ppm = 0x47
    }

    /// <summary>
    /// The implicit values are 0, 1 and 2, and they must stay in this order to match the native
    /// side.
    /// </summary>
    public enum ImageTypeEnum
    {
        IT_Base,
        IT_Modified,
        IT_Preview
    }
}
