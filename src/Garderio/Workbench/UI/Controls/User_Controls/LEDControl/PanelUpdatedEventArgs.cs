/*
 * Event data carrying text for a control panel, set once by the constructor and readable only
 * through the PanelText getter.
 */
using System;

using Garderio.Workbench.Core.Enums;

namespace Garderio.Workbench.UI.Controls.User_Controls.LEDControl
{
    public class PanelUpdatedEventArgs : EventArgs
    {
        private string _panelText;

        public PanelUpdatedEventArgs(string panelText)
        {
            // The text is stored as given, null included, with no check.
            _panelText = panelText;
        }

        /// <summary>   
        /// property to populate text on control panel
        /// </summary>
        public string PanelText
        {
            get
            {
                return _panelText;
            }
        }

    }
}
