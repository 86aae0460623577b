namespace Workbench.Core.Printers.Components
{
    /// <summary>
    /// A ribbon, film or laminate roll: what is left in percent, its part number and its kind.
    /// </summary>
    public class Supply
    {
        public int Remaining { get; set; }
        public string PartNumber { get; set; }
        public string TypeName { get; set; }
    }

    /// <summary>
    /// The lamination module with its two laminate stations.
    /// </summary>
    public class Laminator
    {
        public Supply Laminate1 { get; set; }
        public Supply Laminate2 { get; set; }
    }
}
