/*
 * Lists the kinds of block that IBlock.Type can report for a block.
 */
using System.Runtime.InteropServices;

namespace CREngine
{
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
