/*
 * Extension helpers for WinForms controls and images: pausing and resuming a control's redraw with
 * the Win32 WM_SETREDRAW message, grayscale and thresholded conversion through a GDI+ color
 * matrix, and round-tripping an image through BMP-encoded bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Workbench.UI
{
    public static class Extensions
    {
        /// <summary>
        /// WM_SETREDRAW message code, 0x000B.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        public static void SuspendDrawing(this Control parent)
        {
            // A false wParam stops the window from repainting until ResumeDrawing sends true, so
            // calls must be paired.
            SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
        }

        public static void ResumeDrawing(this Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
            // Re-enabling redraw does not repaint by itself, so Refresh forces an immediate
            // repaint.
            parent.Refresh();
        }

        // THIS IS NOT USED
        private static System.Drawing.Image ToGrayscale(this System.Drawing.Image image)
        {
            var newBitmap = new Bitmap(image.Width, image.Height);

            Graphics g = Graphics.FromImage(newBitmap);

            // Each output channel becomes 0.3 R + 0.59 G + 0.11 B and alpha is copied, so pure red
            // (255, 0, 0) turns to gray near 76.
            ColorMatrix colorMatrix = new ColorMatrix(new float[][]
                {
                new float[] {0.3f, 0.3f, 0.3f, 0 , 0},
                new float[] {.59f, .59f, .59f, 0 , 0},
                new float[] {.11f, 0.11f, 0.11f, 0, 0},
                new float[] {0,    0,      0,    1, 0, },
                new float[] {0,    0,      0,      0,    1},
                });

            //create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            attributes.SetColorMatrix(colorMatrix);

            g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height),
               0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);

            g.Dispose();
            return newBitmap;
        }

        //To blackgrey
        private static System.Drawing.Image ToBlackAndWhite(this System.Drawing.Image image)
        {
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(image.Width, image.Height);

            //get a graphics object from the new image
            using (Graphics g = Graphics.FromImage(newBitmap))
            {
                //create the grayscale ColorMatrix
                float[][] colorMatrixElements = {
            new float[] {0.299f, 0.299f, 0.299f, 0, 0},
            new float[] {0.587f, 0.587f, 0.587f, 0, 0},
            new float[] {0.114f, 0.114f, 0.114f, 0, 0},
            new float[] {0,      0,      0,      1, 0},
            new float[] {0,      0,      0,      0, 1}};

                ImageAttributes attributes = new ImageAttributes();

                attributes.SetColorMatrix(new ColorMatrix(colorMatrixElements));

                // After the gray conversion, channels below 0.8 of full scale go to zero and the
                // rest to full, so gray 200 (0.78) becomes black and gray 210 (0.82) becomes
                // white.
                attributes.SetThreshold(0.8f); // Change this threshold as needed

                Rectangle r = new Rectangle(0, 0, image.Width, image.Height);

                g.DrawImage(image, r, 0, 0, image.Width, image.Height,

                GraphicsUnit.Pixel, attributes);
            }
            return newBitmap;
        }

        public static byte[] ToBytes(this Image image)
        {
            MemoryStream memoryStream = new MemoryStream();
            // BMP encoding keeps the pixels uncompressed, at the cost of larger byte arrays.
            image.Save(memoryStream, ImageFormat.Bmp);
            return memoryStream.ToArray();
        }

        public static Image ToImage(this byte[] bytes)
        {
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(bytes, 0, bytes.Length);
            // The stream stays open here, which Image.FromStream needs for as long as the image is
            // in use.
            Image img = Image.FromStream(memoryStream);
            return img;
        }
    }
}
