/*
 * Progress window whose stop button raises ProcessCanceled with a null sender. The window keeps
 * that button centred horizontally whenever it is resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace USE55.Common
{
    internal partial class ProcessFormForm : Form
    {
        #region Event
        internal event CancelProcessHandler ProcessCanceled;
        #endregion

        internal ProcessFormForm()
        {
            InitializeComponent();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            CancelProcessHandler myHandler = ProcessCanceled;
            if (myHandler != null) { myHandler(null, new EventArgs()); } 
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Centres the button on the form width while keeping its vertical position. For
            // example, a 350-pixel form and an 80-pixel button give x = 175 - 40 = 135.
            btnStop.Location = new Point(this.Width / 2 - btnStop.Width / 2, btnStop.Location.Y);
        }
    }
}
