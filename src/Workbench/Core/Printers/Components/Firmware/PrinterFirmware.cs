using System;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Garderio.PrinterSDK;
using NLog;

namespace Workbench.Core.Printers.Components.Firmware
{
    /// <summary>
    /// A printer's firmware: its version and the flashing of new images, reported stage by stage
    /// through FirmwareUpdateStatusChange.
    /// </summary>
    public class PrinterFirmware
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly TimeSpan FlashTimeout = TimeSpan.FromMinutes(5);

        public event EventHandler<FirmwareUpdateStatusEventArgs> FirmwareUpdateStatusChange;

        [XmlIgnore]
        internal IWorkbenchPrinter Printer { get; set; }

        public string Version { get; set; }
        public bool UpdateInProgress { get; set; }

        /// <summary>
        /// Reads the version from the printer; a printer that does not answer keeps the last one.
        /// </summary>
        public void GetFirmwareVersion()
        {
            var device = new PrinterInfo(Printer.InstalledName);
            if (device.Connected) Version = device.FirmwareVersion;
        }

        /// <summary>
        /// Starts flashing an image file (.hex or .zip) and returns. With useDefault the image is the
        /// default (recovery) image, which a disconnected printer also takes.
        /// </summary>
        public void UpgradeFirmware(string filePath, bool useDefault)
        {
            Task.Factory.StartNew(() => Flash(filePath, useDefault), TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Records a stage of the update (stamped with the printer's serial) and announces it.
        /// </summary>
        public void SetFirmwareUpdateStatus(FirmwareUpdateStatus status)
        {
            if (status.Serial == null) status.Serial = Printer.Serial;
            UpdateInProgress = status.Stage != FirmwareUpdateStage.UpdateComplete && status.Stage != FirmwareUpdateStage.UpdateTimedOut;
            FirmwareUpdateStatusChange?.Invoke(this, new FirmwareUpdateStatusEventArgs { UpdateStatus = status });
        }

        /// <summary>
        /// Flashes an image and follows the printer until it is back with the new version, or the
        /// flash is refused or takes too long.
        /// </summary>
        internal void Flash(string filePath, bool recovery)
        {
            var started = DateTime.Now;
            Report(FirmwareUpdateStage.PreparingToUpdate, 0, started);
            var device = new PrinterInfo(Printer.InstalledName);
            if (!device.BeginFirmwareFlash(filePath, recovery))
            {
                logger.Info("{0}: firmware image {1} refused", Printer.InstalledName, filePath);
                Report(FirmwareUpdateStage.UpdateTimedOut, 0, started);
                return;
            }
            Report(FirmwareUpdateStage.BeginningUpdate, 0, started);
            int progress, reported = -1;
            while ((progress = device.FlashProgress) >= 0)
            {
                if (DateTime.Now - started > FlashTimeout)
                {
                    Report(FirmwareUpdateStage.UpdateTimedOut, progress, started);
                    return;
                }
                if (progress != reported) Report(FirmwareUpdateStage.Updating, reported = progress, started);
                Thread.Sleep(250);
            }
            GetFirmwareVersion();
            Report(FirmwareUpdateStage.UpdateComplete, 100, started);
        }

        private void Report(FirmwareUpdateStage stage, int progress, DateTime started)
        {
            SetFirmwareUpdateStatus(new FirmwareUpdateStatus(Printer.InstalledName, stage) { Progress = progress, Elapsed = DateTime.Now - started });
        }
    }
}
