namespace Workbench.Core.Messaging
{
    /// <summary>
    /// Colour of a line in a screen's output log, by the screen that writes it.
    /// </summary>
    public enum ConsoleColors
    {
        PrinterInformation
    }
}
