/*
 * Keeps a font as plain name, size, style, unit, charset and vertical-flag fields so it can be
 * serialized. The Font property builds a System.Drawing.Font from those fields on demand and
 * caches it until the next assignment.
 */
using System;
using System.Drawing;		// Font, FontFamily
using System.Drawing.Text;
using System.Xml.Serialization;
using System.Resources;

namespace Workbench.UI.Controls
{
	[Serializable]
	public class CardFont
	{
		string nameFont;
		float  sizeFont;
		FontStyle styleFont;
		GraphicsUnit unitFont;
		byte   gdiCharSet;
		bool   vFont;

		/// <summary>
		/// Kept out of serialization, so after deserialization it is null and the getter rebuilds
		/// it from the stored fields.
		/// </summary>
		[NonSerialized]
		Font   theFont;

		public CardFont()
		{
			nameFont = new FontFamily(GenericFontFamilies.SansSerif).Name;
			sizeFont = 12;
			styleFont = FontStyle.Regular;
			unitFont = GraphicsUnit.Point;
			gdiCharSet = 0;
			vFont = false;
			theFont = null;
		}

		// properties
		public Font Font 
		{
			get
			{
				if(theFont == null)
				{
					theFont = new Font(nameFont, sizeFont, styleFont, unitFont, gdiCharSet, vFont);
				}
				return theFont; 
			}
			set
			{
				nameFont = value.Name;
				sizeFont = value.Size;
				styleFont = value.Style;
				unitFont = value.Unit;
				gdiCharSet = value.GdiCharSet;
				vFont = value.GdiVerticalFont;
				// Dropping the cached font makes the next get build one from the newly copied
				// fields.
				if(theFont == null)
					return;
				theFont.Dispose();
				theFont = null;
			}
		} // Font 
	}
}
