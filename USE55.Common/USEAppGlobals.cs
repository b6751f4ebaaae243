/*
 * Builds the registry key path used to save a form's settings: a fixed base, the executable's name
 * without extension, then the form's Name.
 */
namespace USE55.Common
{
    public static class USEAppGlobals
    {
        public static string GetSavingFormRegistryBranch(System.Windows.Forms.Form frm)
        {
            return "Software\\OBVETIA\\TestReader\\5.5\\Network\\2\\USE55_DATA\\" + System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath) + "\\" + frm.Name;
        }
    }
}
