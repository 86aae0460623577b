// Stand-in for the card printers and their Windows driver SDK: a simulator that keeps the state of
// every printer in a data file (appSetting "PrinterSimulatorData", default "printers.xml" next to the
// program). The file is re-read whenever it changes on disk, and the simulator writes its own changes
// back, so a printer can be unplugged (Connected="false") while the program runs.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Garderio.PrinterSDK
{
    public static class PrinterSimulator
    {
        private static readonly object sync = new object();
        private static string dataFile;
        private static string loadedFile;
        private static DateTime loadedStamp;
        private static long loadedLength;
        private static XDocument document;

        /// <summary>
        /// Path of the data file. Without an explicit value it comes from the appSetting
        /// "PrinterSimulatorData" (default "printers.xml"), relative to the program's folder.
        /// </summary>
        public static string DataFile
        {
            get
            {
                string file = dataFile ?? ConfigurationManager.AppSettings["PrinterSimulatorData"] ?? "printers.xml";
                return Path.IsPathRooted(file) ? file : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            }
            set
            {
                lock (sync)
                {
                    dataFile = value;
                    document = null;
                }
            }
        }

        /// <summary>
        /// Installed names of the printers in the data file, in file order.
        /// </summary>
        public static string[] EnumPrinters()
        {
            return Use(doc => doc.Root.Elements("Printer").Select(p => (string)p.Attribute("InstalledName")).ToArray());
        }

        /// <summary>
        /// Runs a read or change on the current document under the simulator's lock, after re-reading
        /// the file if it changed and finishing the timed operations that are due.
        /// </summary>
        internal static T Use<T>(Func<XDocument, T> action)
        {
            lock (sync)
            {
                string file = DataFile;
                var info = new FileInfo(file);
                if (document == null || loadedFile != file || (info.Exists && (info.LastWriteTimeUtc != loadedStamp || info.Length != loadedLength)))
                {
                    document = info.Exists ? XDocument.Load(file) : new XDocument(new XElement("Printers"));
                    loadedFile = file;
                    loadedStamp = info.Exists ? info.LastWriteTimeUtc : DateTime.MinValue;
                    loadedLength = info.Exists ? info.Length : 0;
                }
                foreach (var printer in document.Root.Elements("Printer"))
                    Settle(printer);
                return action(document);
            }
        }

        /// <summary>
        /// Writes the document back after a change made by the simulator.
        /// </summary>
        internal static void Save()
        {
            lock (sync)
            {
                if (document == null || !File.Exists(loadedFile)) return;
                document.Save(loadedFile);
                var info = new FileInfo(loadedFile);
                loadedStamp = info.LastWriteTimeUtc;
                loadedLength = info.Length;
            }
        }

        /// <summary>
        /// Completes a firmware flash or a cleaning cycle whose time is over.
        /// </summary>
        private static void Settle(XElement printer)
        {
            bool changed = false;
            var firmware = printer.Element("Firmware");
            if (firmware != null && firmware.Attribute("FlashStarted") != null && Elapsed(firmware, "FlashStarted", "FlashSeconds") >= 1)
            {
                firmware.SetAttributeValue("Version", (string)firmware.Attribute("FlashTarget"));
                firmware.SetAttributeValue("FlashStarted", null);
                firmware.SetAttributeValue("FlashTarget", null);
                printer.SetAttributeValue("Connected", "true");
                printer.SetAttributeValue("Status", "Ready");
                changed = true;
            }
            var cleaning = printer.Element("Cleaning");
            if (cleaning != null && cleaning.Attribute("Started") != null && Elapsed(cleaning, "Started", "Seconds") >= 1)
            {
                cleaning.SetAttributeValue("Started", null);
                printer.SetAttributeValue("Status", "Ready");
                changed = true;
            }
            if (changed) Save();
        }

        /// <summary>
        /// Part (0 to 1 and beyond) of a timed operation that has passed.
        /// </summary>
        internal static double Elapsed(XElement element, string startAttribute, string secondsAttribute)
        {
            var started = DateTime.Parse((string)element.Attribute(startAttribute), null, System.Globalization.DateTimeStyles.RoundtripKind);
            double seconds = Math.Max(0.1, (double?)element.Attribute(secondsAttribute) ?? 5);
            return (DateTime.UtcNow - started).TotalSeconds / seconds;
        }

        internal static XElement Find(XDocument doc, string printerName)
        {
            return doc.Root.Elements("Printer").FirstOrDefault(p =>
                string.Equals((string)p.Attribute("InstalledName"), printerName, StringComparison.OrdinalIgnoreCase) ||
                (!string.IsNullOrEmpty((string)p.Attribute("NetworkName")) &&
                 string.Equals((string)p.Attribute("NetworkName"), printerName, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
