using System;
using System.Collections.Generic;
using Workbench.Core.Printers;

namespace Workbench.Core.Encoding.SmartCards
{
    /// <summary>
    /// Card technologies the printers' encoders talk to.
    /// </summary>
    public enum SmartCardType
    {
        iClass,
        Contact,
        MIFARE,
        PROX,
        Seos,
        DesFire
    }

    public class SmartCardTest
    {
        public string TestName { get; set; }
    }

    public class SmartCardResponseEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    /// <summary>
    /// A card of one technology in a printer: docked at the station of its technology, tested there
    /// and ejected.
    /// </summary>
    public abstract class SmartCard
    {
        protected SmartCard(IWorkbenchPrinter printer, SmartCardType type)
        {
            Printer = printer;
            CardType = type;
        }

        /// <summary>
        /// Raised, possibly on a worker thread, for each line of a test's response.
        /// </summary>
        public event EventHandler<SmartCardResponseEventArgs> SmartCardResponseReceived;

        public IWorkbenchPrinter Printer { get; private set; }
        public SmartCardType CardType { get; private set; }

        public string CardTypeName
        {
            get { return CardType.ToString(); }
        }

        public abstract IEnumerable<SmartCardTest> SmartCardTests { get; }

        public abstract void RunTestAsync(SmartCardTest test);

        /// <summary>
        /// Moves the card to the encoder station of its technology.
        /// </summary>
        public void Dock()
        {
            Transport.Move(Printer.InstalledName, DockStation);
        }

        public void Eject()
        {
            Transport.Move(Printer.InstalledName, Station.Eject);
        }

        protected Station DockStation
        {
            get
            {
                switch (CardType)
                {
                    case SmartCardType.iClass: return Station.iCLASS;
                    case SmartCardType.Contact: return Station.ContactCard;
                    case SmartCardType.MIFARE: return Station.MIFARE;
                    case SmartCardType.PROX: return Station.Proximity;
                    case SmartCardType.Seos: return Station.Seos;
                    default: return Station.DesFire;
                }
            }
        }

        protected void OnResponse(string message)
        {
            SmartCardResponseReceived?.Invoke(this, new SmartCardResponseEventArgs { Message = message });
        }
    }
}
