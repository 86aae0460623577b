using System;

namespace Workbench.Core.Printers
{
    public class PrinterEventArgs : EventArgs
    {
        public IWorkbenchPrinter Printer { get; set; }

        /// <summary>
        /// The printer's answer, for a utility command.
        /// </summary>
        public string Result { get; set; }
    }
}
