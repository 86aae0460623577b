/*
 * Backs the printer information page: it fills the checked printer list, runs utility commands,
 * data reads and station moves for each checked printer, and turns supply levels into indicator
 * images and visibility. The PrinterManager singleton is the shared source of printer records.
 * Results and progress go to the console output through AppendLog, which hands the write to
 * InvokeOnUIThread. Status-change events reach ReloadDetails through the same helper rather than
 * running it directly. UpdateControl loads the printer data before it passes CurrentPrinter to the
 * remote panel.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;
using Workbench.Core.Messaging;
using Workbench.Core.Printers;
using Workbench.UI.Controls.User_Controls;

namespace Workbench.UI
{
    /// <summary>
    /// Contains logic for the Printer Information/Status Page
    /// </summary>
    public partial class PrinterInformation : WorkbenchControl
    {
        /// <summary>
        /// Overrides the dispose method to dispose of the components
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not when called
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            } 
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles the settings refresh event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSettingsRefresh(object sender, EventArgs e)
        {
            RefreshLcdImage();
        }

        /// <summary>
        /// Handles the printer status updated event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrinterStatusChanged(object sender, PrinterEventArgs e)
        {
            // The reload goes through InvokeOnUIThread because it touches controls, and the event
            // may be raised off the UI thread.
            InvokeOnUIThread(() =>
            {
                ReloadDetails();
            });
        }

        /// <summary>
        /// Adds printer names to the checked list without removing any. Blank names are skipped and
        /// the rest are added in descending order, so the new names for A, C and B arrive as C, B,
        /// A.
        /// </summary>
        private void LoadPrinterList()
        {
            foreach (var printerName in PrinterManager.Instance.Printers.Where(a => !string.IsNullOrWhiteSpace(a.NetworkName))
                .OrderBy(a => a.NetworkName).Select(a => a.NetworkName).Reverse())
            {
                var exists = false;
                // The check also scans items added earlier in this loop, so a name shared by two
                // printers is added only once.
                foreach (CheckedListBoxItem item in printerCheckList.Items)
                {
                    if (item.Value.ToString() == printerName) 
                        exists = true;
                }
                if (!exists)
                    printerCheckList.Items.Add(printerName);                
            }
        }

        /// <summary>
        /// Logs a statement to the output window
        /// </summary>
        /// <param name="statement"></param>
        private void AppendLog(string statement)
        {            
            InvokeOnUIThread(() => { consoleOutput(statement, ConsoleColors.PrinterInformation); });
        }

        /// <summary>
        /// Handles the Query Printers Button Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RunUtilityCommands(object sender, EventArgs e)
        {
            // Nothing is logged or run when no printer is checked.
            if (printerCheckList.CheckedItems.Count > 0)
            {
                foreach (var printer in printerCheckList.CheckedItems)
                {
                    AppendLog(string.Format(StringLookup.StringLookup.rJY0uIy91Q(-1456385076 >> 2 ^ -364107343), firstValueEdit.Text, secondValueEdit.Text, thirdValueEdit.Text, fourthValueEdit.Text, printer.ToString()));

                    // A checked item is matched back to its PrinterManager record by NetworkName.
                    var printerManagerPrinter = PrinterManager.Instance.Printers.FirstOrDefault(a => a.NetworkName == printer.ToString());

                    // A shared printer with a matched record uses that record's NetworkName. Any
                    // other item passes its own text, with the same four values and the force
                    // flag.
                    if (printerManagerPrinter != null && printerManagerPrinter.Shared && !string.IsNullOrWhiteSpace(printerManagerPrinter.NetworkName))
                        Printer.ExecuteUtilityCommand(printerManagerPrinter.NetworkName, firstValueEdit.Text, secondValueEdit.Text, thirdValueEdit.Text, fourthValueEdit.Text, forceCheck.Checked);
                    else
                        Printer.ExecuteUtilityCommand(printer.ToString(), firstValueEdit.Text, secondValueEdit.Text, thirdValueEdit.Text, fourthValueEdit.Text, forceCheck.Checked);
                }
            }
        }

        public void UpdateControl(CancellationToken cancelToken)
        {
            // A call made while a printer is still loading returns at once, and neither the panel
            // nor the updated flag changes.
            if (isLoadingPrinter) return;

            Cancel = false;
            Logger.Trace("Updating control: " + Name);

            // The data load uses ControlManager's shared cancellation token.
            LoadPrinterData(ControlManager.Instance.CancelTokenSource.Token);
            // The panel is given CurrentPrinter only after LoadPrinterData returns.
            remotePrinterPanel.CurrentPrinter = CurrentPrinter;
            UpdatedSincePrinterChanged = true;
        }

        /// <summary>
        /// Updates the status of the picture boxes
        /// </summary>
        public void UpdateSupplyStatus()
        {
            // The label is hidden at the start and then set again from the group's visibility at
            // the end.
            aboutLabel.Visible = false;
            // CurrentPrinter and its Ribbon are read without a null check, so both must be set
            // before this runs.
            var ribbonLevel = CurrentPrinter.Ribbon.Remaining;
            ledPageOne.PageVisible = true;
            ledPageOne.Tooltip = string.Format(Properties.Resources.RibbonPercentage, ribbonLevel);

            // Levels map to states as follows: 50 and up is Ok, 15 up to below 50 is Warning,
            // above 0 and below 15 is Critical. Anything else is Unknown and hides the page. For
            // example, 30 gives Warning and 0 gives Unknown.
            if (ribbonLevel >= 50)
            {
                RibbonState = SupplyState.Ok;
            }
            else if (ribbonLevel < 50 && ribbonLevel >= 15)
            {
                RibbonState = SupplyState.Warning;
            }
            else if (ribbonLevel < 15 && ribbonLevel > 0)
            {
                RibbonState = SupplyState.Critical;
            }
            else
            {
                RibbonState = SupplyState.Unknown;
                ledPageOne.PageVisible = false;
            }

            // A printer with no Film object is treated like an empty film: the state is Unknown
            // and the page is hidden.
            if (CurrentPrinter.Film != null)
            {
                var filmLevel = CurrentPrinter.Film.Remaining;
                filmPage.PageVisible = true;
                filmPage.Tooltip = string.Format(Properties.Resources.FilmPercentage, filmLevel);

                if (filmLevel >= 50)
                {
                    FilmState = SupplyState.Ok;
                }
                else if (filmLevel < 50 && filmLevel >= 15)
                {
                    FilmState = SupplyState.Warning;
                }
                else if (filmLevel < 15 && filmLevel > 0)
                {
                    FilmState = SupplyState.Critical;
                }
                else
                {
                    FilmState = SupplyState.Unknown;
                    filmPage.PageVisible = false;
                }
            }
            else
            {
                FilmState = SupplyState.Unknown;
                filmPage.PageVisible = false;
            }

            // Both laminate pages need HasLamination set and a Laminator present.
            if (CurrentPrinter.HasLamination && CurrentPrinter.Laminator != null)
            {
                laminatePage1.PageVisible = true;

                var i = CurrentPrinter.Laminator.Laminate1.Remaining;
                laminatePage1.Tooltip = string.Format(Properties.Resources.Laminate1Percentage, i.ToString());

                // Laminate 1 uses the same 50 and 15 limits as ribbon and film. At 0 or below only
                // the page is hidden, and LaminateState1 is not reassigned here.
                if (i >= 50)
                {
                    LaminateState1 = SupplyState.Ok;
                }
                else if (i < 50 && i >= 15)
                {
                    LaminateState1 = SupplyState.Warning;
                }
                else if (i < 15 && i > 0)
                {
                    LaminateState1 = SupplyState.Critical;
                }
                else
                {
                    laminatePage1.PageVisible = false;
                }

                laminatePage2.PageVisible = true;

                var y = CurrentPrinter.Laminator.Laminate2.Remaining;
                laminatePage2.Tooltip = string.Format(Properties.Resources.Laminate2Percentage, y.ToString());

                // Laminate 2 moves to Warning and Critical at 25, not 15. For example, 20 is
                // Critical here but would be Warning for laminate 1.
                if (y >= 50)
                {
                    LaminateState2 = SupplyState.Ok;
                }
                else if (y < 50 && y >= 25)
                {
                    LaminateState2 = SupplyState.Warning;
                }
                else if (y < 25 && y > 0)
                {
                    LaminateState2 = SupplyState.Critical;
                }
                else
                {
                    laminatePage2.PageVisible = false;
                }

            }
            else
            {
                // With no laminator, both laminate states get the enum's zero value and both pages
                // are hidden.
                LaminateState2 = LaminateState1 = 0;
                laminatePage1.PageVisible = false;
                laminatePage2.PageVisible = false;
            }

            // Images are assigned only after all four states are decided, so each page shows the
            // state computed in this call.
            ledPageOne.Image = GetSupplyStateIndicator(RibbonState);
            filmPage.Image = GetSupplyStateIndicator(FilmState);
            laminatePage1.Image = GetSupplyStateIndicator(LaminateState1);
            laminatePage2.Image = GetSupplyStateIndicator(LaminateState2);

            // The ribbon and film detail labels are shown only while the ribbon state is known.
            if (RibbonState == SupplyState.Unknown)
            {
                infoLabel17.Visible = filmTitleLabel.Visible
                    = infoLabel1.Visible
                    = infoLabel20.Visible
                    = infoLabel14.Visible
                    = false;
            }
            else
            {
                infoLabel17.Visible = filmTitleLabel.Visible
                    = infoLabel1.Visible
                    = infoLabel20.Visible
                    = infoLabel14.Visible
                    = true;
            }

            // Three states are compared to the enum's zero value and the fourth to Unknown. The
            // group is hidden only when all four match.
            if (RibbonState == 0 && FilmState == 0 && LaminateState1 == 0 &&
                LaminateState2 == SupplyState.Unknown)
                printerGroup.Visible = false;
            else
                printerGroup.Visible = true;
            // The about label shows exactly when the supply group is hidden.
            aboutLabel.Visible = !printerGroup.Visible;
        }

        /// <summary>
        /// Selects the whole text of the first value editor so the next typing replaces it; the
        /// next three handlers do the same for their editors.
        /// </summary>
        private void SelectAllFirstValue(object sender, EventArgs e)
        {
            firstValueEdit.SelectAll();
        }

        private void SelectAllSecondValue(object sender, EventArgs e)
        {
            secondValueEdit.SelectAll();
        }

        private void SelectAllThirdValue(object sender, EventArgs e)
        {
            thirdValueEdit.SelectAll();
        }

        private void SelectAllFourthValue(object sender, EventArgs e)
        {
            fourthValueEdit.SelectAll();
        }

        /// <summary>
        /// Handles the Transport Button On Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveCheckedPrintersToStation(object sender, System.EventArgs e)
        {
            // No selection gives a null destination, which takes the same path as a blank name.
            var destination = stationComboBox.SelectedItem == null ? null : stationComboBox.SelectedItem.ToString();

            if (string.IsNullOrWhiteSpace(destination))
            {
                // The wait form is closed before the message box so the box is not hidden behind
                // it.
                ParentForm.HideWaitForm();
                XtraMessageBox.Show(StringLookup.StringLookup.rJY0uIy91Q(34964472 ^ 34995732));
            }
            else
            {
                // The name is parsed without regard to case. A name that is not a Station member
                // throws from Enum.Parse.
                var station = (Station) Enum.Parse(typeof (Station), destination, true);
                var printerList = new System.Collections.Generic.List<string>();

                if (printerCheckList.CheckedItems.Count > 0)
                {
                    foreach (var printer in printerCheckList.CheckedItems)
                    {
                        printerList.Add(printer.ToString());
                        // Each printer is moved as soon as it is reached; the names are also
                        // collected so one log line can list them all afterwards.
                        Transport.Move(printer.ToString(), station);
                    }

                    // The log line is written only when at least one printer was checked, and the
                    // names are joined with a looked-up separator.
                    AppendLog(string.Format(StringLookup.StringLookup.rJY0uIy91Q(1661852716 ^ 1661837874), station.ToString(), string.Join(StringLookup.StringLookup.rJY0uIy91Q(unchecked(-849966332 + -618267772) ^ -1468204816), printerList.ToArray())));
                }
            }
        }

        /// <summary>
        /// Clears the Upgrade Memo Edit Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearNotesOnLinkOpen(object sender, OpenLinkEventArgs e)
        {
            // Opening a link clears the utility log memo.
            utilityLogMemo.Text = string.Empty;
        }

        /// <summary>
        /// Handles the Get Printer Data's Button on Click Event
        /// Queries the Printer Options based upon the Parameters defined in the input box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadPrinterDataForChecked(object sender, System.EventArgs e)
        {
            if (printerCheckList.CheckedItems.Count > 0)
            {
                // An extra line is logged first when the memo already holds text.
                if (utilityLogMemo.Text.Length > 0)
                    AppendLog(StringLookup.StringLookup.rJY0uIy91Q(-1430025776 ^ -1430001506));

                var watch = new Stopwatch();
                AppendLog(string.Format(StringLookup.StringLookup.rJY0uIy91Q(unchecked(1484383231 + -1068108617) ^ 416261832), dataNameEdit.Text));

                // The stopwatch covers every query together, not each one alone.
                watch.Start();

                foreach (var printer in printerCheckList.CheckedItems)
                {
                    // Printers are queried one after another on the calling thread, each with the
                    // same data name.
                    var result = PrinterManager.Instance.GetPrinterData(printer.ToString(), dataNameEdit.Text);
                    AppendLog(string.Format(StringLookup.StringLookup.rJY0uIy91Q(1216729567 ^ 1216720753), printer.ToString(), result));
                }
                
                watch.Stop();

                // The total elapsed time is formatted with a looked-up format string.
                AppendLog(string.Format(StringLookup.StringLookup.rJY0uIy91Q(-585770771 << 2 ^ 1951866206), watch.Elapsed.ToString(StringLookup.StringLookup.rJY0uIy91Q(-601625685 ^ -601647967))));
            }
            else
            {
                // With nothing checked, a single message is logged and no printer is queried.
                AppendLog(StringLookup.StringLookup.rJY0uIy91Q(~762687721 ^ -762695674));
            }
        }
    }
}
