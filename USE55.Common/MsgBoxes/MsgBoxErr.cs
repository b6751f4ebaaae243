/*
 * Shows an error message box with a fixed caption and a single OK button; the public Show stores
 * the text in a shared static field and the private Show then displays it.
 */
using System.Windows.Forms;

namespace USE55.Common.MsgBoxes
{
    public static class MsgBoxErr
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
            System.Windows.Forms.MessageBox.Show(message, caption, buttons, MessageBoxIcon.Error);
        }
    }
}
