/*
 * Tool strip renderer that lets the professional renderer draw first, then paints its own flat
 * colours over the strip background, the drop-down image margin and separators. The two colour
 * fields are shared by the margin and separator drawing, so their lines match.
 */
using System.Drawing;
using System.Windows.Forms;

namespace USE55.Common.Visualisation.Renderer
{
    public class MenuStripVSRenderer : ToolStripProfessionalRenderer
    {
        Color clrImageMarginWhite = Color.FromArgb(255, 241, 241, 241);
        Color clrImageMarginLine = Color.FromArgb(255, 197, 194, 184);

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            base.OnRenderToolStripBackground(e);
            // Fills over the base background and draws a one-pixel border line along the bottom
            // edge; brushes and pens are created on every paint and disposed after it.
            SolidBrush brushBackground = new SolidBrush(Color.FromArgb(255, 239, 238, 227));
            e.Graphics.FillRectangle(brushBackground, e.AffectedBounds);
            Pen pBorder = new Pen(Color.FromArgb(255, 197, 194, 200));
            e.Graphics.DrawLine(pBorder, new Point(e.AffectedBounds.Left, e.AffectedBounds.Bottom - 1), new Point(e.AffectedBounds.Right, e.AffectedBounds.Bottom - 1));
            brushBackground.Dispose();
            pBorder.Dispose();
        }

        /// <summary>
        /// Fills the whole strip with a near-white background, then gives the margin area from
        /// AffectedBounds a light grey fill. Two one-pixel columns just right of the margin draw a
        /// grey line and a white highlight; with a 24-pixel margin they sit at x = 24 and x = 25.
        /// </summary>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            base.OnRenderImageMargin(e);

            SolidBrush brushWhite = new SolidBrush(clrImageMarginWhite);
            SolidBrush brushMarginLine = new SolidBrush(clrImageMarginLine);
            SolidBrush brushImageMarginWhite = new SolidBrush(Color.White);
            Rectangle rectImageMarginLine = new Rectangle(e.AffectedBounds.Width, 0, 1, e.AffectedBounds.Height);
            Rectangle rectImageMarginWhite = new Rectangle(e.AffectedBounds.Width + 1, 0, 1, e.AffectedBounds.Height);
            SolidBrush brushBackground = new SolidBrush(Color.FromArgb(255, 252, 252, 249));
            Rectangle rectBackground = new Rectangle(0, 0, e.ToolStrip.Width, e.ToolStrip.Height);
            e.Graphics.FillRectangle(brushBackground, rectBackground);
            e.Graphics.FillRectangle(brushWhite, e.AffectedBounds);
            e.Graphics.FillRectangle(brushMarginLine, rectImageMarginLine);
            e.Graphics.FillRectangle(brushImageMarginWhite, rectImageMarginWhite);
            brushBackground.Dispose();
            brushWhite.Dispose();
            brushMarginLine.Dispose();
            brushImageMarginWhite.Dispose();
        }

        /// <summary>
        /// Draws a grey line at y = 3 and a white line at y = 4, both starting at x = 32. For an
        /// item 150 pixels wide, each line is 150 - 32 = 118 pixels long.
        /// </summary>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            base.OnRenderSeparator(e);
            SolidBrush brushMarginLine = new SolidBrush(clrImageMarginLine);
            SolidBrush brushImageMarginWhite = new SolidBrush(Color.White);
            Rectangle rectMarginLine = new Rectangle(32, 3, e.Item.Width - 32, 1);
            Rectangle rectMarginWhite = new Rectangle(32, 4, e.Item.Width - 32, 1);
            e.Graphics.FillRectangle(brushMarginLine, rectMarginLine);
            e.Graphics.FillRectangle(brushImageMarginWhite, rectMarginWhite);
            brushMarginLine.Dispose();
            brushImageMarginWhite.Dispose();
        }
    }
}
