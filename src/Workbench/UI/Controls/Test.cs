/*
 * Two XML-serializable sample classes; Test2 adds an int and a Font that XML skips.
 */
using System.Xml.Serialization;
using System.Drawing;		//Font, FontFamily

namespace Workbench.UI.Controls
{
	public class Test2 : Test1
	{
		public int int2;
		[XmlIgnoreAttribute()]
		public Font font;
	}

	[XmlRootAttribute()]
	public  class Test1
	{
		public int int1;
	}
}
