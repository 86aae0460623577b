/*
 * Wraps a Printer and forwards button presses to it; PressButton is virtual, and the driver name
 * and panel characters are declared here but never assigned by this class.
 */
using Garderio.Workbench.Core.Printers;
using Garderio.Workbench.Core.Enums;

namespace Garderio.Workbench.UI.Controls.User_Controls.LEDControl
{
    public class PrinterProxy
    {
        protected string _driverName;

        public string _panelCharNewLine;

        protected char _panelCharUp;
        protected char _panelCharDown;
        protected char _panelCharUpDown;
        protected char _panelCharBlock;

        public Printer CurrentPrinter { get; set; }

        public PrinterProxy(Printer currentPrinter)
        {
            CurrentPrinter = currentPrinter;
        }

        /// <summary>
        /// Throws if CurrentPrinter is null, because the constructor and setter accept any value
        /// without checking.
        /// </summary>
        public virtual void PressButton(PrinterButton button)
        {
            CurrentPrinter.PressButton(button);
        }
    }
}
