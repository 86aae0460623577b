/*
 * Gives the role a password field plays: current, new or change.
 */
namespace Workbench.UI.Controls.User_Controls
{
    public enum PasswordTextOption
    {
        CurrentPassword = 0,
        NewPassword = 1,
        ChangePassword = 2
    }
}
