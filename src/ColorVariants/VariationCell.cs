using System.Drawing;
using Workbench.UI.Classes.ColorAssist;

namespace VyCap6mpMGLGlcGX0Wh
{
    /// <summary>
    /// One cell of the color variation strip: its bounds, its color, whether it holds the base
    /// color, and its 1-based label. Units are those of the strip (1/300 inch).
    /// </summary>
    internal class VariationCell
    {
        // Bounds
        public RectangleF g9YmTZ9LZU { get; set; }

        // Color
        public HSLColor wJamG5P5s6 { get; set; }

        // Holds the base color
        public bool g1LmR83jPK { get; set; }

        // Label
        public string AopmM4EXtu { get; set; }

        /// <summary>
        /// Fills the cell, frames the base cell and writes the label in black on light colors and
        /// white on dark ones.
        /// </summary>
        public void iBjmr5m3MU(Graphics graphics)
        {
            using (Brush fill = new SolidBrush(wJamG5P5s6))
            {
                graphics.FillRectangle(fill, g9YmTZ9LZU);
            }

            Color ink = wJamG5P5s6.Luminosity > 120 ? Color.Black : Color.White;
            if (g1LmR83jPK)
            {
                RectangleF frame = g9YmTZ9LZU;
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
                graphics.DrawString(AopmM4EXtu, font, brush, g9YmTZ9LZU, format);
            }
        }

        /// <summary>
        /// True when the point lies in the cell; the right and bottom edges belong to the next cell.
        /// </summary>
        public bool ulBmgxOnPd(PointF point)
        {
            return g9YmTZ9LZU.Contains(point);
        }
    }
}
