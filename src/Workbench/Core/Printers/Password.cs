using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Garderio.PrinterSDK;

namespace Workbench.Core.Printers
{
    /// <summary>
    /// A printer's password: the password itself lives in the printer; when the driver asks for it
    /// (after a delay, before every print or on the first card) is kept in the printer's config file
    /// (&lt;InstalledName&gt;.xml) in the data folder.
    /// </summary>
    public class Password
    {
        [XmlIgnore]
        internal IWorkbenchPrinter Printer { get; set; }

        public bool Enabled { get { return Device.PasswordEnabled; } }
        public bool PasswordAfterDelayEnabled { get; set; }
        /// <summary>Minutes, as text.</summary>
        public string PasswordAfterDelayTime { get; set; }
        public bool PasswordBeforePrintEnabled { get; set; }
        public bool PasswordOnFirstCardEnabled { get; set; }

        /// <summary>
        /// Folder of the config file; without it the manager's PrinterDataFolder is used.
        /// </summary>
        [XmlIgnore]
        public string DataFolderPath { get; set; }

        private PrinterInfo Device { get { return new PrinterInfo(Printer.InstalledName); } }

        private string ConfigFile
        {
            get
            {
                string folder = string.IsNullOrEmpty(DataFolderPath) ? PrinterManager.Instance.PrinterDataFolder : DataFolderPath;
                return string.IsNullOrEmpty(folder) ? null : ConfigFilePath(folder, Printer.InstalledName);
            }
        }

        internal static string ConfigFilePath(string folder, string installedName)
        {
            return Path.Combine(folder, installedName + ".xml");
        }

        /// <summary>
        /// Reads the options; without a config file every option is off.
        /// </summary>
        public void LoadConfiguration()
        {
            string file = ConfigFile;
            var options = file != null && File.Exists(file) ? XElement.Load(file) : new XElement("Password");
            PasswordAfterDelayEnabled = (bool?)options.Attribute("AfterDelay") ?? false;
            PasswordAfterDelayTime = (string)options.Attribute("AfterDelayTime") ?? string.Empty;
            PasswordBeforePrintEnabled = (bool?)options.Attribute("BeforePrint") ?? false;
            PasswordOnFirstCardEnabled = (bool?)options.Attribute("OnFirstCard") ?? false;
        }

        public void SaveConfiguration()
        {
            string file = ConfigFile;
            if (file == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XElement("Password",
                new XAttribute("AfterDelay", PasswordAfterDelayEnabled),
                new XAttribute("AfterDelayTime", PasswordAfterDelayTime ?? string.Empty),
                new XAttribute("BeforePrint", PasswordBeforePrintEnabled),
                new XAttribute("OnFirstCard", PasswordOnFirstCardEnabled)).Save(file);
        }

        /// <summary>
        /// Turns the printer's password on or off; returns whether it is on afterwards.
        /// </summary>
        public bool SetPasswordEnabled(string password, bool enable)
        {
            return Device.SetPasswordEnabled(password, enable);
        }

        public bool SetPassword(string oldPassword, string newPassword)
        {
            return Device.SetPassword(oldPassword, newPassword);
        }

        public bool Verify(string password)
        {
            return Device.VerifyPassword(password);
        }
    }
}
