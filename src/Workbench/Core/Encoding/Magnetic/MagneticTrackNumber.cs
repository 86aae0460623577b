namespace Workbench.Core.Encoding.Magnetic
{
    /// <summary>
    /// The three tracks of a magnetic stripe.
    /// </summary>
    public enum MagneticTrackNumber
    {
        One = 1,
        Two = 2,
        Three = 3
    }
}
