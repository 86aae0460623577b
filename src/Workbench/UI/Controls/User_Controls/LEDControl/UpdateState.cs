namespace Workbench.UI.Controls.User_Controls.LEDControl
{
    /// <summary>
    /// State of RemotePrinterPanel's polling loop.
    /// </summary>
    internal enum UpdateState
    {
        Idle,
        Active,
        Stopped,
    }
}
