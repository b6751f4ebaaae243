/*
 * Borderless splash window that takes its background and size from the given bitmap. It appends
 * the version string from VersionChecker to its version label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace USE55.Common
{
    internal partial class SplashForm : Form
    {
        public SplashForm(Bitmap image)
        {
            InitializeComponent();

            lblVersion.Text = lblVersion.Text + VersionChecker.TotalString;

            this.BackgroundImage = image;
            this.Width = image.Width;
            this.Height = image.Height;

            this.MouseClick += SplashForm_MouseClick;
        }

        private void SplashForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (closeOnClick)
            {
                Close();
            }
        }

        bool closeOnClick = false;
        /// <summary>
        /// Stores the close-on-click choice that the mouse handler reads, then shows the form. In
        /// modal mode this call returns only after the form closes.
        /// </summary>
        public void ShowFrom(bool closeOnClick, bool modal)
        {
            this.closeOnClick = closeOnClick;

            lblVersion.Refresh(); lblVersion.Refresh(); // двойной refresh вызывается не случайно! проверено. срабатывает очень редко, однако срабатывает...

            if (modal)
                this.ShowDialog();
            else
                this.Show();
        }
    }
}
