/// <summary>
/// MediaSize.cs
/// 3/19/2013
/// </summary>
namespace Garderio.Workbench.UI
{
    /// <summary>
    /// Card sizes for HDP5000 printers. 
    /// Must match the Garderio.dll version.
    /// </summary>
    public enum MediaSize
    {
        /// <summary>
        /// CR79 card size. 
        /// Used on a limited number of older printers.
        /// Some kiosk printers also have CR79 card size.
        /// </summary>
        CR79 = 0,

        /// <summary>
        /// CR80 card size. This is the most common version, and was used on all 
        /// HDP5000 printers before the CR100 printer was released. 
        /// </summary>
        CR80 = 1,

        /// <summary>
        /// CR100 card size. Newer size used on cards going into 
        /// the HiClass league.
        /// </summary>
        CR100 = 2
    }
}
