/*
 * A COM factory for the classification workflow: it creates training data, a trainer, a model
 * loaded from a file path, and classification objects built from a page, a document, or text plus
 * a main language. Each call returns a new interface pointer. The pieces are used together through
 * their own interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CREngine
{
	[Guid("CA1010C1-0000-4B0E-8EC8-631EEF210B80")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IClassificationEngine
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITrainingData CreateTrainingData();

		/// <summary>
		/// The page is declared as the coclass type CRPage but crosses to COM as an interface
		/// pointer. CreateObjectFromDocument does the same with CRDocument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IClassificationObject CreateObjectFromPage([MarshalAs(UnmanagedType.Interface), In] CRPage Page);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IClassificationObject CreateObjectFromDocument([MarshalAs(UnmanagedType.Interface), In] CRDocument Document);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITrainer CreateTrainer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IModel CreateModelFromFile([MarshalAs(UnmanagedType.BStr), In] string FilePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IClassificationObject CreateObjectFromText([MarshalAs(UnmanagedType.BStr), In] string Text, [In] LanguageIdEnum MainLanguage);
	}
}
