// Stand-in for the card printers' Windows driver SDK: one printer of the simulator (see
// PrinterSimulator), addressed by its installed (queue) name or its network name. Every call reads or
// changes that printer's state in the data file; a printer that is not connected does not answer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Garderio.PrinterSDK
{
    public class PrinterInfo
    {
        private readonly string printerName;

        public PrinterInfo(string printerName)
        {
            this.printerName = printerName;
        }

        public string NetworkName { get { return Attr("NetworkName"); } }
        public string Model { get { return Attr("Model"); } }
        public string Serial { get { return Attr("Serial"); } }
        public string DriverVersion { get { return Attr("DriverVersion"); } }
        public bool Shared { get { return Attr("Shared") == "true"; } }
        public bool Connected { get { return Attr("Connected") == "true"; } }
        public int CardCount { get { return Read(p => (int)p.Attribute("CardCount"), 0); } }
        public string FirmwareVersion { get { return Read(p => (string)p.Element("Firmware").Attribute("Version"), null); } }

        /// <summary>
        /// A fitted option: Flipper, Magnetic, Lamination, Dpi600 or Eraser.
        /// </summary>
        public bool Has(string option)
        {
            return Attr(option) == "true";
        }

        public SupplyData[] GetSupplies()
        {
            return Online(p => p.Elements("Supply").Select(s => new SupplyData
            {
                Slot = (string)s.Attribute("Slot"), Remaining = (int)s.Attribute("Remaining"),
                PartNumber = (string)s.Attribute("PartNumber"), TypeName = (string)s.Attribute("TypeName")
            }).ToArray(), null);
        }

        public SensorData[] GetSensors()
        {
            return Online(p => p.Elements("Sensor").Select(s => new SensorData
            {
                Type = (string)s.Attribute("Type"), Name = (string)s.Attribute("Name"), Value = (string)s.Attribute("Value")
            }).ToArray(), null);
        }

        public SettingData[] GetAdvancedSettings()
        {
            return Online(p => p.Elements("Setting").Select(s => new SettingData
            {
                Name = (string)s.Attribute("Name"), Level = (int)s.Attribute("Level"), Value = (int)s.Attribute("Value"),
                Minimum = (int)s.Attribute("Minimum"), Maximum = (int)s.Attribute("Maximum")
            }).ToArray(), null);
        }

        /// <summary>
        /// Writes one EEPROM setting; the printer refuses unknown names and values out of its limits.
        /// </summary>
        public bool SetAdvancedSetting(string name, int value)
        {
            return Change(p =>
            {
                var s = p.Elements("Setting").FirstOrDefault(e => (string)e.Attribute("Name") == name);
                if (s == null || value < (int)s.Attribute("Minimum") || value > (int)s.Attribute("Maximum")) return false;
                s.SetAttributeValue("Value", value);
                return true;
            });
        }

        public bool ResetAdvancedSettings()
        {
            return Change(p =>
            {
                foreach (var s in p.Elements("Setting")) s.SetAttributeValue("Value", (string)s.Attribute("Default"));
                return true;
            });
        }

        /// <summary>
        /// Front-panel keys: Up and Down move through the menu, Right or Middle opens the item, Left goes
        /// back to the menu.
        /// </summary>
        public bool PressButton(string button)
        {
            return Change(p =>
            {
                var panel = p.Element("Panel");
                int count = panel.Elements("Item").Count();
                int item = (int)panel.Attribute("Item");
                switch (button)
                {
                    case "Up": item = (item + count - 1) % Math.Max(count, 1); break;
                    case "Down": item = (item + 1) % Math.Max(count, 1); break;
                    case "Left": panel.SetAttributeValue("Open", null); break;
                    default: panel.SetAttributeValue("Open", "true"); break;
                }
                panel.SetAttributeValue("Item", item);
                return true;
            });
        }

        /// <summary>
        /// Lines of the character display: the status, then the menu from the selected item (marked
        /// with '>'), or the opened item's label and its live value.
        /// </summary>
        public string[] GetPanelLines()
        {
            return Online(p =>
            {
                var panel = p.Element("Panel");
                var items = panel.Elements("Item").ToList();
                int item = (int)panel.Attribute("Item");
                var lines = new List<string> { ((string)p.Attribute("Status")).ToUpperInvariant() };
                if (items.Count == 0) return lines.ToArray();
                if (panel.Attribute("Open") != null)
                {
                    lines.Add((string)items[item].Attribute("Label"));
                    lines.Add(FieldValue(p, (string)items[item].Attribute("Field")));
                }
                else
                {
                    for (int i = 0; i < 3 && i < items.Count; i++)
                        lines.Add((i == 0 ? ">" : " ") + (string)items[(item + i) % items.Count].Attribute("Label"));
                }
                return lines.ToArray();
            }, new string[0]);
        }

        /// <summary>
        /// Picture of the graphic display (128 x 64, dark text on a light screen) showing the panel lines.
        /// </summary>
        public Bitmap GetGraphicLcd()
        {
            string[] lines = GetPanelLines();
            if (lines.Length == 0) return null;
            var bitmap = new Bitmap(128, 64);
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericMonospace, 7f))
            {
                g.Clear(Color.FromArgb(200, 220, 160));
                for (int i = 0; i < lines.Length && i < 4; i++)
                    g.DrawString(lines[i], font, Brushes.Black, 2, 2 + i * 15);
            }
            return bitmap;
        }

        /// <summary>
        /// Starts a cleaning cycle; the printer is busy ("Cleaning") for the cycle's time.
        /// </summary>
        public bool Clean()
        {
            return Change(p =>
            {
                var c = p.Element("Cleaning");
                c.SetAttributeValue("Count", (int)c.Attribute("Count") + 1);
                c.SetAttributeValue("Started", DateTime.UtcNow.ToString("o"));
                p.SetAttributeValue("Status", "Cleaning");
                return true;
            });
        }

        /// <summary>
        /// Passes rewritable cards through the eraser; refused by printers without one.
        /// </summary>
        public bool EraseCards(int count)
        {
            return Change(p =>
            {
                if ((string)p.Attribute("Eraser") != "true" || count < 1) return false;
                var e = p.Element("Erasing");
                e.SetAttributeValue("Count", (int)e.Attribute("Count") + count);
                AddCards(p, count);
                return true;
            });
        }

        /// <summary>
        /// Runs a printer test: the self tests print a card, the flipper test needs a flipper.
        /// </summary>
        public bool RunTest(string testName)
        {
            return Change(p =>
            {
                if (testName == "Flipper" && (string)p.Attribute("Flipper") != "true") return false;
                if (testName == "SelfTest" || testName == "PrintHead") AddCards(p, 1);
                return true;
            });
        }

        /// <summary>
        /// Moves the card to a station ("Eject", "Print", "Magnetic" or an encoder's station); a station
        /// the printer lacks is refused.
        /// </summary>
        public bool MoveCard(string station)
        {
            return Change(p =>
            {
                bool known = station == "Eject" || station == "Print" || (station == "Magnetic" && (string)p.Attribute("Magnetic") == "true") ||
                             p.Elements("Encoder").Any(e => string.Equals((string)e.Attribute("Station"), station, StringComparison.OrdinalIgnoreCase));
                if (known) p.SetAttributeValue("CardStation", station);
                return known;
            });
        }

        /// <summary>
        /// Starts flashing a firmware image (a .hex or .zip file). The printer restarts: it is offline
        /// until the flash is over. A printer that is not connected takes an image only in recovery mode.
        /// </summary>
        public bool BeginFirmwareFlash(string imageFile, bool recovery)
        {
            string version = ImageVersion(imageFile);
            return Read(p =>
            {
                if (version == null) return false;
                if ((string)p.Attribute("Connected") != "true" && !recovery) return false;
                var f = p.Element("Firmware");
                if (f.Attribute("FlashStarted") != null) return false;
                f.SetAttributeValue("FlashTarget", version);
                f.SetAttributeValue("FlashStarted", DateTime.UtcNow.ToString("o"));
                p.SetAttributeValue("Connected", "false");
                p.SetAttributeValue("Status", "Updating firmware");
                PrinterSimulator.Save();
                return true;
            }, false);
        }

        /// <summary>
        /// Progress of the running flash in percent, or -1 when none runs.
        /// </summary>
        public int FlashProgress
        {
            get
            {
                return Read(p =>
                {
                    var f = p.Element("Firmware");
                    return f.Attribute("FlashStarted") == null ? -1 : (int)Math.Min(99, 100 * PrinterSimulator.Elapsed(f, "FlashStarted", "FlashSeconds"));
                }, -1);
            }
        }

        /// <summary>
        /// Utility command of four fields: GET field, SET field value, STATUS, RESETCOUNT, CLEAN, as far
        /// as the printer supports them. A busy printer refuses unless forced.
        /// </summary>
        public string UtilityCommand(string command, string field, string value, string extra, bool force)
        {
            string verb = (command ?? string.Empty).Trim().ToUpperInvariant();
            string result = Read(p =>
            {
                if ((string)p.Attribute("Connected") != "true") return "ERROR: no response";
                if (!((string)p.Attribute("UtilityCommands") ?? string.Empty).Split(',').Contains(verb)) return "ERROR: unknown command " + verb;
                if ((string)p.Attribute("Status") != "Ready" && !force) return "ERROR: busy";
                switch (verb)
                {
                    case "GET": return FieldValue(p, field) ?? "ERROR: unknown field " + field;
                    case "SET":
                        if (p.Attribute(field ?? string.Empty) == null || field == "InstalledName") return "ERROR: unknown field " + field;
                        p.SetAttributeValue(field, value);
                        return "OK";
                    case "RESETCOUNT": p.SetAttributeValue("CardCount", 0); return "OK";
                    case "CLEAN": return null;
                    default: return (string)p.Attribute("Status");
                }
            }, "ERROR: no printer " + printerName);
            if (result == null) return Clean() ? "OK" : "ERROR";
            if (verb == "SET" || verb == "RESETCOUNT") PrinterSimulator.Save();
            return result;
        }

        /// <summary>
        /// Value of a named printer field (an attribute, Firmware, a supply slot or a sensor type).
        /// </summary>
        public string Query(string field)
        {
            return Online(p => FieldValue(p, field), null);
        }

        public string[] ReadMagneticStripe()
        {
            return Online(p => (string)p.Attribute("Magnetic") != "true" ? null : new[] { "Track1", "Track2", "Track3" }
                .Select(t => (string)p.Element("Magnetic").Attribute(t) ?? string.Empty).ToArray(), null);
        }

        public EncoderData[] GetEncoders()
        {
            return Read(p => p.Elements("Encoder").Select(e => new EncoderData { Type = (string)e.Attribute("Type") }).ToArray(), new EncoderData[0]);
        }

        public bool PasswordEnabled { get { return Read(p => (string)p.Element("Password").Attribute("Enabled") == "true", false); } }

        public bool VerifyPassword(string password)
        {
            return Online(p => (string)p.Element("Password").Attribute("Value") == (password ?? string.Empty), false);
        }

        /// <summary>
        /// Changes the password; the old one must match and the new one must not be empty.
        /// </summary>
        public bool SetPassword(string oldPassword, string newPassword)
        {
            return Change(p =>
            {
                var pw = p.Element("Password");
                if ((string)pw.Attribute("Value") != (oldPassword ?? string.Empty) || string.IsNullOrEmpty(newPassword)) return false;
                pw.SetAttributeValue("Value", newPassword);
                return true;
            });
        }

        /// <summary>
        /// Turns the password on or off and returns whether it is now in the asked state. A printer
        /// without a password takes the given one when it is turned on; otherwise the password must
        /// match.
        /// </summary>
        public bool SetPasswordEnabled(string password, bool enable)
        {
            Change(p =>
            {
                var pw = p.Element("Password");
                string stored = (string)pw.Attribute("Value");
                if (enable && string.IsNullOrEmpty(stored) && !string.IsNullOrEmpty(password)) pw.SetAttributeValue("Value", stored = password);
                if (!string.IsNullOrEmpty(stored) && stored == password) pw.SetAttributeValue("Enabled", enable ? "true" : "false");
                return true;
            });
            return PasswordEnabled == enable;
        }

        /// <summary>
        /// Driver setting for secure imaging and inhibit panels: ConfigFile, ImageFileFront,
        /// ImageFileBack, InhibitFileFront or InhibitFileBack.
        /// </summary>
        public string GetSecurity(string name)
        {
            return Read(p => (string)p.Element("Security").Attribute(name), null);
        }

        public void SetSecurity(string name, string value)
        {
            Read(p => { p.Element("Security").SetAttributeValue(name, value ?? string.Empty); PrinterSimulator.Save(); return true; }, false);
        }

        /// <summary>
        /// Decodes a Secure ID printed by this printer: hex text of the printed text and its time
        /// ("text|yyyyMMddHHmmss"), each byte mixed with the printer's key. Throws on text that is not
        /// such an ID.
        /// </summary>
        public string DecryptSecureId(string encoded)
        {
            byte[] key = KeyBytes();
            if (string.IsNullOrEmpty(encoded) || encoded.Length % 2 != 0) throw new FormatException("Not a Secure ID");
            var bytes = new byte[encoded.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)(byte.Parse(encoded.Substring(2 * i, 2), NumberStyles.HexNumber) ^ key[i % key.Length] ^ (byte)(i * 31));
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Applies driver settings given as XML attributes (for example EXTERNALSETTINGS COUNTERFLIP="2")
        /// to this printer's queue. The handle is the devmode the settings belong to.
        /// </summary>
        public bool XMLToDevmodeEx(string xml, IntPtr hDevMode)
        {
            var settings = Regex.Matches(xml ?? string.Empty, "(\\w+)\\s*=\\s*\"([^\"]*)\"").Cast<Match>().ToList();
            return Read(p =>
            {
                foreach (Match m in settings)
                    p.Element("DriverSettings").SetAttributeValue(m.Groups[1].Value, m.Groups[2].Value);
                PrinterSimulator.Save();
                return true;
            }, false);
        }

        private byte[] KeyBytes()
        {
            string key = GetSecurity("Key");
            if (string.IsNullOrEmpty(key)) throw new InvalidOperationException("No printer " + printerName);
            return Enumerable.Range(0, key.Length / 2).Select(i => byte.Parse(key.Substring(2 * i, 2), NumberStyles.HexNumber)).ToArray();
        }

        private static string ImageVersion(string imageFile)
        {
            if (!System.IO.File.Exists(imageFile)) return null;
            string ext = System.IO.Path.GetExtension(imageFile).ToLowerInvariant();
            if (ext != ".hex" && ext != ".zip") return null;
            var pattern = new Regex(@"\d+(\.\d+){1,3}");
            string firstLine = ext == ".hex" ? System.IO.File.ReadLines(imageFile).FirstOrDefault() ?? string.Empty : string.Empty;
            foreach (string text in new[] { firstLine, System.IO.Path.GetFileNameWithoutExtension(imageFile), new System.IO.FileInfo(imageFile).Directory.Name })
            {
                var m = pattern.Match(text);
                if (m.Success) return m.Value;
            }
            return null;
        }

        private static void AddCards(XElement p, int count)
        {
            p.SetAttributeValue("CardCount", (int)p.Attribute("CardCount") + count);
        }

        private static string FieldValue(XElement p, string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            if (field == "Firmware") return (string)p.Element("Firmware").Attribute("Version");
            var supply = p.Elements("Supply").FirstOrDefault(s => (string)s.Attribute("Slot") == field);
            if (supply != null) return (string)supply.Attribute("Remaining");
            var sensor = p.Elements("Sensor").FirstOrDefault(s => (string)s.Attribute("Type") == field);
            if (sensor != null) return (string)sensor.Attribute("Value");
            return (string)p.Attribute(field);
        }

        private string Attr(string name)
        {
            return Read(p => (string)p.Attribute(name), null);
        }

        private T Read<T>(Func<XElement, T> read, T missing)
        {
            return PrinterSimulator.Use(doc =>
            {
                var p = PrinterSimulator.Find(doc, printerName);
                return p == null ? missing : read(p);
            });
        }

        private T Online<T>(Func<XElement, T> read, T offline)
        {
            return Read(p => (string)p.Attribute("Connected") == "true" ? read(p) : offline, offline);
        }

        /// <summary>
        /// A change on a connected printer, saved to the data file when it succeeds.
        /// </summary>
        private bool Change(Func<XElement, bool> change)
        {
            return Online(p =>
            {
                bool done = change(p);
                if (done) PrinterSimulator.Save();
                return done;
            }, false);
        }
    }

    public class SupplyData
    {
        public string Slot;
        public int Remaining;
        public string PartNumber;
        public string TypeName;
    }

    public class SensorData
    {
        public string Type;
        public string Name;
        public string Value;
    }

    public class SettingData
    {
        public string Name;
        public int Level;
        public int Value;
        public int Minimum;
        public int Maximum;
    }

    public class EncoderData
    {
        public string Type;
    }
}
