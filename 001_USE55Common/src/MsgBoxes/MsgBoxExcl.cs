using System.Windows.Forms;

namespace USE55.Common.MsgBoxes
{
    /// <summary>
    /// Exclamation box with OK button and a fixed caption.
    /// </summary>
    public static class MsgBoxExcl
    {
        private static MessageBoxButtons buttons = MessageBoxButtons.OK;
        private static string message;
        private static string caption = "OBVETIA TestReader";

        public static void Show(string msg)
        {
            message = msg;
            Show();
        }

        private static void Show()
        {
            System.Windows.Forms.MessageBox.Show(message, caption, buttons, MessageBoxIcon.Exclamation);
        }
    }
}
