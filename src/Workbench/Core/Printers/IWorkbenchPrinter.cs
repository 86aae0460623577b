using System;
using System.Collections.Generic;
using System.Drawing;
using Workbench.Core.Enums;
using Workbench.Core.Printers.Components;
using Workbench.Core.Printers.Components.Firmware;

namespace Workbench.Core.Printers
{
    /// <summary>
    /// A card printer installed on this machine (a print queue) and what is known about it.
    /// </summary>
    public interface IWorkbenchPrinter
    {
        /// <summary>Name of the print queue.</summary>
        string InstalledName { get; }
        string Name { get; }
        string NetworkName { get; }
        bool Shared { get; }
        string Serial { get; }
        string SerialNumber { get; }
        bool Connected { get; }
        /// <summary>Was connected before, so a reconnection is not announced.</summary>
        bool WasConnected { get; }
        /// <summary>Connection lost but not yet confirmed (older models answer slowly).</summary>
        bool ConnectionCheckInProgress { get; }
        PrinterConnectionState ConnectionState { get; }
        bool SelectedWorkbenchPrinter { get; set; }
        bool Updating { get; }
        DateTime LastSupplyUpdate { get; }
        Model Model { get; }
        PrinterFirmware Firmware { get; }
        string DriverVersion { get; }
        Password Password { get; }
        int CardCount { get; }
        Supply Ribbon { get; }
        Supply Film { get; }
        bool HasLamination { get; }
        Laminator Laminator { get; }
        bool HasFlipper { get; }
        bool HasiClass { get; }
        bool HasMifare { get; }
        bool HasProx { get; }
        bool HasSmartCard { get; }
        bool HasMagneticEncoding { get; }
        bool Has600DPIHeader { get; }
        List<AdvancedSetting> AdvancedSettings { get; }
        List<Sensor> Sensors { get; }

        bool HasEncoders();
        void UpdatePrinter(bool force);
        void LoadSensors(int delay);
        void LoadAdvancedSettings();
        bool SetAdvancedSettings();
        bool SetAdvancedSettingsToDefaults();
        void Clean();
        void EraseCards(int count);
        void PressButton(PrinterButton button);
        string GetLEDText();
        Bitmap GetLCDImage();
    }
}
