namespace Workbench.Core.Printers.Components
{
    /// <summary>
    /// One EEPROM setting of a printer, with the limits the printer accepts; Level is the operation
    /// level that shows it (1 for everyone).
    /// </summary>
    public class AdvancedSetting
    {
        public string Name { get; set; }
        public int Level { get; set; }
        public int Value { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }
}
