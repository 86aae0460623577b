/*
 * Declares SimulateButtonPress in the LED control namespace; the class has no members.
 */
namespace Garderio.Workbench.UI.Controls.User_Controls.LEDControl
{
    public class SimulateButtonPress
    {
    }
}
