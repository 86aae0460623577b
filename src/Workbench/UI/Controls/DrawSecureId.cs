/*
 * A text shape preset to draw "SecureId" in blue at the top-left of its box. FPanel is backed by
 * m_printFrontTextOnly and starts true, and KPanel is backed by m_printBackTextOnly and starts
 * false.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;

// class DrawSecureId : DrawText 
// properties added: FPanel, KPanel

namespace Workbench.UI.Controls
{
	[Serializable()] 
	public class DrawSecureId : DrawText 
	{ 
        private bool m_printBackTextOnly;
        private bool m_printFrontTextOnly;

		public DrawSecureId(Rectangle position) : base(position) 
		{
			Text = "SecureId";
			Name = "DrawSecureId";
			m_printFrontTextOnly = true;
			m_printBackTextOnly = false;
			TextColor = Color.Blue;
			AlignLeftToRight = StringAlignment.Near;
			AlignTopToBottom = StringAlignment.Near;
		} //DrawSecureId

		public bool KPanel
		{
			get {return m_printBackTextOnly;}
			set {m_printBackTextOnly = value;}
		} 

		public bool FPanel
		{
			get {return m_printFrontTextOnly;}
			set {m_printFrontTextOnly = value;}
		} 
		
	} //DrawSecureId
} //Namespace
