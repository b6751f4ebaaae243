using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	// Types that the other files of this assembly (or the RemoteScanning Reader code) name but that
	// none of them declares. Members are given only where a caller uses them or where an existing
	// declaration (an explicit interface implementation) needs them.
	//
	// A coclass interface carries the IID of the interface it extends, as tlbimp does, so it gets
	// ComImport and that Guid only where the base interface is declared here with a Guid; CoClass
	// names the coclass class where one is declared. Every type whose Guid is not declared in
	// this assembly is a plain interface without ComImport: it compiles, but the runtime cannot cast
	// an engine object to it until the real IID is filled in. No DispIds are given for the same
	// reason. Enum members are only the names that are used; their values are not known here,
	// except ScanColorModeEnum, a set of flags valued as in the FREngine flavour.

	#region Coclass interfaces whose default interface (and so IID) is declared in this assembly

	[ComImport]
	[Guid("CA101005-0000-4B0E-8EC8-631EEF210B80")]
	public interface AltoExportParams : IAltoExportParams
	{
	}

	[ComImport]
	[Guid("CA10100B-0000-4B0E-8EC8-631EEF210B80")]
	public interface BarcodeParams : IBarcodeParams
	{
	}

	[ComImport]
	[Guid("CA10103F-0000-4B0E-8EC8-631EEF210B80")]
	public interface CRDocument : ICRDocument
	{
	}

	[ComImport]
	[Guid("CA101041-0000-4B0E-8EC8-631EEF210B80")]
	public interface CRPage : ICRPage
	{
	}

	[ComImport]
	[Guid("CA101030-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(EmptyPageDetectionParamsClass))]
	public interface EmptyPageDetectionParams : IEmptyPageDetectionParams
	{
	}

	[ComImport]
	[Guid("CA10104D-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(ImageDocumentClass))]
	public interface ImageDocument : IImageDocument
	{
	}

	[ComImport]
	[Guid("CA101051-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(ImageProcessingParamsClass))]
	public interface ImageProcessingParams : IImageProcessingParams
	{
	}

	[ComImport]
	[Guid("CA101078-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(PngExtendedParamsClass))]
	public interface PngExtendedParams : IPngExtendedParams
	{
	}

	[ComImport]
	[Guid("CA1010D8-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(PnmExtendedParamsClass))]
	public interface PnmExtendedParams : IPnmExtendedParams
	{
	}

	/// <summary>
	/// The Reader sets UseFastBinarization, DiscardColorImage, CorrectSkew,
	/// AutoOverwriteResolution and PhotoProcessingMode, which IPrepareImageMode declares.
	/// </summary>
	[ComImport]
	[Guid("CA10107D-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(PrepareImageModeClass))]
	public interface PrepareImageMode : IPrepareImageMode
	{
	}

	[ComImport]
	[Guid("CA101085-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(RTFExportParamsClass))]
	public interface RTFExportParams : IRTFExportParams
	{
	}

	[ComImport]
	[Guid("CA1010C8-0000-4B0E-8EC8-631EEF210B80")]
	public interface SortingBlocksParams : ISortingBlocksParams
	{
	}

	[ComImport]
	[Guid("CA101090-0000-4B0E-8EC8-631EEF210B80")]
	public interface StandardDictionaryDescription : IStandardDictionaryDescription
	{
	}

	[ComImport]
	[Guid("CA101092-0000-4B0E-8EC8-631EEF210B80")]
	public interface SynthesisParamsForDocument : ISynthesisParamsForDocument
	{
	}

	[ComImport]
	[Guid("CA101093-0000-4B0E-8EC8-631EEF210B80")]
	public interface SynthesisParamsForPage : ISynthesisParamsForPage
	{
	}

	[ComImport]
	[Guid("CA1010AE-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(XLExportParamsClass))]
	public interface XLExportParams : IXLExportParams
	{
	}

	[ComImport]
	[Guid("CA1010AF-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(XMLExportParamsClass))]
	public interface XMLExportParams : IXMLExportParams
	{
	}

	[ComImport]
	[Guid("CA1010B0-0000-4B0E-8EC8-631EEF210B80")]
	[CoClass(typeof(XPSExportParamsClass))]
	public interface XPSExportParams : IXPSExportParams
	{
	}

	#endregion

	#region Coclass interfaces and their default interfaces, IID not known

	public interface IDocumentProcessingParams
	{
	}

	public interface DocumentProcessingParams : IDocumentProcessingParams
	{
	}

	public interface IDocumentStructureDetectionParams
	{
	}

	public interface DocumentStructureDetectionParams : IDocumentStructureDetectionParams
	{
	}

	public interface IEBookExportParams
	{
	}

	public interface EBookExportParams : IEBookExportParams
	{
	}

	public interface IFontFormattingDetectionParams
	{
	}

	public interface FontFormattingDetectionParams : IFontFormattingDetectionParams
	{
	}

	public interface IHTMLExportParams
	{
	}

	public interface HTMLExportParams : IHTMLExportParams
	{
	}

	public interface IEngineLoader
	{
	}

	public interface InprocLoader : IEngineLoader
	{
	}

	public interface IPPTExportParams
	{
	}

	public interface PPTExportParams : IPPTExportParams
	{
	}

	public interface IPageAnalysisParams
	{
	}

	public interface PageAnalysisParams : IPageAnalysisParams
	{
	}

	public interface IPagePreprocessingParams
	{
	}

	public interface PagePreprocessingParams : IPagePreprocessingParams
	{
	}

	public interface IPageProcessingParams
	{
	}

	public interface PageProcessingParams : IPageProcessingParams
	{
	}

	public interface IParagraphParams
	{
	}

	public interface ParagraphParams : IParagraphParams
	{
	}

	public interface IRecognizerParams
	{
	}

	public interface RecognizerParams : IRecognizerParams
	{
	}

	public interface IRegExpDictionaryDescription
	{
	}

	public interface RegExpDictionaryDescription : IRegExpDictionaryDescription
	{
	}

	public interface UserDictionaryDescription
	{
	}

	public interface ComparisonParams
	{
	}

	#endregion

	#region Interfaces with the members that are used

	/// <summary>
	/// Members are those RegExpDictionaryDescriptionClass implements explicitly.
	/// </summary>
	public interface IDictionaryDescription
	{
		IEngine Application { [return: MarshalAs(UnmanagedType.Interface)] get; }

		DictionaryTypeEnum Type { get; }

		int Weight { get; [param: In] set; }

		[return: MarshalAs(UnmanagedType.Interface)]
		StandardDictionaryDescription GetAsStandardDictionaryDescription();

		[return: MarshalAs(UnmanagedType.Interface)]
		UserDictionaryDescription GetAsUserDictionaryDescription();

		[return: MarshalAs(UnmanagedType.Interface)]
		RegExpDictionaryDescription GetAsRegExpDictionaryDescription();

		[return: MarshalAs(UnmanagedType.Interface)]
		IExternalDictionaryDescription GetAsExternalDictionaryDescription();
	}

	/// <summary>
	/// Page collection of a CRDocument; the Reader reads Count and indexes from 0.
	/// </summary>
	public interface CRPages
	{
		int Count { get; }

		[IndexerName("Element")]
		CRPage this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	public interface ObjectsExtractionParams
	{
		bool FastObjectsExtraction { get; [param: In] set; }

		bool RemoveGarbage { get; [param: In] set; }

		bool ProhibitColorImage { get; [param: In] set; }
	}

	public interface ILayout
	{
		ILayoutBlocks Blocks { [return: MarshalAs(UnmanagedType.Interface)] get; }

		void Clean();
	}

	/// <summary>
	/// Blocks of an ILayout; the Reader enumerates it as IBlock and also reads Count and indexes it.
	/// </summary>
	public interface ILayoutBlocks : IEnumerable
	{
		int Count { get; }

		[IndexerName("Element")]
		IBlock this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	public interface IIntsCollection
	{
		int Count { get; }

		[IndexerName("Element")]
		int this[[In] int Index] { get; }
	}

	public interface IMultipageImageWriter
	{
		void AddPage([In] [MarshalAs(UnmanagedType.Interface)] IImage Image);
	}

	public interface IScanManager
	{
		IScanSources ScanSources { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Enumerated by CREScanManager; the elements are IScanSource objects.
	/// </summary>
	public interface IScanSources : IEnumerable
	{
	}

	public interface IScanSource
	{
		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		ScanSourceApiTypeEnum ApiType { get; }

		ScanSourceStatusEnum Status { get; }

		IScanSourceCapabilities Capabilities { [return: MarshalAs(UnmanagedType.Interface)] get; }

		ScanSourceSettings ScanSettings { [return: MarshalAs(UnmanagedType.Interface)] get; }

		void BeginScan([In] ScanSourceUITypeEnum UserInterfaceType, [In] [MarshalAs(UnmanagedType.BStr)] string Folder, [In] [MarshalAs(UnmanagedType.Interface)] IScanCallback Callback);
	}

	public interface IScanSourceCapabilities
	{
		/// <summary>
		/// Bit mask of ScanColorModeEnum values.
		/// </summary>
		int ColorModes { get; }

		/// <summary>
		/// Bit mask of ScanBrightnessControlEnum values.
		/// </summary>
		int BrightnessControls { get; }

		/// <summary>
		/// ScanPaperSizeEnum values as plain integers.
		/// </summary>
		IIntsCollection PaperSizes { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	public interface IScanSourceSettings
	{
		int Resolution { get; [param: In] set; }

		ScanPaperSizeEnum PaperSize { get; [param: In] set; }

		ScanBrightnessControlEnum BrightnessControl { get; [param: In] set; }

		ScanColorModeEnum ColorMode { get; [param: In] set; }

		bool MultipleImagesEnabled { get; [param: In] set; }
	}

	public interface ScanSourceSettings : IScanSourceSettings
	{
	}

	/// <summary>
	/// Implemented by the application (RemoteScanning.Reader.ScanCallback) and called by the engine
	/// during IScanSource.BeginScan.
	/// </summary>
	public interface IScanCallback
	{
		void OnImageScanned([In] [MarshalAs(UnmanagedType.BStr)] string sourceName, [In] [MarshalAs(UnmanagedType.BStr)] string path, ref bool cancel);

		void OnScanComplete();

		void OnError([In] [MarshalAs(UnmanagedType.BStr)] string sourceName, [In] [MarshalAs(UnmanagedType.BStr)] string message);
	}

	#endregion

	#region Interfaces named only as parameter, return or base types

	public interface DIImageDocumentEvents_Event
	{
	}

	public interface IImageDocumentEvents_Event
	{
	}

	public interface IAutoAnalysisBlock
	{
	}

	public interface IChanges
	{
	}

	public interface ICheckmarkBlock
	{
	}

	public interface ICheckmarkGroup
	{
	}

	public interface IExternalDictionaryDescription
	{
	}

	public interface IFileAdapter
	{
	}

	public interface IModel
	{
	}

	public interface IRasterPictureBlock
	{
	}

	public interface IRegion
	{
	}

	public interface IRegionsCollection
	{
	}

	public interface ISeparatorBlock
	{
	}

	public interface ITableBlock
	{
	}

	public interface ITextBlock
	{
	}

	public interface ITextLanguage
	{
	}

	public interface ITrainer
	{
	}

	public interface ITrainingData
	{
	}

	public interface IVectorPictureBlock
	{
	}

	public interface IWord
	{
	}

	public interface IWordRecognitionVariant
	{
	}

	#endregion

	#region Enums

	public enum ScanSourceApiTypeEnum
	{
		SSAT_Twain,
		SSAT_Wia,
		SSAT_All
	}

	public enum ScanSourceStatusEnum
	{
		SSS_NotReady
	}

	public enum ScanPaperSizeEnum
	{
		SPS_A4
	}

	public enum ScanBrightnessControlEnum
	{
		SBC_Scanner
	}

	public enum ScanColorModeEnum
	{
		SCM_BlackAndWhite = 1,
		SCM_Grayscale = 2
	}

	public enum ScanSourceUITypeEnum
	{
		SSUIT_Scanner
	}

	public enum BlockLayerTypeEnum
	{
	}

	public enum CodePageEnum
	{
	}

	public enum ComparatorExportFormatEnum
	{
	}

	public enum LanguageCategoryEnum
	{
	}

	public enum LanguageIdEnum
	{
	}

	public enum NoiseModelEnum
	{
	}

	public enum ObjectsColorEnum
	{
	}

	public enum ObjectsTypeEnum
	{
	}

	public enum TabLeaderTypeEnum
	{
	}

	public enum TextEncodingTypeEnum
	{
	}

	#endregion
}
