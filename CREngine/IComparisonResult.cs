/*
 * The output of a comparison. It exposes all changes at once, the changes for one user page or one
 * reference page by index, and an export to a file in a chosen format.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA1010CA-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IComparisonResult
	{
		[DispId(1)]
		IEngine Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2)]
		IChanges Changes
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// When ExportParams is omitted, IUnknownConstant makes the default an UnknownWrapper
		/// around null, so COM receives a null IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void Export([MarshalAs(UnmanagedType.BStr), In] string FilePath, [In] ComparatorExportFormatEnum Format, [In] [MarshalAs(UnmanagedType.IUnknown)] [Optional] [IUnknownConstant] object ExportParams);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IChanges GetChangesForUserPage([In] int PageIndex);

		/// <summary>
		/// This is the reference-side counterpart of GetChangesForUserPage and takes an index in
		/// the reference document.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IChanges GetChangesForReferencePage([In] int PageIndex);

	}
}
