/*
 * Declares private delegate types and the context object passed between the panel's background
 * refresh loop and its UI-thread publish step.
 */
using System;
using System.Windows.Forms;

namespace Workbench.UI.Controls.User_Controls.LEDControl
{
	public sealed partial class RemotePrinterPanel
	{
        private delegate void UpdateWorker();
        private delegate void TickHandler(int tickCount, out bool cancel);
        private delegate void PrinterNameHandler(string printerName);
        private delegate void PanelTextHandler(string panelText);
        private delegate void TextPublisher(object sender, UpdateContext e);
		/// <summary>
		/// Carries the text the loop fetched to PublishText, which writes back whether the loop
		/// should end, whether a queued button press must be sent, and the next sleep in
		/// milliseconds.
		/// </summary>
		private class UpdateContext : System.EventArgs
		{
            public string Text;
            public bool Finished;
            public bool ButtonPending;
            public int Interval;
            public UpdateContext()
			{
			Text = string.Empty;
                Finished = false;
                ButtonPending = false;
                Interval = 250;
            }
        }
	}
}
