using System.Windows.Forms;

namespace USE55.Common.MsgBoxes
{
    /// <summary>
    /// Exclamation box with OK button and a fixed caption.
    /// </summary>
    public static class MsgBoxExcl
    {
        private const string caption = "OBVETIA TestReader";

        public static void Show(string msg)
        {
            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
