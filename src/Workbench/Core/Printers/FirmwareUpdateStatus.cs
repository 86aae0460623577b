/*
 * Describes one stage of a printer's firmware flash: PrinterFirmware.Report creates one per stage
 * with progress and elapsed time, and SetFirmwareUpdateStatus wraps it in the event args it raises
 * through FirmwareUpdateStatusChange.
 */
using System;
using Workbench.Core.Printers.Components.Firmware;

namespace Workbench.Core.Printers
{
    /// <summary>
    /// Where a printer's firmware update stands: one row of the updates grid.
    /// </summary>
    public class FirmwareUpdateStatus
    {
        public FirmwareUpdateStatus(string printerName, FirmwareUpdateStage stage)
        {
            PrinterName = printerName;
            Stage = stage;
        }

        public string PrinterName { get; private set; }
        public string InstalledName { get { return PrinterName; } }
        /// <summary>
        /// Left null by the constructor; SetFirmwareUpdateStatus fills it with the printer's serial
        /// when it is still null.
        /// </summary>
        public string Serial { get; set; }
        public FirmwareUpdateStage Stage { get; set; }
        /// <summary>Percent flashed.</summary>
        public int Progress { get; set; }
        public TimeSpan Elapsed { get; set; }
    }

    public class FirmwareUpdateStatusEventArgs : EventArgs
    {
        public FirmwareUpdateStatus UpdateStatus { get; set; }
    }
}
