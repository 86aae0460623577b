/*
 * A rectangle shape with fill color, border color and border width, drawn in its rotated frame.
 * The Graphics transform is swapped for DrawObj's rotation matrix while drawing and restored
 * afterwards. Colors are exposed both as Color values and as ARGB integers, and XML serialization
 * writes the integers under the BorderColor and FillColor element names.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Resources;
using Workbench.UI.Properties;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Workbench.UI.Controls
{
    [Serializable()] 
    [XmlRoot(Namespace="", IsNullable=false)]
    public class DrawRect : DrawObj 
    { 
		private Color m_border;
		/// <summary>
		/// Protected so DrawPicture can set its own default fill.
		/// </summary>
		protected Color m_fill;
		private int m_boderWidth;

        public DrawRect(Rectangle position) : base(position) 
        { 
            m_border = Color.Black;
			m_fill = Color.Black;
			m_boderWidth = 1;
			Name = "DrawRect";
        } 
        public DrawRect() 
        { 
            m_border = Color.Black;
			// Parameterless construction gives a transparent fill, unlike the positioned
			// constructor's black.
			m_fill = Color.Transparent;
			m_boderWidth = 1;
        }

        public override void Draw(Graphics gr) 
        { 
			SolidBrush fillBrush = new SolidBrush(m_fill);
			Pen borderPen = new Pen(m_border, (float)m_boderWidth);

			// Assigning rather than multiplying the transform means any transform already on the
			// Graphics is not applied to the shape.
			Matrix mat = gr.Transform.Clone();
			gr.Transform = GetRotatedMatrix();
			gr.FillRectangle(fillBrush, DrawRectNormalized);
			gr.DrawRectangle(borderPen, DrawRectNormalized);
            gr.Transform = mat;
			borderPen.Dispose();
			fillBrush.Dispose();
		} //Draw

        [XmlElement("BorderColor")]
		public int nBorderColor 
		{
			get {return m_border.ToArgb();}
			set {m_border = Color.FromArgb(value);}
		}

		[XmlIgnoreAttribute()] 
		public Color BorderColor
		{
			get {return m_border;}
			set {m_border = value;}
        } //BorderColor

		[XmlIgnoreAttribute()]
		public Color FillColor
		{
			get {return m_fill;}
			set {m_fill = value;}
		}

        [XmlElement("FillColor")]
		public int nFillColor 
		{
			get {return m_fill.ToArgb();}
			set {m_fill = Color.FromArgb(value); }
		}

		public int BorderWidth
		{
			get {return m_boderWidth;}
			set {m_boderWidth = value;}
		}
		
    } //DrawRect
} //Namespace
