/*
 * These handlers drive the updates screen. They cover firmware selection, printer checkboxes,
 * applying firmware, download callbacks and the unbound grid columns. ApplyUpdate chooses a
 * firmware file in a fixed order: a custom file, then a downloaded default for a disconnected
 * printer, then the product update whose name rule matches the printer. Download and status
 * callbacks come back off the UI thread and funnel into RefreshGrid or BeginInvoke before the grid
 * is touched. The installing flag is set by the download-all link and cleared by CheckForUpdates;
 * while set, rows still Available read as Queued. The firmwareStatuses list is pruned by the
 * printer link.
 */
using NLog;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using HID.ProductUpdater;
using HID.ProductUpdater.Client;
using Workbench.UI.Controls.User_Controls;
using Resources = Workbench.UI.Properties.Resources;
using DevExpress.XtraEditors;
using Workbench.Core.Printers.Components.Firmware;

namespace Workbench.UI
{
	public partial class Updates : WorkbenchControl, IWorkbenchControl
	{
		#region Grid Downloads

		/// <summary>
		/// Any selection change enables the apply button and refreshes the printer list before the
		/// firmware description is redrawn for the new model.
		/// </summary>
		private void OnFirmwareListSelectedIndexChanged(object sender, EventArgs e)
		{
			this.applyButton.Enabled = true;
			this.RefreshPrinters();
			this.DisplayFirmware();
		}

		private void DisplayFirmware()
		{
			var selectedModel = this.GetSelectedModel();
			// Nothing is shown when no model is selected or the update list is null or empty.
			if (selectedModel != null && Classes.UpdateManager.Instance.ProductUpdates != null && Classes.UpdateManager.Instance.ProductUpdates.Count > 0)
			{
				// Both outcomes of the product-ID match end in the same UpdateFirmwareDescription
				// call, so the description is redrawn whenever a model is selected and updates
				// exist.
				if (Classes.UpdateManager.Instance.ProductUpdates.Any(x => x.ProductID == Convert.ToInt32(selectedModel.FirmwareProductID)))
				{
					var printerToUpdate = Classes.UpdateManager.Instance.ProductUpdates.First(x => x.ProductID == Convert.ToInt32(selectedModel.FirmwareProductID));
					if (printerToUpdate != null)
					{
						this.InvokeOnUIThread(this.UpdateFirmwareDescription);
					}
				}
				else
				{
					this.InvokeOnUIThread(this.UpdateFirmwareDescription);
				}
			}
		}

		private void ApplyUpdate(IWorkbenchPrinter printer)
		{
			int printerProductID = Convert.ToInt32(printer.Model.FirmwareProductID);
			// The branch order sets priority: the custom file beats everything, and the network
			// update list is consulted only when neither file-based branch applies.
			if (useCustomFileCheck.Checked)
			{
				// Upgrade all the printers to a specific version
				if (File.Exists(customFirmwarePath))
				{
					// The status handler is attached before UpgradeFirmware so that status changes
					// raised by the upgrade reach this control.
					printer.Firmware.FirmwareUpdateStatusChange += this.OnFirmwareUpdateStatusChanged;
					printer.Firmware.UpgradeFirmware(customFirmwarePath, showAllCheck.Checked);
				}
				else
				{
					XtraMessageBox.Show(Resources.PleaseSelectFirmwareFile);
				}
			}
			else if (!printer.Connected && showAllCheck.Checked && File.Exists(this.downloadedFirmwarePath))
			{
				// Upgrade to the default firmware
				logger.Info("{0} not connected attempting to load default firmware: {1}", printer.InstalledName, this.downloadedFirmwarePath);
				printer.Firmware.FirmwareUpdateStatusChange += this.OnFirmwareUpdateStatusChanged;
				printer.Firmware.UpgradeFirmware(this.downloadedFirmwarePath, true);
			}
			else if (Classes.UpdateManager.Instance.ProductUpdates == null)
			{
				logger.Info("No Product Updates Object");
				// Failed to get product updates from network - Nothing to do
			}
			else
			{
				// A disconnected printer is handled past this point only when show-all is checked.
				if (!printer.Connected && !showAllCheck.Checked)
					return;

				// The version is queried only when it isn't already known; if it still fails to
				// parse, the printer is skipped.
				if (String.IsNullOrEmpty(printer.Firmware.Version))
					printer.Firmware.GetFirmwareVersion();

				Version printerFirmwareVersion;
				if (!Global.ParseVersion(printer.Firmware.Version, out printerFirmwareVersion))
					return;

				// Is there an update for this product
				if (!Classes.UpdateManager.Instance.ProductUpdates.Any(x => x.Name.MatchesExpression(x.Regex, printer.InstalledName)))
					return;

				// Takes the first update whose Name matches the printer's InstalledName under that
				// update's Regex setting.
				var updateProduct = Classes.UpdateManager.Instance.ProductUpdates.FirstOrDefault(x => x.Name.MatchesExpression(x.Regex, printer.InstalledName));
				if (updateProduct == null) return;

				// A finished download with its file on disk is flashed at once, and the early
				// return keeps a DownloadComplete handler from also being added.
				if (updateProduct.Download.Finished && File.Exists(updateProduct.Download.LocalFilePath))
				{
					printer.Firmware.FirmwareUpdateStatusChange += this.OnFirmwareUpdateStatusChanged;
					printer.Firmware.UpgradeFirmware(updateProduct.Download.LocalFilePath, false);
					return;
				}

				// The download is started only if it has neither started nor finished. The
				// Downloading status is set first so the printer shows it while waiting. An
				// already running download falls through to the subscription below.
				if (!updateProduct.Download.Finished && !updateProduct.Download.Started)
				{
					printer.Firmware.SetFirmwareUpdateStatus(new FirmwareUpdateStatus(
						printer.InstalledName, FirmwareUpdateStage.Downloading));

					// Start download
					logger.Debug("Download Not Complete, Not Started: {0}", updateProduct.Name);
					updateProduct.Download.Start();
				}

				// The upgrade waits for DownloadComplete. Each call for the same product adds one
				// more handler to that event.
				updateProduct.Download.DownloadComplete += (s, args) =>
				{
					printer.Firmware.FirmwareUpdateStatusChange += this.OnFirmwareUpdateStatusChanged;
					printer.Firmware.UpgradeFirmware(updateProduct.Download.LocalFilePath, false);
				};
			}
		}

		#endregion

		#region Check Changed Events

		/// <summary>
		/// Item 0 is the "all printers" entry. The handler returns early while nothing is checked,
		/// leaving the apply button as it was.
		/// </summary>
		private void OnPrinterItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			if (printerCheckList.CheckedIndices.Count == 0) return;
			applyButton.Enabled = true;

			// Checking "all" while other items are checked unchecks every individual printer,
			// keeps item 0 checked and hides show-all.
			if (e.Index == 0 && printerCheckList.CheckedItemsCount > 1)
			{
				// Select all
				foreach (var item in printerCheckList.Items)
					if (printerCheckList.Items.IndexOf(item) > 0)
						((CheckedListBoxItem)item).CheckState = CheckState.Unchecked;
				printerCheckList.Items[e.Index].CheckState = CheckState.Checked;
				showAllCheck.Visible = false;
			}

			// Checking a single printer clears the "all" entry and makes show-all available again.
			if (e.Index > 0)
			{
				// Single item
				printerCheckList.Items[0].CheckState = CheckState.Unchecked;
				showAllCheck.Visible = true;
			}
		}

		/// <summary>
		/// Handles the checked change from showAllCheck
		/// </summary>
		private void OnShowAllChanged(object sender, EventArgs e)
		{
			// Show-all forces custom-file mode and locks the latest-firmware option. Unchecking it
			// re-enables that option but leaves custom-file checked.
			if (showAllCheck.Checked)
			{
				useCustomFileCheck.Checked = true;
				useLatestFirmwareCheck.Enabled = false;
			}
			else
			{
				useLatestFirmwareCheck.Enabled = true;
			}
		}

		#endregion

		#region Click Events

		private void OnPrinterLinkClick(object sender, OpenLinkEventArgs e)
		{
			// Only entries in UpdateTimedOut or UpdateComplete can be removed. An empty list gives
			// the up-to-date message. A null list, or one holding only in-progress entries, gives
			// the nothing-to-remove message.
			if (firmwareStatuses == null || !firmwareStatuses.Any(x => x.Stage == FirmwareUpdateStage.UpdateTimedOut ||
																							x.Stage == FirmwareUpdateStage.UpdateComplete))
			{
				if (firmwareStatuses != null && firmwareStatuses.Count == 0)
					XtraMessageBox.Show(Resources.AllProductsUpToDate);
				else
					XtraMessageBox.Show(Workbench.Core.Properties.Resources.Updates_hyp_removeCompletedUpdates_OpenLink_There_are_no_updates_to_remove_);
			}
			else
			{
				// Iterates over a copy because entries are removed from firmwareStatuses
				// inside the loop.
				List<FirmwareUpdateStatus> userActionList = firmwareStatuses.ToList();
				foreach (FirmwareUpdateStatus printer in userActionList)
				{
					if (printer.Stage == FirmwareUpdateStage.UpdateTimedOut || printer.Stage == FirmwareUpdateStage.UpdateComplete)
					{
						// The entry actually removed is the first one with the same InstalledName.
						FirmwareUpdateStatus removeFirmwareUpdateStatus = firmwareStatuses.FirstOrDefault(x => x.InstalledName == printer.InstalledName);
						if (removeFirmwareUpdateStatus != null)
						{
							firmwareStatuses.Remove(removeFirmwareUpdateStatus);
						}
					}
				}
				// The grid is told to reread its data source after the removals.
				this.FirmwareGrid.RefreshDataSource();
			}
		}

		#endregion

		#region Misc

		private void OnSelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// The printer link appears only on the printers tab, and the status label only on the
			// updates tab while custom-file mode is on.
			printerLink.Visible = tabControl.SelectedTabPage == printersTabPage;
			statusLabel.Visible = tabControl.SelectedTabPage == updatesTabPage && useCustomFileCheck.Checked;
		}

		#endregion

		#region Update Manger Callback Functions

		/// <summary>
		/// Gets called everytime the UpdateManager checks for updates is finished
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UpdatesFinished(object sender, ProductUpdateEventArgs e)
		{
			InvokeOnUIThread(EnableReleaseLink);
			// With auto-download enabled, every returned update is handed to
			// AttachDownloadHandlers in parallel. The product list is reloaded either way.
			if (Properties.Settings.Default.AutoDownloadUpdates && e.ProductUpdates != null)
			{
				Parallel.ForEach(e.ProductUpdates, AttachDownloadHandlers);
			}

			this.LoadProductUpdates();
		}

		/// <summary>
		/// Gets called when a download reports progress
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DownloadProgressChanged(object sender, DownloadEventArgs e)
		{
			ProductUpdate productUpdate = Classes.UpdateManager.GetUpdateFromRemoteFilePath(e.RemoteFilePath);
			// If the final download file already exists, the transfer is stopped.
			if (File.Exists(Classes.UpdateManager.Instance.GetFinalDownloadLocation(productUpdate)))
				productUpdate.Download.Stop();

			if (productUpdate.Download.DoesFileExist())
			{
				// A local file whose length equals the expected FileSize is treated as done. For
				// example, FileSize 1048576 and a 1048576-byte file set Finished, 100 percent and
				// Complete. The length is read from the event's update's LocalFilePath.
				if (productUpdate.Download.FileSize == new FileInfo(e.Update.Download.LocalFilePath).Length)
				{
					// Download Complete
					productUpdate.Download.Stop();
					productUpdate.Download.Finished = true;
					productUpdate.Download.PercentComplete = 100;
					productUpdate.Download.Status = DownloadStatus.Complete;
				}
			}

			// The grid is refreshed twice: once through BeginInvoke on updatesGrid and once
			// through RefreshGrid.
			updatesGrid.BeginInvoke((MethodInvoker)(() => RefreshUpdateGrid()));

			RefreshGrid();
		}

		/// <summary>
		/// Handles when a download has completed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DownloadUpdateComplete(object sender, DownloadEventArgs e)
		{
			ProductUpdate updateFromRemoteFilePath = Classes.UpdateManager.GetUpdateFromRemoteFilePath(e.RemoteFilePath);
			// The name is logged as null when no update matches the remote path, and the rest is
			// then skipped.
			logger.Debug("DownloadUpdateComplete: {0}", updateFromRemoteFilePath != null ? updateFromRemoteFilePath.Name : null);

			// Let the user know the update completed
			if (updateFromRemoteFilePath != null)
			{
				try
				{
					ParentForm.SetStatusBar(String.Format(Resources.DownloadComplete, updateFromRemoteFilePath.Name), 6000, null);

					RefreshGrid();
				}
				catch (Exception ex)
				{
					// A failure in the status bar or the refresh is logged and marks the update as
					// Error, so the grid redraws it in that state.
					logger.InfoException("DownloadUpdateComplete Error", ex);
					updateFromRemoteFilePath.Error = true;
					RefreshGrid();
				}
			}
		}

		private void DownloadStatusChanged(object sender, DownloadEventArgs e)
		{
			RefreshGrid();
		}

		#endregion

		#region InstallerControl Interface

		/// <summary>
		/// The cancellation token isn't used; the call only reloads the product list.
		/// </summary>
		public void UpdateControl(CancellationToken cancelToken)
		{
			this.LoadProductUpdates();
		}

		/// <summary>
		/// Checks for updates, may take a few seconds fire and forget.
		/// </summary>
		public void CheckForUpdates()
		{
			// Clearing installing makes Available rows read as Download again instead of Queued.
			this.installing = false;
			Classes.UpdateManager.Instance.CheckForUpdates(true);
		}

		/// <summary>
		/// Handle for RefreshGrid
		/// </summary>
		public void RefreshGrid()
		{
			try
			{
				// Exceptions from marshalling to the UI thread are logged and not rethrown.
				InvokeOnUIThread(RefreshUpdateGrid);
			}
			catch (Exception e)
			{
				logger.ErrorException("Error Refreshing Grid", e);
			}
		}

		public void FirmwareUpdateStatusChanged(FirmwareUpdateStatus status)
		{
			// A status is routed to a printer by InstalledName; a status for an unknown name is
			// dropped.
			IWorkbenchPrinter printerToChange = PrinterManager.Instance.Printers.FirstOrDefault(x => x.InstalledName == status.InstalledName);
			if (printerToChange != null)
			{
				printerToChange.Firmware.SetFirmwareUpdateStatus(status);
				// RefreshFirmwareStatus runs on a task so this status callback returns without waiting
				// for it.
				Task.Factory.StartNew(() => RefreshFirmwareStatus());
			}
		}

		#endregion

		#region Generic Event Handlers

		/// <summary>
		/// Show or hide firmware updates
		/// </summary>
		private void OnShowFirmwareChanged(object sender, EventArgs e)
		{
			// Each show-type toggle saves the setting at once and reloads the list, so the filter
			// survives a restart. The driver and software toggles follow the same pattern.
			Properties.Settings.Default.ShowFirmwareUpdates = showFirmwareCheck.Checked;
			Properties.Settings.Default.Save();

			LoadProductUpdates();
		}

		/// <summary>
		/// Show or hide driver updates
		/// </summary>
		private void OnShowDriverChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.ShowDriverUpdates = showDriverCheck.Checked;
			Properties.Settings.Default.Save();

			LoadProductUpdates();
		}

		/// <summary>
		/// Show or hide software updates
		/// </summary>
		private void OnShowSoftwareChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.ShowSoftwareUpdates = showSoftwareCheck.Checked;
			Properties.Settings.Default.Save();

			LoadProductUpdates();
		}

		#endregion

		#region Tooltips

		private void OnGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// Tooltips are produced only for the updates grid. Any other control leaves e.Info
			// unchanged.
			if (e.SelectedControl != this.updatesGrid)
				return;

			ToolTipControlInfo info = null;
			SuperToolTip hintText = new SuperToolTip();

			try
			{
				GridHitInfo hitInfo = UpdateGridView.CalcHitInfo(e.ControlMousePosition);
				UpdateGridView.GetRowCellValue(hitInfo.RowHandle, "ChangeLogEntries");
				if (hitInfo.HitTest == GridHitTest.RowCell)
				{
					// A placeholder keyed by hit type and row handle, for example "RowCell5" for
					// row 5. Every return below leaves this placeholder, with no SuperTip, as the
					// result.
					info = new ToolTipControlInfo(GridHitTest.RowCell.ToString() + hitInfo.RowHandle.ToString(), "");

					string productName = UpdateGridView.GetRowCellValue(hitInfo.RowHandle, GridColumnProductName).ToString();
					string productVersion = UpdateGridView.GetRowCellValue(hitInfo.RowHandle, "NewVersion").ToString();

					hintText.Items.AddTitle(String.Format(Resources.UpdatesProductChanges, productName, productVersion));

					ProductUpdate update = Classes.UpdateManager.GetUpdateFromProductName(productName);
					// A title is built first but is discarded when the update has no changelog
					// list or an empty one.
					if (update == null || update.ChangeLogEntries == null)
						return;

					if (update.ChangeLogEntries.Count > 0)
					{
						foreach (var changeLogEntry in update.ChangeLogEntries)
							hintText.Items.Add("- " + changeLogEntry);
					}
					else
						return;

					info = new ToolTipControlInfo(hitInfo.HitTest, "");
					info.SuperTip = hintText;
				}
			}
			finally
			{
				// Assigned in finally, so every exit path, including the early returns, sets
				// e.Info.
				e.Info = info;
			}
		}
		#endregion

		#region Grid Updating Functions

		private void OnDownloadAllLinkClick(object sender, OpenLinkEventArgs e) //Refresh Link
		{
			logger.Debug("Force downloading to start...");

			// Set before the downloads start so rows still Available display Queued.
			installing = true;
			var productUpdates = Classes.UpdateManager.Instance.ProductUpdates;
			if (productUpdates == null)
				return;
			// Each update is passed to StartDownloadIfNeeded in parallel. A null list does
			// nothing.
			Parallel.ForEach(productUpdates, StartDownloadIfNeeded);
		}

		/// <summary>
		/// Handle for RepositoryItemHyperLinkEdit - e.DisplayText
		/// Gets called when the grid asks for the DisplayText
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only get requests are answered. Each column branch below is matched independently,
			// by FieldName or by Name.
			if (!e.IsGetData) return;
			if (e.Column.FieldName == GridColumnChangeLog)
			{
				string changelogText = UpdateGridView.GetRowCellValue(e.ListSourceRowIndex, UpdateGridView.Columns[GridColumnChangeLog]).ToString();
				if (String.IsNullOrEmpty(changelogText)) return;
				if (((ProductUpdate)e.Row).ChangeLogEntries != null && ((ProductUpdate)e.Row).ChangeLogEntries.Any())
				{
					const int hyperLinkSeperatorLength = 10;
					// Pads the changelog text with the separator character to a width of 10 +
					// (longest entry + 2) + Hyperlink length. For example, a longest entry of 30,
					// a Hyperlink length of 8 and a text length of 8 give 10 + 32 + 8 − 8 = 42
					// characters, 50 in total.
					e.Value = changelogText + new string(Resources.HyperLinkSeperator[0], hyperLinkSeperatorLength + (((ProductUpdate)e.Row).ChangeLogEntries.Max(x => x.Length) + 2) + Resources.Hyperlink.Length - changelogText.Length);

				}
			}

			if (e.Column.FieldName == GridColumnProductProgress)
			{
				// Progress reads 100 when there is no Download or it is Complete, and
				// PercentComplete otherwise.
				if (((ProductUpdate)e.Row).Download == null)
				{
					e.Value = 100;
					return;
				}

				if (((ProductUpdate)e.Row).Download.Status != DownloadStatus.Complete)
					e.Value = ((ProductUpdate)e.Row).Download.PercentComplete;
				else
				{
					e.Value = 100;
				}
				
			}

			if (e.Column.Name == GridColumnDownload)
			{
				var editor = (RepositoryItemHyperLinkEdit)e.Column.ColumnEdit;
				// The Download object is created on demand the first time the grid asks for this
				// column. If creation still yields null, the cell gets no value.
				if (((ProductUpdate)e.Row).Download == null)
				{
					((ProductUpdate)e.Row).Download = ProductUpdateManager.GetDownload(
							(ProductUpdate)e.Row, Classes.UpdateManager.Instance.GetFinalDownloadLocation((ProductUpdate)e.Row),
							Classes.UpdateManager.Instance.GetTemporaryDownloadLocation((ProductUpdate)e.Row));
					if (((ProductUpdate)e.Row).Download == null) return;
				}
				switch (((ProductUpdate)e.Row).Download.Status)
				{
					case DownloadStatus.Available:
						if (installing)
							e.Value = Resources.Queued;
						else
							e.Value = Resources.DownloadText;
						break;
					case DownloadStatus.Cancelled:
						e.Value = Resources.ResumeText;
						break;
					case DownloadStatus.Complete:
						// The Contains check is case-sensitive. Paths containing "firmware" read
						// as ApplyUpdate and all others as ReadyToUpdate.
						if (!((ProductUpdate)e.Row).Download.LocalFilePath.Contains("firmware"))
						{
							e.Value = Resources.ReadyToUpdate;
						}
						else
						{
							e.Value = Resources.ApplyUpdate;
						}
						break;
					case DownloadStatus.Downloading:
						e.Value = Resources.PleaseWait;
						break;
					case DownloadStatus.Error:
						// An Error state with the final file already on disk is rewritten to
						// Complete at 100 percent, and a refresh is queued so the other columns
						// show it too.
						if (File.Exists(Classes.UpdateManager.Instance.GetFinalDownloadLocation((ProductUpdate)e.Row)))
						{
							((ProductUpdate)e.Row).Download.Finished = true;
							((ProductUpdate)e.Row).Download.Status = DownloadStatus.Complete;
							((ProductUpdate)e.Row).Download.PercentComplete = 100;
							e.Value = Resources.ReadyToUpdate;
							RefreshGrid();
						}
						else
						{
							logger.Debug("Download File Does not exist for this update {0}", ((ProductUpdate)e.Row).Name);
							e.Value = Resources.CurrentlyUnavailable;
						}
						break;
				}
			}

			// This column shows download state rather than a date: ReadyToUpdate with no download
			// or when Complete, the transfer rate while downloading, and the status string
			// otherwise.
			if (e.Column.Name == GridColumnReleaseDate)
			{
				if (((ProductUpdate)e.Row).Download == null)
					e.Value = Resources.ReadyToUpdate;
				else if (((ProductUpdate)e.Row).Download.Status != DownloadStatus.Downloading)
				{
					if (((ProductUpdate)e.Row).Download.Status == DownloadStatus.Complete)
					{
						e.Value = Resources.ReadyToUpdate;
					}
					else
					{
						e.Value = Classes.UpdateManager.GetDownloadStringFromStatus(((ProductUpdate)e.Row).Download.Status);
					}
				}
				else
					e.Value = ((ProductUpdate)e.Row).Download.RateFormatted;
			}
		}
		#endregion
	}
}
