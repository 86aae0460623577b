namespace Workbench.Core.Encoding.Magnetic
{
    /// <summary>
    /// How the data of a track is written: not at all (None), not known, ISO 7811 (framed by
    /// sentinels), raw (as given) or JIS II.
    /// </summary>
    public enum TrackEncodingFormat
    {
        None,
        Unknown,
        ISO,
        Raw,
        JISII
    }
}
