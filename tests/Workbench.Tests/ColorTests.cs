using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using ColorVariants;
using Workbench.UI.Properties;
using Workbench.UI.Classes.ColorAssist;
using Xunit;

namespace Workbench.Tests
{
    public class ColorTests
    {
        [Fact]
        public void HslTextFieldsRoundTripToTheSameColor()
        {
            // As ColorAssist writes the HSL text boxes and reads them back.
            foreach (Color c in new[] { Color.FromArgb(30, 144, 255), Color.FromArgb(200, 200, 100), Color.FromArgb(128, 128, 128) })
            {
                HSLColor shown = new HSLColor(c);
                HSLColor typed = new HSLColor();
                typed.Hue = Convert.ToDouble(shown.Hue.ToString());
                typed.Saturation = Convert.ToDouble(shown.Saturation.ToString());
                typed.Luminosity = Convert.ToDouble(shown.Luminosity.ToString());
                Assert.Equal(c.ToArgb(), ((Color)typed).ToArgb());
            }
        }

        [Fact]
        public void HslUsesThe240ScaleAndHoldsLuminosityAtWhite()
        {
            Assert.Equal(Color.Lime.ToArgb(), ((Color)new HSLColor(80, 240, 120)).ToArgb());
            Assert.Equal(120, new HSLColor(Color.Red).Luminosity, 6);

            // AddSwatch sets 255 to get a white label.
            HSLColor text = (HSLColor)Color.Red;
            text.Luminosity = 255;
            Assert.Equal(Color.White.ToArgb(), ((Color)text).ToArgb());
        }

        [Fact]
        public void StripDrawsStepsAroundTheBaseAndClickPicksOneCell()
        {
            // Seven cells of 50 x 300 document units, luminosity step 5.
            ColorWheel wheel = new ColorWheel(350, 300);
            HSLColor baseColor = new HSLColor(Color.FromArgb(30, 144, 255));
            wheel.SetBaseColor(baseColor);
            HSLColor darker = new HSLColor((Color)baseColor);
            darker.Luminosity -= 15;

            using (Bitmap bmp = new Bitmap(112, 96, PixelFormat.Format32bppArgb))
            {
                bmp.SetResolution(96, 96);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    wheel.Draw(g);
                }
                // Cell centres 25 and 175 units across, 100 down, at 96 dpi.
                Assert.Equal(((Color)darker).ToArgb(), bmp.GetPixel(8, 32).ToArgb());
                Assert.Equal(((Color)baseColor).ToArgb(), bmp.GetPixel(56, 32).ToArgb());
            }

            List<Color> picked = new List<Color>();
            wheel.AddColorPickedHandler((s, e) => picked.Add(e.GetColor()));
            wheel.HandleClick(new PointF(150, 100));
            // The edge at 150 belongs to the fourth cell only.
            Assert.Equal(new[] { ((Color)baseColor).ToArgb() }, picked.ConvertAll(c => c.ToArgb()));
        }
    
        [Fact]
        public void SavedPaletteComesBackFromTheSettingsFile()
        {
            // Color Assist itself cannot load under Mono (its fields are WPF types), so this takes
            // SaveSwatches' steps on the setting (clear, add "#RRGGBB" per tile, save) and reads it
            // back as LoadSavedSwatches does. Two palettes in turn, so one left by an earlier run
            // cannot pass for a save.
            foreach (string[] palette in new[] { new[] { "#1E90FF", "#C8C864" }, new[] { "#C8C864" } })
            {
                Settings.Default.ColorAssistSavedColors.Clear();
                Settings.Default.ColorAssistSavedColors.AddRange(palette);
                Settings.Default.Save();
                Settings.Default.Reload();
                Assert.Equal(palette, Settings.Default.ColorAssistSavedColors.Cast<string>());
            }
        }
    }
}
