// Stands in for the AbcnetLib barcode control that Card Samples uses to draw the Code 39 barcode on
// the sample card. The symbol is encoded and drawn by ZXing.Net; SerialNo (the control's licence
// key), Xunit and BorderWidth are kept but unused, as the symbol is fitted to the requested size.
using System;
using System.ComponentModel;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.OneD;
using ZXing.Rendering;

namespace AbcnetLib
{
    public class Abcnet : Component
    {
        public enum bCode
        {
            Code_39
        }

        public bCode CodeType { get; set; }
        public string Caption { get; set; }
        public bool ShowText { get; set; }
        public string SerialNo { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public GraphicsUnit Unit { get; set; } = GraphicsUnit.Display;
        public float BorderWidth { get; set; }
        public float Xunit { get; set; }
        // Quiet zone on each side, as a share of the usual ten narrow bars.
        public float MarginSize { get; set; } = 1;
        // Height of each bearer bar, in narrow bars.
        public float BearerSize { get; set; } = 1;
        public bool BothBearers { get; set; }
        public float BarcodeHeight { get; set; }
        public float BarcodeWidth { get; set; }

        /// <summary>
        /// Draws the barcode for Caption into an image of BarcodeWidth x BarcodeHeight in Unit, at
        /// the resolution of the given Graphics.
        /// </summary>
        public Image Barcode(Graphics g)
        {
            int width = ToPixels(BarcodeWidth, g.DpiX);
            int height = ToPixels(BarcodeHeight, g.DpiY);
            int margin = (int)Math.Round(MarginSize * 20);
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_39,
                Options = new EncodingOptions { Width = width, Height = height, Margin = margin, PureBarcode = !ShowText },
                Renderer = new BitmapRenderer { Foreground = ForeColor, Background = BackColor }
            };
            Bitmap image = writer.Write(Caption);

            if (BothBearers)
            {
                // ZXing scales the symbol by whole multiples of the narrow bar.
                int bar = Math.Max(1, image.Width / (new Code39Writer().encode(Caption).Length + margin));
                int bearer = Math.Max(1, (int)Math.Round(BearerSize * bar));
                using (Graphics bg = Graphics.FromImage(image))
                using (Brush brush = new SolidBrush(ForeColor))
                {
                    bg.FillRectangle(brush, 0, 0, image.Width, bearer);
                    bg.FillRectangle(brush, 0, image.Height - bearer, image.Width, bearer);
                }
            }
            return image;
        }

        private int ToPixels(float value, float dpi)
        {
            switch (Unit)
            {
                case GraphicsUnit.Document:
                    value = value * dpi / 300;
                    break;
            }
            return Math.Max(1, (int)Math.Round(value));
        }
    }
}
