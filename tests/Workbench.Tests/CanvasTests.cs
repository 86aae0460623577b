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
        }
    }
}
