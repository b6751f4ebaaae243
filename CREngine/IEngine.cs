/*
 * COM interface of the engine root object, the factory for settings objects, documents, scan
 * managers and multipage image writers. CREngineProvider gets it from the native InitializeEngine
 * export and starts logging on it. CREImageProcessor builds documents and TIFF writers from it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA101031-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public interface IEngine
	{
		[DispId(3)]
		string ApplicationTitle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		BarcodeParams CreateBarcodeParams();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(29)]
		ObjectsExtractionParams CreateObjectsExtractionParams();

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		PrepareImageMode CreatePrepareImageMode();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(45)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageModification CreateImageModification();

		/// <summary>
		/// WriteScanLog defaults to true, so leaving the argument out passes true.
		/// </summary>
		[DispId(53)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		IScanManager CreateScanManager([In] bool WriteScanLog = true);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(56)]
		CRDocument CreateCRDocument();

		/// <summary>
		/// CREImageProcessor passes null for PrepareMode and calls Close on the returned document
		/// once it has read its pages.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		CRDocument CreateCRDocumentFromImage([In] [MarshalAs(UnmanagedType.BStr)] string ImageFileName, [Optional] [In] [MarshalAs(UnmanagedType.Interface)] PrepareImageMode PrepareMode);

		/// <summary>
		/// ExtendedParams is marshalled as IUnknown. CREImageProcessor passes null here, together
		/// with the CCITT Group 4 black-and-white TIFF format.
		/// </summary>
		[DispId(66)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		IMultipageImageWriter CreateMultipageImageWriter([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImageFileFormatEnum FileFormat, [In] [MarshalAs(UnmanagedType.IUnknown)] object ExtendedParams);

		/// <summary>
		/// CREngineProvider passes true explicitly, with a cre.log path whose old file it deletes
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(81)]
		void StartLogging([In] [MarshalAs(UnmanagedType.BStr)] string LogFileName, [In] bool WriteMethodCalls = true);

		/// <summary>
		/// Pairs with StartLogging; CREngineProvider.StopLogging forwards to it.
		/// </summary>
		[DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StopLogging();

		[DispId(94)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadPredefinedProfile([In] [MarshalAs(UnmanagedType.BStr)] string ProfileName);
	}
}
