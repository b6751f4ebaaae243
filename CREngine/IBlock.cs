/*
 * COM interface for a block: Type reports its BlockTypeEnum kind, and GetAsBarcodeBlock returns it
 * as IBarcodeBlock, the subinterface that adds Text.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA101011-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public interface IBlock
	{
		[DispId(2)]
		BlockTypeEnum Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(11)]
		IBarcodeBlock GetAsBarcodeBlock();
	}
}
