namespace Garderio.Workbench.UI.Controls
{
    /// <summary>
    /// Enumeration that defines the type of object to draw
    /// </summary>
    public enum DrawObject
    {
        /// <summary>
        /// none is zero, so a default DrawObject draws nothing.
        /// </summary>
        none,
        Picture,
        Text,
        Rectangle,
        SecureId
    }
}
