namespace Garderio.Workbench.UI.Classes
{
    /// <summary>
    /// Enumeration that defines which contorl is "in focus"
    /// </summary>
    public enum ImportantControl
    {
        /// <summary>
        /// None is zero, so an unset ImportantControl means no control is in focus.
        /// </summary>
        None,
        MagneticEncoding
    }
}
