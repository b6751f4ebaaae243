/*
 * Wraps one item to be classified: a read/write description string and a read-only integer count
 * of suitable classifiers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA1010B4-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IClassificationObject
	{
		[DispId(1)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter shares DispId 1 with the getter because IDispatch tells property get and
			// put apart by invocation kind, not by id.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}

		[DispId(2)]
		int SuitableClassifiers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}
	}
}
