/*
 * COM interface for a document: AddImageFile adds pages from an image file, Pages gives the page
 * collection, and Close ends work with it. The optional PrepareMode and PageIndices arguments are
 * marshalled as COM interfaces and may be left out.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA10103F-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public interface ICRDocument
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		void AddImageFile([In] [MarshalAs(UnmanagedType.BStr)] string ImageFileName, [Optional] [In] [MarshalAs(UnmanagedType.Interface)] PrepareImageMode PrepareMode, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] IIntsCollection PageIndices);

		[DispId(19)]
		CRPages Pages { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(24)]
		void Close();
	}
}
