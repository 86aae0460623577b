/*
 * Event data naming one pressed printer button, set once by the constructor and readable only
 * through the Button getter.
 */
using System;

using Garderio.Workbench.Core.Enums;

namespace Garderio.Workbench.UI.Controls.User_Controls.LEDControl
{
    public class ButtonPressedEventArgs : EventArgs
    {
        /// <summary>
        /// No setter exists, so the value stays as constructed.
        /// </summary>
        private PrinterButton _button;

        public ButtonPressedEventArgs(PrinterButton button)
        {
            _button = button;
        }

        /// <summary>   
        /// the printer button that was pressed
        /// </summary>
        public PrinterButton Button
        {
            get
            {
                return _button;
            }
        }

    }
}
