/*
 * Compares a reference against a user version, either as whole documents limited to chosen page
 * indices or as single pages. Each comparison returns an IComparisonResult. The comparison
 * settings are reached through the read-only ComparisonParams property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA1010C9-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IComparator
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
		ComparisonParams ComparisonParams
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The first index collection goes with RefDocument and the second with UserDocument,
		/// matching the argument order. All four arguments cross as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComparisonResult CompareDocuments([MarshalAs(UnmanagedType.Interface), In] CRDocument RefDocument, [MarshalAs(UnmanagedType.Interface), In] CRDocument UserDocument, [MarshalAs(UnmanagedType.Interface), In] IIntsCollection RefPageIndices, [MarshalAs(UnmanagedType.Interface), In] IIntsCollection UserPageIndices);

		/// <summary>
		/// Only the two pages are passed here, so there are no index collections to supply.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComparisonResult ComparePages([MarshalAs(UnmanagedType.Interface), In] CRPage RefPage, [MarshalAs(UnmanagedType.Interface), In] CRPage UserPage);
	}
}
