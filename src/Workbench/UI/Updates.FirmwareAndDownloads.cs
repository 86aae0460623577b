using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Workbench.Core;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HID.ProductUpdater;
using HID.ProductUpdater.Client;
using NLog;
using Workbench.Core.Printers;
using Workbench.Core.Printers.Components.Firmware;
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Properties;

namespace Workbench.UI
{
	public partial class Updates : WorkbenchControl, IWorkbenchControl
	{
		// Setup data bindings for firmware updates grid
		private void BindFirmwareGrid()
		{
			FirmwareGrid.DataSource = firmwareStatuses;
			FirmwareGridView.RefreshData();
		}

		// Called when a model type is selected from the model list
		private void ApplyPrinterSelection()
		{
			// checkedItems is captured only when null, so selections made before the list is
			// rebuilt survive the Clear below and are reset to null after they are restored.
			if (checkedItems == null)
				checkedItems = printerCheckList.CheckedItems.Cast<CheckedListBoxItem>().ToList();

			// Setup notify selection control messages and data based on currently selected model
			printerCheckList.Items.Clear();

			// The "all models" entry is always inserted first by LoadModelList, so index 0 with
			// that text means no single model is chosen and no per-printer list is shown.
			if (modelList.SelectedIndex == 0 && modelList.SelectedItem.ToString() == Resources.AllModels)
			{
				printerCheckList.Items.Add(Resources.UpdateAllGarderioPrinters.Replace("Garderio Electronics", Global.CompanyName));
				hasPrinterSelection = false;
			}
			else
			{
				printerCheckList.Items.Add(string.Format(Resources.UpdateAllModelPrinters, modelList.SelectedItem));

				// The model-specific header line is added before this check, so even with no
				// selection the list keeps one entry.
				if (modelList.ItemCount == 0 || modelList.SelectedItem == null)
				{
					hasPrinterSelection = false;
					return;
				}

				var printers = PrinterManager.Instance.Printers.Where(MatchesSelectedModel).ToList();
				// Each printer is listed by name with its serial as the value the selection is read by
				foreach (Printer p in printers)
					printerCheckList.Items.Add(new CheckedListBoxItem(p.Serial, p.InstalledName));

				if (checkedItems.Count > 0)
				{
					var printerCheckboxList = printerCheckList.Items;
					foreach (CheckedListBoxItem printerCheckbox in printerCheckboxList)
					{
						// Only printers that appeared in the earlier list get their state
						// restored; new printers stay unchecked, and any state other than Checked
						// becomes Unchecked.
						if (checkedItems.Any(c => c.Value == printerCheckbox.Value))
						{
							var newChecked = checkedItems.FirstOrDefault(c => c.Value == printerCheckbox.Value);
							printerCheckbox.CheckState = newChecked?.CheckState == CheckState.Checked
								? CheckState.Checked
								: CheckState.Unchecked;
						}
					}
				}

				// Clearing here makes the next call capture fresh check states from the rebuilt
				// list.
				checkedItems = null;
			}
		}

		private bool MatchesSelectedModel(IWorkbenchPrinter printer)
		{
			return printer.Model.DisplayName == modelList.SelectedItem.ToString();
		}

		// Fill the model list drop-down control with models
		private void LoadModelList()
		{
			var selectedModel = modelList.SelectedItem;

			// Used to stop update notifications menu from refreshing while it's being refreshed
			isLoadingModels = true;
			if (modelList.ItemCount > 0)
				modelList.Items.Clear();

			// Add all models option to show all available updates
			modelList.Items.Add(Resources.AllModels);
			// Models are sorted then reversed, giving descending display-name order; Distinct
			// drops models that share a display name.
			foreach (var s in PrinterManager.Instance.LoadedModels.OrderBy(a => a.DisplayName).Reverse().Select(m => m.DisplayName).Distinct())
			{
				if (modelList != null && !string.IsNullOrEmpty(s))
					modelList.Items.Add(s);
			}

			// The previous selection is restored only if that model is still loaded; otherwise the
			// selection left by the refill stays.
			if (modelList.Items.Contains(selectedModel))
			{
				modelList.SelectedItem = selectedModel;
			}

			// Done updating notifications drop-down
			isLoadingModels = false;
		}

		/// <summary>
		/// Install updates on just this printer
		/// </summary>
		/// <param name="printer"></param>
		private void UpdatePrinterFirmware(IWorkbenchPrinter printer)
		{
			ApplyFirmwareToPrinter(printer);
		}

		private void OnFirmwareTaskCompleted(Task task)
		{
			// The task may complete on a worker thread, so the status bar is updated through the
			// UI thread.
			InvokeOnUIThread(ShowUpdatesDeliveredStatus);
		}
		private void ShowUpdatesDeliveredStatus()
		{
			// The message stays in the status bar for 15000 ms, that is 15 seconds.
			ParentForm.SetStatusBar(Resources.Updates_btn_applyFirmware_Click_Firmware_updates_delivered__Printers_will_restart_and_reconnect_when_complete_, 15000, null);
		}

		private bool MatchesModel(Model model)
		{
			return model.DisplayName == modelList.SelectedItem.ToString();
		}

		private void EnableReleaseLink()
		{
			downloadAllLink.Enabled = true;
		}

		#region Driver Downloaded
		private void AttachDownloadHandlers(ProductUpdate u)
		{
			if (u.Download == null) return;
			// The status text is set before the handlers are attached, so the grid shows the
			// current state before any event arrives.
			u.Download.StatusMessage = Workbench.UI.Classes.UpdateManager.GetDownloadStringFromStatus(u.Download.Status);
			u.Download.DownloadUpdated += DownloadProgressChanged;
			u.Download.DownloadComplete += DownloadUpdateComplete;
			u.Download.DownloadFailed += DownloadStatusChanged;
		}
		#endregion

		/// <summary>
		/// Refresh grid display
		/// </summary>
		private void RefreshUpdateGrid()
		{
			UpdateGridView.RefreshData();
		}

		/// <summary>
		/// Start download for selected item
		/// </summary>
		/// <param name="u"></param>
		private void StartDownloadIfNeeded(ProductUpdate u)
		{
			if (u.Download == null)
			{
				u.Download = ProductUpdateManager.GetDownload(u, string.Empty, string.Empty);
				logger.Debug("DownloadProduct(): Download object null, create new one for: {0}", u.Name);
			}

			// GetDownload may still yield null; a finished or running download is left alone so
			// its handlers are not attached twice.
			if (u.Download == null ||
				(u.Download.Status == DownloadStatus.Complete || u.Download.Status == DownloadStatus.Downloading)) return;

			u.Download.DownloadUpdated += DownloadProgressChanged;
			u.Download.DownloadComplete += DownloadUpdateComplete;
			u.Download.DownloadFailed += DownloadStatusChanged;

			// Only download when there is no local copy and no download has run yet
			if (!File.Exists(Workbench.UI.Classes.UpdateManager.Instance.GetFinalDownloadLocation(u)))
			{
				if (!u.Download.Finished && !u.Download.Started)
				{
					logger.Debug("DownloadProduct():  No local download, download again: {0}", u.Name);
					u.Download.Start();
				}
			}
		}
	}

	public class WorkbenchControl : XtraUserControl
	{
		private MainForm _parentForm;

		public WorkbenchControl()
		{
			if (DesignMode)
			{
				BorderStyle = BorderStyle.None;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IWorkbenchPrinter CurrentPrinter
		{
			get {
				if (ParentForm == null)
					return null;
				return ParentForm.CurrentPrinter;
			}
			set {
				// ReSharper disable once UseNullPropagation
				if (ParentForm != null) ParentForm.CurrentPrinter = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool UpdatedSincePrinterChanged { get; set; }

		/// <summary>
		/// Must either be set programmatically by the form containing the control OR
		/// when container is presented, issue codeview.ParentForm = (Myform) this.firstparent which it will then save and never have to find again
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public MainForm ParentForm
		{
			get {
				if (_parentForm != null)
				{
					return _parentForm;
				}
				if (_parentForm == null)
				{
					// The first open MainForm found is cached, so later calls skip the scan; with
					// none open this returns null and retries next time.
					foreach (var f in Application.OpenForms)
					{
						if (! (f is MainForm)) continue;
						_parentForm = (MainForm) f;
						return _parentForm;
					}
				}
				return null;
			}
			set { _parentForm = value; }
		}

		public bool VerifyCurrentPrinterOnline()
		{
			if (ParentForm == null || CurrentPrinter == null)
				return false;
			if (!CurrentPrinter.Connected)
				XtraMessageBox.Show(string.Format(Resources.PrinterNotConnected, CurrentPrinter.InstalledName));
			// The warning is only informational; the result is still the connection state of the
			// current printer.
			return ParentForm.CurrentPrinter.Connected;
		}

		public RibbonPage AssociatedRibbonPage { get; set; }

		public void ChangeControl(Type type)
		{
			ParentForm.ChangeControl(type);
		}

		public void InvokeOnUIThread(Action a)
		{
			// If the call is coming from a background thread we need to make an asynchronous call
			if (InvokeRequired)
				BeginInvoke(a);
			else
				a();
		}

		public void ShowWaitForm()
		{
			ParentForm.ShowWaitForm();
		}

		public void HideWaitForm()
		{
			ParentForm.HideWaitForm();
		}
	}
}
