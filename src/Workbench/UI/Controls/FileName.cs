/*
 * Wraps a file name string for the property grid. FileName carries the name, and FileEditor is
 * attached to it as a modal editor that opens a file dialog. FileNameConverter can show a FileName
 * as its Name and can build a new FileName from typed text.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Resources;
using System.Xml.Serialization;

namespace Workbench.UI.Controls
{
    [Serializable()] 
    [EditorAttribute(typeof(Workbench.UI.Controls.FileEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class FileName { 
        private string   m_name;

        public FileName() { 
			// New instances start with this name until a setter or the converter replaces it.
			m_name = "File_Info_1";
        } //FileName

		[DefaultValue(true)]
		public string Name
		{
			get {return m_name;}
			set {m_name = value;}
		} //Name
    } //FileName

    public class FileEditor : UITypeEditor 
    {    
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) 
        {
            return UITypeEditorEditStyle.Modal;
        } //GetEditStyle

        /// <summary>
        /// Only FileName values open the dialog; every value is returned as received.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) 
        { 
            if(value is FileName)
            { 
                OpenFileDialog fileDlg = new OpenFileDialog(); 
                fileDlg.ShowDialog(); 
            } //if 
            return value;
        } //EditValue 

    } //FileEditor

    public class FileNameConverter : ExpandableObjectConverter {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            if (destinationType == typeof(FileName))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, 
            System.Globalization.CultureInfo culture, object value, 
            Type destinationType) {
            // Only string output is handled here; a FileName named a.txt is shown as a.txt, and
            // other requests go to ExpandableObjectConverter.
            if (destinationType == typeof(string) && value is FileName) {
                FileName fileName = (FileName)value;
                return fileName.Name;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }  
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
                // Typed text becomes a new FileName holding exactly that text; other source types
                // are passed to the base converter.
                if (value is string) {
                    try {
                        FileName fname = new FileName();
                        fname.Name = (string)value;
                        return fname;
                    } catch {
                        throw new ArgumentException("Convert_Exception" + (string)value + "in_file_name");
                    }
                }
                return base.ConvertFrom(context, culture, value);
        }
        /// <summary>
        /// Tells the grid that any standard values offered are the only ones allowed.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            return true;
        }
    }
}
