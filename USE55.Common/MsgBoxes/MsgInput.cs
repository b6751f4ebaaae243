/*
 * Wraps an input dialog. Settings are kept on the wrapper, a fresh form is built from them on each
 * ShowDialog, and the typed text is then read back through Message. The static GetMessage helpers
 * run this whole cycle and turn any result other than OK into an empty string.
 */
using System.Windows.Forms;


namespace USE55.Common.MsgBoxes
{
    public class MsgInput
    {
        private MsgInputForm frm;
        bool allowedEmptyString;
        string caption = "Введите значение...";
        // это поле нужно, когда в заголовке нет места, например когда его отображаются какие то подсказки
        string additionalText = string.Empty;

        public MsgInput() { }
        public MsgInput(string caption) { this.caption = caption; }
        public MsgInput(string caption, bool allowedEmptyString) { this.caption = caption; this.allowedEmptyString = allowedEmptyString; }
        public MsgInput(string caption, string additionalText)
        {
            this.caption = caption;
            this.additionalText = additionalText;
        }
        public MsgInput(string caption, string additionalText, bool allowedEmptyString)
        {
            this.caption = caption;
            this.allowedEmptyString = allowedEmptyString;
            this.additionalText = additionalText;
        }

        public DialogResult ShowDialog()
        {
            PrepareForm();

            return frm.ShowDialog();
        }
        /// <summary>
        /// Because a new form is built each time, changes to Caption, AdditionalText or
        /// AllowedEmptyString made after an earlier ShowDialog take effect on the next one.
        /// </summary>
        private void PrepareForm()
        {
            frm = new MsgInputForm(allowedEmptyString, additionalText);
            frm.Text = caption;
        }


        public static string GetMessage()
        {
            return GetMessage(new MsgInput());
        }
        public static string GetMessage(string caption)
        {
            return GetMessage(new MsgInput(caption));
        }

        public static string GetMessage(string caption, string additionalText)
        {
            return GetMessage(new MsgInput(caption, additionalText));
        }
        /// <summary>
        /// An empty return looks the same whether the dialog was cancelled or an empty answer was
        /// accepted.
        /// </summary>
        public static string GetMessage(MsgInput msgInput)
        {
            if (msgInput.ShowDialog() != DialogResult.OK)
            {
                return string.Empty;
            }

            return msgInput.Message;
        }


        public string Caption { get { return caption; } set { caption = value; } }
        public string AdditionalText { get { return additionalText; } set { additionalText = value; } }
        /// <summary>
        /// Reads from the form that ShowDialog creates, so ShowDialog must run at least once before
        /// this; until then the form field is null.
        /// </summary>
        public string Message { get { return frm.Message; } }
        public bool AllowedEmptyString { get { return allowedEmptyString; } set { allowedEmptyString = value; } }
    }
}
