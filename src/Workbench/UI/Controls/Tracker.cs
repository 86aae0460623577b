/*
 * Drags a DrawObj under the mouse and draws rubber-band feedback with the Win32 focus rectangle. A
 * handle number above zero resizes through MoveHandleTo; otherwise the whole object moves by the
 * pointer's change since the last call. DrawFocusRect draws by XOR, so each call first redraws the
 * previous rectangle to erase it, then draws the object's rotated bounds and remembers them for
 * the next call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Workbench.UI.Controls
{
    public class Tracker
    {
        private Point m_Pos;
        private Rectangle m_Last;
        private DrawObj m_Object;
        private int m_Handle;

        public Tracker(DrawObj obj, int handle)
        {
            m_Object = obj;
            m_Handle = handle;
            m_Last = new Rectangle();
        }

        [DllImport ("user32.dll", EntryPoint = "DrawFocusRect")]
        private static extern bool DrawFocusRect(IntPtr hdc, ref NativeRect rect);

        [StructLayout(LayoutKind.Sequential)]
        private struct NativeRect
        {
            public int Left, Top, Right, Bottom;
        }
        
        public virtual void OnMouseMove(Point point, Control control)
        {
            // Handle numbers of zero or less fall through to moving the whole object.
            if (m_Handle > 0)
                m_Object.MoveHandleTo(m_Handle, point);
            else if (!m_Pos.IsEmpty)
            {
                Rectangle r = m_Object.DrawRect;
                Point p = point;
                // Delta since the previous call: a last position of (10,10) and a new point of
                // (15,12) give an offset of (5,2). On the first call m_Pos is still empty, so
                // nothing moves and only the position is recorded; a pointer exactly at (0,0) also
                // counts as empty.
                p.X -= m_Pos.X;
                p.Y -= m_Pos.Y;
                m_Object.Offset(p);
            }
            DrawTracker(m_Object.DrawRectRotated, control);
            m_Pos = point;
        }

        protected void DrawTracker(Rectangle rect, Control control)
        {
            Graphics g = control.CreateGraphics();
            IntPtr hdc = new IntPtr();
            hdc = g.GetHdc();
            NativeRect rc;

            // Empty on the first call, so there is nothing to erase yet.
            if (!m_Last.IsEmpty)
            {
                // Min/max puts left before right and top before bottom, even when a resize has
                // given the rectangle a negative width or height.
                rc.Left = Math.Min(m_Last.Left, m_Last.Right);
                rc.Top = Math.Min(m_Last.Top, m_Last.Bottom);
                rc.Right = Math.Max(m_Last.Right, m_Last.Left);
                rc.Bottom = Math.Max(m_Last.Bottom, m_Last.Top);
                DrawFocusRect(hdc, ref rc);
            }

            rc.Left = Math.Min(rect.Left, rect.Right);
            rc.Top = Math.Min(rect.Top, rect.Bottom);
            rc.Right = Math.Max(rect.Right, rect.Left);
            rc.Bottom = Math.Max(rect.Bottom, rect.Top);
            DrawFocusRect(hdc, ref rc);

            // Kept unnormalized; it is normalized again when erased on the next call.
            m_Last = rect;
            g.ReleaseHdc(hdc);
            g.Dispose();
        }
    }
}
