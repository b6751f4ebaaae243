/*
 * COM interface for a barcode block that adds a read-only Text string, returned as a BSTR, to the
 * IBlock members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA10100A-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public interface IBarcodeBlock : IBlock
	{
		[DispId(56)]
		string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(56)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
