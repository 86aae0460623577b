// Stand-in for the smart-card encoders inside the card printers: each Encoder element of a printer
// in the simulator's data file is a PC/SC reader, named machine-wide as PC/SC names its readers. A
// reader answers the tests it knows for the card docked at its station, and its SAM (secure access
// module) keeps a firmware version and the technologies loaded into it. A reader of a printer that is
// not connected does not answer.
using System;
using System.Linq;
using System.Xml.Linq;

namespace Garderio.PrinterSDK
{
    public class EncoderReader
    {
        private readonly string readerName;

        public EncoderReader(string readerName)
        {
            this.readerName = readerName;
        }

        /// <summary>
        /// Names of the readers of a connected printer, in file order; none when it is offline.
        /// </summary>
        public static string[] ListReaders(string printerName)
        {
            return PrinterSimulator.Use(doc =>
            {
                var p = PrinterSimulator.Find(doc, printerName);
                return p == null || (string)p.Attribute("Connected") != "true" ? new string[0]
                    : p.Elements("Encoder").Select(e => (string)e.Attribute("Name")).ToArray();
            });
        }

        /// <summary>
        /// Card technology the reader talks to (iClass, Contact, MIFARE or PROX); null when offline.
        /// </summary>
        public string Type { get { return Read(e => (string)e.Attribute("Type"), null); } }

        public string[] Tests { get { return Read(e => e.Elements("Test").Select(t => (string)t.Attribute("Name")).ToArray(), new string[0]); } }

        /// <summary>
        /// Runs a test on the card at the reader and returns the reader's response lines; null when no
        /// card is docked at the reader's station or the reader does not know the test.
        /// </summary>
        public string[] Transmit(string testName)
        {
            return Read(e =>
            {
                var test = e.Elements("Test").FirstOrDefault(t => (string)t.Attribute("Name") == testName);
                if (test == null || (string)e.Parent.Attribute("CardStation") != (string)e.Attribute("Station")) return null;
                return ((string)test.Attribute("Response")).Split('|');
            }, null);
        }

        /// <summary>Version of the SAM's firmware: "" without a SAM, null when offline.</summary>
        public string SamFirmware { get { return Read(e => (string)e.Attribute("SamFirmware") ?? string.Empty, null); } }

        /// <summary>Version of the SAM firmware image the encoder's package carries ("" for none).</summary>
        public string SamLatest { get { return Read(e => (string)e.Attribute("SamLatest") ?? string.Empty, null); } }

        public string[] SamTechnologies
        {
            get { return Read(e => ((string)e.Attribute("Technologies") ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), new string[0]); }
        }

        /// <summary>
        /// Flashes the package's firmware image into the SAM. Loading a new firmware clears the
        /// technologies the SAM carried.
        /// </summary>
        public bool UpgradeSam()
        {
            return Change(e =>
            {
                string image = (string)e.Attribute("SamLatest");
                if (string.IsNullOrEmpty(image) || string.IsNullOrEmpty((string)e.Attribute("SamFirmware"))) return false;
                e.SetAttributeValue("SamFirmware", image);
                e.SetAttributeValue("Technologies", string.Empty);
                return true;
            });
        }

        /// <summary>
        /// Replaces the technologies loaded into the SAM (names without commas).
        /// </summary>
        public bool LoadSamTechnologies(string[] technologies)
        {
            return Change(e =>
            {
                if (string.IsNullOrEmpty((string)e.Attribute("SamFirmware"))) return false;
                e.SetAttributeValue("Technologies", string.Join(",", technologies));
                return true;
            });
        }

        private T Read<T>(Func<XElement, T> read, T missing)
        {
            return PrinterSimulator.Use(doc =>
            {
                var e = doc.Root.Elements("Printer").Where(p => (string)p.Attribute("Connected") == "true").Elements("Encoder")
                    .FirstOrDefault(r => (string)r.Attribute("Name") == readerName);
                return e == null ? missing : read(e);
            });
        }

        private bool Change(Func<XElement, bool> change)
        {
            return Read(e =>
            {
                bool done = change(e);
                if (done) PrinterSimulator.Save();
                return done;
            }, false);
        }
    }
}
