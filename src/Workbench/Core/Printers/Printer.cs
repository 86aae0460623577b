/*
 * Models one installed card printer: a cache of what the driver SDK last reported, plus the
 * commands sent to it. Every device call builds a PrinterInfo from InstalledName, and
 * model-dependent calls read Model, so both must be set first; PrinterManager sets them when it
 * lists printers. UpdatePrinter fills the status, supply and option fields. The Load methods fill
 * sensors and EEPROM settings and then raise static events, and ExecuteUtilityCommand reports its
 * answer the same way from a background task.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Garderio.PrinterSDK;
using NLog;
using Workbench.Core.Enums;
using Workbench.Core.Printers.Components;
using Workbench.Core.Printers.Components.Firmware;

namespace Workbench.Core.Printers
{
    /// <summary>
    /// A card printer: its state as last read, and the operations sent to it through the driver SDK.
    /// Public and with a parameterless constructor so that it can be exported with XmlSerializer.
    /// </summary>
    public class Printer : IWorkbenchPrinter
    {
        /// <summary>
        /// Records failures of Clean and EraseCards, which return nothing to the caller.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static, so one handler hears every printer and must find the printer in
        /// PrinterEventArgs.Printer; UtilityCommandResultReturned is raised with a null sender.
        /// </summary>
        public static event EventHandler<PrinterEventArgs> SensorsLoaded;
        public static event EventHandler<PrinterEventArgs> AdvancedSettingsLoaded;
        public static event EventHandler<PrinterEventArgs> UtilityCommandResultReturned;

        public Printer()
        {
            // Firmware and Password get a back-reference so their own device calls use this
            // printer's InstalledName.
            Firmware = new PrinterFirmware { Printer = this };
            Password = new Password { Printer = this };
        }

        public string InstalledName { get; set; }
        public string Name { get; set; }
        public string NetworkName { get; set; }
        public bool Shared { get; set; }
        public string Serial { get; set; }
        public string SerialNumber { get; set; }
        public bool Connected { get; set; }
        public bool WasConnected { get; set; }
        public bool ConnectionCheckInProgress { get; set; }
        public PrinterConnectionState ConnectionState { get { return Connected ? PrinterConnectionState.Online : PrinterConnectionState.Offline; } }
        [XmlIgnore]
        public bool SelectedWorkbenchPrinter { get; set; }
        [XmlIgnore]
        public bool Updating { get; set; }
        public DateTime LastSupplyUpdate { get; set; }
        public Model Model { get; set; }
        public PrinterFirmware Firmware { get; set; }
        public string DriverVersion { get; set; }
        public Password Password { get; set; }
        public int CardCount { get; set; }
        public Supply Ribbon { get; set; }
        public Supply Film { get; set; }
        public bool HasLamination { get; set; }
        public Laminator Laminator { get; set; }
        public bool HasFlipper { get; set; }
        public bool HasiClass { get; set; }
        public bool HasMifare { get; set; }
        public bool HasProx { get; set; }
        public bool HasSmartCard { get; set; }
        public bool HasMagneticEncoding { get; set; }
        public bool Has600DPIHeader { get; set; }
        public List<AdvancedSetting> AdvancedSettings { get; set; }
        public List<Sensor> Sensors { get; set; }

        /// <summary>
        /// Builds a new PrinterInfo on every access, so methods that make several calls keep one in
        /// a local.
        /// </summary>
        private PrinterInfo Device { get { return new PrinterInfo(InstalledName); } }

        public bool HasEncoders()
        {
            // Asks the device each time, unlike the Has flags that UpdatePrinter caches.
            return Device.GetEncoders().Length > 0;
        }

        /// <summary>
        /// Reads status, counters, options and supplies. A printer that does not answer is marked
        /// disconnected (the manager announces it at its next poll) and keeps its last values.
        /// </summary>
        public void UpdatePrinter(bool force)
        {
            // A call made while Updating is set returns at once. Otherwise a non-forced call 3
            // minutes after the last update returns, one after 6 minutes proceeds, and force skips
            // only the time check.
            if (Updating || (!force && (DateTime.Now - LastSupplyUpdate).TotalMinutes < 5)) return;
            Updating = true;
            try
            {
                var device = Device;
                var supplies = device.GetSupplies();
                // No supply list means no answer. The finally block still clears Updating, and
                // LastSupplyUpdate keeps its earlier value.
                if (supplies == null)
                {
                    Connected = false;
                    return;
                }
                Serial = SerialNumber = device.Serial;
                CardCount = device.CardCount;
                DriverVersion = device.DriverVersion;
                // Ribbon is never null after a read, while Film stays null when no film slot is
                // reported.
                Ribbon = ToSupply(supplies, "Ribbon") ?? new Supply();
                Film = ToSupply(supplies, "Film");
                HasLamination = device.Has("Lamination");
                // Laminator is null without lamination; with it, each missing laminate slot
                // becomes an empty Supply.
                Laminator = HasLamination ? new Laminator { Laminate1 = ToSupply(supplies, "Laminate1") ?? new Supply(), Laminate2 = ToSupply(supplies, "Laminate2") ?? new Supply() } : null;
                HasFlipper = device.Has("Flipper");
                HasMagneticEncoding = device.Has("Magnetic");
                Has600DPIHeader = device.Has("Dpi600");
                var encoders = device.GetEncoders().Select(e => e.Type).ToList();
                HasiClass = encoders.Contains("iClass");
                HasMifare = encoders.Contains("MIFARE");
                HasProx = encoders.Contains("PROX");
                HasSmartCard = encoders.Contains("Contact");
                Firmware.GetFirmwareVersion();
                LastSupplyUpdate = DateTime.Now;
            }
            finally
            {
                Updating = false;
            }
        }

        /// <summary>
        /// Reads the sensors (after the given delay in milliseconds), then raises SensorsLoaded. Models
        /// without sensors get an empty list.
        /// </summary>
        public void LoadSensors(int delay)
        {
            if (delay > 0) Thread.Sleep(delay);
            // Models without sensors skip the device call, and a null answer also yields an empty
            // list.
            var data = Model.Sensors ? Device.GetSensors() : null;
            Sensors = (data ?? new SensorData[0]).Select(s => new Sensor { Type = ParseSensorType(s.Type), DisplayName = s.Name, Value = s.Value }).ToList();
            SensorsLoaded?.Invoke(this, new PrinterEventArgs { Printer = this });
        }

        /// <summary>
        /// Reads the EEPROM settings, then raises AdvancedSettingsLoaded.
        /// </summary>
        public void LoadAdvancedSettings()
        {
            // Replaces the whole list; models without EEPROM settings get an empty one.
            AdvancedSettings = ReadAdvancedSettings().Select(s => new AdvancedSetting { Name = s.Name, Level = s.Level, Value = s.Value, Minimum = s.Minimum, Maximum = s.Maximum }).ToList();
            AdvancedSettingsLoaded?.Invoke(this, new PrinterEventArgs { Printer = this });
        }

        /// <summary>
        /// Writes the settings whose value differs from the printer's; true when every write succeeded.
        /// </summary>
        public bool SetAdvancedSettings()
        {
            var current = ReadAdvancedSettings();
            // A null local list or no settings from the printer writes nothing and counts as
            // failure.
            if (AdvancedSettings == null || current.Length == 0) return false;
            var device = Device;
            bool done = true;
            // Only settings the printer also has, with a different value, are written. With the
            // printer at A=1, B=2 and the list holding A=1, B=3, C=5, only B is sent. Using &=
            // keeps writing after a failed setting.
            foreach (var setting in AdvancedSettings.Where(s => current.Any(c => c.Name == s.Name && c.Value != s.Value)))
                done &= device.SetAdvancedSetting(setting.Name, setting.Value);
            return done;
        }

        public bool SetAdvancedSettingsToDefaults()
        {
            // Models without EEPROM settings return false without contacting the device.
            return Model.EESettings && Device.ResetAdvancedSettings();
        }

        public void Clean()
        {
            if (!Device.Clean()) logger.Info("{0}: cleaning not started", InstalledName);
        }

        public void EraseCards(int count)
        {
            // Skipped for models without an eraser; both that and a device failure are only
            // logged.
            if (!Model.CardEraser || !Device.EraseCards(count)) logger.Info("{0}: {1} cards not erased", InstalledName, count);
        }

        public void PressButton(PrinterButton button)
        {
            Device.PressButton(button.ToString());
        }

        /// <summary>
        /// The character display's text: each line cut or padded to the panel's width (16 or 20), for
        /// its number of lines (2 or 4); empty when the printer does not answer.
        /// </summary>
        public string GetLEDText()
        {
            string[] lines = Device.GetPanelLines();
            if (lines.Length == 0) return string.Empty;
            bool fourLine = Model.PanelStyle == PanelStyle.FourLine;
            // A two-line panel answering "READY" and a 20-character line returns 32 characters:
            // "READY" padded to 16, then the second line's first 16. Extra lines are dropped and
            // missing ones become spaces.
            int width = fourLine ? 20 : 16;
            var text = new StringBuilder();
            for (int i = 0; i < (fourLine ? 4 : 2); i++)
            {
                string line = i < lines.Length ? lines[i] : string.Empty;
                text.Append(line.Length > width ? line.Substring(0, width) : line.PadRight(width));
            }
            return text.ToString();
        }

        public Bitmap GetLCDImage()
        {
            return Device.GetGraphicLcd();
        }

        /// <summary>
        /// Sends a four-field utility command to a printer (installed or network name); the answer
        /// comes back through UtilityCommandResultReturned.
        /// </summary>
        public static void ExecuteUtilityCommand(string printerName, string command, string field, string value, string extra, bool force)
        {
            // Returns at once; the command runs on a thread-pool task, which also raises the
            // event.
            Task.Factory.StartNew(() =>
            {
                string result = new PrinterInfo(printerName).UtilityCommand(command, field, value, extra, force);
                // The event's printer is null when the name matches no listed printer; the result
                // is raised anyway.
                var printer = PrinterManager.Instance.Printers.FirstOrDefault(p => p.InstalledName == printerName || p.NetworkName == printerName);
                UtilityCommandResultReturned?.Invoke(null, new PrinterEventArgs { Printer = printer, Result = result });
            });
        }

        private SettingData[] ReadAdvancedSettings()
        {
            // An empty array, never null, for models without EEPROM settings or when the device
            // returns null.
            return (Model.EESettings ? Device.GetAdvancedSettings() : null) ?? new SettingData[0];
        }

        private static Supply ToSupply(SupplyData[] supplies, string slot)
        {
            // Slot names are compared exactly; an absent slot gives null.
            var s = supplies.FirstOrDefault(d => d.Slot == slot);
            return s == null ? null : new Supply { Remaining = s.Remaining, PartNumber = s.PartNumber, TypeName = s.TypeName };
        }

        private static SensorType ParseSensorType(string name)
        {
            SensorType type;
            return Enum.TryParse(name, true, out type) ? type : SensorType.Unknown;
        }
    }
}
