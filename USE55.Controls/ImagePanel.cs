/*
 * Displays an image in a view that can be zoomed with Ctrl+wheel or ZoomIn/ZoomOut, and panned by
 * dragging with the left button or by the scrollbars. Zoom, canvasSize and the scrollbar values
 * are shared state. DisplayScrollbars derives viewRectWidth/viewRectHeight and the bar ranges from
 * them. OnPaint turns the bar values, which are in zoomed pixels, back into a source rectangle in
 * image pixels. Changes to the image, zoom or scroll position end with Invalidate, so OnPaint
 * redraws from the current state. Assigning an image resets the zoom to fit the view.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace USE55.Controls
{

    public class ImagePanel : UserControl
    {
        /// <summary>
        /// Size left for the image after subtracting any visible scrollbar. DisplayScrollbars sets
        /// it, and the Zoom setter and OnPaint read it.
        /// </summary>
        int viewRectWidth, viewRectHeight;
        /// <summary>
        /// Scale from image pixels to screen pixels; the Zoom setter keeps it at or below 4.
        /// </summary>
        float zoom = 1f;
        Image image;
        /// <summary>
        /// Unzoomed size of the content in pixels; it is replaced by the image size whenever an
        /// image is assigned.
        /// </summary>
        Size canvasSize = new Size(60, 40);

        /// <summary>
        /// Applied to the Graphics on each paint; it decides how the scaled image is smoothed.
        /// </summary>
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBilinear;

        #region " added for zoom / pan"

        bool isMoving; // are we dragging the mouse
        /// <summary>
        /// OnMouseMove measures every move from these start values rather than from the previous
        /// move, so clamping at an edge does not shift the drag anchor.
        /// </summary>
        int movingStartX, movingStartY;  // where was the scrollbar positioned at the start of the drag
        Point movingMouseStart; // where did the drag event start( in screen coordinates)

        #endregion

        public ImagePanel()
        {
            InitializeComponent();
            // Double buffering and a full repaint on resize let the centred drawing be redone in
            // one off-screen pass whenever the control changes size.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        #region " props"

        public float Zoom
        {
            get { return zoom; }
            set
            {
                // Without an image the zoom is left unchanged, so ZoomIn and ZoomOut do nothing.
                if (image == null) return;



                // A zoom below 1 that would leave the whole image smaller than the view in both
                // directions is raised to the fit-to-view scale. For a 600x400 canvas in a 300x300
                // view, 0.3 becomes 0.999999 * min(300/400, 300/600) ≈ 0.5. The factor just under
                // 1 keeps the scaled size strictly below the view, so the strict comparisons in
                // DisplayScrollbars and OnPaint treat it as fitting. For a small image the fit
                // scale can exceed 1 and is then capped at 4.
                if (canvasSize.Height * value < viewRectHeight && canvasSize.Width * value < viewRectWidth && value < 1)
                {
                    value = (1f * viewRectHeight / canvasSize.Height < 1f * viewRectWidth / canvasSize.Width) ? 0.999999f * viewRectHeight / canvasSize.Height : 0.999999f * viewRectWidth / canvasSize.Width;
                }
                // Upper limit, so repeated ZoomIn stops growing at 4.
                if (value > 4) value = 4;
                zoom = value;
                // Bars are recomputed before the repaint because their ranges depend on the zoom.
                DisplayScrollbars();
                Invalidate();
            }
        }

        public Size CanvasSize
        {
            get { return canvasSize; }
            set
            {
                // Ignored while an image is set, because the canvas then follows the image size.
                if (image != null) return;
                canvasSize = value;
                DisplayScrollbars();
                Invalidate();
            }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (image != null)
                {
                    canvasSize = image.Size;

                    // Zero always takes the fit branch of the Zoom setter, so a new image starts
                    // scaled to fit the view.
                    Zoom = 0f;
                }

                DisplayScrollbars();
                Invalidate();
            }
        }

        public int HScrollPosition
        {
            // Returns 0 when the bar is hidden, matching the offset OnPaint uses.
            get { if (!hScrollBar.Visible) return 0; else return hScrollBar.Value; }
            set
            {
                // Ignored while the bar is hidden. Otherwise the value is clamped to
                // Minimum..Maximum - LargeChange, so the last page ends at the image edge; a
                // scaled width of 2000 in a 300-pixel view allows 0..1700.
                if (!hScrollBar.Visible) return;
                if (value < hScrollBar.Minimum) hScrollBar.Value = hScrollBar.Minimum;
                else if (value > hScrollBar.Maximum - hScrollBar.LargeChange) hScrollBar.Value = hScrollBar.Maximum - hScrollBar.LargeChange;
                else hScrollBar.Value = value;
                Invalidate();
            }
        }

        public int VScrollPosition
        {
            get { if (!vScrollBar.Visible) return 0; else return vScrollBar.Value; }
            set
            {
                // Same clamping as HScrollPosition, applied to the vertical bar.
                if (!vScrollBar.Visible) return;
                if (value < vScrollBar.Minimum) vScrollBar.Value = vScrollBar.Minimum;
                else if (value > vScrollBar.Maximum - vScrollBar.LargeChange) vScrollBar.Value = vScrollBar.Maximum - vScrollBar.LargeChange;
                else vScrollBar.Value = value;
                Invalidate();
            }
        }

        #endregion

        #region " overridden methods "

        protected override void OnLoad(System.EventArgs e)
        {
            // Lays out the bars once the control has its real size.
            DisplayScrollbars();
            base.OnLoad(e);

        }

        protected override void OnResize(System.EventArgs e)
        {
            DisplayScrollbars();
            // The setter also calls DisplayScrollbars again with the adjusted zoom.
            Zoom = Zoom; // re-check zoom in case we inavertantly made the image too small
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e) // draws the image to screen
        {



            base.OnPaint(e);

            if (image == null) return;

            // Offsets are in zoomed pixels; a hidden bar means no offset.
            int hOffset = hScrollBar.Visible ? hScrollBar.Value : 0;
            int vOffset = vScrollBar.Visible ? vScrollBar.Value : 0;

            // The drawn area is the whole scaled image when it is smaller than the view, and
            // otherwise the full view.
            int visibleWidth = (canvasSize.Width * zoom < viewRectWidth) ? (int)(canvasSize.Width * zoom) : viewRectWidth;
            int visibleHeight = (canvasSize.Height * zoom < viewRectHeight) ? (int)(canvasSize.Height * zoom) : viewRectHeight;

            // Converts the visible area back to image pixels. At zoom 2 with hOffset 100 and a
            // 300-pixel view over a wider image, the source starts at x 50 and is 150 wide.
            Rectangle srcRect = new Rectangle((int)(hOffset / zoom),
                                              (int)(vOffset / zoom),
                                              (int)(visibleWidth / zoom),
                                              (int)(visibleHeight / zoom));

            // Centred on the origin so the matrix can move it to the view centre. A 100x50 image
            // at zoom 2 in a 400x300 view spans -50..50 by -25..25, is scaled to -100..100 by
            // -50..50, then moved by (200,150) to 100..300 by 100..200.
            Rectangle destRect = new Rectangle(-srcRect.Width / 2, -srcRect.Height / 2,
                                                srcRect.Width,
                                                srcRect.Height);

            Matrix matrix = new Matrix();

            matrix.Scale(zoom, zoom);

            // Append applies the translation after the scale, so the move to the view centre is in
            // screen pixels and is not scaled again.
            matrix.Translate(viewRectWidth / 2.0f, viewRectHeight / 2.0f,
                               MatrixOrder.Append);

            Graphics g = e.Graphics;
            g.InterpolationMode = this.InterpolationMode;
            g.Transform = matrix;
            g.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
            matrix.Dispose();

        }



        #endregion

        #region " event handlers"

        #region " docking, resizing"


        /// <summary>
        /// Recomputes the view size, decides which bars are needed and sets their ranges.
        /// </summary>
        void DisplayScrollbars()
        {
            // Starts from the full control size; the bar thicknesses are subtracted below once it
            // is known which bars show.
            viewRectWidth = Width;
            viewRectHeight = Height;

            // Only a control with both dimensions zero keeps its bars unchanged.
            if (viewRectWidth == 0 && viewRectHeight == 0) return;

            float scrollWidth = canvasSize.Width * zoom;
            float scrollHeight = canvasSize.Height * zoom;

            // The horizontal bar is needed when the scaled width exceeds the control. It is also
            // needed when the width exceeds the space left beside a vertical bar while the height
            // overflows, since the vertical bar will then appear.
            if (scrollWidth > this.Width || (scrollWidth > this.Width - vScrollBar.Width && scrollHeight > this.Height))
            {
                hScrollBar.Visible = true;
                viewRectHeight = this.Height - hScrollBar.Height;
            }
            else
            {
                hScrollBar.Visible = false;
                // Reset so a stale offset is not reused when the bar reappears.
                hScrollBar.Value = 0;
                viewRectHeight = this.Height;


            }

            // Mirror test for the vertical bar, using the horizontal bar's height.
            if (scrollHeight > Height || (scrollHeight > this.Height - hScrollBar.Height && scrollWidth > this.Width))
            {
                vScrollBar.Visible = true;
                viewRectWidth = this.Width - vScrollBar.Width;
            }
            else
            {
                vScrollBar.Visible = false;
                vScrollBar.Value = 0;
                viewRectWidth = this.Width;


            }

            // Bars are laid out only after both decisions, so each bar's length excludes the other
            // bar and they do not overlap in the corner.
            if (hScrollBar.Visible)
            {
                hScrollBar.Location = new Point(0, this.Height - hScrollBar.Height);
                hScrollBar.Width = viewRectWidth;
                hScrollBar.Minimum = 0;
                // One page equals one view width. A scaled width of 2000 in a 300-pixel view gives
                // LargeChange 300 and SmallChange 30, and a Value above 1700 after zooming out is
                // pulled back to 1700.
                hScrollBar.Maximum = (int)scrollWidth;
                hScrollBar.LargeChange = viewRectWidth;
                hScrollBar.SmallChange = viewRectWidth / 10;
                if (hScrollBar.Value > hScrollBar.Maximum - hScrollBar.LargeChange) hScrollBar.Value = hScrollBar.Maximum - hScrollBar.LargeChange;
            }

            if (vScrollBar.Visible)
            {
                vScrollBar.Location = new Point(this.Width - vScrollBar.Width, 0);
                vScrollBar.Height = viewRectHeight;
                vScrollBar.Minimum = 0;
                vScrollBar.Maximum = (int)scrollHeight;
                vScrollBar.LargeChange = viewRectHeight;
                vScrollBar.SmallChange = viewRectHeight / 10;
                if (vScrollBar.Value > vScrollBar.Maximum - vScrollBar.LargeChange) vScrollBar.Value = vScrollBar.Maximum - vScrollBar.LargeChange;
            }
        }

        /// <summary>
        /// Handles Scroll from both bars (wired in InitializeComponent); OnPaint reads the new
        /// Value.
        /// </summary>
        void OnScroll(object sender, ScrollEventArgs e)
        {
            Invalidate();
        }
        #endregion
        #region " zooming"

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            // Only Control on its own zooms; with another modifier also held, the wheel scrolls
            // instead.
            if (ModifierKeys == Keys.Control)  // if the control key is pressed zoom
            {
                if (e.Delta < 0) ZoomOut();
                else ZoomIn();
            }
            else // otherwise scroll
            {
                if (!vScrollBar.Visible) return;

                // Scrolls by the wheel delta in zoomed pixels; a negative delta (wheel turned
                // toward the user) moves further down.
                int value = vScrollBar.Value - e.Delta;

                // Clamped to 0..Maximum - LargeChange; DisplayScrollbars keeps Minimum at 0.
                if (value < vScrollBar.Minimum) vScrollBar.Value = 0;
                else if (value > vScrollBar.Maximum - vScrollBar.LargeChange) vScrollBar.Value = vScrollBar.Maximum - vScrollBar.LargeChange;
                else vScrollBar.Value = value;

                Invalidate();
            }
        }


        public void ZoomIn()
        {
            // Each step scales by 1.2, and the setter caps the result at 4.
            this.Zoom *= 1.2f;
        }

        public void ZoomOut()
        {

            // The setter's fit rule can undo this division once the whole image already lies
            // inside the view.
            this.Zoom /= 1.2f;


        }

        #endregion

        #region " panning"

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Only the left button starts a drag.
            if (e.Button != MouseButtons.Left) return;

            isMoving = true;
            Cursor = Cursors.Hand;

            // Screen coordinates, compared in OnMouseMove with the screen position at each move.
            movingMouseStart = MousePosition;

            // Stored even for hidden bars, which DisplayScrollbars has reset to 0; OnMouseMove
            // ignores hidden bars.
            movingStartX = hScrollBar.Value;
            movingStartY = vScrollBar.Value;





        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Only releasing the left button ends the drag.
            if (e.Button != MouseButtons.Left) return;

            isMoving = false;
            Cursor = Cursors.Default;


        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (e.Button != MouseButtons.Left) return;
            // Left-button moves that did not start with a mouse down on this control are ignored.
            if (!isMoving) return;

            Point delta = new Point(MousePosition.X - movingMouseStart.X, MousePosition.Y - movingMouseStart.Y);

            // Subtracting the delta makes the image follow the cursor: dragging 40 pixels right
            // from an hScroll value of 500 sets 460.
            int hValue = movingStartX - delta.X;
            int vValue = movingStartY - delta.Y;

            if (hScrollBar.Visible)
            {
                if (hValue < hScrollBar.Minimum) hScrollBar.Value = hScrollBar.Minimum;
                else if (hValue > hScrollBar.Maximum - hScrollBar.LargeChange) hScrollBar.Value = hScrollBar.Maximum - hScrollBar.LargeChange;
                else hScrollBar.Value = hValue;
            }

            if (vScrollBar.Visible)
            {
                if (vValue < vScrollBar.Minimum) vScrollBar.Value = vScrollBar.Minimum;
                else if (vValue > vScrollBar.Maximum - vScrollBar.LargeChange) vScrollBar.Value = vScrollBar.Maximum - vScrollBar.LargeChange;
                else vScrollBar.Value = vValue;

            }

            Invalidate();





        }

        #endregion

        #endregion

        #region " Windows Form Designer generated code "

        System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);

        }

        /// <summary>
        /// Creates both bars and routes their Scroll events to OnScroll; DisplayScrollbars replaces
        /// the positions and sizes set here.
        /// </summary>
        void InitializeComponent()
        {
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            //
            // hScrollBar
            //
            this.hScrollBar.Location = new System.Drawing.Point(32, 119);
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Size = new System.Drawing.Size(80, 17);
            this.hScrollBar.TabIndex = 0;
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScroll);
            //
            // vScrollBar
            //
            this.vScrollBar.Location = new System.Drawing.Point(95, 21);
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Size = new System.Drawing.Size(17, 80);
            this.vScrollBar.TabIndex = 1;
            this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScroll);
            //
            // ImagePanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.hScrollBar);
            this.Name = "ImagePanel";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Bar visibility is read throughout as the flag for whether scrolling in that direction is
        /// possible.
        /// </summary>
        private HScrollBar hScrollBar;
        private VScrollBar vScrollBar;

        #endregion

    }
}
