namespace Garderio.Workbench.UI.Controls.User_Controls.LEDControl
{
    /// <summary>
    /// Determines what size fonts are used for the printer message display.
    /// </summary>
    public enum TextSize
    {
        /// <summary>
        /// Small text size.
        /// </summary>
        Small = 2,
        /// <summary>
        /// Medium text size.
        /// </summary>
        Medium = 0,
        /// <summary>
        /// Large text size.
        /// </summary>
        Large = 1
    }
}
