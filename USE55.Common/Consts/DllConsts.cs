/*
 * Assembly file names and the full type names inside them, held as const strings that the compiler
 * copies into each calling assembly, so changing a value means rebuilding those callers. Each type
 * name starts with its assembly file name minus .dll.
 */
namespace USE55.Common.Consts
{
    public static class DllConsts
    {
        public const string BLL_FILE_NAME = "USE55.TrBll.dll";
        public const string BLL_PROG_ID_TrGlobal = "USE55.TrBll.TrGlobal";
        public const string BLL_PROG_ID_TrProject = "USE55.TrBll.TrProject";

        public const string CONTROLS_FILE_NAME = "USE55.Controls.dll";
        public const string CONTROLS_PROG_ID_USEComboBox = "USE55.Controls.USEComboBox";
        public const string CONTROLS_PROG_ID_SavingForm = "USE55.Controls.SavingForm";
    }
}
