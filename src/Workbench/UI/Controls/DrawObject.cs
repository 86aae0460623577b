/*
 * Kinds of item that can be drawn; the lowercase none, value 0, is what an unset field holds.
 */
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Workbench.UI.Controls
{
    public enum DrawObject
    {
        none = 0,
        Picture = 1,
        Text = 2,
        Rectangle = 3,
        SecureId = 4
    }
}
