using System.Drawing;
using Workbench.UI.Classes;
using Workbench.UI.Controls;
using Xunit;

namespace Workbench.Tests
{
    public class ResourcesTests
    {
        // A new text item on a card layout shows its default caption, which comes from the
        // Properties resources, in blue.
        [Fact]
        public void NewTextItemDrawsItsDefaultCaption()
        {
            using (Bitmap canvas = new Bitmap(200, 60))
            using (Graphics g = Graphics.FromImage(canvas))
            {
                g.Clear(Color.White);
                new DrawText(new Rectangle(0, 0, 200, 60)).Draw(g);

                int blue = 0;
                for (int x = 0; x < canvas.Width; x++)
                    for (int y = 0; y < canvas.Height; y++)
                    {
                        Color c = canvas.GetPixel(x, y);
                        if (c.B > 128 && c.R < 128) blue++;
                    }
                Assert.True(blue > 20);
            }
        }

        // Without a branding DLL next to the program, Global falls back to its own defaults and the
        // pictures of the Properties resources.
        [Fact]
        public void WithoutBrandingGlobalTakesItsDefaults()
        {
            Assert.Null(Global.Branding);
            Assert.Equal("Blue", Global.DefaultSkinName);
            Assert.True(Global.WebUpdatesEnabled && Global.SecureImagingEnabled && Global.InhibitPanelEnabled);
            Assert.False(Global.AllowCustomMagValues);
            Assert.Equal(Color.FromArgb(0, 83, 155), Global.HomeBottomGroupBackgroundColor);
            Assert.NotNull(Global.SplashScreen);
            Assert.NotNull(Global.FormIcon);
        }
    }
}
