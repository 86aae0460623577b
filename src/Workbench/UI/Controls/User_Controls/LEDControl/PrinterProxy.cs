/*
 * Wraps an IWorkbenchPrinter and forwards button presses to it; PressButton is virtual, so derived
 * proxies can intercept a press before or instead of reaching the printer.
 */
namespace Workbench.UI.Controls.User_Controls.LEDControl
{
    using Workbench.Core.Printers;

    public class PrinterProxy
    {
        protected string _driverName;
        public string _panelCharNewLine;
        protected char _panelCharDown;
        protected char _panelCharUp;
        protected char _panelCharUpDown;
        protected char _panelCharBlock;

        public PrinterProxy(IWorkbenchPrinter currentPrinter)
        {
            this._driverName = null;
            this.CurrentPrinter = currentPrinter;
        }

        public virtual void PressButton(Core.Enums.PrinterButton button)
        {
            // A null CurrentPrinter, which the constructor and setter both accept, makes this call
            // throw NullReferenceException.
            this.CurrentPrinter.PressButton(button);
        }

        public IWorkbenchPrinter CurrentPrinter { get; set; }
    }
}
