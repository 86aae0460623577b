using System.Linq;

namespace Workbench.Core.Encoding.Magnetic
{
    /// <summary>
    /// One track of a magnetic stripe: its format, its data as shown to the user and the text that
    /// the printer driver reads from the printed page to encode it.
    /// </summary>
    public class MagneticEncodingTrack
    {
        public MagneticEncodingTrack(MagneticTrackNumber trackNumber)
        {
            TrackNumber = trackNumber;
            EncodingFormat = TrackEncodingFormat.ISO;
            StartSentinel = trackNumber == MagneticTrackNumber.One ? "%" : ";";
            EndSentinel = "?";
            DecodedData = string.Empty;
        }

        public MagneticTrackNumber TrackNumber { get; private set; }

        public TrackEncodingFormat EncodingFormat { get; set; }

        /// <summary>Written before the data of an ISO track.</summary>
        public string StartSentinel { get; set; }

        /// <summary>Written after the data of an ISO track.</summary>
        public string EndSentinel { get; set; }

        public string DecodedData { get; set; }

        /// <summary>
        /// "~", the track number and the data as the format writes it; empty when the track is not
        /// written: no format, no data, or data the format cannot hold.
        /// </summary>
        public string MagTildeCommand
        {
            get
            {
                string data = EncodedData();
                return data == null ? string.Empty : "~" + (int)TrackNumber + data;
            }
        }

        /// <summary>
        /// ISO: track 1 holds up to 76 characters from space to '_' (letters in upper case) except
        /// the sentinels '%' and '?'; tracks 2 and 3 hold up to 37 and 104 digits and '='
        /// separators. JIS II: up to 69 characters, ASCII or half-width katakana. Raw: as given, up
        /// to the track's 79, 40 or 107 characters.
        /// </summary>
        private string EncodedData()
        {
            if (string.IsNullOrEmpty(DecodedData))
                return null;
            string data = DecodedData;
            switch (EncodingFormat)
            {
                case TrackEncodingFormat.ISO:
                    if (TrackNumber == MagneticTrackNumber.One)
                    {
                        data = data.ToUpperInvariant();
                        if (data.Length > 76 || data.Any(c => c < ' ' || c > '_' || c == '%' || c == '?'))
                            return null;
                    }
                    else if (data.Length > (TrackNumber == MagneticTrackNumber.Two ? 37 : 104) || data.Any(c => !char.IsDigit(c) && c != '='))
                        return null;
                    return StartSentinel + data + EndSentinel;
                case TrackEncodingFormat.JISII:
                    return data.Length <= 69 && data.All(c => (c >= ' ' && c <= '~') || (c >= '\uFF61' && c <= '\uFF9F')) ? data : null;
                case TrackEncodingFormat.Raw:
                    return data.Length <= (TrackNumber == MagneticTrackNumber.One ? 79 : TrackNumber == MagneticTrackNumber.Two ? 40 : 107) ? data : null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Takes a track as read from the stripe: an ISO track loses its sentinels (and the check
        /// character after the end sentinel), a track set to None is not read.
        /// </summary>
        internal void Decode(string stripe)
        {
            string data = stripe ?? string.Empty;
            if (EncodingFormat == TrackEncodingFormat.None)
                data = string.Empty;
            else if (EncodingFormat == TrackEncodingFormat.ISO)
            {
                if (!string.IsNullOrEmpty(StartSentinel) && data.StartsWith(StartSentinel))
                    data = data.Substring(StartSentinel.Length);
                int end = string.IsNullOrEmpty(EndSentinel) ? -1 : data.IndexOf(EndSentinel);
                if (end >= 0)
                    data = data.Substring(0, end);
            }
            DecodedData = data;
        }
    }
}
