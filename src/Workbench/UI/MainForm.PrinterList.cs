using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Workbench.Core.Enums;
using Workbench.Core.Printers;
using Workbench.UI.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Workbench.UI
{
    public partial class MainForm : RibbonForm
    {
        #region Members & Properties

        public delegate void PrinterChangedEventHandler(object sender, PrinterEventArgs e);

        public delegate void CurrentPrinterConnectionLostEventHandler(object sender, EventArgs e);

        public delegate void CurrentPrinterConnectionRestoredEventHandler(object sender, EventArgs e);

        #endregion

        #region Methods

        /// <summary>
        /// Shows the main form controls.
        /// </summary>
        private void ShowMainFormControls()
        {
            StartStickyScrolling(true);
        }

        /// <summary>
        /// Updates the printer list and re-selects the printer that was used last, if it is still connected.
        /// </summary>
        private void RestoreLastUsedPrinter()
        {
            // The update flag is cleared only for legacy models, before the drop-down is rebuilt.
            if (CurrentPrinter.Firmware.UpdateInProgress && CurrentPrinter.Model.IsLegacy())
            {
                CurrentPrinter.Firmware.UpdateInProgress = false;
            }

            RefreshPrinterList();

            //If the user had a printer selected on their last session, re-select it
            if (!string.IsNullOrEmpty(LastUsedPrinterName) &&
                PrinterManager.Instance.Printers.FirstOrDefault(a => a.InstalledName == LastUsedPrinterName) != null &&
                PrinterManager.Instance.Printers.FirstOrDefault(a => a.InstalledName == LastUsedPrinterName).Connected)
            {
                printerEditItem.EditValue = LastUsedPrinterName;
                EnablePrinterControls(true);
            }

            StartStickyScrolling(false);
        }

        /// <summary>
        /// Shows the loading panel while the current printer's connection is lost, and hides it
        /// once the printer is back.
        /// </summary>
        private void StartStickyScrolling(bool start)
        {
            ApplyPanelVisibility(start);
        }

        /// <summary>
        /// Hides the new updates notice.
        /// </summary>
        private void HideUpdateNotice()
        {
            NewUpdatesAvailable(false);
        }

        /// <summary>
        /// Shows the new updates notice.
        /// </summary>
        private void ShowUpdateNotice()
        {            
            NewUpdatesAvailable(true);
        }

        /// <summary>
        /// Updates caption of the select printer caption, and disables printer controls
        /// </summary>
        private void ShowNoPrinterConnected()
        {
            // Only an empty-string value is replaced. A null value is left alone because NullText
            // already shows the prompt.
            if (printerEditItem.EditValue != null && string.IsNullOrEmpty(printerEditItem.EditValue.ToString()))
            {                
                printerEditItem.EditValue = Resources.PleaseConnectAPrinter;
            }

            printerComboBox.NullText = printerComboBox.NullValuePrompt = Resources.PleaseConnectAPrinter;

            EnablePrinterControls(false);
        }

        /// <summary>
        /// Updates caption of the select printer caption
        /// </summary>
        private void ShowSelectPrinterPrompt()
        {
            if (printerEditItem.EditValue != null && printerEditItem.EditValue.ToString() == Resources.PleaseConnectAPrinter)
            {
                printerEditItem.EditValue = Resources.SelectAPrinter;
            }

            printerComboBox.NullText = printerComboBox.NullValuePrompt = Resources.SelectAPrinter;
        }

        /// <summary>
        /// Updates the <see cref="printerEditItem"/> & <see cref="printerComboBox"/> to reflect the current list of printers. Selects the printer if it is the only one.
        /// </summary>
        private void RefreshPrinterList()
        {
            printerComboBox.Items.Clear();
            // OrderBy is a stable sort, so the second OrderBy groups online printers by model type
            // while keeping them sorted by name within each type. A later OrderBy replaces the
            // earlier order rather than adding to it, so swapping these two calls would change the
            // list order.
            var printers = PrinterManager.Instance.Printers.Where(p => p.ConnectionState == PrinterConnectionState.Online).OrderBy(p => p.InstalledName).OrderBy(p => p.Model.ModelType).ToList();
            // Offline printers always come after all online ones and are sorted by model type
            // only. They are left out entirely when HideOfflinePrinters is set.
            if (!Settings.Default.HideOfflinePrinters)
                printers.AddRange(PrinterManager.Instance.Printers.Where(p => p.ConnectionState != PrinterConnectionState.Online).OrderBy(p => p.Model.ModelType));
            foreach (Printer printer in printers)
            {
                var comboBoxItem = new ComboBoxItem();
                // Connected printers show their installed name unchanged. All others get the
                // offline postfix appended, so their item text no longer matches the installed
                // name.
                if ((printer.ConnectionCheckInProgress && printer.Connected) || printer.Connected) 
                    comboBoxItem.Value = printer.InstalledName;
                else 
                    comboBoxItem.Value = printer.Connected ? printer.InstalledName :
                    printer.InstalledName + Workbench.Core.Properties.Resources.PrinterOfflinePostfix;
                // An empty model filter means no filtering, so every printer is added.
                if (!FilteredPrinterModels.Any() || FilteredPrinterModels.Contains(printer.Model.ModelType) || !FilteredPrinterModels.Any())
                    printerComboBox.Items.Add(comboBoxItem);
            }

            if (printers.Count > 0)
            {
                // Auto-selection depends on the total number of printers the manager knows, not on
                // the filtered or online list. It happens only when there is exactly one printer
                // in total and it is connected.
                if (PrinterManager.Instance.Printers.Count == 1 && printers.First().Connected)
                    PrinterChanged(printers.First(), false);
            }

            // All() returns true for an empty list, so having no printers at all also shows the
            // connect prompt and disables the printer controls.
            if (PrinterManager.Instance.Printers.All(p => !p.Connected))
            {
                printerEditItem.EditValue = printerComboBox.NullText = printerComboBox.NullValuePrompt =
                    Resources.PleaseConnectAPrinter;

                EnablePrinterControls(false);
            }
            else
            {
                // Only the connect prompt is swapped for the select prompt. A printer name that is
                // already selected stays as it is.
                if (printerEditItem.EditValue != null && printerEditItem.EditValue.ToString() == Resources.PleaseConnectAPrinter)
                    printerEditItem.EditValue = Resources.SelectAPrinter;
                printerComboBox.NullText = printerComboBox.NullValuePrompt =
                    Resources.SelectAPrinter;
            }
        }

        /// <summary>
        /// Clears the status item and stops the status timer.
        /// </summary>
        private void ClearStatusCaption()
        {
            statusItem.Width = 1;
            statusItem.Caption = String.Empty;
            statusItem.Glyph = null;
            statusTimer.Stop();
            statusTimer.Dispose();
        }

        /// <summary>
        /// Disables the main form controls and shows the wait form.
        /// </summary>
        public void ShowWaitForm()
        {
            // When the form is hidden, nothing happens: the cursor and controls stay unchanged and
            // no wait form appears.
            if (!this.Visible)
                return;
            Cursor.Current = Cursors.WaitCursor;
            EnableMainFormControls(false);
            SplashScreenManager.ShowForm(this, typeof(WaitForm), true, true, false);
        }

        /// <summary>
        /// Loads the model filter and populates the check list box.
        /// </summary>
        private void LoadModelList()
        {
            logger.Trace("LoadModelFilterList");
            modelList.Items.Clear();
            // The "all models" entry is always first and checked.
            modelList.Items.Add(Resources.AllModels, true);
            // Several loaded models can map to the same model string, so duplicates are removed
            // after the ordering by model type.
            var m_loadedModels = PrinterManager.Instance.LoadedModels.OrderBy(m => m.ModelType).Select(m => m.GetModelString()).Distinct().ToArray();
            modelList.Items.AddRange(m_loadedModels);
            logger.Trace("...Done!");
            foreach (var item in m_loadedModels)
            {
                logger.Trace(item);
            }
        }

        /// <summary>
        /// Selects the current printer in the printer drop down and enables the model specific buttons.
        /// </summary>
        private void UpdateCurrentPrinterView()
        {
            // The update calls are paired so that both controls are refreshed once after the value
            // is set, in reverse order of BeginUpdate.
            printerComboBox.BeginUpdate();
            printerEditItem.BeginUpdate();
            // The printer is selected only if its installed name is one of the drop-down entries.
            // Otherwise the current edit value is kept.
            if (printerComboBox.Items.Contains(CurrentPrinter.InstalledName))
            {
                printerEditItem.EditValue = CurrentPrinter.InstalledName;
            }
            printerEditItem.EndUpdate();
            printerComboBox.EndUpdate();

            utopiaButton.Enabled = CurrentPrinter.Model.ModelFamily == ModelFamily.Utopia;
            cardPrinterItem.Enabled = CurrentPrinter.Model.ModelType != PrinterModelType.DTCiiCardPrinter;
        }

        #endregion

    }
}
