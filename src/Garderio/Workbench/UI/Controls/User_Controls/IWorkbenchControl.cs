using System.Threading;

namespace Garderio.Workbench.UI.Controls.User_Controls
{
    /// <summary>
    /// This interface shall be used for any control added to the main
    /// form.
    /// </summary>
    public interface IWorkbenchControl
    {
        /// <summary>
        /// This method is called whenever the selected printer changes.
        /// </summary>
        /// <param name="cancelToken"></param>
        void UpdateControl(CancellationToken cancelToken);
    }
}
