using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Garderio.PrinterSDK;
using NLog;
using Workbench.Core.Printers;

namespace Workbench.Core.Encoding.SmartCards
{
    /// <summary>
    /// A card reached through one of the printer's PC/SC readers. The reader offers its tests only
    /// for cards of the technology it is built for.
    /// </summary>
    public class PCSC : SmartCard
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public PCSC(IWorkbenchPrinter printer, string readerName, SmartCardType type)
            : base(printer, type)
        {
            ReaderName = readerName;
        }

        public string ReaderName { get; private set; }

        public override IEnumerable<SmartCardTest> SmartCardTests
        {
            get
            {
                var reader = new EncoderReader(ReaderName);
                if (reader.Type != CardTypeName) return new List<SmartCardTest>();
                return reader.Tests.Select(t => new SmartCardTest { TestName = t }).ToList();
            }
        }

        /// <summary>
        /// Docks the card and runs the test on a worker thread; each line of the reader's response
        /// comes back through SmartCardResponseReceived.
        /// </summary>
        public override void RunTestAsync(SmartCardTest test)
        {
            Task.Factory.StartNew(() =>
            {
                Dock();
                string[] response = new EncoderReader(ReaderName).Transmit(test.TestName);
                if (response == null)
                {
                    Logger.Info("{0}: no answer to {1}", ReaderName, test.TestName);
                    OnResponse(string.Format("{0}: no card at the reader", ReaderName));
                    return;
                }
                foreach (string line in response) OnResponse(line);
            });
        }
    }

    /// <summary>
    /// The PC/SC readers of a printer's encoders.
    /// </summary>
    public class PC_SC_Contact_Card
    {
        private readonly IWorkbenchPrinter printer;

        public PC_SC_Contact_Card(IWorkbenchPrinter printer)
        {
            this.printer = printer;
        }

        /// <summary>
        /// The card is the one last built for these readers; the reader list does not depend on it.
        /// </summary>
        public PC_SC_Contact_Card(IWorkbenchPrinter printer, SmartCard card)
            : this(printer)
        {
        }

        /// <summary>
        /// Names of the readers; none when the printer is offline.
        /// </summary>
        public ArrayList getReaderList()
        {
            return new ArrayList(EncoderReader.ListReaders(printer.InstalledName));
        }
    }
}
