using System;
using System.Drawing;

namespace Workbench.UI.Classes.ColorAssist
{
    /// <summary>
    /// A color as hue, saturation and luminosity, each on the 0 to 240 scale of the Windows color
    /// dialog. Values set outside that range are held at its ends, so luminosity 255 is white.
    /// </summary>
    public class HSLColor
    {
        /// <summary>
        /// Components are held on this 0 to 240 scale; the conversion to Color divides by it to get
        /// the 0 to 1 values the formulas use.
        /// </summary>
        private const double Scale = 240.0;

        private double hue;
        private double saturation;
        private double luminosity;

        public double Hue
        {
            get { return hue; }
            set { hue = Clamp(value); }
        }

        public double Saturation
        {
            get { return saturation; }
            set { saturation = Clamp(value); }
        }

        public double Luminosity
        {
            get { return luminosity; }
            set { luminosity = Clamp(value); }
        }

        public HSLColor()
        {
        }

        /// <summary>
        /// Pure red (255, 0, 0) gives hue 0, saturation 1 and brightness 0.5, so it is held as (0,
        /// 240, 120).
        /// </summary>
        public HSLColor(Color color)
        {
            // GetHue gives degrees; GetSaturation and GetBrightness are the HSL values from 0 to 1.
            Hue = color.GetHue() / 360.0 * Scale;
            Saturation = color.GetSaturation() * Scale;
            Luminosity = color.GetBrightness() * Scale;
        }

        public HSLColor(double hue, double saturation, double luminosity)
        {
            Hue = hue;
            Saturation = saturation;
            Luminosity = luminosity;
        }

        /// <summary>
        /// Turning (0, 240, 120) back gives h 0, s 1 and l 0.5, so q is 1 and p is 0; red reads
        /// Channel at t = 1/3, which gives q = 255; green at t = 0 gives p = 0; blue at t = -1/3
        /// wraps to 2/3, which gives p = 0.
        /// </summary>
        public static implicit operator Color(HSLColor hsl)
        {
            double h = hsl.hue / Scale;
            double s = hsl.saturation / Scale;
            double l = hsl.luminosity / Scale;
            // Without saturation every channel equals the luminosity; for example l = 120 gives
            // 0.5 × 255 = 127.5, which Math.Round takes to the even 128.
            if (s == 0)
            {
                return Color.FromArgb(ToByte(l), ToByte(l), ToByte(l));
            }

            double q = l < 0.5 ? l * (1 + s) : l + s - l * s;
            double p = 2 * l - q;
            // The red, green and blue channels read the hue a third of the circle ahead of, at,
            // and behind h.
            return Color.FromArgb(ToByte(Channel(p, q, h + 1.0 / 3)), ToByte(Channel(p, q, h)), ToByte(Channel(p, q, h - 1.0 / 3)));
        }

        public static implicit operator HSLColor(Color color)
        {
            return new HSLColor(color);
        }

        /// <summary>
        /// After t is wrapped into 0 to 1, the channel rises from p to q over the first sixth,
        /// stays at q until one half, falls back to p by two thirds, and is p after that.
        /// </summary>
        private static double Channel(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t >= 1) t -= 1;
            if (t < 1.0 / 6) return p + (q - p) * 6 * t;
            if (t < 0.5) return q;
            if (t < 2.0 / 3) return p + (q - p) * (2.0 / 3 - t) * 6;
            return p;
        }

        /// <summary>
        /// Clamping keeps p and q between 0 and 1, so the results stay within the 0 to 255 that
        /// Color.FromArgb accepts.
        /// </summary>
        private static int ToByte(double value)
        {
            return (int)Math.Round(value * 255);
        }

        private static double Clamp(double value)
        {
            return Math.Max(0, Math.Min(Scale, value));
        }
    }
}
