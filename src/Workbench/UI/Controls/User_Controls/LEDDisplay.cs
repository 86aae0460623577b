/*
 * Renders a bitmap as a grid of square LED cells. Assigning LCDImage turns each pixel's brightness
 * into one bit, sizes the inner panel and repaints it. On each paint, a new bitmap is built from
 * those bits and the current colors, then drawn across the panel. The gap color is the panel's own
 * background, visible between cells.
 */
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Workbench.UI.Controls.User_Controls
{
    public class LEDDisplay : UserControl
    {

        public LEDDisplay()
        {
            InitializeComponent();
            // The image must be at most 128 by 32 pixels, since DrawImage indexes this array by
            // pixel coordinates.
            PixelShape = new Rectangle[128, 32];
            m_ForeColor = Color.Aqua;
            m_BackColor = Color.Black;
            m_GapColor = Color.Black;
            m_PixelSize = 2;
            m_GapSize = 1;
            components = null;
            MainPanel.BackColor = m_GapColor;
        }

        public Color LEDForeColor
        {
            get { return m_ForeColor; }
            set { m_ForeColor = value; }
        }
        
        public Color LEDBackColor
        {
            get { return m_BackColor; }
            set { m_BackColor = value; }
        }

        public Color GapColor
        {
            get { return m_GapColor; }
            set
            {
                m_GapColor = value;
                // Applied at once because the gaps are the panel background, not drawn cells.
                MainPanel.BackColor = m_GapColor;
            }
        }

        public int PixelSize
        {
            get { return m_PixelSize; }
            set { m_PixelSize = value; }
        }

        public int GapSize
        {
            get { return m_GapSize; }
            set { m_GapSize = value; }
        }

        public Bitmap LCDImage
        {
            get
            {
                return m_Image;
            }
            set
            {
                m_Image = value;
                if (m_Image != null)
                {
                    // Each source pixel takes one cell plus one gap, so a 128×32 image with size 2
                    // and gap 1 gives a 384×96 panel.
                    MainPanel.Width = m_Image.Width * (m_PixelSize + m_GapSize);
                    MainPanel.Height = m_Image.Height * (m_PixelSize + m_GapSize);

                    PopulateBitArray(m_Image);
                    MainPanel.Invalidate();
                }

            }
        }

        /// <summary>
        /// Returns and also stores the bits in m_BitArray, which DrawImage reads.
        /// </summary>
        private BitArray PopulateBitArray(Bitmap a)
        {
            int thr = 127;
            int M = 0;
            int length = a.Height * a.Width;

            m_BitArray = new BitArray(length);
            for (int y = 0; y < a.Height; y++)
            {
                for (int x = 0; x < a.Width; x++)
                {
                    Color c = a.GetPixel(x, y);
                    // Weighted luminance: pure red (255,0,0) gives 76 and stays unlit, while white
                    // gives 255 and is lit.
                    int BR = (int)(c.R * 0.3 + c.G * 0.59 + c.B * 0.11);
                    // Bits are stored row by row, at index y*Width+x, the same order DrawImage
                    // reads them with m.
                    m_BitArray[M] = BR > thr;
                    M++;
                }
            }

            return m_BitArray;
        }

        private void MainPanel_Paint(object sender, PaintEventArgs e)
        {
            // The bitmap is rebuilt on every paint and disposed after drawing, so color or size
            // changes appear on the next repaint.
            Bitmap bmp = DrawImage();
            if (bmp != null)
                using (bmp)
                    e.Graphics.DrawImage(bmp, 0, 0, MainPanel.Width, MainPanel.Height);
        }

        private Bitmap DrawImage()
        {
            if (m_Image == null) { return null; }
            // Cells are the only areas filled, so gaps stay transparent and the panel's gap color
            // shows through.
            Bitmap LedImage = new Bitmap(m_Image.Width * (m_PixelSize + m_GapSize), m_Image.Height * (m_PixelSize + m_GapSize));

            int px = 0;
            int py = 0;
            int m = 0;
            for (int y = 0; y < m_Image.Height; y++)
            {
                for (int x = 0; x < m_Image.Width; x++)
                {
                    // Cell origin is x*(size+gap), y*(size+gap); with size 2 and gap 1, column 3
                    // starts at px 9.
                    PixelShape[x, y] = new Rectangle(px, py, m_PixelSize, m_PixelSize);
                    PixelShape[x, y].Size = new Size(m_PixelSize, m_PixelSize);
                    PixelShape[x, y].Location = new Point(px, py);
                    using (Graphics G = Graphics.FromImage(LedImage))
                    using (SolidBrush B = new SolidBrush(m_BitArray[m] ? m_ForeColor : m_BackColor))
                        G.FillRectangle(B, PixelShape[x, y]);
                    m++;
                    px += m_PixelSize + m_GapSize;
                }

                // Moves to the next row and returns to the left edge.
                py += m_PixelSize + m_GapSize;
                px = 0;
            }

            return LedImage;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(635, 244);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainPanel_Paint);
            // 
            // LEDDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.DoubleBuffered = true;
            this.Name = "LEDDisplay";
            this.Size = new System.Drawing.Size(635, 244);
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// One cell rectangle per source pixel, indexed [x, y].
        /// </summary>
        private Rectangle[,] PixelShape;
        private BitArray m_BitArray;
        private Color m_ForeColor;
        private Color m_BackColor;
        private Color m_GapColor;
        private int m_PixelSize;
        private int m_GapSize;
        private Bitmap m_Image;
        private IContainer components;
        private Panel MainPanel;
    }
}
