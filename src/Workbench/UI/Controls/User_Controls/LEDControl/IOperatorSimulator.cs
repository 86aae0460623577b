/*
 * Defines event argument types for an operator panel simulator. One carries updated panel text and
 * the other the printer button that was pressed. Each value is set once in the constructor and is
 * read-only afterwards.
 */
using System;
using Workbench.Core.Enums;

namespace Workbench.UI.Controls.User_Controls.LEDControl
{
    public class PanelUpdatedEventArgs : EventArgs
    {
        private string panelText;

        public PanelUpdatedEventArgs(string panelText)
        {
            this.panelText = panelText;
        }

        public string PanelText
        {
            get
            {
                return this.panelText;
            }
        }
    }
    public class ButtonPressedEventArgs : EventArgs
    {
        private PrinterButton button;

        public ButtonPressedEventArgs(PrinterButton button)
        {
            this.button = button;
        }

        public PrinterButton Button
        {
            get
            {
                return this.button;
            }
        }
    }
    /// <summary>
    /// Declares no members, so it has no state or behavior beyond that of object.
    /// </summary>
    public class SimulateButtonPress
    {
    }
}
