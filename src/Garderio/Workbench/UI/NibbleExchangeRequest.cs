using Garderio.Workbench.UI.Classes;

namespace Garderio.Workbench.UI
{
    /// <summary>
    /// HdpInfo request types:
    /// These types define how a NibbleExchange should proceess, and which panel it belongs to.
    /// </summary>
    public enum NibbleExchangeRequest
    {
        /// <summary>
        /// Each trailing comment names the OperationLevel that request belongs to.
        /// </summary>
        RibbonInfo = 0x00,      // OperationLevel Standard
        EEPROMSettings = 0x01,  // OperationLevel Advanced
        ErrorStatus = 0x02,     // OperationLevel Standard
        SecureMarkStatus = 0x03,// OperationLevel Standard
        LCDInfo = 0x04,         // OperationLevel Standard, lCD keypad is enabled
        /// <summary>
        /// None is the highest value, so adding a request before it changes None's value.
        /// </summary>
        None = 0x05
    }
}
