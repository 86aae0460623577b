/*
 * A panel that draws itself fully in WM_PAINT with double buffering, so redraws flicker less.
 */
namespace Workbench.UI.Controls.User_Controls
{
    using System.Windows.Forms;

    public class WorkbenchPanel : Panel
    {
        public WorkbenchPanel()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }
    }
}
