using System;
using System.Collections.Generic;
using System.Drawing;
using Workbench.Core.Printers;

namespace Workbench.Core.OEM
{
    /// <summary>
    /// A branding plug-in (Branding.&lt;Company&gt;.&lt;Product&gt;.dll): looks, features and the printer models it adds.
    /// </summary>
    public interface IBranding
    {
        string DefaultSkinName { get; }
        bool WebUpdatesEnabled { get; }
        bool ColorAssistEnabled { get; }
        bool SecureImagingEnabled { get; }
        bool InhibitPanelEnabled { get; }
        bool AllowCustomMagValues { get; }
        bool ShowSwiftID { get; }
        Image HomeWorkbenchLogo { get; }
        Image HomeCompanyLogo { get; }
        Image HomeCopyrightImage { get; }
        Image SplashScreen { get; }
        Color HomeBottomGroupBackgroundColor { get; }
        Icon FormIcon { get; }

        /// <summary>
        /// Hook that edits the printer list after each refresh (for example to hide printers).
        /// </summary>
        Action<List<IWorkbenchPrinter>> PrinterListModifier { get; }

        /// <summary>
        /// Printer models the plug-in adds; filled by LoadModels.
        /// </summary>
        List<Model> Models { get; }

        void LoadModels();
    }
}
