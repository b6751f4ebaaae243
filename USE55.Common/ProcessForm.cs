/*
 * Wraps a progress window. Callers set the caption, status text, icon and start position, and
 * these are copied onto the form only when Show or ShowDialog runs. While the window is open,
 * SetProcessText replaces the status line and AppendText adds lines to the log box, and each
 * repaints at once. The form's stop button is passed on to callers through ProcessCanceled. One
 * form instance is created in the constructor and reused by every call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace USE55.Common
{
    public class ProcessForm
    {
        public event CancelProcessHandler ProcessCanceled;

        public ProcessForm()
        {
            frm = new ProcessFormForm();
        }

        private ProcessFormForm frm;
        private string caption; public string Caption { get { return caption; } set { caption = value; } }
        private string text; public string Text { get { return text; } set { text = value; } }
        private Icon icon; public Icon Icon { get { return icon; } set { icon = value; } }
        private FormStartPosition position = FormStartPosition.CenterParent; public FormStartPosition Position { get { return position; } set { position = value; } }

        /// <summary>
        /// The first line is set directly so the log never starts with a blank line, and each later
        /// line gets a CRLF prefix. Refresh repaints at once instead of waiting for the message
        /// loop.
        /// </summary>
        public void AppendText(string text)
        {
            if (frm.textBoxMain.Text.Length == 0)
            {
                frm.textBoxMain.Text = text;
            }
            else
            {
                frm.textBoxMain.AppendText("\r\n" + text);
            }

            frm.Refresh();
        }
        public void Show()
        {
            SetFormProperties();

            frm.Show();
        }
        public void ShowDialog()
        {
            SetFormProperties();

            frm.ShowDialog();
        }
        public void Close()
        {
            frm.Close();   
        }
        public void Hide()
        {
            frm.Hide();
        }

        public void SetProcessText(string text)
        {
            frm.lblTextProcess.Text = text;

            frm.lblTextProcess.Refresh();
        }

        private void SetFormProperties()
        {
            frm.Text = caption;

            frm.lblTextProcess.Text = text;

            frm.StartPosition = position;

            if (icon != null)
            {
                frm.Icon = icon;
            }

            // Each Show or ShowDialog subscribes again, after dropping the earlier subscription, so
            // one click raises ProcessCanceled once.
            frm.ProcessCanceled -= new CancelProcessHandler(frm_ProcessCanceled);
            frm.ProcessCanceled += new CancelProcessHandler(frm_ProcessCanceled);
        }
        /// <summary>
        /// Copies the event into a local before the null check, and passes the form's sender and
        /// arguments on unchanged.
        /// </summary>
        private void frm_ProcessCanceled(object sender, EventArgs e)
        {
            CancelProcessHandler myHandler = ProcessCanceled;
            if (myHandler != null) { myHandler(sender, e); } 
        }
    }
}
