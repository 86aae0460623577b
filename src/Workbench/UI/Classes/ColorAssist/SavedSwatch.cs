/*
 * XML-serializable record of a saved swatch. Each property is written as an XML attribute of the
 * same name, and Locked is stored as an int rather than a bool.
 */
using System;
using System.Xml.Serialization;

namespace Workbench.UI.Classes.ColorAssist
{
    [Serializable]
    [XmlInclude(typeof(SavedSwatch))]
    public class SavedSwatch
    {
        [XmlAttribute("Label")]
        public string Label { get; set; }

        [XmlAttribute("HTMLColor")]
        public string HTMLColor { get; set; }

        [XmlAttribute("ID")]
        public int ID { get; set; }

        [XmlAttribute("SwatchCount")]
        public int SwatchCount { get; set; }

        [XmlAttribute("Sensitivity")]
        public int Sensitivity { get; set; }

        [XmlAttribute("Locked")]
        public int Locked { get; set; }
    }
}
