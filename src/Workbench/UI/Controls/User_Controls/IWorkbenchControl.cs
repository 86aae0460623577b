/*
 * Contract for controls that refresh their contents when the caller passes a cancellation token.
 */
using System.Windows.Forms;
using System.Threading;

namespace Workbench.UI.Controls.User_Controls
    {
    public interface IWorkbenchControl
    {
        void UpdateControl(CancellationToken cancelToken);
    }
}
