/*
 * Declares COM interop wrappers and the enums they exchange. Each class marked ComImport stands
 * for a registered COM class whose Guid is its class ID. Each extern member marked InternalCall
 * has no managed body, so the runtime forwards the call through one of the COM interfaces the
 * class lists. Most parameter classes share one shape: CopyFrom copies from another object of the
 * same interface, SaveToFile and LoadFromFile take a path, and SaveToMemory and LoadFromMemory
 * handle a memory form. Enum values cross COM as their underlying int, so member order and
 * explicit values are part of the contract with the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	/// <summary>
	/// Constructing this class with new makes the runtime create the COM object registered under
	/// this Guid, so a wrong or unregistered Guid fails at construction rather than at compile
	/// time. ClassInterfaceType.None means no extra class interface is generated, so callers see it
	/// only through IPPTExportParams and PPTExportParams.
	/// </summary>
	[Guid("CA102025-0000-4B0E-8EC8-631EEF210B80")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PPTExportParamsClass : IPPTExportParams, PPTExportParams
	{
		/// <summary>
		/// The source object is passed as a COM interface pointer, not copied into managed memory.
		/// DispId 2 is the number that late-bound IDispatch callers use to reach this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] PPTExportParams From);

		/// <summary>
		/// The managed string is marshaled to a BSTR for the duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		/// <summary>
		/// The memory pair is not symmetric at the type level: saving returns an IHandle interface,
		/// while loading takes a plain long. Nothing in this class converts one into the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(5)]
		public virtual extern IHandle SaveToMemory();

		/// <summary>
		/// The value crosses as a 64-bit integer whatever the process bitness, so a pointer-sized
		/// value has to be widened before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void LoadFromMemory([In] long HGlobal);

		/// <summary>
		/// Only this class and RTFExportParamsClass declare the XML pair. TypeLibFunc carries the
		/// type library's function flags for these two members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(17)]
		public virtual extern void SaveToXML([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(18)]
		public virtual extern void LoadFromXML([In][MarshalAs(UnmanagedType.BStr)] string Path);
	}

	/// <summary>
	/// Has the same five-member shape as the other parameter classes, but its DispIds run from 19
	/// to 23, so late-bound callers cannot reuse numbers from a sibling class.
	/// </summary>
	[Guid("CA102017-0000-4B0E-8EC8-631EEF210B80")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PageAnalysisParamsClass : IPageAnalysisParams, PageAnalysisParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] PageAnalysisParams From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(22)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void LoadFromMemory([In] long HGlobal);
	}

	/// <summary>
	/// The values are implicit: PFP_KeepInMemory is 0, PFP_FlushToDisk is 1 and PFP_Auto is 2, so
	/// default(PageFlushingPolicyEnum) is PFP_KeepInMemory. Inserting a member ahead of another
	/// changes the int the COM side receives.
	/// </summary>
	public enum PageFlushingPolicyEnum
	{
		PFP_KeepInMemory,
		PFP_FlushToDisk,
		PFP_Auto
	}

	/// <summary>
	/// Numbered 0 to 3 in declared order, so POM_Auto is 2 and POM_MostFrequent is 3.
	/// </summary>
	public enum PageOrientationEnum
	{
		POM_Portrait,
		POM_Landscape,
		POM_Auto,
		POM_MostFrequent
	}

	/// <summary>
	/// Same shape as the other parameter classes, with DispIds 7 to 11.
	/// </summary>
	[Guid("CA102018-0000-4B0E-8EC8-631EEF210B80")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PagePreprocessingParamsClass : IPagePreprocessingParams, PagePreprocessingParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] PagePreprocessingParams From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void LoadFromMemory([In] long HGlobal);
	}

	/// <summary>
	/// Same shape again, with DispIds 12 to 16. The order of the attributes above a class has no
	/// effect.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102019-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class PageProcessingParamsClass : IPageProcessingParams, PageProcessingParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] PageProcessingParams From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(15)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void LoadFromMemory([In] long HGlobal);
	}

	/// <summary>
	/// Declared in order Open, Preprocess, Analysis, Recognition, Synthesis, Export with values 0
	/// to 5, and PPS_UserUpdate is 6. Any numeric comparison between stages depends on this order.
	/// </summary>
	public enum PageProcessingStageEnum
	{
		PPS_Open,
		PPS_Preprocess,
		PPS_Analysis,
		PPS_Recognition,
		PPS_Synthesis,
		PPS_Export,
		PPS_UserUpdate
	}

	/// <summary>
	/// PSD_NoSplit is 2, not 0, so default(PageSplitDirectionEnum) is PSD_HorizontalSplit.
	/// </summary>
	public enum PageSplitDirectionEnum
	{
		PSD_HorizontalSplit,
		PSD_VerticalSplit,
		PSD_NoSplit
	}

	/// <summary>
	/// Here the "none" case comes first: PST_None is 0 and is the default value.
	/// </summary>
	public enum PageSplitTypeEnum
	{
		PST_None,
		PST_DoublePageSplit,
		PST_BusinessCardSplit
	}

	/// <summary>
	/// PSDM_Auto is 0 and is the default; PSDM_CloseToImageSize is 2.
	/// </summary>
	public enum PaperSizeDetectionModeEnum
	{
		PSDM_Auto,
		PSDM_Unknown,
		PSDM_CloseToImageSize
	}

	/// <summary>
	/// Values run from PSM_ImageSize at 0 to PSM_AutoFixed at 4. RTFPageSynthesisModeEnum uses the
	/// same PSM_ prefix, so a cast between the two types maps PSM_ImageSize onto PSM_RTFPlainText
	/// with no error.
	/// </summary>
	public enum PaperSizeModeEnum
	{
		PSM_ImageSize,
		PSM_SynthesisSize,
		PSM_UserDefined,
		PSM_AutoFlexible,
		PSM_AutoFixed
	}

	/// <summary>
	/// PA_JustifyForArabic is 4, the last value; PA_Left at 0 is the default.
	/// </summary>
	public enum ParagraphAlignmentEnum
	{
		PA_Left,
		PA_Center,
		PA_Right,
		PA_Justify,
		PA_JustifyForArabic
	}

	/// <summary>
	/// Numbered 0 to 2 in declared order.
	/// </summary>
	public enum ParagraphExtractionModeEnum
	{
		PEM_NormalExtraction,
		PEM_RoughExtraction,
		PEM_SingleLineParagraphsWithWordSeparationOnly
	}

	/// <summary>
	/// Same shape as the other parameter classes, with DispIds 11 to 15; RTFExportParamsClass
	/// reuses these same numbers.
	/// </summary>
	[ComImport]
	[Guid("CA10201C-0000-4B0E-8EC8-631EEF210B80")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ParagraphParamsClass : IParagraphParams, ParagraphParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] ParagraphParams From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void LoadFromMemory([In] long HGlobal);
	}

	/// <summary>
	/// Fourteen members numbered 0 to 13: PR_Garbage is 12 and PR_Other is 13. The default value is
	/// PR_Text.
	/// </summary>
	public enum ParagraphRoleEnum
	{
		PR_Text,
		PR_TableText,
		PR_Heading,
		PR_HeadingNumber,
		PR_TableHeading,
		PR_PictureCaption,
		PR_TableCaption,
		PR_TableOfContents,
		PR_Footnote,
		PR_Endnote,
		PR_RunningTitle,
		PR_Barcode,
		PR_Garbage,
		PR_Other
	}

	/// <summary>
	/// PTA_Right is 1 and PTA_Center is 2, which is not the left-center-right order that
	/// ParagraphAlignmentEnum uses.
	/// </summary>
	public enum ParagraphTabAlignmentEnum
	{
		PTA_Left,
		PTA_Right,
		PTA_Center
	}

	/// <summary>
	/// PPM_Auto is 2, so a default PhotoProcessingModeEnum means PPM_TreatAsPhoto rather than
	/// automatic.
	/// </summary>
	public enum PhotoProcessingModeEnum
	{
		PPM_TreatAsPhoto,
		PPM_TreatAsNonPhoto,
		PPM_Auto
	}

	/// <summary>
	/// PCM_KeepColority is 0 and is the default; the forced modes are 1 and 2.
	/// </summary>
	public enum PictureColorityModeEnum
	{
		PCM_KeepColority,
		PCM_ForceToGray,
		PCM_ForceToBw
	}

	/// <summary>
	/// Its DispIds start at 3 rather than at a member of this class, and PnmExtendedParamsClass
	/// uses the same numbers 3 to 7.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102024-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class PngExtendedParamsClass : IPngExtendedParams, PngExtendedParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] PngExtendedParams From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void LoadFromMemory([In] long HGlobal);
	}

	/// <summary>
	/// Same members and DispIds as PngExtendedParamsClass, but a different Guid, so the two create
	/// different COM objects.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102042-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class PnmExtendedParamsClass : IPnmExtendedParams, PnmExtendedParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] PnmExtendedParams From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void LoadFromMemory([In] long HGlobal);
	}

	/// <summary>
	/// Adds five properties to the usual five methods. The methods carry DispIds 20 to 24; the
	/// properties carry none here.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102026-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class PrepareImageModeClass : IPrepareImageMode, PrepareImageMode
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] PrepareImageMode From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(23)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void LoadFromMemory([In] long HGlobal);
		/// <summary>
		/// The get and set of each property are separate InternalCall members, and the class has no
		/// fields. Every read or write therefore goes to the COM object, and nothing is cached in
		/// the wrapper.
		/// </summary>
		public virtual extern bool UseFastBinarization { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		public virtual extern bool DiscardColorImage { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		public virtual extern bool CorrectSkew { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		public virtual extern bool AutoOverwriteResolution { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// Crosses as an int: PPM_TreatAsPhoto is 0, PPM_TreatAsNonPhoto is 1 and PPM_Auto is 2.
		/// </summary>
		public virtual extern PhotoProcessingModeEnum PhotoProcessingMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}

	/// <summary>
	/// QPM_Begin is 0 and QPM_End is 1, so the default value is QPM_Begin.
	/// </summary>
	public enum QueuePushingModeEnum
	{
		QPM_Begin,
		QPM_End
	}

	/// <summary>
	/// Same shape as PPTExportParamsClass, including the XML pair, but with DispIds 11 to 17.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102029-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class RTFExportParamsClass : IRTFExportParams, RTFExportParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] RTFExportParams From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void LoadFromMemory([In] long HGlobal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(16)]
		public virtual extern void SaveToXML([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(17)]
		public virtual extern void LoadFromXML([In][MarshalAs(UnmanagedType.BStr)] string Path);
	}

	/// <summary>
	/// Values are 0 to 3 in declared order; see PaperSizeModeEnum for the shared prefix.
	/// </summary>
	public enum RTFPageSynthesisModeEnum
	{
		PSM_RTFPlainText,
		PSM_RTFFormatParagraphs,
		PSM_RTFExactCopy,
		PSM_RTFEditableCopy
	}

	/// <summary>
	/// TRT_Unknown is 0, so an unset value reads as unknown.
	/// </summary>
	public enum ReadingTypeEnum
	{
		TRT_Unknown,
		TRT_LinesBased,
		TRT_ColumnsBased
	}

	/// <summary>
	/// RM_Normal is 0 and is the default; RM_Accurate is 2.
	/// </summary>
	public enum RecognitionModeEnum
	{
		RM_Normal,
		RM_Fast,
		RM_Accurate
	}

	/// <summary>
	/// Adds SetPredefinedTextLanguage, which passes a language name as a BSTR, between CopyFrom and
	/// SaveToFile. This pushes the save and load methods to DispIds 20 to 23.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102027-0000-4B0E-8EC8-631EEF210B80")]
	public class RecognizerParamsClass : IRecognizerParams, RecognizerParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] RecognizerParams From);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void SetPredefinedTextLanguage([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IHandle SaveToMemory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void LoadFromMemory([In] long HGlobal);
	}

	/// <summary>
	/// Implements three interfaces. The public GetAs methods and SetText carry DispIds, while
	/// Application, Type, Weight and a second set of GetAs methods are explicit
	/// IDictionaryDescription implementations that are reachable only through an
	/// IDictionaryDescription reference.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102028-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class RegExpDictionaryDescriptionClass : IRegExpDictionaryDescription, RegExpDictionaryDescription, IDictionaryDescription
	{
		/// <summary>
		/// Each of the four GetAs methods returns a different interface type; which of them yields
		/// an object is decided by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StandardDictionaryDescription GetAsStandardDictionaryDescription();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(5)]
		public virtual extern UserDictionaryDescription GetAsUserDictionaryDescription();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(6)]
		public virtual extern RegExpDictionaryDescription GetAsRegExpDictionaryDescription();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IExternalDictionaryDescription GetAsExternalDictionaryDescription();

		/// <summary>
		/// DispId 32 leaves a gap after 7.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern void SetText([In][MarshalAs(UnmanagedType.BStr)] string NewValue);

		/// <summary>
		/// Has only a getter, so the owning engine cannot be set through this interface.
		/// </summary>
		extern IEngine IDictionaryDescription.Application
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern DictionaryTypeEnum IDictionaryDescription.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The setter is declared before the getter; accessor order in a declaration has no effect.
		/// </summary>
		extern int IDictionaryDescription.Weight
		{
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// A call made through IDictionaryDescription lands on these explicit versions. A call on
		/// the class or on RegExpDictionaryDescription lands on the public methods above.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern StandardDictionaryDescription IDictionaryDescription.GetAsStandardDictionaryDescription();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern UserDictionaryDescription IDictionaryDescription.GetAsUserDictionaryDescription();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern RegExpDictionaryDescription IDictionaryDescription.GetAsRegExpDictionaryDescription();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IExternalDictionaryDescription IDictionaryDescription.GetAsExternalDictionaryDescription();
	}

	/// <summary>
	/// Has only one member, equal to 1, and no member for 0, so default(RemoveGarbageRegionFlags)
	/// has no name and ToString gives "0". Without a Flags attribute, combined values also print as
	/// plain numbers.
	/// </summary>
	public enum RemoveGarbageRegionFlags
	{
		RGR_Invert = 1
	}

	/// <summary>
	/// The explicit -1 shifts the rest: RT_NoRotation is 0, RT_Clockwise 1, RT_Counterclockwise 2
	/// and RT_Upsidedown 3. An uninitialised value therefore reads as RT_NoRotation, not
	/// RT_UnknownRotation.
	/// </summary>
	public enum RotationTypeEnum
	{
		RT_UnknownRotation = -1,
		RT_NoRotation,
		RT_Clockwise,
		RT_Counterclockwise,
		RT_Upsidedown
	}
}
