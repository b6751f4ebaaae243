/*
 * A square grid of integer counts. It exposes its axis labels as a string collection, its size,
 * and a read-only cell lookup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA1010B9-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IConfusionMatrix
	{
		[DispId(1)]
		IStringsCollection AxisLabels
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2)]
		int Size
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}

		/// <summary>
		/// The arguments are row first, then column. The DispId is 3 rather than 0, so this indexer
		/// is not the default member for late-bound callers.
		/// </summary>
		[IndexerName("Element")]
		[DispId(3)]
		int this[[In] int RowNumber, [In] int ColumnNumber]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}
	}
}
