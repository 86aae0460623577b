namespace Workbench.Core
{
    /// <summary>
    /// Texts that resource strings carry verbatim and that the program replaces with its own.
    /// </summary>
    public static class SR
    {
        /// <summary>
        /// The maker's name inside resource texts; replaced with the branded company name.
        /// </summary>
        public const string Global_ProductName = "Garderio Electronics";
    }

    /// <summary>
    /// Names of the update grid's columns.
    /// </summary>
    public enum Columns
    {
        Title,
        Product,
        Action
    }
}
