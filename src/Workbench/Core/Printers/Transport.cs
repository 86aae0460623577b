using Garderio.PrinterSDK;
using NLog;

namespace Workbench.Core.Printers
{
    public static class Transport
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Moves the card inside a printer (installed or network name) to a station.
        /// </summary>
        public static void Move(string printerName, Station destination)
        {
            if (!new PrinterInfo(printerName).MoveCard(destination.ToString()))
                logger.Info("{0}: card not moved to {1}", printerName, destination);
        }
    }
}
