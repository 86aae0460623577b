using System.Drawing;
using Workbench.UI.Controls;
using Xunit;

namespace Workbench.Tests
{
    public class CanvasTests
    {
        [Fact]
        public void HitTestFindsBodyAndMissesOutside()
        {
            DrawRect rect = new DrawRect(new Rectangle(10, 10, 100, 50));

            Assert.Equal(0, rect.HitTest(new Point(50, 30)));
            Assert.Equal(-1, rect.HitTest(new Point(200, 200)));

            // once selected, a corner handle wins over the body beneath it
            rect.IsSelected = true;
            Assert.Equal(1, rect.HitTest(new Point(10, 10)));
            Assert.Equal(5, rect.HitTest(new Point(112, 62)));

            // a quarter turn about the centre (60,35) makes the body 50 wide and 100 high
            rect.Rotate(90);
            Assert.Equal(0, rect.HitTest(new Point(60, 80)));
            Assert.Equal(-1, rect.HitTest(new Point(100, 30)));
        }
    }
}
