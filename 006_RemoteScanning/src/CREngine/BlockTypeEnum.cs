using System.Runtime.InteropServices;

namespace CREngine
{
	/// <summary>
	/// Block types the engine can report; order gives the underlying values starting at 0 for
	/// BT_Text.
	/// </summary>
	[TypeIdentifier("CA100000-0000-4B0E-8EC8-631EEF210B80", "CREngine.BlockTypeEnum")]
	public enum BlockTypeEnum
	{
		BT_Text,
		BT_RasterPicture,
		BT_Table,
		BT_Barcode,
		BT_Checkmark,
		BT_CheckmarkGroup,
		BT_VectorPicture,
		BT_Separator,
		BT_SeparatorGroup,
		BT_AutoAnalysis
	}
}
