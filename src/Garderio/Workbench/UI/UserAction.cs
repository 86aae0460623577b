using System;

namespace Garderio.Workbench.UI
{
    /// <summary>
    /// This value helps the UI change from advanced to standard mode
    /// appropriately.
    /// </summary>
    public enum UserAction
    {
        /// <summary>
        /// A Action that occurs quite regularly. This is the default. Only
        /// occurs when a user clicks the printer combo box or a printer
        /// automatically connects to the MainForm.
        /// </summary>
        ChangePrinter = 0x00,

        /// <summary>
        /// A Action that occurs when a user clicks a button on the
        /// tool strip
        /// </summary>
        ChangeControl = 0x01
    }
}
