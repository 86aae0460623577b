/*
 * Describes the supported card printer models and builds their built-in catalogue. Make turns a
 * model type, a display name, a family and a set of private feature flags into one Model, deriving
 * its names, panel style, product IDs, test list and connection interface from them. GetModelType
 * resolves a name against that catalogue first and falls back to parsing the enum member's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Workbench.Core.Enums;
using Workbench.Core.Printers.Components;

namespace Workbench.Core.Printers
{
    /// <summary>
    /// Make derives product IDs from each member's numeric value, so inserting or reordering
    /// members changes the IDs of every member after that point.
    /// </summary>
    public enum PrinterModelType
    {
        /// <summary>
        /// Value 0. It has no catalogue entry and is what GetModelType returns when nothing
        /// matches.
        /// </summary>
        Unknown,
        HDP8500CardPrinter,
        HDP5000CardPrinter,
        HDPiiCardPrinter,
        HDPiiPlusCardPrinter,
        HDP600CardPrinter,
        HDP600CR100CardPrinter,
        DTC4500CardPrinter,
        DTC4000CardPrinter,
        DTC1000mCardPrinter,
        DTC1000CardPrinter,
        DTC1500CardPrinter,
        DTC300CardPrinter,
        DTC300mCardPrinter,
        DTC400CardPrinter,
        DTC400eCardPrinter,
        DTC550CardPrinter,
        DTCiiCardPrinter,
        C30CardPrinter,
        C30eCardPrinter,
        C50CardPrinter,
        M30CardPrinter,
        M30ECardPrinter
    }

    /// <summary>
    /// Description of a printer model: names, features, panel, update product IDs and tests. The
    /// catalogue holds one instance per model, shared by all printers of that model.
    /// </summary>
    public class Model
    {
        /// <summary>
        /// Only Make reads these flags. Each flag sets one or more Model properties, and Current
        /// bundles the three features of newer models: EEPROM settings, sensors and password
        /// control.
        /// </summary>
        [Flags]
        private enum F
        {
            None = 0, Lcd = 1, Graphic = 2, FourLine = 4, EE = 8, Sensors = 16, Password = 32, Eraser = 64,
            FrontBack = 128, Grey = 256, Legacy = 512, Ethernet = 1024, Laminator = 2048,
            Current = EE | Sensors | Password
        }

        public PrinterModelType ModelType { get; set; }
        /// <summary>Short name: the driver's PRODUCTMODEL and the model's download folder.</summary>
        public string Name { get; set; }
        /// <summary>
        /// Keeps the name as given to Make, spaces included, while Name has them removed.
        /// </summary>
        public string ModelName { get; set; }
        public string DisplayName { get; set; }
        public string FriendlyName { get; set; }
        public ModelFamily ModelFamily { get; set; }
        /// <summary>
        /// FourLine only for entries flagged FourLine; every other entry gets TwoLine, graphic
        /// panels included.
        /// </summary>
        public PanelStyle PanelStyle { get; set; }
        public bool LCDInfo { get; set; }
        public bool GraphicLCD { get; set; }
        public bool EESettings { get; set; }
        public bool Sensors { get; set; }
        public bool Password_Control { get; set; }
        public bool CardEraser { get; set; }
        public bool Secure_Imaging_FrontBack { get; set; }
        public bool Secure_Imaging_Greyscale { get; set; }
        public bool Legacy { get; set; }
        public int DriverProductID { get; set; }
        public int FirmwareProductID { get; set; }
        /// <summary>
        /// A number as text for models with a laminator, otherwise an empty string rather than
        /// null.
        /// </summary>
        public string LaminatorFirmwareProductID { get; set; }
        /// <summary>
        /// Every catalogue entry has the self test, print head and card feed tests; only
        /// front-and-back models also get the flipper test.
        /// </summary>
        public List<Test> Tests { get; set; }

        /// <summary>
        /// Read-only alias of ModelType; XML export skips it.
        /// </summary>
        [XmlIgnore]
        public PrinterModelType Type { get { return ModelType; } }

        /// <summary>
        /// How the model is attached; its Interface property is "USB" or "Ethernet".
        /// </summary>
        [XmlIgnore]
        public object Class { get; set; }

        /// <summary>
        /// Returns ModelName, so a name with a space keeps it.
        /// </summary>
        public string GetModelString()
        {
            return ModelName;
        }

        /// <summary>
        /// Older models: no EEPROM settings or sensors, slow to answer, flashed in recovery mode.
        /// </summary>
        public bool IsLegacy()
        {
            return Legacy;
        }

        /// <summary>
        /// The model type for a model's name (short name, model name or type name, any case), or Unknown.
        /// </summary>
        public static PrinterModelType GetModelType(string name)
        {
            // Matches case-insensitively against either Name (spaces removed) or ModelName (spaces
            // kept), so a spaced name can be looked up written either way. Only the built-in
            // catalogue is searched, not the external models PrinterManager may add.
            var model = Catalogue.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) ||
                                                      string.Equals(m.ModelName, name, StringComparison.OrdinalIgnoreCase));
            PrinterModelType type;
            if (model != null) return model.ModelType;
            // Fallback for enum member names in any case. Enum.TryParse also accepts a number
            // written as text, and a null or unmatched name gives Unknown.
            return Enum.TryParse(name, true, out type) ? type : PrinterModelType.Unknown;
        }

        /// <summary>
        /// The built-in models, in PrinterModelType order.
        /// </summary>
        internal static readonly List<Model> Catalogue = new List<Model>
        {
            Make(PrinterModelType.HDP8500CardPrinter, "HDP8500", ModelFamily.HDP, F.Lcd | F.FourLine | F.Current | F.FrontBack | F.Grey | F.Ethernet | F.Laminator),
            Make(PrinterModelType.HDP5000CardPrinter, "HDP5000", ModelFamily.HDP, F.Lcd | F.FourLine | F.Current | F.FrontBack | F.Grey | F.Laminator),
            Make(PrinterModelType.HDPiiCardPrinter, "HDPii", ModelFamily.HDP, F.Lcd | F.Legacy | F.FrontBack),
            Make(PrinterModelType.HDPiiPlusCardPrinter, "HDPii Plus", ModelFamily.HDP, F.Lcd | F.Legacy | F.FrontBack | F.Laminator),
            Make(PrinterModelType.HDP600CardPrinter, "HDP600", ModelFamily.HDP, F.Lcd | F.Legacy | F.FrontBack),
            Make(PrinterModelType.HDP600CR100CardPrinter, "HDP600 CR100", ModelFamily.HDP, F.Lcd | F.Legacy | F.FrontBack),
            Make(PrinterModelType.DTC4500CardPrinter, "DTC4500", ModelFamily.Utopia, F.Lcd | F.FourLine | F.Current | F.Eraser | F.FrontBack | F.Grey),
            Make(PrinterModelType.DTC4000CardPrinter, "DTC4000", ModelFamily.Utopia, F.Lcd | F.FourLine | F.Current | F.Eraser | F.FrontBack),
            Make(PrinterModelType.DTC1000mCardPrinter, "DTC1000M", ModelFamily.Utopia, F.Lcd | F.Current | F.Eraser),
            Make(PrinterModelType.DTC1000CardPrinter, "DTC1000", ModelFamily.Utopia, F.Lcd | F.Current | F.Eraser),
            Make(PrinterModelType.DTC1500CardPrinter, "DTC1500", ModelFamily.Agilis, F.Graphic | F.Current | F.Eraser | F.FrontBack | F.Grey | F.Ethernet),
            Make(PrinterModelType.DTC300CardPrinter, "DTC300", ModelFamily.DTC, F.Lcd | F.Legacy),
            Make(PrinterModelType.DTC300mCardPrinter, "DTC300M", ModelFamily.DTC, F.Lcd | F.Legacy),
            Make(PrinterModelType.DTC400CardPrinter, "DTC400", ModelFamily.DTC, F.Lcd | F.Legacy),
            Make(PrinterModelType.DTC400eCardPrinter, "DTC400e", ModelFamily.DTC, F.Lcd | F.Legacy),
            Make(PrinterModelType.DTC550CardPrinter, "DTC550", ModelFamily.DTC, F.Lcd | F.Legacy | F.FrontBack),
            Make(PrinterModelType.DTCiiCardPrinter, "DTCii", ModelFamily.DTC, F.Legacy),
            Make(PrinterModelType.C30CardPrinter, "C30", ModelFamily.CSeries, F.Graphic | F.Current),
            Make(PrinterModelType.C30eCardPrinter, "C30e", ModelFamily.CSeries, F.Graphic | F.Current),
            Make(PrinterModelType.C50CardPrinter, "C50", ModelFamily.CSeries, F.Graphic | F.Current | F.FrontBack),
            Make(PrinterModelType.M30CardPrinter, "M30", ModelFamily.MSeries, F.Graphic | F.Current | F.FrontBack),
            Make(PrinterModelType.M30ECardPrinter, "M30e", ModelFamily.MSeries, F.Graphic | F.Current | F.FrontBack | F.Ethernet)
        };

        /// <summary>
        /// Builds a catalogue entry; the product IDs follow the model's place in PrinterModelType
        /// (driver 1000 + n, firmware 2000 + n, laminator firmware 3000 + n).
        /// </summary>
        private static Model Make(PrinterModelType type, string name, ModelFamily family, F f)
        {
            // The enum's numeric value drives all three product IDs. For value 1, the first after
            // Unknown, the entry gets driver 1001, firmware 2001 and, with a laminator, laminator
            // firmware "3001".
            int n = (int)type;
            var tests = new List<Test>
            {
                NewTest(TestType.SelfTests, "SelfTest", "Self test card"),
                NewTest(TestType.SelfTests, "PrintHead", "Print head test card"),
                NewTest(TestType.Mechanic, "CardFeed", "Card feed")
            };
            // The flipper test depends on the same FrontBack flag as Secure_Imaging_FrontBack.
            if ((f & F.FrontBack) != 0) tests.Add(NewTest(TestType.Mechanic, "Flipper", "Card flipper"));
            // Name drops every space, and PrinterManager.FindModel compares Name with the model
            // string the driver reports. ModelName and DisplayName keep the given text, and
            // FriendlyName appends " Card Printer". Class is an anonymous object whose Interface
            // is "Ethernet" for entries flagged Ethernet and "USB" for the rest.
            return new Model
            {
                ModelType = type, Name = name.Replace(" ", string.Empty), ModelName = name, DisplayName = name,
                FriendlyName = name + " Card Printer", ModelFamily = family,
                PanelStyle = (f & F.FourLine) != 0 ? PanelStyle.FourLine : PanelStyle.TwoLine,
                LCDInfo = (f & F.Lcd) != 0, GraphicLCD = (f & F.Graphic) != 0, EESettings = (f & F.EE) != 0,
                Sensors = (f & F.Sensors) != 0, Password_Control = (f & F.Password) != 0, CardEraser = (f & F.Eraser) != 0,
                Secure_Imaging_FrontBack = (f & F.FrontBack) != 0, Secure_Imaging_Greyscale = (f & F.Grey) != 0,
                Legacy = (f & F.Legacy) != 0, DriverProductID = 1000 + n, FirmwareProductID = 2000 + n,
                LaminatorFirmwareProductID = (f & F.Laminator) != 0 ? (3000 + n).ToString() : string.Empty,
                Tests = tests, Class = new { Interface = (f & F.Ethernet) != 0 ? "Ethernet" : "USB" }
            };
        }

        /// <summary>
        /// Wraps a test type, a description and a parser keyed by the test's short name, such as
        /// "CardFeed".
        /// </summary>
        private static Test NewTest(TestType type, string name, string description)
        {
            return new Test { Type = type, Description = description, TestParser = new TestParser { TestName = name } };
        }
    }
}
