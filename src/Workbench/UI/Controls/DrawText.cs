/*
 * A text shape that draws its string in a solid color with two StringAlignment settings, inside
 * the normalized, rotated rectangle. The font is held through CardFont so its description can be
 * serialized while the GDI+ Font is built only when needed.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Resources;
using Workbench.UI.Properties;
using System.Windows.Forms;
using System.Xml.Serialization;

// class DrawText : DrawObj 

namespace Workbench.UI.Controls
{
    [Serializable()] 
	public class DrawText : DrawObj 
	{ 
		private CardFont m_font;
		private string m_Text;
		private Color m_color;
		private StringAlignment m_AlignLeftToRight;
		private StringAlignment m_AlignTopToBottom;

		public DrawText(Rectangle position) : base(position) 
		{ 
			m_font = new CardFont();
			// The default text comes from the resources class rather than a literal.
			m_Text = Workbench.UI.Properties.Resources.DrawText_TextItem;
			m_color = Color.Blue;
			m_AlignLeftToRight = StringAlignment.Center;
			m_AlignTopToBottom = StringAlignment.Center;
			Name = "DrawText";
		} //DrawText

		public override void Draw(Graphics gr) 
		{ 
			StringFormat strFormat = new StringFormat();
			SolidBrush textBrush = new SolidBrush(m_color);
			// Horizontal alignment maps to Alignment and vertical to LineAlignment, so Near,
			// Center and Far put the text at the start, middle or end of the box on each axis.
			strFormat.Alignment = AlignLeftToRight; 
			strFormat.LineAlignment = AlignTopToBottom; 
			
			Matrix save = gr.Transform.Clone();
			gr.Transform = GetRotatedMatrix();
			gr.DrawString(Text, Font, textBrush, DrawRectNormalized, strFormat);
			gr.Transform = save;

			textBrush.Dispose();
			strFormat.Dispose();
		} //Draw

		public Font Font
		{
			get {return m_font.Font;}
			// Assigning copies the font's properties into CardFont and drops its cached Font, so
			// later gets return a newly built instance.
			set {m_font.Font = value;}
		} //Font

		public string Text
		{
			get {return m_Text;}
			set {m_Text = value;}
		} //string m_Text

		public StringAlignment AlignLeftToRight
		{
			get {return m_AlignLeftToRight;}
			set {m_AlignLeftToRight = value;}
		} //StringAlignment AlignLeftToRight

		public StringAlignment AlignTopToBottom
		{
			get {return m_AlignTopToBottom;}
			set {m_AlignTopToBottom = value;}
		} //StringAlignment AlignTopToBottom

		public Color TextColor
		{
			get {return m_color;}
			set {m_color = value;}
		} //Color
		
	} //DrawText
} //Namespace
