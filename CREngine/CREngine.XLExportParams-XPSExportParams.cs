/*
 * Declares COM-imported classes that hold export settings for the XL, XML and XPS exports, plus
 * the enumerations those settings use. Each class is a ComImport shell whose extern methods have
 * no managed body. The runtime forwards every call to the COM object registered under that class's
 * Guid. All three classes offer the same set of calls: copy settings from another instance, save
 * them to a file, to memory or to XML, and load them back.
 */
using System;
using System.Runtime.InteropServices;
namespace CREngine
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// methods only through the implemented interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102035-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class XLExportParamsClass : IXLExportParams, XLExportParams
	{
		/// <summary>
		/// DispId values are the dispatch identifiers the COM object matches on late-bound calls.
		/// The same method name carries different ids across the three classes, so each number must
		/// stay as declared.
		/// </summary>
		[DispId(6)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] XLExportParams From);

		[DispId(7)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(8)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IHandle SaveToMemory();

		/// <summary>
		/// The handle arrives as a 64-bit integer rather than a typed pointer, so the caller must
		/// pass a valid global-memory handle value.
		/// </summary>
		[DispId(10)]
		public virtual extern void LoadFromMemory([In] long HGlobal);

		/// <summary>
		/// Flag 64 is TypeLibFuncFlags.FHidden, which hides the XML save and load from type-library
		/// browsers while leaving them callable.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(11)]
		public virtual extern void SaveToXML([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[TypeLibFunc(64)]
		[DispId(12)]
		public virtual extern void LoadFromXML([In][MarshalAs(UnmanagedType.BStr)] string Path);
	}
}
namespace CREngine
{
	/// <summary>
	/// Enum members cross the COM boundary as plain integers, so each explicit value must match
	/// what the engine expects.
	/// </summary>
	public enum XLFileFormatEnum
	{
		XLFF_BIFF8 = 0,
		XLFF_BIFF5 = 1,
		XLFF_DoubleStream = 2
	}
}
namespace CREngine
{
	public enum XLSXLayoutRetentionModeEnum
	{
		XLLRM_Default = 0,
		XLLRM_ExactDocument = 1,
		XLLRM_ExactLines = 2
	}
}
namespace CREngine
{
	/// <summary>
	/// Values run contiguously from 0 to 36. A new size needs a fresh number, because renumbering
	/// would change what existing callers send.
	/// </summary>
	public enum XLSXPaperSizeEnum
	{
		XLPS_NotSpecified = 0,
		XLPS_Autodetect = 1,
		XLPS_Letter = 2,
		XLPS_Legal = 3,
		XLPS_Statement = 4,
		XLPS_Executive = 5,
		XLPS_A2 = 6,
		XLPS_A3 = 7,
		XLPS_A4 = 8,
		XLPS_A5 = 9,
		XLPS_B4 = 10,
		XLPS_B5 = 11,
		XLPS_Folio = 12,
		XLPS_11x17 = 13,
		XLPS_Envelope10 = 14,
		XLPS_EnvelopeDL = 15,
		XLPS_EnvelopeC5 = 16,
		XLPS_EnvelopeB5 = 17,
		XLPS_EnvelopeMonarch = 18,
		XLPS_JapanesePostcard = 19,
		XLPS_Quarto = 20,
		XLPS_10x14 = 21,
		XLPS_C = 22,
		XLPS_D = 23,
		XLPS_E = 24,
		XLPS_9x11 = 25,
		XLPS_10x11 = 26,
		XLPS_Letter_Extra = 27,
		XLPS_Legal_Extra = 28,
		XLPS_Tabloid_Extra = 29,
		XLPS_A4_Extra = 30,
		XLPS_SuperA = 31,
		XLPS_SuperB = 32,
		XLPS_A4_Plus = 33,
		XLPS_A3_Extra = 34,
		XLPS_A5_Extra = 35,
		XLPS_ISO_B5 = 36
	}
}
namespace CREngine
{
	public enum XMLCharAttributesEnum
	{
		XCA_None = 0,
		XCA_Ascii = 1,
		XCA_Basic = 2,
		XCA_Extended = 3
	}
}
namespace CREngine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102036-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class XMLExportParamsClass : IXMLExportParams, XMLExportParams
	{
		[DispId(2)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] XMLExportParams From);

		[DispId(3)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(4)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IHandle SaveToMemory();

		[DispId(6)]
		public virtual extern void LoadFromMemory([In] long HGlobal);

		/// <summary>
		/// In this class the XML methods sit at ids 13 and 14, not 11 and 12, so dispatch ids
		/// cannot be copied between these wrappers.
		/// </summary>
		[DispId(13)]
		[TypeLibFunc(64)]
		public virtual extern void SaveToXML([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[TypeLibFunc(64)]
		[DispId(14)]
		public virtual extern void LoadFromXML([In][MarshalAs(UnmanagedType.BStr)] string Path);
	}
}
namespace CREngine
{
	public enum XPSExportModeEnum
	{
		XEM_ImageOnly = 0,
		XEM_ImageOnText = 1
	}
}
namespace CREngine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA102037-0000-4B0E-8EC8-631EEF210B80")]
	[ComImport]
	public class XPSExportParamsClass : IXPSExportParams, XPSExportParams
	{
		[DispId(2)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] XPSExportParams From);

		[DispId(3)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(4)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IHandle SaveToMemory();

		[DispId(6)]
		public virtual extern void LoadFromMemory([In] long HGlobal);

		[DispId(11)]
		[TypeLibFunc(64)]
		public virtual extern void SaveToXML([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[TypeLibFunc(64)]
		[DispId(12)]
		public virtual extern void LoadFromXML([In][MarshalAs(UnmanagedType.BStr)] string Path);
	}
}
