/*
 * Persists itself to a file or memory in the same way as the training-data interfaces, and
 * converts a point between two image types. The interface is dual, so its member order sets the
 * vtable layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA101022-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface ICoordinatesConverter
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveToFile([MarshalAs(UnmanagedType.BStr), In] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string Path);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IHandle SaveToMemory();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadFromMemory([In] long HGlobal);

		/// <summary>
		/// X and Y are in/out references: the caller passes the starting point and reads the
		/// converted values from the same variables after the call.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertCoordinates([In] ImageTypeEnum FromPage, [In] ImageTypeEnum ToPage, [Out] [In] ref int X, [Out] [In] ref int Y);
	}
}
