/*
 * COM interface with a single int Type property that can be both read and set, dispatched under id
 * 2 for the getter and the setter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[ComImport]
	[Guid("CA10100B-0000-4B0E-8EC8-631EEF210B80")]
	public interface IBarcodeParams
	{
		[DispId(2)]
		int Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] [param: In] set; }
	}
}
