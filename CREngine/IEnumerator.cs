/*
 * COM enumerator whose MoveNext returns a bool and whose Current returns the item as an object
 * marshalled from a VARIANT (UnmanagedType.Struct).
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[ComImport]
	[Guid("CA101035-0000-4B0E-8EC8-631EEF210B80")]
	public interface IEnumerator
	{
		[DispId(1)]
		object Current { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Struct)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		bool MoveNext();
	}
}
