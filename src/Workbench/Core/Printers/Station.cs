namespace Workbench.Core.Printers
{
    /// <summary>
    /// Places inside a printer a card can be moved to.
    /// </summary>
    public enum Station
    {
        Eject,
        Print,
        Magnetic,
        ContactCard,
        iCLASS,
        MIFARE,
        Proximity,
        Seos,
        DesFire
    }

    /// <summary>
    /// Level of a supply; Unknown (0) when the printer reports none.
    /// </summary>
    public enum SupplyState
    {
        Unknown = 0,
        Ok,
        Warning,
        Critical
    }
}
