/*
 * An editable COM collection of classification objects. It supports enumeration, indexed access
 * through both the indexer and Item, appending, deleting by position or all at once, a count, and
 * lookup by description. All state lives in the COM object, so each call reads or changes it
 * directly.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA1010B5-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IClassificationObjects : IEnumerable
	{
		/// <summary>
		/// The new modifier hides IEnumerable.GetEnumerator so that foreach goes through this COM
		/// slot, and declaring it first places it at the start of the vtable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes this the default member for late-bound callers, and IndexerName exposes
		/// it to other .NET languages as Element.
		/// </summary>
		[IndexerName("Element")]
		[DispId(0)]
		IClassificationObject this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Add([MarshalAs(UnmanagedType.Interface), In] IClassificationObject Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void DeleteAt(int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void DeleteAll();

		[DispId(5)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		int Find([MarshalAs(UnmanagedType.BStr), In] string Description);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IClassificationObject Item([In] int Index);
	}
}
