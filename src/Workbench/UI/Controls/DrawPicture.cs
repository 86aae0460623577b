/*
 * Draws a bitmap inside its rotated rectangle, and falls back to DrawRect's filled box, dim gray
 * here, when no image is set. With FitToFrame the image is scaled to the frame. Otherwise the
 * image's top-left region is drawn at pixel size and cropped to the frame.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Resources;
using Workbench.UI.Properties;
using System.Windows.Forms;
using System.Xml.Serialization;
// class DrawPicture : DrawRect 
// rectangle containing a picture
namespace Workbench.UI.Controls
{
	[Serializable()]
	[XmlRoot(Namespace="", IsNullable=false)]
	public class DrawPicture : DrawRect 
	{ 
		private Bitmap m_pic;
		private bool m_fitToFrame;

		public DrawPicture(Rectangle position) : base(position) 
		{ 
			m_pic = null;
			m_fill = Color.DimGray;
			m_fitToFrame = false;
			Name = "DrawPicture";
		} 
		public DrawPicture() 
		{ 
			m_pic = null;
			m_fill = Color.DimGray;
			m_fitToFrame = false;
		}

		public override void Draw(Graphics gr) 
		{ 
			if (m_pic == null)
			{
				base.Draw (gr);
				return;
			}
			
			// The caller's transform is cloned and put back afterwards so later drawing is not
			// rotated.
			Matrix mat = gr.Transform.Clone();
			gr.Transform = GetRotatedMatrix();
			if(m_fitToFrame)
			{
			  gr.DrawImage(m_pic, DrawRectNormalized);
			}
			else
			{
			  gr.DrawImage(m_pic, DrawRectNormalized, 0, 0, DrawRectNormalized.Width, DrawRectNormalized.Height, GraphicsUnit.Pixel, null);
			}
			gr.Transform = mat;
		}

		/// <summary>
		/// The bitmap is left out of XML, so an object read back from XML has no image and draws
		/// the placeholder box.
		/// </summary>
		[XmlIgnoreAttribute()]
		public Bitmap Image
		{
			get {return m_pic;}
			set {m_pic = value;}
		}

		public bool FitToFrame
		{
			get {return m_fitToFrame;}
			set {m_fitToFrame = value;}
		}
	} // DrawPicture
} // Namespace
