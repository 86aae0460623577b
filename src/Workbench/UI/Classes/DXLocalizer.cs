/*
 * Replaces the DevExpress editor localizer so message-box Yes and No buttons show text from the
 * application's resources.
 */
using DevExpress.XtraEditors.Controls;

namespace Workbench.UI.Classes
{
    public class DXLocalizer : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxYesButtonText:
                    return Core.Properties.Resources.Yes;
                case StringId.XtraMessageBoxNoButtonText:
                    return Core.Properties.Resources.No;
                // Every other identifier falls through to the base class, so those strings keep
                // the library's default text.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
