/*
 * Names the color component, hue, saturation or luminosity, that an adjustment changes.
 */
namespace Workbench.UI.Classes.ColorAssist
{
    public enum AdjustOption
    {
        Hue = 0,
        Saturation = 1,
        Luminosity = 2
    }
}
