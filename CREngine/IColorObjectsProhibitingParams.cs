/*
 * Settings that control how color objects are handled. They include a collection of integer hues,
 * an integer background color, and a flag for restoring color objects after processing. Apart from
 * the engine back-reference, every property can be read and written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[TypeLibType(4288)]
	[Guid("CA101021-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public interface IColorObjectsProhibitingParams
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
		IIntsCollection ColorHues
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter takes an interface pointer, so the caller passes a whole hue collection
			// rather than single values.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: In]
			set;
		}

		[DispId(3)]
		int BackgroundColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		/// <summary>
		/// Exposed to COM as a VARIANT_BOOL by the default bool marshalling for COM interfaces.
		/// </summary>
		[DispId(4)]
		bool RestoreColorObjectsAfterProcessing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}
	}
}
