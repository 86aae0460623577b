namespace Garderio.Workbench.UI.Controls.User_Controls
{
    /// <summary>
    /// Options for which password will be applied shortly
    /// </summary>
    public enum PasswordTextOption
    {
        /// <summary>
        /// CurrentPassword is zero and therefore the default option.
        /// </summary>
        CurrentPassword,
        NewPassword
    }
}
