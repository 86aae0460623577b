namespace Workbench.Core.Printers.Components
{
    public enum SensorType
    {
        Unknown,
        CardFeed,
        CardFlipper,
        CoverOpen,
        RibbonMark,
        FilmMark,
        LaminatorCardPresent,
        LaminatorTemperature
    }

    /// <summary>
    /// A sensor reading of a printer.
    /// </summary>
    public class Sensor
    {
        public SensorType Type { get; set; }
        public string DisplayName { get; set; }
        public string Value { get; set; }
    }

    public static class SensorTypeExtensions
    {
        /// <summary>
        /// The sensor type's name, as the printer reports it.
        /// </summary>
        public static string GetName(this SensorType type)
        {
            return type.ToString();
        }
    }
}
