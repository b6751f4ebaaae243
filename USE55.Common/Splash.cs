/*
 * Holds splash-screen settings. On Show it builds a new splash form from them and shows it modally
 * or not, closing it on click when asked. Image must be set before Show because the form takes its
 * size from it. Close acts on the form created by the latest Show.
 */
using System.Drawing;
using USE55.Common;
using System.Windows.Forms;

namespace USE55.Common
{
    public class Splash
    {
        private SplashForm frm;
        public void Show(bool closeOnClick, bool modal)
        {
            frm = new SplashForm(image);
            frm.Text = Text;
            frm.StartPosition = formStartPosition;
            frm.ShowInTaskbar = showInTaskbar;
            
            if (icon != null)
            {
                frm.Icon = icon;
            }

            frm.ShowFrom(closeOnClick, modal);
        }
        /// <summary>
        /// Before the first Show call the form field is null.
        /// </summary>
        public void Close()
        {
            frm.Close();
        }

        private Bitmap image; public Bitmap Image { get { return image; } set { image = value; } }
        private string text; public string Text { get { return text; } set { text = value; } }
        private FormStartPosition formStartPosition = FormStartPosition.CenterScreen; public FormStartPosition StartPosition { get { return formStartPosition; } set { formStartPosition = value; } }
        private bool showInTaskbar = true; public bool ShowInTaskbar { get { return showInTaskbar; } set { showInTaskbar = value; } }
        private Icon icon; public Icon Icon { get { return icon; } set { icon = value; } }
    }
}
