/*
 * A COM-imported contract for checkmark training data: the data can be written to and read from a
 * file path or memory, or copied from another instance. The interface is dual by default, so
 * declaration order fixes each member's vtable slot; reordering members would misroute calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA10101B-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface ICheckmarkTrainingData
	{
		[DispId(1)]
		IEngine Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void SaveToFile([MarshalAs(UnmanagedType.BStr), In] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IHandle SaveToMemory();

		/// <summary>
		/// The global-memory handle is passed as a 64-bit integer value, not a pointer type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void LoadFromMemory([In] long HGlobal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void CopyFrom([MarshalAs(UnmanagedType.Interface), In] ICheckmarkTrainingData From);
	}
}
