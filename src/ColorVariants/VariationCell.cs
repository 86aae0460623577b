using System.Drawing;
using Workbench.UI.Classes.ColorAssist;

namespace ColorVariants
{
    /// <summary>
    /// One cell of the color variation strip: its bounds, its color, whether it holds the base
    /// color, and its 1-based label. Units are those of the strip (1/300 inch).
    /// </summary>
    internal class VariationCell
    {
        public RectangleF Bounds { get; set; }

        public HSLColor CellColor { get; set; }

        public bool IsBase { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Fills the cell, frames the base cell and writes the label in black on light colors and
        /// white on dark ones.
        /// </summary>
        public void Draw(Graphics graphics)
        {
            using (Brush fill = new SolidBrush(CellColor))
            {
                graphics.FillRectangle(fill, Bounds);
            }

            Color ink = CellColor.Luminosity > 120 ? Color.Black : Color.White;
            if (IsBase)
            {
                RectangleF frame = Bounds;
                frame.Inflate(-6, -6);
                using (Pen pen = new Pen(ink, 6))
                {
                    graphics.DrawRectangle(pen, frame.X, frame.Y, frame.Width, frame.Height);
                }
            }

            using (Font font = new Font("Arial", 8))
            using (Brush brush = new SolidBrush(ink))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
            {
                graphics.DrawString(Label, font, brush, Bounds, format);
            }
        }

        /// <summary>
        /// True when the point lies in the cell; the right and bottom edges belong to the next cell.
        /// </summary>
        public bool Contains(PointF point)
        {
            return Bounds.Contains(point);
        }
    }
}
