/*
 * A magnifier control that samples screen colours. While the left button is held and the mouse
 * moves, it copies the screen area around the cursor into a small bitmap, paints that bitmap
 * enlarged by the zoom factor, and raises the sample-changed handler when the centre pixel's
 * colour changes. The bitmap is sized from the client area divided by the zoom, and is recreated
 * whenever either of them changes. Mouse down and mouse up toggle a picking flag. With the flag
 * set, the painted view outlines the centre pixel; without it, the view shows the Chips icon. The
 * static helpers convert between rectangle types and draw the rounded border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Workbench.UI.Properties;

namespace ColorPicking
{
    internal class ColorSampler : Control
    {
        private EventHandler sampleChanged;

        /// <summary>
        /// Holds the captured screen pixels, one per zoomed cell of the client area; it is null
        /// when the client area is smaller than one zoomed cell.
        /// </summary>
        private Bitmap Bmp;

        public void AddSampleChangedHandler(EventHandler handler)
        {
            sampleChanged += handler;
        }

        public void RemoveSampleChangedHandler(EventHandler handler)
        {
            sampleChanged -= handler;
        }

        public int GetZoom()
        {
            return (int)Shift;
        }

        public void SetZoom(int value)
        {
            Shift = value;
            Adjust();
        }

        /// <summary>
        /// Icon drawn in the top-left corner while not picking; magenta pixels are made transparent
        /// in the constructor.
        /// </summary>
        Bitmap Chips;

        public Color GetSampleColor()
        {
            return color;
        }

        public void SetSampleColor(Color value)
        {
        }

        Color color;

        /// <summary>
        /// Zoom factor. GetZoom truncates it to an int, and every size calculation uses that int.
        /// </summary>
        private float Shift;
        private bool picking;

        public ColorSampler()
        {
            Shift = 4;
            DoubleBuffered = true;

            Chips = new Bitmap(Resources.ColorPicker);
            Chips.MakeTransparent(Color.Magenta);
        }

        RectangleF Container()
        {
            return Rect(ClientRectangle);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Adjust();
        }

        /// <summary>
        /// Rebuilds the capture bitmap for the current size and zoom. For example, a 120x80 client
        /// area at zoom 4 gives a 30x20 bitmap. If either dimension would be below 1, Bmp is left
        /// null, and Pick and OnPaint then skip the image.
        /// </summary>
        private void Adjust()
        {
            if (Bmp != null)
                Bmp.Dispose();
            Bmp = null;

            RectangleF r = Container();
            var width = (int)Math.Floor( r.Width / GetZoom());
            var height = (int)Math.Floor( r.Height / GetZoom());
            if (width < 1 || height < 1)
                return;
            Bmp = new Bitmap(width, height);
        }

        /// <summary>
        /// Captures the screen around the cursor and records the colour of the bitmap's centre
        /// pixel.
        /// </summary>
        void Pick()
        {
            if (Bmp == null)
                return;

            // MousePosition is in screen coordinates, so this works with the cursor outside the
            // control. Subtracting half the bitmap size centres the captured area on the cursor;
            // for a 30x20 bitmap, the capture starts 15 pixels left of and 10 pixels above the
            // cursor.
            Point p = MousePosition;
            p.X -= Bmp.Width / 2;
            p.Y -= Bmp.Height / 2;

            using (Graphics g = Graphics.FromImage(Bmp))
            {
                g.CopyFromScreen(p, new Point(0, 0), Bmp.Size);
                // Repaints at once so the magnified view follows the cursor during the drag.
                Refresh();

                // For a 30x20 bitmap, the centre is (15,10), which is the pixel under the cursor
                // given the offset above.
                PointF center = Mid(new RectangleF(0, 0, Bmp.Size.Width, Bmp.Size.Height));
                var pixel = Bmp.GetPixel((int)Math.Round(center.X), (int)Math.Round(center.Y));

                // No event is raised when the sampled colour is unchanged, so handlers fire only
                // on actual changes. The event is raised with null arguments.
                if (pixel == color)
                {
                    return;
                }

                color = pixel;
                if (sampleChanged != null)
                    sampleChanged(this, null);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var rect = ClientRectangle;

            if (Bmp != null)
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

                var output = RectangleF.Empty;
                // Scales the bitmap back up by the zoom. With a 30x20 bitmap at zoom 4, the output
                // is 120x80. Nearest-neighbour interpolation keeps each source pixel as a sharp
                // square.
                output.Width = (Bmp.Size.Width * GetZoom());
                output.Height = (Bmp.Size.Height * GetZoom());
                output.X = 0;
                output.Y = 0;

                e.Graphics.DrawImage(Bmp, output);

                if (picking)
                {
                    PointF px = Mid(output);
                    Rectangle pc = new Rectangle(ToPoint(px), new Size(0, 0));
                    // Places a zoom-sized square over the centre cell. With a 120x80 output at
                    // zoom 4, the centre is (60,40), and the square starts at (59,39) with size 4.
                    pc.X -= GetZoom() / 2 - 1;
                    pc.Y -= GetZoom() / 2 - 1;
                    pc.Width = GetZoom();
                    pc.Height = GetZoom();
                    e.Graphics.DrawRectangle(Pens.Black, pc);
                }
                else
                {
                    var s = 3;
                    e.Graphics.FillRectangle(SystemBrushes.Control, new Rectangle(new Point(s, s), Chips.Size));
                    e.Graphics.DrawImage(Chips, s, s);
                }
            }

            // Drawn after the image, so this border overwrites the image's outer pixels, and the
            // rounded CadetBlue outline is drawn on top of it.
            var t = new Pen(BackColor, 3);
            rect.Inflate(-1, -1);
            e.Graphics.DrawRectangle(t, rect);

            DrawRoundedRectangle(e.Graphics, Rect( rect ), 6, Color.CadetBlue);

        }

        /// <summary>
        /// Only a left-button press enters picking mode. Sampling itself happens in OnMouseMove.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
                return;

            Cursor = Cursors.Cross;
            picking = true;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                Pick();
        }

        /// <summary>
        /// Leaves picking mode on any button release.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Cursor = Cursors.Arrow;
            picking = false;
            Invalidate();
        }

        /// <summary>
        /// Each coordinate is truncated toward zero by the int casts, not rounded.
        /// </summary>
        public static Rectangle Rect(RectangleF rf)
        {
            return new Rectangle
            {
                X = (int)rf.X,
                Y = (int)rf.Y,
                Width = (int)rf.Width,
                Height = (int)rf.Height
            };
        }

        public static RectangleF Rect(Rectangle r)
        {
            return new RectangleF
            {
                X = r.X,
                Y = r.Y,
                Width = r.Width,
                Height = r.Height
            };
        }

        public static Point ToPoint(PointF point)
        {
            return new Point((int)point.X, (int)point.Y);
        }

        public static PointF Mid(RectangleF rect)
        {
            var mid = rect.Location;
            mid.X = mid.X + rect.Width / 2;
            mid.Y = mid.Y + rect.Height / 2;
            return mid;
        }

        /// <summary>
        /// The radius is used as the width and height of each corner arc's bounding box. A radius
        /// of zero or less draws a plain rectangle instead.
        /// </summary>
        public static void DrawRoundedRectangle(Graphics graphics, RectangleF bounds, float radius, Color lineColor)
        {
            var pen = new Pen(lineColor);

            if (radius <= 0)
            {
                graphics.DrawRectangle(pen, Rect(bounds));
                return;
            }

            // Clamps the radius to the bounds. For example, with 100x5 bounds and radius 6, the
            // first clamp keeps 6 and the second reduces it to 3.
            radius = (float)Math.Min(radius, Math.Floor(bounds.Width) - 2);
            radius = (float)Math.Min(radius, Math.Floor(bounds.Height) - 2);

            var path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);
            path.AddArc(bounds.Right - radius, bounds.Y, radius, radius, 270, 90);
            path.AddArc(bounds.Right - radius, bounds.Bottom - radius, radius, radius, 0, 90);
            path.AddArc(bounds.X, bounds.Bottom - radius, radius, radius, 90, 90);
            path.CloseAllFigures();

            graphics.DrawPath(pen, path);
        }

        /// <summary>
        /// Fills bounds with a linear gradient from startColor to endColor. A vertical orientation
        /// uses 270 degrees; any other orientation value keeps 0.
        /// </summary>
        public static void FillGradientRect(Graphics graphics, RectangleF bounds, Orientation orientation, Color startColor, Color endColor)
        {
            var rect = bounds;
            float angle = 0;

            if (orientation == Orientation.Vertical) angle = 270;
            if (orientation == Orientation.Horizontal) angle = 0;

            // Rectangles with zero or negative width or height are skipped, and nothing is drawn
            // for them.
            if (rect.Height > 0 && rect.Width > 0)
            {
                var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, startColor, endColor, angle, false);
                graphics.FillRectangle(brush, rect);
                brush.Dispose();
            }
        }
    }
}
