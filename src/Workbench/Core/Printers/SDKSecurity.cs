using System;
using System.Globalization;
using Garderio.PrinterSDK;

namespace Workbench.Core.Printers
{
    /// <summary>
    /// A printer's secure-imaging and inhibit-panel settings as the driver keeps them: the config file
    /// and the overlay and mask bitmaps for each side.
    /// </summary>
    public class SDKSecurity
    {
        private readonly PrinterInfo device;

        public SDKSecurity(IWorkbenchPrinter printer)
        {
            device = new PrinterInfo(printer.InstalledName);
        }

        /// <summary>
        /// Config file registered with the driver for the printer; empty when none.
        /// </summary>
        public static string GetConfigFile(IWorkbenchPrinter printer)
        {
            return new SDKSecurity(printer).ConfigFile;
        }

        public string ConfigFile { get { return device.GetSecurity("ConfigFile"); } set { device.SetSecurity("ConfigFile", value); } }
        public string ImageFileFront { get { return device.GetSecurity("ImageFileFront"); } set { device.SetSecurity("ImageFileFront", value); } }
        public string ImageFileBack { get { return device.GetSecurity("ImageFileBack"); } set { device.SetSecurity("ImageFileBack", value); } }
        public string InhibitFileFront { get { return device.GetSecurity("InhibitFileFront"); } set { device.SetSecurity("InhibitFileFront", value); } }
        public string InhibitFileBack { get { return device.GetSecurity("InhibitFileBack"); } set { device.SetSecurity("InhibitFileBack", value); } }

        /// <summary>
        /// Decodes a Secure ID printed on a card into its text and the time it was printed. Throws
        /// FormatException when the text is not an ID of this printer.
        /// </summary>
        public void DecryptSecureID(string encrypted, out string decoded, out DateTime timestamp)
        {
            string plain = device.DecryptSecureId(encrypted.Trim());
            int bar = plain.LastIndexOf('|');
            if (bar < 1) throw new FormatException("Not a Secure ID");
            timestamp = DateTime.ParseExact(plain.Substring(bar + 1), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            decoded = plain.Substring(0, bar);
        }
    }
}
