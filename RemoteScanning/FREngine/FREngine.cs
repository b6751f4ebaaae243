/*
 * Declares COM interop types for a scanning engine: a collection of scan sources, a single source
 * with its name, API type, status, capabilities and settings, and the enumerations those members
 * take or return. Capabilities and ScanSettings are reached from each IScanSource, and BeginScan
 * takes a UI type, a folder and a callback. Every interface member is marked InternalCall with
 * Runtime code type, so the CLR supplies the bodies by dispatching to the underlying COM object.
 * TypeIdentifier attributes carry the type library identity, so these local declarations count as
 * equivalent to the same types declared in other assemblies. A second namespace adds the delegate
 * used to call the native engine start-up function.
 */
namespace FREngine
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// DefaultMember names Element as the default member for late-bound callers. Deriving from
    /// IEnumerable lets foreach walk the collection through the enumerator that GetEnumerator
    /// returns.
    /// </summary>
    [ComImport, DefaultMember("Element"), TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.IScanSources"), Guid("1200108A-0000-1056-976E-008048D53AE3")]
    public interface IScanSources : IEnumerable
    {
        /// <summary>
        /// The engine returns a COM interface pointer, which the runtime wraps as a managed
        /// IEnumerator.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Each property's getter and setter share one DispId, so reads and writes reach the same
    /// dispatch member. Setter values are marshalled In only.
    /// </summary>
    [ComImport, TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.IScanSourceSettings"), Guid("1200108B-0000-1056-976E-008048D53AE3")]
    public interface IScanSourceSettings
    {
        [DispId(3)]
        int Resolution { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(4)]
        ScanPaperSizeEnum PaperSize { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(9)]
        ScanBrightnessControlEnum BrightnessControl { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(11)]
        ScanColorModeEnum ColorMode { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// 0x11 is dispatch id 17. Ids here are sparse (3, 4, 9, 11, 17) and must match the type
        /// library, not their order in this list.
        /// </summary>
        [DispId(0x11)]
        bool MultipleImagesEnabled { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.ScanColorModeEnum")]
    public enum ScanColorModeEnum
    {
        /// <summary>
        /// The values are distinct powers of two, so several modes can share one int by bitwise OR.
        /// For example, Grayscale | Color = 2 | 4 = 6.
        /// </summary>
        SCM_BlackAndWhite = 1,
        SCM_Grayscale = 2,
        SCM_Color = 4,
        SCM_Auto = 8
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.ScanBrightnessControlEnum")]
    public enum ScanBrightnessControlEnum
    {
        /// <summary>
        /// These are also powers of two. For example, Fine | Manual = 1 | 4 = 5.
        /// </summary>
        SBC_Fine = 1,
        SBC_Scanner = 2,
        SBC_Manual = 4
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.ScanPaperSizeEnum")]
    public enum ScanPaperSizeEnum
    {
        /// <summary>
        /// The literals mix decimal and hex but run without gaps from 0 to 45 (SPS_Auto = 0x2d).
        /// For example, SPS_A5 = 0x10 = 16 follows SPS_A4 = 15, and SPS_B4_ISO = 20 follows 0x13 =
        /// 19. SPS_Custom stands apart at 0xffff = 65535.
        /// </summary>
        SPS_None = 0,
        SPS_Tabloid = 1,
        SPS_Fanfold = 2,
        SPS_Legal = 3,
        SPS_Folio = 4,
        SPS_Letter = 5,
        SPS_Slide = 6,
        SPS_Executive = 7,
        SPS_Statement = 8,
        SPS_GermanLegalFanfold = 9,
        SPS_GermanFanfold = 10,
        SPS_A0 = 11,
        SPS_A1 = 12,
        SPS_A2 = 13,
        SPS_A3 = 14,
        SPS_A4 = 15,
        SPS_A5 = 0x10,
        SPS_B1_ISO = 0x11,
        SPS_B2_ISO = 0x12,
        SPS_B3_ISO = 0x13,
        SPS_B4_ISO = 20,
        SPS_B5_ISO = 0x15,
        SPS_B6_ISO = 0x16,
        SPS_B4_JIS = 0x17,
        SPS_B5_JIS = 0x18,
        SPS_B6_JIS = 0x19,
        SPS_C3 = 0x1a,
        SPS_C4 = 0x1b,
        SPS_C5 = 0x1c,
        SPS_C6 = 0x1d,
        SPS_RA2 = 0x1e,
        SPS_RA3 = 0x1f,
        SPS_RA4 = 0x20,
        SPS_QUARTO = 0x21,
        SPS_DL = 0x22,
        SPS_Envelope14 = 0x23,
        SPS_Envelope12 = 0x24,
        SPS_Envelope11 = 0x25,
        SPS_Envelope10 = 0x26,
        SPS_Envelope9 = 0x27,
        SPS_EnvelopeCheck = 40,
        SPS_EnvelopeMonarch = 0x29,
        SPS_A6 = 0x2a,
        SPS_A7 = 0x2b,
        SPS_A8 = 0x2c,
        SPS_Auto = 0x2d,
        SPS_Custom = 0xffff
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.ScanSourceApiTypeEnum")]
    public enum ScanSourceApiTypeEnum
    {
        /// <summary>
        /// The values are implicit: 0, 1 and 2 in declaration order.
        /// </summary>
        SSAT_Twain,
        SSAT_Wia,
        SSAT_All
    }

    [ComImport, Guid("12001089-0000-1056-976E-008048D53AE3"), TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.IScanSourceCapabilities")]
    public interface IScanSourceCapabilities
    {
        [DispId(3)]
        int ColorModes { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(4)]
        int BrightnessControls { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(5)]
        IIntsCollection PaperSizes { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("12001088-0000-1056-976E-008048D53AE3"), TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.IScanSource")]
    public interface IScanSource
    {
        /// <summary>
        /// The name arrives as a COM BSTR and is converted to a managed string.
        /// </summary>
        [DispId(2)]
        string Name { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        ScanSourceApiTypeEnum ApiType { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(4)]
        ScanSourceStatusEnum Status { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Capabilities and ScanSettings both come back as COM interface pointers wrapped by the
        /// runtime.
        /// </summary>
        [DispId(5)]
        IScanSourceCapabilities Capabilities { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        ScanSourceSettings ScanSettings { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Folder is passed as a BSTR and Callback as a COM interface pointer, both marked In.
        /// ComImport interface methods without PreserveSig turn a failing HRESULT into an
        /// exception, which is why the method can return void.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginScan([In] ScanSourceUITypeEnum UserInterfaceType, [In, MarshalAs(UnmanagedType.BStr)] string Folder, [In, MarshalAs(UnmanagedType.Interface)] IScanCallback Callback);
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.ScanSourceStatusEnum")]
    public enum ScanSourceStatusEnum
    {
        /// <summary>
        /// The values are implicit: 0 to 3 in declaration order.
        /// </summary>
        SS_Disconnected,
        SS_Idle,
        SS_Busy,
        SSS_NotReady
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.RotationTypeEnum")]
    public enum RotationTypeEnum
    {
        /// <summary>
        /// Unknown is -1, so 0 stays free for no rotation and 1 to 3 for the three turns.
        /// </summary>
        RT_UnknownRotation = -1,
        RT_NoRotation = 0,
        RT_Clockwise = 1,
        RT_Counterclockwise = 2,
        RT_Upsidedown = 3
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.PhotoProcessingModeEnum")]
    public enum PhotoProcessingModeEnum
    {
        /// <summary>
        /// The values are implicit: 0, 1 and 2.
        /// </summary>
        PPM_TreatAsPhoto,
        PPM_TreatAsNonPhoto,
        PPM_Auto
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.ImageFileFormatEnum")]
    public enum ImageFileFormatEnum
    {
        /// <summary>
        /// There are 48 members, numbered implicitly from 0, so IFF_UnknownFormat is 0 and IFF_Wic
        /// is 47. Inserting a member anywhere but the end shifts every later value and breaks
        /// agreement with the engine's numbering.
        /// </summary>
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
        IFF_TiffGrayABBYYLossless,
        IFF_TiffColorABBYYLossless,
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
        IFF_DjVuBw,
        IFF_DjVuGray,
        IFF_DjVuColor,
        IFF_JBIG2,
        IFF_WdpBw,
        IFF_WdpGray,
        IFF_WdpColor,
        IFF_Wic
    }

    [TypeIdentifier("12000000-0000-1056-976E-008048D53AE3", "FREngine.ScanSourceUITypeEnum")]
    public enum ScanSourceUITypeEnum
    {
        /// <summary>
        /// None is implicitly 0, and the rest are the powers of two 1, 2 and 4.
        /// </summary>
        SSUIT_None,
        SSUIT_Fine = 1,
        SSUIT_Scanner = 2,
        SSUIT_All = 4
    }
}

namespace RemoteScanning.Reader.FRE
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Describes a native export reached through a function pointer. It uses the stdcall
    /// convention, and CharSet.Unicode marshals its strings as UTF-16. By default the bool is
    /// passed as a 4-byte Win32 BOOL, and the engine comes back through the out parameter as a COM
    /// interface. The int result is whatever the native function returns. The global:: prefix
    /// starts name lookup at the root, so FREngine binds to the top-level namespace declared above.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet=CharSet.Unicode)]
    internal delegate int InitializeEngine(string customerProjectId, string licensePath, string licensePassword, string tempFolder, string dataFolder, bool isSharedCpuCoresMode, out global::FREngine.IEngine engine);
}
