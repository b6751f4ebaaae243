/*
 * A read-only COM collection of detected languages. It offers enumeration, the default indexer, an
 * Item method, a count, and an engine back-reference. Nothing can be added or removed through this
 * interface.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA101025-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IDetectedLanguages : IEnumerable
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumerator GetEnumerator();

		[IndexerName("Element")]
		[DispId(0)]
		IDetectedLanguage this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The back-reference sits at DispId 2 between the indexer and Count, so its vtable
		/// position depends on this declaration order.
		/// </summary>
		[DispId(2)]
		IEngine Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		int Count
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDetectedLanguage Item([In] int Index);
	}
}
