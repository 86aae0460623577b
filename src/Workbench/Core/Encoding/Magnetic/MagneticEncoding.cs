using System;
using Garderio.PrinterSDK;
using Workbench.Core.Printers;

namespace Workbench.Core.Encoding.Magnetic
{
    /// <summary>
    /// The three tracks of a card's magnetic stripe: written by printing their MagTildeCommand
    /// texts, read back from the printer's encoder.
    /// </summary>
    public class MagneticEncoding
    {
        public MagneticEncoding()
        {
            Track1 = new MagneticEncodingTrack(MagneticTrackNumber.One);
            Track2 = new MagneticEncodingTrack(MagneticTrackNumber.Two);
            Track3 = new MagneticEncodingTrack(MagneticTrackNumber.Three);
        }

        public MagneticEncodingTrack Track1 { get; private set; }

        public MagneticEncodingTrack Track2 { get; private set; }

        public MagneticEncodingTrack Track3 { get; private set; }

        /// <summary>
        /// Reads the stripe of the card in the printer into the tracks' DecodedData, each after its
        /// own format. Throws when the printer does not answer or has no magnetic encoder.
        /// </summary>
        public void Read(IWorkbenchPrinter printer)
        {
            string[] stripe = new PrinterInfo(printer.InstalledName).ReadMagneticStripe();
            if (stripe == null || stripe.Length < 3)
                throw new InvalidOperationException(string.Format("{0}: no magnetic stripe read", printer.InstalledName));
            Track1.Decode(stripe[0]);
            Track2.Decode(stripe[1]);
            Track3.Decode(stripe[2]);
        }
    }
}
