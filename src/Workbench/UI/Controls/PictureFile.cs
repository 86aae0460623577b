using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Resources;
using System.Xml.Serialization;
namespace Workbench.UI.Controls
{
	/// <summary>
	/// Picture setting for the property grid. The converter shows the file name, and the editor
	/// opens a file dialog.
	/// </summary>
	[Serializable()] 
    [EditorAttribute(typeof(Workbench.UI.Controls.PictureFileEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[TypeConverter(typeof(Workbench.UI.Controls.PictureFileConverter))]
	public class PictureFile { 
		/// <summary>
		/// The name stays null until a picture is chosen.
		/// </summary>
		private string m_name;
		private Bitmap m_pic;

		public PictureFile() { 
			m_pic = null;
		} //PictureFile
		public string Name
		{
			get {return m_name;}
			set {m_name = value;}
		} //Name

		public  Bitmap Image
		{
			get {return m_pic;}
			set {m_pic = value;}
		} //Image
	} //PictureFile

	public class PictureFileEditor : UITypeEditor 
	{    
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) 
		{
			return UITypeEditorEditStyle.Modal;
		} //GetEditStyle

		/// <summary>
		/// The PictureFile is changed in place and the same instance is returned, so the grid keeps
		/// its reference.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) 
		{ 
			if(value is PictureFile)
			{ 
				using (OpenFileDialog fileDlg = new OpenFileDialog()) 
				{
					// Only OK replaces the picture. Cancel leaves the name and image unchanged.
					if (fileDlg.ShowDialog() == DialogResult.OK)
					{ 
						PictureFile pictureFile = (PictureFile)value; 

						// Bitmap throws for files it cannot read as images. GDI+ keeps the file
						// open while the Bitmap is alive.
						pictureFile.Image = new Bitmap(fileDlg.FileName); 
						string fName = fileDlg.FileName;
						// Keeps only the part after the last backslash. For example,
						// C:\img\logo.png becomes logo.png, and a name with no backslash is kept
						// whole.
						pictureFile.Name = fName.Substring(fName.LastIndexOf('\\') + 1);
					}
				}
			} //if 
			return value;
		} //EditValue 
	} //PictureFileEditor

	/// <summary>
	/// Expandable, so the grid can open Name and Image below the picture entry.
	/// </summary>
	public class PictureFileConverter : ExpandableObjectConverter 
	{
		// Overrides the CanConvertTo method of TypeConverter.
		// The ITypeDescriptorContext indicates the context information
		// and the Type indicates the type to which to convert.
		public override bool CanConvertTo(ITypeDescriptorContext context,
			Type destinationType) 
		{
			if (destinationType == typeof(FileName)) 
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		} //CanConvertTo
		
		// Overrides the ConvertTo method of TypeConverter.
		// The ITypeDescriptorContext interface provides the context for the
		// conversion. Typically this interface is used to get additional
		// information about the context of this conversion.
		// This method accepts a CultureInfo object, which specifies the
		// Culture that each property represents.
		// An object to represent value of the PictureFile class is
		// passed in the value parameter.
		// The Type indicates the type to which to convert the
		// PictureFile.
		public override object ConvertTo(ITypeDescriptorContext context,
			System.Globalization.CultureInfo culture, object value,
			Type destinationType) {
			
			// The grid text is the file name, which is null before any picture is chosen.
			if(destinationType == typeof(string) &&
				value is PictureFile) 
			{
				PictureFile pictureFile = (PictureFile)value;
				return pictureFile.Name;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		} //ConvertTo
	} //PictureFileConverter
}
