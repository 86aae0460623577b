/*
 * Lists product updates from UpdateManager in a grid filtered by category check boxes, and lets
 * the user push firmware to printers chosen as a whole model or one by one. The constructor reads
 * saved settings and subscribes to UpdateManager events unless branding turns web updates off. It
 * then fills the model and printer lists and stores itself in Global.UpdatesApp. Firmware status
 * events are merged per printer name into firmwareStatuses and rebound to the firmware grid; once
 * every printer of a model reports the same version, that model's firmware entry is dropped from
 * the update list. Apply turns the list selection into one of four cases, checks the firmware path
 * and starts the update for each printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Workbench.Core;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using Workbench.UI.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using HID.ProductUpdater;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;

namespace Workbench.UI
{
    public partial class Updates : WorkbenchControl, Controls.User_Controls.IWorkbenchControl
    {
        #region Private members

        private bool isInitialized;
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private string lastMessage = string.Empty;
        /// <summary>
        /// Model of the current printer, set by the constructor and replaced each time
        /// GetSelectedModel finds a match.
        /// </summary>
        private Model selectedModel;
        /// <summary>
        /// Path handed to the firmware update: the downloaded file in latest-version mode or the
        /// browsed file in custom mode.
        /// </summary>
        private string firmwarePath;
        private string customFirmwarePath;
        /// <summary>
        /// Local file of the latest downloaded firmware for CurrentPrinter; only UpdateFirmwarePath
        /// sets it.
        /// </summary>
        private string downloadedFirmwarePath;
        /// <summary>
        /// Re-entrancy guard for the two check-changed handlers, whose own list edits can raise
        /// those events again while they run.
        /// </summary>
        private bool isLoadingModels;
        /// <summary>
        /// Guard that keeps RefreshPrinters from nesting while ApplyPrinterSelection is in
        /// progress.
        /// </summary>
        private bool hasPrinterSelection;
        private List<CheckedListBoxItem> checkedItems;
        private System.Windows.Forms.Timer pollTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Created on the first status event and holds one entry per printer name, updated in
        /// place.
        /// </summary>
        private List<FirmwareUpdateStatus> firmwareStatuses;
        private bool installing;
        // Field and column names of the updates grid (Updates.resx) that Updates.cs reads
        private const string GridColumnProductName = "Product";
        private const string GridColumnChangeLog = "ChangeLogEntries";
        private const string GridColumnProductProgress = "Progress";
        private const string GridColumnDownload = "Action";
        private const string GridColumnReleaseDate = "versionColumn";

        #endregion

        #region Controls

        private IContainer components = null;
        private DefaultBarAndDockingController barController;
        private GroupControl webUpdatesGroup;
        private GridControl updatesGrid;
        private GridView UpdateGridView;
        private GridColumn productNameColumn;
        private GridColumn versionColumn;
        private RepositoryItemProgressBar progressRepository;
        private GridColumn changeLogColumn;
        private RepositoryItemHyperLinkEdit linkRepository;
        private RepositoryItemHyperLinkEdit downloadLinkRepository;
        private RepositoryItemHyperLinkEdit releaseNotesRepository;
        private HyperLinkEdit downloadAllLink;
        private GridColumn statusColumn;
        private GridColumn actionColumn;
        private RepositoryItemHyperLinkEdit actionLinkRepository;
        private GridColumn progressColumn;
        private RepositoryItemProgressBar downloadProgressRepository;
        private CheckEdit showSoftwareCheck;
        private CheckEdit showFirmwareCheck;
        private CheckEdit showDriverCheck;
        private HyperLinkEdit checkNowLink;
        private HyperLinkEdit downloadFolderLink;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private CheckEdit autoDownloadCheck;
        private CheckEdit autoCheckCheck;
        private ToolTipController toolTipController;
        private ListBoxControl modelList;
        private CheckedListBoxControl printerCheckList;
        private LabelControl statusLabel;
        private PanelControl firmwarePanel;
        private CheckEdit useLatestFirmwareCheck;
        private CheckEdit useCustomFileCheck;
        private HyperLinkEdit customFileLink;
        private LabelControl infoLabel;
        private SimpleButton applyButton;
        private LabelControl firmwareLabel;
        private LabelControl modelLabel;
        private System.Windows.Forms.OpenFileDialog firmwareFileDialog;
        private CheckEdit showAllCheck;
        private GroupControl printersGroup;
        private LabelControl printerListLabel;
        private XtraTabControl tabControl;
        private XtraTabPage updatesTabPage;
        private XtraTabPage printersTabPage;
        private GridControl FirmwareGrid;
        private GridView FirmwareGridView;
        private GridColumn printerNameColumn;
        private GridColumn firmwareProgressColumn;
        private HyperLinkEdit printerLink;
        private GridColumn printerStatusColumn;
        private GridColumn printerFirmwareColumn;
        private LabelControl firmwareDescriptionLabel;
        private GroupControl onlineUpdatesGroup;
        private GroupControl firmwareGroup;

        #endregion

        #region c'tor

        /// <summary>
        /// When Global.UpdatesApp is already set, the constructor returns before
        /// InitializeComponent, so that instance has no child controls and no event subscriptions;
        /// only a fully built instance is stored at the end.
        /// </summary>
        public Updates()
        {
            if (Global.UpdatesApp != null)
                return;

            InitializeComponent();

            // Subscribe to events
            ParentForm.OnPrinterChanged += OnPrinterChanged;
            // The caption resource contains the product name, which is replaced with the company
            // name.
            useLatestFirmwareCheck.Properties.Caption = Resources.UpdateToMostRecentVersionFromGarderio.Replace(SR.Global_ProductName, Global.CompanyName);
            // With web updates off, the online controls are disabled and the custom-file option is
            // forced, so firmware can only come from a browsed file.
            if (Global.Branding != null && !Global.Branding.WebUpdatesEnabled)
            {
                webUpdatesGroup.Enabled = useLatestFirmwareCheck.Enabled = firmwarePanel.Enabled = false;
                useCustomFileCheck.Checked = true;
            }
            else
            {
                // Finds update packages already on disk before the grid is loaded from
                // ProductUpdates.
                UpdateManager.LocateDownloadedUpdates();
                autoCheckCheck.Checked = Properties.Settings.Default.AutoCheckForUpdates;
                autoDownloadCheck.Checked = Properties.Settings.Default.AutoDownloadUpdates;
                showDriverCheck.Checked = Properties.Settings.Default.ShowDriverUpdates;
                showFirmwareCheck.Checked = Properties.Settings.Default.ShowFirmwareUpdates;
                showSoftwareCheck.Checked = Properties.Settings.Default.ShowSoftwareUpdates;

                UpdateManager.Instance.ProductUpdater.UpdatesAvailable += UpdatesFinished;
                UpdateManager.Instance.DownloadStatusChanged += OnDownloadStatusChanged;
                // A null update list means there is nothing to download yet, so Download all stays
                // disabled and the grid is left empty.
                if (UpdateManager.Instance.ProductUpdates == null)
                {
                    downloadAllLink.Enabled = false;
                }
                else
                {
                    LoadProductUpdates();
                }
            }

            // Fills the model list first, so the current printer's model can be preselected
            // further down.
            RefreshPrinterDisplay();
            RefreshPrinters();

            if (CurrentPrinter != null)
            {
                selectedModel = CurrentPrinter.Model;
                // The current model is selected only if LoadModelList added entries; an empty list
                // is left with no selection.
                if (modelList.Items.Count > 0)
                    modelList.SelectedItem = CurrentPrinter.Model.DisplayName;
            }
            Global.UpdatesApp = this;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs for each stage reported by a firmware update, possibly from background tasks, which
        /// is why the grid rebind goes through RefreshFirmwareStatus.
        /// </summary>
        void OnFirmwareUpdateStatusChanged(object sender, FirmwareUpdateStatusEventArgs e)
        {
            if (firmwareStatuses == null)
                firmwareStatuses = new List<FirmwareUpdateStatus>();
            // Entries are matched by printer name, so a repeated name updates the existing row's
            // stage, progress and elapsed time instead of adding a row.
            if (firmwareStatuses.Any(status => status.PrinterName == e.UpdateStatus.PrinterName))
            {
                var match = firmwareStatuses.FirstOrDefault(status => status.PrinterName == e.UpdateStatus.PrinterName);
                if (match != null)
                {
                    match.Stage = e.UpdateStatus.Stage;
                    match.Progress = e.UpdateStatus.Progress;
                    match.Elapsed = e.UpdateStatus.Elapsed;
                }
            }
            else
            {
                var firmwareProgress = new FirmwareUpdateStatus(e.UpdateStatus.PrinterName, e.UpdateStatus.Stage) {Progress = e.UpdateStatus.Progress, Elapsed = e.UpdateStatus.Elapsed}; 

                firmwareStatuses.Add(firmwareProgress);
            }
            RefreshFirmwareStatus();
            // The printer is looked up by serial, not by the name used for the status rows;
            // unknown serials and legacy models end the method here.
            var printer = PrinterManager.Instance.Printers.FirstOrDefault(p => p.Serial == e.UpdateStatus.Serial);
            if (printer == null || printer.Model.IsLegacy()) return;
            // An empty version is fetched from the printer once; if it is still empty, nothing
            // more can be compared.
            if (string.IsNullOrEmpty(printer.Firmware.Version)) printer.Firmware.GetFirmwareVersion();
            if (string.IsNullOrEmpty(printer.Firmware.Version)) return;
            System.Version firmwareVesrion;
            if (Global.ParseVersion(printer.Firmware.Version, out firmwareVesrion))
            {
                // Counts printers of the same model whose parsed version equals this printer's;
                // those with no readable version are skipped but still count toward
                // printersByModel.
                var printersWithTheSameFirmware = 0;
                var printersByModel = PrinterManager.Instance.Printers.Where(p => p.Model.FriendlyName == printer.Model.FriendlyName).ToList();
                foreach (Printer prntr in printersByModel)
                {
                    if (string.IsNullOrEmpty(prntr.Firmware.Version)) prntr.Firmware.GetFirmwareVersion();
                    if (string.IsNullOrEmpty(prntr.Firmware.Version)) continue;
                    System.Version tempFirmwareVersion;
                    if (Global.ParseVersion(prntr.Firmware.Version, out tempFirmwareVersion))
                        if (firmwareVesrion == tempFirmwareVersion) { printersWithTheSameFirmware++; }
                }

                // Example: three printers of one model, two on 2.1 and one whose version cannot be
                // read, give 2 against 3, so the update stays listed.
                if (printersByModel.Count == printersWithTheSameFirmware)
                {
                    // When all printers of the model agree, the latest available firmware entry
                    // for it is removed and the grid is reloaded without it.
                    var pd = UpdateManager.GetLatestFirmwareUpdateAvailable(printer);
                    if (pd != null)
                    {
                        UpdateManager.Instance.RemoveUpdate(pd.ProductID);
                        LoadProductUpdates();
                    }
                }
            }
        }

        /// <summary>
        /// Status events can arrive off the UI thread, so the grid is rebound through
        /// InvokeOnUIThread.
        /// </summary>
        void RefreshFirmwareStatus()
        {
            InvokeOnUIThread(BindFirmwareGrid);
        }

        void LoadProductUpdates()
        {
            try
            {
                // Nothing is loaded until an update check has filled ProductUpdates.
                if (UpdateManager.Instance.ProductUpdates == null) return;
                UpdateManager.Instance.FilterNonApplicableUpdates();

                // Each listed download reports progress, completion and failure to this control so
                // the progress column can follow it.
                foreach (var productUpdate in UpdateManager.Instance.ProductUpdates)
                {
                    if (productUpdate.Download != null)
                    {
                        productUpdate.Download.DownloadUpdated += DownloadProgressChanged;
                        productUpdate.Download.DownloadComplete += DownloadUpdateComplete;
                        productUpdate.Download.DownloadFailed += DownloadStatusChanged;
                    }
                }

                // Sorted by product name, then narrowed by each unchecked category; with all three
                // boxes unchecked, only entries of other categories stay in the grid.
                var dataSource = UpdateManager.Instance.ProductUpdates.OrderBy(p => p.ProductName).ToList();
                if(!showDriverCheck.Checked) dataSource = dataSource.Where(x => x.ComponentCategory != HID.ProductUpdater.Client.ComponentCategory.Driver).ToList();
                if(!showFirmwareCheck.Checked) dataSource = dataSource.Where(x => x.ComponentCategory != HID.ProductUpdater.Client.ComponentCategory.Firmware).ToList();
                if(!showSoftwareCheck.Checked) dataSource = dataSource.Where(x => x.ComponentCategory != HID.ProductUpdater.Client.ComponentCategory.Software).ToList();

                // Called from the UpdatesAvailable event as well as from the UI, so the assignment
                // is marshalled when off the UI thread.
                if (updatesGrid.InvokeRequired)
                    InvokeOnUIThread(() => updatesGrid.DataSource = dataSource);
                else
                    updatesGrid.DataSource = dataSource;
            }
            catch (Exception ex)
            {
                // Errors are only logged at debug level, and RefreshGrid still runs afterward.
                logger.DebugException("UpdateGrid", ex);
            }
            RefreshGrid();
        }

        void OnDownloadStatusChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        void OnPrinterChanged(object sender, PrinterEventArgs e)
        {
            RefreshGrid();
        }

        /// <summary>
        /// The flag is set and cleared around the call, so a RefreshPrinters raised while
        /// ApplyPrinterSelection runs returns at once.
        /// </summary>
        void RefreshPrinters()
        {
            if (hasPrinterSelection) return;               
            hasPrinterSelection = true;
            InvokeOnUIThread(ApplyPrinterSelection);
            hasPrinterSelection = false;
        }

        void RefreshPrinterDisplay()
        {
            InvokeOnUIThread(LoadModelList);
        }

        /// <summary>
        /// In latest mode, both paths become the local file of the newest firmware for
        /// CurrentPrinter; if there is no such update or download, both keep their old values.
        /// </summary>
        void UpdateFirmwarePath()
        {
            if (useLatestFirmwareCheck.Checked)
            {
                var pd = UpdateManager.GetLatestFirmwareUpdateAvailable(CurrentPrinter);
                if (pd == null || pd.Download == null) return;
                downloadedFirmwarePath = pd.Download.LocalFilePath;
                firmwarePath = pd.Download.LocalFilePath;
            }
            else
            {
                // In custom mode, an empty custom path leaves firmwarePath as it was.
                if (!string.IsNullOrEmpty(customFirmwarePath))
                {
                    firmwarePath = customFirmwarePath;
                }
            }
        }

        void OnBrowseFirmwareLinkClicked(object sender, OpenLinkEventArgs e)
        {
            // The custom path and description change only when the dialog returns OK; cancelling
            // keeps the previous file.
            if (firmwareFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                useCustomFileCheck.Checked = true;
                customFirmwarePath = firmwareFileDialog.FileName;
                UpdateFirmwareDescription();
            }
        }

        void OnApplyClicked(object sender, EventArgs e)
        {
            // Item 0 of the printer list acts as the whole-model entry: checked alone it means one
            // model, and with model index 0 and no custom file it means every model.
            var applyToAllModels = modelList.SelectedIndex == 0 && printerCheckList.Items[0].CheckState == System.Windows.Forms.CheckState.Checked &&
                !useCustomFileCheck.Checked;
            // The single-model and single-printer cases both need exactly one checked item and
            // differ only in whether that item is item 0.
            var applyToModel = printerCheckList.CheckedItemsCount == 1 && printerCheckList.Items[0].CheckState == System.Windows.Forms.CheckState.Checked;
            var applyToSeveralPrinters = printerCheckList.CheckedItemsCount > 1;
            var applyToPrinter = printerCheckList.CheckedItemsCount == 1 && printerCheckList.Items[0].CheckState == System.Windows.Forms.CheckState.Unchecked;
            logger.Trace("All models: {0}", applyToAllModels);
            logger.Trace("Single model: {0}", applyToModel);
            logger.Trace("Several printers: {0}", applyToSeveralPrinters);
            logger.Trace("Single printer: {0}", applyToPrinter);

            // The cases can overlap; for example, model index 0 with items 0 and 2 checked in
            // latest mode makes both all-models and several-printers true, and the all-models
            // branch below wins.
            if (applyToAllModels | applyToModel | applyToSeveralPrinters | applyToPrinter)
            {
                // The printers tab is shown before the firmware path is checked, so it stays
                // visible even if the checks below stop the update.
                printersTabPage.PageVisible = true;
                tabControl.SelectedTabPage = printersTabPage;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.PleaseSelectAPrinter);
                return;
            }

            // In custom mode the browsed file must exist; in latest mode firmwarePath keeps what
            // UpdateFirmwarePath last set.
            if (!useLatestFirmwareCheck.Checked)
            {
                    firmwarePath = customFirmwarePath;

                    if (string.IsNullOrEmpty(firmwarePath) || !File.Exists(firmwarePath))
                    {
                        XtraMessageBox.Show(Resources.PleaseSelectFirmwareFile);
                        return;
                    }
            }
            // An update list that exists but is empty is filled again from packages already
            // downloaded.
            if (UpdateManager.Instance.ProductUpdates != null && UpdateManager.Instance.ProductUpdates.Count == 0)
                UpdateManager.LocateDownloadedUpdates();
            if (applyToAllModels)
            {
                ApplyFirmwareToAllModels();
                ParentForm.SetStatusBar(Resources.Updates_btn_applyFirmware_Click_Firmware_updates_delivered__Printers_will_restart_and_reconnect_when_complete_,15000);
            }
            else
            {
                // applyToPrinter and applyToModel exclude each other through the state of item 0,
                // and applyToSeveralPrinters needs more than one checked item, so at most one of
                // these branches runs.
                if (applyToPrinter)
                {
                    var selectedPrinter = GetSingleSelectedPrinter();
                    if (selectedPrinter != null)
                    {
                        ApplyFirmwareToPrinter(selectedPrinter);
                        ParentForm.SetStatusBar(Resources.Updates_btn_applyFirmware_Click_Firmware_update_delivered__Printer_will_restart_and_reconnect_when_complete_,15000);
                    }
                }
                if (applyToModel)
                {
                    var model = GetSelectedModel();
                    if (model != null)
                    {
                        ApplyFirmwareToModel(model);
                        ParentForm.SetStatusBar(Resources.Updates_btn_applyFirmware_Click_Firmware_updates_delivered__Printers_will_restart_and_reconnect_when_complete_,15000);
                    }
                }
                if (applyToSeveralPrinters)
                {
                    var printers = GetCheckedPrinters();
                    // Checked items whose serial matches no printer are dropped, so the list may
                    // be empty and nothing is started.
                    if (printers.Count == 0)
                        return;
                    foreach (Printer printer in printers)
                    {
                        logger.Info("Updating firmware for {0}", printer.Model.DisplayName);
                    }
                    // The printers are updated in parallel on a background task, and
                    // OnFirmwareTaskCompleted runs when all of them have returned.
                    Task.Factory.StartNew(() => Parallel.ForEach(printers, ApplyFirmwareToPrinter)).ContinueWith(OnFirmwareTaskCompleted);
                }
            }
        }

        /// <summary>
        /// Only custom mode changes the label; in latest mode the path is worked out but the label
        /// keeps its text.
        /// </summary>
        void UpdateFirmwareDescription()
        {
            var fwpath = string.Empty;
            if (useLatestFirmwareCheck.Checked)
            {
                if (!string.IsNullOrEmpty(downloadedFirmwarePath))
                    fwpath = downloadedFirmwarePath;
            }
            else
            {
                if (!string.IsNullOrEmpty(customFirmwarePath))
                {
                    fwpath = customFirmwarePath;
                    var path = fwpath;
                    // Long paths keep their last 65 characters: an 80-character path is shown as
                    // "..." followed by characters 16 to 80.
                    if (fwpath.Length > 65)
                        path = string.Format("...{0}", fwpath.Substring(fwpath.Length - 65, 65));
                    // Trim drops the leading space from the resource so the prefix sits right
                    // against the path.
                    firmwareDescriptionLabel.Text = string.Format("{0}{1}", Resources.FirmwareDescriptionStringWithLeadingSpace.Trim(), path);
                }
                else
                    firmwareDescriptionLabel.Text = Resources.PleaseSelectFirmwareFile;
            }
        }

        void OnCustomFileCheckChanged(object sender, EventArgs e)
        {
            // The description label follows the custom-file option even when the guard below skips
            // the reload.
            firmwareDescriptionLabel.Visible = useCustomFileCheck.Checked;
            if (isLoadingModels) return;
            isLoadingModels = true;
            RefreshPrinterDisplay();
            UpdateFirmwarePath();
            isLoadingModels = false;
        }

        void OnPrinterListCheckChanged(object sender, EventArgs e)
        {
            firmwareDescriptionLabel.Visible = useCustomFileCheck.Checked;
            if (isLoadingModels) return;
            isLoadingModels = true;
            // In custom mode the first model entry is removed, then the previous model selection
            // and the same checked indices are put back.
            if (useCustomFileCheck.Checked)
            {
                var checkedIndices = printerCheckList.CheckedIndices;
                var selectedItem = modelList.SelectedItem;
                modelList.Items.RemoveAt(0);
                modelList.SelectedItem = selectedItem;
                foreach (int index in checkedIndices)
                {
                    printerCheckList.Items[index].CheckState = System.Windows.Forms.CheckState.Checked;
                }
            }
            UpdateFirmwarePath();
            isLoadingModels = false;
        }

        /// <summary>
        /// The firmware path is worked out again when the dialog closes, so it matches the options
        /// chosen last.
        /// </summary>
        void OnApplyDialogClosing(object sender, CancelEventArgs e)
        {
            UpdateFirmwarePath();
        }

        /// <summary>
        /// Returns null unless exactly one item is checked; item values are printer serials.
        /// </summary>
        IWorkbenchPrinter GetSingleSelectedPrinter()
        {
            var info = printerCheckList.CheckedIndices;
            if (info.Count != 1) return null;
            var pr = PrinterManager.Instance.Printers.FirstOrDefault(p => p.Serial == printerCheckList.GetItemValue(info[0]).ToString());
            return pr;
        }

        /// <summary>
        /// Any number of checked items may be passed; items whose serial matches no printer are
        /// skipped.
        /// </summary>
        List<IWorkbenchPrinter> GetCheckedPrinters()
        {
            var listofprinters = new List<IWorkbenchPrinter>();
            var info = printerCheckList.CheckedIndices;
            foreach (var s in info)
            {
                var p = PrinterManager.Instance.Printers.FirstOrDefault(pm => pm.Serial == printerCheckList.GetItemValue(s).ToString());
                if (p != null)
                    listofprinters.Add(p);
            }
            return listofprinters;
        }

        /// <summary>
        /// Matches the selected display name against loaded models and caches the result in
        /// selectedModel.
        /// </summary>
        Model GetSelectedModel()
        {
            if (modelList != null && modelList.SelectedItem != null && !string.IsNullOrEmpty(modelList.SelectedItem.ToString()))
            {
                selectedModel = PrinterManager.Instance.LoadedModels.FirstOrDefault(m => m.DisplayName == (string)modelList.SelectedItem);
                return selectedModel;
            }
            return null;
        }

        /// <summary>
        /// Every loaded model is updated in turn through ApplyFirmwareToModel, on the calling
        /// thread.
        /// </summary>
        void ApplyFirmwareToAllModels()
        {
            logger.Info("Update all printers");
            foreach (var model in PrinterManager.Instance.LoadedModels)
            {
                ApplyFirmwareToModel(model);
            }
        }

        /// <summary>
        /// The local selectedModel hides the field, so this method does not change the cached
        /// selection.
        /// </summary>
        void ApplyFirmwareToModel(Model model)
        {
            var selectedModel = model;           
            // Cast<Printer> requires every matching printer to be a Printer; the updates then
            // start one after another.
            var selectedPrinters = PrinterManager.Instance.Printers.Where(p => p.Model == selectedModel).Cast<Printer>().ToList();
            foreach (var printer in selectedPrinters)
            {
                ApplyFirmwareToPrinter(printer);
            }
        }

        void ApplyFirmwareToPrinter(IWorkbenchPrinter printer)
        {
           // The firmware update is started and not awaited, so any exception stays inside the
           // task. Its stages come back as rows of the firmware grid.
           ApplyUpdate(printer);
        }

        #endregion
    }
}
