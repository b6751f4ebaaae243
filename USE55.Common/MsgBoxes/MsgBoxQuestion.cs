/*
 * Asks a yes/no question in a message box with a fixed caption, using a question or an exclamation
 * icon, and returns true only when the user picks Yes.
 */
using System.Windows.Forms;

namespace USE55.Common.MsgBoxes
{
    public static class MsgBoxQuestion
    {
        private static MessageBoxButtons buttons = MessageBoxButtons.YesNo;
        private static string message;
        private static string caption = "OBVETIA TestReader";

        public static bool Show(string msg)
        {
            message = msg;

            return Show(MessageBoxIcon.Question);
        }
        public static bool ShowExcl(string msg)
        {
            message = msg;

            return Show(MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Reads the text from the static field, so Show and ShowExcl must store it before calling
        /// here.
        /// </summary>
        private static bool Show(MessageBoxIcon icon)
        {
            return System .Windows.Forms .MessageBox .Show(message, caption, buttons, icon) == DialogResult .Yes;
        }
    }
}
