using System;
using System.Collections.Generic;
using System.Linq;
using Garderio.PrinterSDK;
using NLog;

namespace Workbench.Core.Encoding.SAMEncoder
{
    /// <summary>
    /// Where the SAM's firmware stands against the image in the encoder's package.
    /// </summary>
    public enum FirmwareStatus
    {
        Current,
        DowngradeNotPossible,
        Error,
        MissingCoreLibs,
        UpgradeRequired
    }

    /// <summary>
    /// The SAM (secure access module) of the reader named by selectedEncoder: its firmware and the
    /// card technologies loaded into it.
    /// </summary>
    public class SamManager
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public string selectedEncoder { get; set; }

        private EncoderReader Reader
        {
            get { return new EncoderReader(selectedEncoder); }
        }

        /// <summary>
        /// Error when the reader does not answer or has no SAM, MissingCoreLibs when the package
        /// carries no firmware image to compare with.
        /// </summary>
        public FirmwareStatus GetFirmwareStatus()
        {
            var reader = Reader;
            Version current, latest;
            if (!Version.TryParse(reader.SamFirmware ?? string.Empty, out current)) return FirmwareStatus.Error;
            if (!Version.TryParse(reader.SamLatest ?? string.Empty, out latest)) return FirmwareStatus.MissingCoreLibs;
            if (current < latest) return FirmwareStatus.UpgradeRequired;
            return current == latest ? FirmwareStatus.Current : FirmwareStatus.DowngradeNotPossible;
        }

        /// <summary>
        /// Flashes the package's image when the status asks for an upgrade.
        /// </summary>
        public void UpgradeFirmwareToCurrentVersion(FirmwareStatus status)
        {
            if (status != FirmwareStatus.UpgradeRequired) return;
            if (!Reader.UpgradeSam()) Logger.Error("{0}: SAM firmware not upgraded", selectedEncoder);
        }

        /// <summary>
        /// Technologies can be chosen only on a SAM whose firmware is current.
        /// </summary>
        public bool GetFirmwareVersionToEnableControl()
        {
            return GetFirmwareStatus() == FirmwareStatus.Current;
        }

        /// <summary>
        /// The technologies loaded into the SAM, as the values of the technology checklist.
        /// </summary>
        public List<object> CheckLoadedTechnology()
        {
            return Reader.SamTechnologies.Cast<object>().ToList();
        }

        public void LoadTechnologyToSAM(List<object> technologies)
        {
            if (!Reader.LoadSamTechnologies(technologies.Select(t => t.ToString()).ToArray()))
                Logger.Error("{0}: technologies not loaded into the SAM", selectedEncoder);
        }
    }
}
