/*
 * COM interface for one document page: ImageDocument gives its image, Layout can be read or
 * replaced, and ExtractBarcodes takes two optional settings objects. CREImageProcessor reads
 * ImageDocument to rotate pages and to take their black-and-white image for TIFF output.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA101041-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public interface ICRPage
	{
		[DispId(2)]
		ImageDocument ImageDocument { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(3)]
		ILayout Layout { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ExtractBarcodes([In] [Optional] [MarshalAs(UnmanagedType.Interface)] BarcodeParams BarcodeParams, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ObjectsExtractionParams ExtractionParams);
	}
}
