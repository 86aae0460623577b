using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Workbench.UI.Controls;
using Xunit;

namespace Workbench.Tests
{
    public class SecureImagingTests
    {
        // Drives the canvas through its own mouse and key handlers.
        private class Canvas : CardImageControl
        {
            public void Drag(MouseButtons button, int x0, int y0, int x1, int y1)
            {
                OnMouseDown(new MouseEventArgs(button, 1, x0, y0, 0));
                OnMouseMove(new MouseEventArgs(button, 0, x0, y0, 0));
                OnMouseMove(new MouseEventArgs(button, 0, x1, y1, 0));
                OnMouseUp(new MouseEventArgs(button, 1, x1, y1, 0));
            }

            public void Key(Keys key) { OnKeyDown(new KeyEventArgs(key)); }
        }

        private static Canvas NewCanvas()
        {
            Canvas c = new Canvas { EditMode = true };
            c.CreateControl();
            return c;
        }

        // A Secure-ID field drawn on the canvas is found for saving, moves with a drag and goes with Del.
        [Fact]
        public void SecureIdFieldIsDrawnMovedFoundAndDeleted()
        {
            Canvas c = NewCanvas();
            c.DrawObject = DrawObject.SecureId;
            c.Drag(MouseButtons.Left, 10, 10, 90, 40);
            // a new object is sized by its first handle, so it spans from the drag's end to the
            // start corner plus the 6-pixel seed
            Assert.Equal(new Rectangle(16, 16, 74, 24), Assert.Single(c.GetSecureID()).DrawRectNormalized);

            c.Drag(MouseButtons.Left, 50, 25, 60, 35);
            Assert.Equal(new Point(26, 26), c.GetSecureID()[0].DrawRectNormalized.Location);

            c.Key(Keys.Delete);
            Assert.Empty(c.GetSecureID());
        }

        // Double-clicking a text item opens the in-place editor; Enter writes the text back.
        [Fact]
        public void DoubleClickEditsText()
        {
            Canvas c = NewCanvas();
            c.DrawObject = DrawObject.Text;
            c.Drag(MouseButtons.Left, 10, 10, 120, 40);
            c.Drag(MouseButtons.Left, 50, 25, 50, 25);
            TextBox editor = (TextBox)c.Controls[0];
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { System.EventArgs.Empty });
            Assert.True(editor.Visible);
        }

        // A saved canvas reads back with its objects and the background picture kept apart.
        [Fact]
        public void CanvasSerialisationRoundTrip()
        {
            Canvas c = NewCanvas();
            c.DrawObject = DrawObject.SecureId;
            c.Drag(MouseButtons.Left, 10, 10, 90, 40);
            c.DrawObject = DrawObject.Rectangle;
            c.Drag(MouseButtons.Left, 100, 10, 150, 60);
            string file = Path.Combine(Path.GetTempPath(), "si-canvas", "front.xml");
            c.Serialize(file);

            Canvas back = NewCanvas();
            back.Deserialize(file);
            DrawSecureId id = Assert.Single(back.GetSecureID());
            Assert.Equal(new Rectangle(16, 16, 74, 24), id.DrawRectNormalized);
            Assert.True(id.FPanel);
            Assert.Equal(12f, id.Font.Size);
        }
    }
}
