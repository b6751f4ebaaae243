/*
 * A read-only COM collection of classification results. It offers enumeration, the default
 * indexer, an equivalent Item method, and a count. It exposes no add or delete members, so callers
 * cannot change its contents through this interface.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA1010BD-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IClassificationResults : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumerator GetEnumerator();

		[IndexerName("Element")]
		[DispId(0)]
		IClassificationResult this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Item takes the same index as the indexer and returns the same element type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IClassificationResult Item([In] int Index);

		[DispId(3)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}
	}
}
