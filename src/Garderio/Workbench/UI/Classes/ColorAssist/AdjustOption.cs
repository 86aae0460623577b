namespace Garderio.Workbench.UI.Classes.ColorAssist
{
    /// <summary>
    /// The three adjustable color aspects.
    /// </summary>
    public enum AdjustOption
    {
        /// <summary>
        /// Implicit values 0 to 2 follow the order listed here.
        /// </summary>
        Hue,
        Saturation,
        Luminosity
    }
}
