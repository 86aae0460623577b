using System.Drawing;
using System.Windows.Forms;
using Workbench.UI;
using Workbench.UI.Controls;
using Xunit;

namespace Workbench.Tests
{
    // The user32 imports bind to libwinhost.so through the dllmap in Workbench's .config.
    public class HostTests
    {
        [Fact]
        public void SuspendAndResumeDrawingRunUnderMono()
        {
            using (Control control = new Control())
            {
                control.SuspendDrawing();
                control.ResumeDrawing();
                Assert.True(control.IsHandleCreated);
            }
        }

        [Fact]
        public void TrackerDragMovesObjectByMouseDelta()
        {
            DrawRect rect = new DrawRect(new Rectangle(10, 10, 100, 50));
            Tracker tracker = new Tracker(rect, 0);
            using (Control control = new Control())
            {
                tracker.OnMouseMove(new Point(10, 10), control);
                tracker.OnMouseMove(new Point(15, 12), control);
            }
            Assert.Equal(new Rectangle(15, 12, 100, 50), rect.DrawRect);
        }
    }
}
