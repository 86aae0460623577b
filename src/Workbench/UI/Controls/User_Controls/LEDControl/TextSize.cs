/*
 * Values run out of declared order: Medium is 0, so an unset TextSize reads as Medium.
 */
namespace Workbench.UI.Controls.User_Controls.LEDControl
{
    public enum TextSize
    {
        Small = 2,
        Medium = 0,
        Large = 1,
    }
}
