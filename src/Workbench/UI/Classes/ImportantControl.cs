/*
 * Flags a control for special handling; None, value 0, is the default.
 */
namespace Workbench.UI.Classes
{
    public enum ImportantControl
    {
        None = 0,
        MagneticEncoding = 1
    }
}
