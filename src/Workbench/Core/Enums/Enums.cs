namespace Workbench.Core.Enums
{
    /// <summary>
    /// Front-panel keys of a card printer.
    /// </summary>
    public enum PrinterButton
    {
        Left,
        Middle,
        Right,
        Up,
        Down
    }

    /// <summary>
    /// Character display of the front panel; the value indexes the panel layout tables (16 x 2, 20 x 4).
    /// </summary>
    public enum PanelStyle
    {
        TwoLine = 0,
        FourLine = 1
    }

    public enum ModelFamily
    {
        Unknown,
        HDP,
        DTC,
        Utopia,
        Agilis,
        CSeries,
        MSeries
    }

    public enum PrinterConnectionState
    {
        Unknown,
        Online,
        Offline
    }

    public enum TestType
    {
        Mechanic,
        SelfTests
    }
}
