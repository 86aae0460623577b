/*
 * Event handlers and helpers of the PrinterInformation view, all acting on CurrentPrinter. They
 * pick a cleaning image, hand grid clearing and binding to the UI thread, run diagnostic tests,
 * and edit, save or restore advanced settings. They also export the printer to XML, manage
 * password settings, and drive the front-panel buttons and LCD image. Most actions call
 * VerifyCurrentPrinterOnline first and do nothing when it fails. Long steps sit between
 * ParentForm.ShowWaitForm and HideWaitForm and report through ParentForm.SetStatusBar. The
 * isInitialized flag carries the advanced-settings edit state between clicks, and activePrinter is
 * copied into CurrentPrinter before settings or passwords are saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.IO;
using Workbench.Core.Printers;
using Workbench.Core.Enums;
using Workbench.UI.Controls.User_Controls;
using System.Xml.Linq;
using System.Drawing;
using Workbench.Core.Printers.Components;
using Workbench.UI.Classes;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;

namespace Workbench.UI
{
    public partial class PrinterInformation
    {
        /// <summary>
        ///   Changes the cleaning image for the current printer
        /// </summary>
        private void UpdateCleaningImage()
        {
            // Maps the model type to its cleaning picture, and many models share one picture:
            // HDPii, HDPiiPlus and Unknown all get the HDP5000 image, and the DTC300 family, C30,
            // M30 and DTC400 models get the C30 image. A model type with no case here leaves
            // aboutPicture.Image as it was.
            switch (CurrentPrinter.Model.ModelType)
            {
                ///// HDP ////////////////////////////////////////////////////////////////////

                case PrinterModelType.HDP8500CardPrinter:
                    aboutPicture.Image = Properties.Resources.HDP8500_cleaning;
                    break;
                case PrinterModelType.HDP5000CardPrinter:
                    aboutPicture.Image = Properties.Resources.HDP5000_cleaning;
                    break;
                case PrinterModelType.HDPiiCardPrinter:
                    aboutPicture.Image = Properties.Resources.HDP5000_cleaning;
                    break;
                case PrinterModelType.HDPiiPlusCardPrinter:
                    aboutPicture.Image = Properties.Resources.HDP5000_cleaning;
                    break;
                case PrinterModelType.HDP600CardPrinter:
                    aboutPicture.Image = Properties.Resources.DT550_Cleaning;
                    break;
                case PrinterModelType.HDP600CR100CardPrinter:
                    aboutPicture.Image = Properties.Resources.DT550_Cleaning;
                    break;

                ///// DTC ////////////////////////////////////////////////////////////////////

                case PrinterModelType.DTC4500CardPrinter:
                    aboutPicture.Image = Properties.Resources.DTC4500_Cleaning;
                    break;
                case PrinterModelType.DTC4000CardPrinter:
                    aboutPicture.Image = Properties.Resources.DTC4000_Cleaning;
                    break;
                case PrinterModelType.DTC1000mCardPrinter:
                    aboutPicture.Image = Properties.Resources.DTC1000_Cleaning;
                    break;
                case PrinterModelType.DTC300CardPrinter:
                    aboutPicture.Image = Properties.Resources.C30_Cleaning;
                    break;
                case PrinterModelType.DTC300mCardPrinter:
                    aboutPicture.Image = Properties.Resources.C30_Cleaning;
                    break;
                case PrinterModelType.DTC400CardPrinter:
                    aboutPicture.Image = Properties.Resources.C30_Cleaning;
                    break;
                case PrinterModelType.DTC400eCardPrinter:
                    aboutPicture.Image = Properties.Resources.C30_Cleaning;
                    break;
                case PrinterModelType.DTC550CardPrinter:
                    aboutPicture.Image = Properties.Resources.DT550_Cleaning;
                    break;
                case PrinterModelType.DTC1000CardPrinter:
                    aboutPicture.Image = Properties.Resources.DTC1000_Cleaning;
                    break;

                ///// CSeries ////////////////////////////////////////////////////////////////

                case PrinterModelType.C30CardPrinter:
                    aboutPicture.Image = Properties.Resources.C30_Cleaning;
                    break;
                case PrinterModelType.C30eCardPrinter:
                    aboutPicture.Image = Properties.Resources.C30_Cleaning;
                    break;

                ///// MSeries ////////////////////////////////////////////////////////////////

                case PrinterModelType.M30CardPrinter:
                    aboutPicture.Image = Properties.Resources.C30_Cleaning;
                    break;
                case PrinterModelType.M30ECardPrinter:
                    aboutPicture.Image = Properties.Resources.C30_Cleaning;
                    break;

                ///// AgilisSeries ///////////////////////////////////////////////////////////

                case PrinterModelType.DTC1500CardPrinter:
                    aboutPicture.Image = Properties.Resources.DTC4000_Cleaning;
                    break;
                case PrinterModelType.Unknown:
                    aboutPicture.Image = Properties.Resources.HDP5000_cleaning;
                    break;
            }
        }

        /// <summary>
        /// Starts loading printer data and advanced settings for the current printer
        /// </summary>
        private void RefreshPrinterInBackground()
        {
            RefreshStatusOnUi();
            // LongRunning asks the scheduler for a dedicated thread rather than a pool thread. The
            // grids are cleared on the UI thread before LoadPrinterData starts, so the previous data
            // is not left showing during the load.
            Task.Factory.StartNew(LoadPrinterData, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Runs first in RefreshPrinterInBackground, so the grids are empty when the background
        /// load begins.
        /// </summary>
        private void RefreshStatusOnUi()
        {
            // InvokeOnUIThread moves the work to the UI thread, because LoadPrinterData and other callers
            // run on background threads.
            InvokeOnUIThread(ClearGrids);
        }

        private void RefreshAdvancedSettingsView()
        {
            // When the printer has no advanced settings yet, nothing is bound and the grid stays
            // empty, so DrawLoadingAdvancedSettings paints its loading text over it.
            if (CurrentPrinter.AdvancedSettings != null)
            {
                InvokeOnUIThread(BindAdvancedSettings);
            }
        }

        /// <summary>
        /// Loads the printer sensors from the current printer object
        /// </summary>
        private void RefreshSensorsView()
        {
            // Same rule as for advanced settings: a null Sensors list binds nothing and leaves
            // DrawLoadingSensors' loading text showing.
            if (CurrentPrinter.Sensors != null)
            {
                InvokeOnUIThread(BindSensors);
            }
        }

        private void UpdateUpdateButtonsVisibility()
        {
            //Shows the driver and firmware update link labels only when an update is available
            aboutLink1.Visible = Workbench.UI.Classes.UpdateManager.DriverUpdateAvailable(CurrentPrinter);
            // UpdateManager here is the same class as the fully qualified name on the line above,
            // reached through the Workbench.UI.Classes using; each check is made against
            // CurrentPrinter.
            supportLink1.Visible = UpdateManager.FirmwareUpdateAvailable(CurrentPrinter);
        }

        /// <summary>
        /// Returns the coloured indicator for the three known supply states. Any other value
        /// returns null, so a caller assigning the result to an image clears the indicator rather
        /// than showing a stale one.
        /// </summary>
        private Image GetSupplyStateIndicator(SupplyState state)
        {
            switch (state)
            {
                case SupplyState.Ok:
                    return Properties.Resources.Indicator_Green;

                case SupplyState.Warning:
                    return Properties.Resources.Indicator_Yellow;

                case SupplyState.Critical:
                    return Properties.Resources.Indicator_Red;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Both dependent controls follow enableCheck through one chained assignment, so they are
        /// always enabled or disabled together.
        /// </summary>
        private void SyncPasswordOptionsEnabled(object sender, EventArgs e)
        {
            //---Enable or disable the options for when the password should be required, based on if the password is enabled
            unitRadio.Enabled = languageCombo.Enabled = enableCheck.Checked;
        }

        //--- Runs the selected diagnostic test
        private void RunSelectedTest(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;
            Test selectedPrinterTest = null;

            string testName = string.Empty;

            // The test name comes from the test picked in the list on the selected tab:
            // printerListBox on the printers tab, otherwise sensorListBox. The lists' value member
            // is the test type, which all tests of one list share, so the parser's name is read
            // from the picked test itself.
            testName = mainTabs.SelectedTabPage == printersTab ? ((Test)printerListBox.SelectedItem).TestParser.TestName : ((Test)sensorListBox.SelectedItem).TestParser.TestName;

            // Finds the loaded model definition whose Type equals the current printer's model
            // type, then that model's test with the same parser name. The test that runs therefore
            // comes from the model's own list, matched by name, and is handed CurrentPrinter to
            // run against.
            selectedPrinterTest = PrinterManager.Instance.LoadedModels.FirstOrDefault(x => x.Type == CurrentPrinter.Model.ModelType).Tests.FirstOrDefault(x => x.TestParser.TestName == testName);
            selectedPrinterTest.Run(CurrentPrinter);
        }

        /// <summary>
        /// Copies activePrinter into CurrentPrinter before reading any row, so the settings are
        /// written to the printer shown in the view.
        /// </summary>
        private bool SaveAdvancedSettingValues()
        {
            CurrentPrinter = this.activePrinter;
            for (int i = 0; i < commandGridView.RowCount; i++)
            {
                // Each grid row is an AdvancedSetting. It is matched with == against the printer's
                // list, and a row with no match is skipped.
                AdvancedSetting s = (AdvancedSetting)commandGridView.GetRow(i);
                var setting = CurrentPrinter.AdvancedSettings.FirstOrDefault(a => a == s);
                // The range check is inclusive. With Minimum 0 and Maximum 10, a value of 10 is
                // copied and 11 is skipped, so the printer keeps its previous value for that
                // setting.
                if (s.Value >= s.Minimum && s.Value <= s.Maximum)
                {
                    if (setting != null) setting.Value = s.Value;
                }
            }
            // The result of SetAdvancedSettings is returned for ToggleAdvancedSettingsEditing to
            // choose its status-bar message.
            return CurrentPrinter.SetAdvancedSettings();
        }

        private void CleanPrinter(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;
            CurrentPrinter.Clean();
        }

        //--- Sends the user to the updates manager control
        private void OpenUpdatesPage(object sender, OpenLinkEventArgs e)
        {
            this.ChangeControl(typeof(Updates));
        }

        /// <summary>
        /// Runs entirely on the calling thread. The firmware version is read before
        /// UpdatePrinter(true). LoadPrinterData is then called directly instead of through
        /// RefreshPrinterInBackground, so the wait form stays up until the reload returns.
        /// </summary>
        private void UpdateFirmware(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;
            ParentForm.ShowWaitForm();
            CurrentPrinter.Firmware.GetFirmwareVersion();
            CurrentPrinter.UpdatePrinter(true);
            LoadPrinterData(ControlManager.Instance.CancelTokenSource.Token);
            ParentForm.HideWaitForm();
        }

        /// <summary>
        /// Shows the minimum and maximum values of the advanced setting under the mouse as a tooltip
        /// </summary>
        private void ShowAdvancedSettingToolTip(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips are built only for the advanced settings grid, and every other control is
            // ignored.
            if (e.SelectedControl != advancedSettingsGrid) return;
            ToolTipControlInfo info = null;
            SuperToolTip sTip = new SuperToolTip();
            sTip.AllowHtmlText = DefaultBoolean.True;

            try
            {
                // Converts the mouse position to a grid hit so the row handle and hit type can be
                // read.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = commandGridView.CalcHitInfo(e.ControlMousePosition);
                var val = commandGridView.GetRowCellValue(hit.RowHandle, commandColumn2);

                if (hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    // Placeholder info with empty text, keyed by the hit type and row handle, e.g.
                    // "RowCell" plus "3" for row 3. If either early return below is taken, the
                    // finally block assigns this placeholder to e.Info.
                    info = new ToolTipControlInfo(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell.ToString() + hit.RowHandle.ToString(), "");

                    // The setting name from the name column is the key into the printer's list. A
                    // null cell would throw from ToString, and the catch below logs it.
                    var settingKey = commandGridView.GetRowCellValue(hit.RowHandle, colAdvancedSettingName).ToString();

                    if (CurrentPrinter.AdvancedSettings == null)
                    {
                        Logger.Debug("Printer Advanced Settings is null");
                        return;
                    }

                    var setting = CurrentPrinter.AdvancedSettings.FirstOrDefault(x => x.Name == settingKey);

                    if (setting == null)
                    {
                        Logger.Debug("Printer Advanced Setting is null");
                        return;
                    }

                    sTip.Items.AddTitle(setting.Name);
                    sTip.Items.Add(string.Format(Properties.Resources.MinimumValueNumber, setting.Minimum));
                    sTip.Items.Add(string.Format(Properties.Resources.MaximumValueNumber, setting.Maximum));
                    // Replaces the placeholder with info keyed by the hit type itself and carrying
                    // the built tooltip with title, minimum and maximum lines.
                    info = new ToolTipControlInfo(hit.HitTest, "");
                    info.SuperTip = sTip;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged at info level and not rethrown. Whatever info was built
                // so far is still assigned in finally.
                Logger.InfoException("Error when calling for a row cell's hit info", ex);
            }
            finally
            {
                e.Info = info;
            }
        }

        /// <summary>
        /// Sends the user to the updates manager control
        /// </summary>
        private void OpenUpdatesFromAlert(object sender, OpenLinkEventArgs e)
        {
            this.ChangeControl(typeof(Updates));
        }

        private void ReloadPrinterData(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;
            // Reloading goes through OpenPrinterProperties, and only when the printer is online.
            OpenPrinterProperties();
        }

        private void OnSettingsTabChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            UpdateAutoRefreshForTab();
        }

        /// <summary>
        /// Front-panel polling runs only while the panel tab is selected. Selecting it refreshes
        /// the LCD panel unless a printer change is pending, turns on the remote panel's
        /// AutoRefresh when that panel is visible, and starts refreshTimer only for the graphic LCD
        /// panel. Leaving the tab turns AutoRefresh off and stops the timer.
        /// </summary>
        private void UpdateAutoRefreshForTab()
        {
            if (detailTabs.SelectedTabPage == panelTabPage)
            {
                if (!printerChangePending) RefreshLcdPanel();

                if (remotePrinterPanel.Visible == true) remotePrinterPanel.AutoRefresh = true;
                if (graphicLcdPanel.Visible)
                {
                    if (!refreshTimer.Enabled) refreshTimer.Start();
                }
            }
            else
            {
                if (remotePrinterPanel.Visible == true) remotePrinterPanel.AutoRefresh = false;
                if (refreshTimer.Enabled) refreshTimer.Stop();
            }
        }

        /// <summary>
        /// Button that swaps from "Edit advanced settings" to "Save advanced settings" depending on the current state of the button and grid view
        /// </summary>
        private void ToggleAdvancedSettingsEditing(object sender, OpenLinkEventArgs e)
        {
            // isInitialized works as the edit-mode flag. When it is false, this click unlocks the
            // value column and relabels summaryLink2 as save. When it is true, the click saves and
            // returns to view mode.
            if (!VerifyCurrentPrinterOnline()) return;
            if (!isInitialized)
            {
                isInitialized = true;
                commandColumn2.OptionsColumn.AllowEdit = true;
                summaryLink2.Text = Properties.Resources.SaveSettings;
            }
            else
            {
                // Editing is locked before the save, so the grid cannot change while
                // SaveAdvancedSettingValues reads its rows.
                commandColumn2.OptionsColumn.AllowEdit = false;
                ParentForm.ShowWaitForm();
                // The wait form description is set only when a splash screen manager exists.
                if (SplashScreenManager.Default != null)
                {
                    SplashScreenManager.Default.SetWaitFormDescription(Properties.Resources.SavingAdvancedSettingsFor + CurrentPrinter.InstalledName);
                }
                if (SaveAdvancedSettingValues())
                {
                    ParentForm.SetStatusBar(Properties.Resources.AdvancedSettingsSaved, 6000);
                }
                else
                {
                    ParentForm.SetStatusBar(Properties.Resources.UnableToSaveAdvancedSettings, 6000);
                }
                // Reloads the printer after the save, whether or not it succeeded, so the grid
                // shows the values the printer now holds.
                RefreshPrinterInBackground();
                ParentForm.HideWaitForm();
                // Restores view mode, the same state ResetAdvancedSettingsEditing sets.
                isInitialized = false;
                summaryLink2.Text = Properties.Resources.EditSettings;
            }
        }

        private void OpenUpdatesFromStatus(object sender, OpenLinkEventArgs e)
        {
            this.ChangeControl(typeof(Updates));
        }

        /// <summary>
        /// Exports the data for the current printer into a file
        /// </summary>
        private void ExportPrinterDetails(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;
            try
            {
                // The dialog starts in the user's Personal folder and suggests
                // "<InstalledName>_ConfigurationExport", e.g. "Printer1_ConfigurationExport".
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.FileName = string.Format("{0}_ConfigurationExport", CurrentPrinter.InstalledName);

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ParentForm.ShowWaitForm();
                    if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                        SplashScreenManager.Default.SetWaitFormDescription(Properties.Resources.ExportingDataFrom + CurrentPrinter.InstalledName);

                    using (StringWriter textWriter = new StringWriter())
                    {
                        // Serializes with the runtime type of CurrentPrinter, so members of a
                        // derived printer class are included.
                        var xmlSerializer = new XmlSerializer(CurrentPrinter.GetType());
                        xmlSerializer.Serialize(textWriter, CurrentPrinter);
                        var s = textWriter.ToString();
                        // Keeps only the text after the first "?>", dropping the XML declaration
                        // so the fragment can be nested. For example, "<?xml version='1.0'?><X/>"
                        // becomes "<X/>".
                        s = s.Substring(s.IndexOf("?>") + 2, s.Length - (s.IndexOf("?>") + 2));
                        // Line breaks are removed and double quotes become single quotes before
                        // XElement.Parse reads the text back. Single quotes are also valid XML
                        // attribute delimiters.
                        s = s.Replace("\r\n", "");
                        s = s.Replace("\"", "\'");

                        // Wraps the serialized element in a new "Printer" root with a UTF-8,
                        // version 1.0 declaration.
                        var z = new XDocument
                        (
                            new XDeclaration("1.0", "utf-8", null),
                            new XElement("Printer", XElement.Parse(s))
                        );

                        var y = z.Root;
                        // The export time uses the "g" format, the current culture's short date
                        // and short time.
                        y.Add(new XAttribute("Exported", DateTime.Now.ToString("g")));
                        z.Save(saveFileDialog.FileName);
                    }

                    ParentForm.SetStatusBar(string.Format(Properties.Resources.PrinterExportedTo, saveFileDialog.FileName), 6000);
                }
            }
            catch (Exception ex)
            {
                // Covers failures in the dialog, serialization, parsing and saving. Each is logged
                // and reported on the status bar.
                Logger.ErrorException("Error exporting data to xml", ex);
                ParentForm.SetStatusBar(Properties.Resources.UnableToExportPrinterDetails, 6000);
            }
            // Runs on every path after the online check: success, failure, and a cancelled dialog.
            ParentForm.HideWaitForm();
        }

        private void OnNoOpEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the prompt modally in current-password mode and returns it, so
        /// SavePasswordSettings can read Canceled, Verified and OldPassword.
        /// </summary>
        private PasswordPrompt ShowCurrentPasswordPrompt()
        {
            using (PasswordPrompt p = new PasswordPrompt(PasswordTextOption.CurrentPassword, CurrentPrinter))
            {
                p.ShowDialog();
                return p;
            }
        }

        /// <summary>
        /// Same as ShowCurrentPasswordPrompt, but in new-password mode. SavePasswordSettings reads
        /// NewPassword from it.
        /// </summary>
        private PasswordPrompt ShowNewPasswordPrompt()
        {
            using (PasswordPrompt p = new PasswordPrompt(PasswordTextOption.NewPassword, CurrentPrinter))
            {
                p.ShowDialog();
                return p;
            }
        }

        private void SavePasswordSettings(object sender, EventArgs e)
        {
            // Copies activePrinter into CurrentPrinter first, as the advanced-settings save does.
            CurrentPrinter = this.activePrinter;
            if (!VerifyCurrentPrinterOnline()) return;
            // Nothing to do when the checkbox is off and the printer's password is already
            // disabled.
            if (!enableCheck.Checked && !CurrentPrinter.Password.Enabled) return;
            PasswordPrompt passwordPrompt;

            //---Checks if the printer has a password configured, if so prompts the user to enter it
            if (CurrentPrinter.Password.Enabled)
            {
                passwordPrompt = ShowCurrentPasswordPrompt();
                if (passwordPrompt.Canceled)
                {
                    ParentForm.SetStatusBar(Properties.Resources.SavingPasswordSettingsCanceled, 6000);
                    return;
                }
                if (!passwordPrompt.Verified)
                {
                    ParentForm.SetStatusBar(Properties.Resources.UnableToValidatePassword, 6000);
                    return;
                }
            }
            else
            {
                // With no password configured, the new-password prompt is shown. Its Canceled and
                // Verified values are not checked here.
                passwordPrompt = ShowNewPasswordPrompt();
            }

            // When the printer data folder is null or empty, it is set to the application's
            // printer config folder before either SaveConfiguration call below.
            if (string.IsNullOrEmpty(PrinterManager.Instance.PrinterDataFolder))
            {
                PrinterManager.Instance.PrinterDataFolder = Global.ApplicationDataPrinterConfigFolder;
            }

            //---Disables the password if checkbox is not checked
            if (!enableCheck.Checked)
            {
                // Disabling needs the old password from the prompt. On success the configuration
                // is saved here and again at the end, after the requirement flags are rewritten.
                if (CurrentPrinter.Password.SetPasswordEnabled(passwordPrompt.OldPassword, false))
                {
                    Logger.Info("{0} Password disabled", CurrentPrinter.InstalledName);
                    ParentForm.SetStatusBar(Properties.Resources.PasswordDisabled, 6000);
                    CurrentPrinter.Password.SaveConfiguration();
                }
                else
                {
                    Logger.Info("{0} Unable to disabled password", CurrentPrinter.InstalledName);
                    ParentForm.SetStatusBar(Properties.Resources.UnableToDisablePassword, 6000);
                    return;
                }
            }
            //---Enables the password if checkbox is checked
            else
            {
                // NewPassword is read from whichever prompt was shown above, the current-password
                // prompt or the new-password prompt.
                if (CurrentPrinter.Password.SetPasswordEnabled(passwordPrompt.NewPassword, true))
                {
                    Logger.Info("{0} Password enabled", CurrentPrinter.InstalledName);
                    ParentForm.SetStatusBar(Properties.Resources.PasswordEnabled, 6000);
                }
                else
                {
                    Logger.Info("{0} Unable to enable password", CurrentPrinter.InstalledName);
                    ParentForm.SetStatusBar(Properties.Resources.UnableToEnablePassword, 6000);
                    return;
                }
            }

            //---Clears password required boolean variables
            CurrentPrinter.Password.PasswordAfterDelayEnabled = false;
            // All three requirement flags are cleared first, so at most one is true after the
            // switch below.
            CurrentPrinter.Password.PasswordBeforePrintEnabled = false;
            CurrentPrinter.Password.PasswordOnFirstCardEnabled = false;

            //---Sets password required boolean variables
            switch (unitRadio.SelectedIndex)
            {
                //---Password after delay
                case 0:
                    string time = string.Empty;
                    // languageCombo indexes 0 to 3 map to "1", "5", "10" and "15"; for example,
                    // index 2 stores "10". Any other index leaves time empty, so no delay
                    // requirement is set.
                    switch (languageCombo.SelectedIndex)
                    {
                        case 0:
                            time = "1";
                            break;
                        case 1:
                            time = "5";
                            break;
                        case 2:
                            time = "10";
                            break;
                        case 3:
                            time = "15";
                            break;
                    }

                    if (!string.IsNullOrEmpty(time))
                    {
                        CurrentPrinter.Password.PasswordAfterDelayEnabled = true;
                        CurrentPrinter.Password.PasswordAfterDelayTime = time;
                    }
                    break;

                //---Password before every print
                case 1:
                    CurrentPrinter.Password.PasswordBeforePrintEnabled = true;
                    break;

                //---Password on first card after printer opening
                case 2:
                    CurrentPrinter.Password.PasswordOnFirstCardEnabled = true;
                    break;
            }

            // Saves the flags, then refreshes the control with the shared cancellation token.
            CurrentPrinter.Password.SaveConfiguration();
            UpdateControl(ControlManager.Instance.CancelTokenSource.Token);
        }

        private void ChangePassword(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;
            // The prompt runs in change-password mode. Only Canceled is checked here, and
            // SetPassword's result decides the reported outcome.
            using (PasswordPrompt p = new PasswordPrompt(PasswordTextOption.ChangePassword, CurrentPrinter))
            {
                p.ShowDialog();
                if (p.Canceled)
                {
                    ParentForm.SetStatusBar(Properties.Resources.PasswordChangeCanceled, 6000);
                    return;
                }
                if (CurrentPrinter.Password.SetPassword(p.OldPassword, p.NewPassword))
                {
                    ParentForm.SetStatusBar(Properties.Resources.PasswordChanged, 6000);
                }
                else
                {
                    ParentForm.SetStatusBar(Properties.Resources.UnableToChangePassword, 6000);
                }
            }
        }

        //If advanced settings don't contain any data, grid will have a "loading" text watermark in the middle of it
        private void DrawLoadingAdvancedSettings(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // Paints the loading text only when the grid has no rows. A sender that is not a
            // GridView also gets the text, since view is then null.
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null && view.RowCount != 0) return;

            // The text is centred both ways inside the event bounds.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(Properties.Resources.LoadingAdvancedSettings, e.Appearance.Font, SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), stringFormat);
        }

        //If sensors don't contain any data, grid will have a "loading" text watermark in the middle of it
        private void DrawLoadingSensors(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Same rule as for advanced settings: the loading text is painted unless the sensors
            // grid has rows.
            if (view != null && view.RowCount != 0) return;

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(Properties.Resources.LoadingSensors, e.Appearance.Font, SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), stringFormat);
        }

        /// <summary>
        /// Creates a new instance of the card eraser form
        /// </summary>
        private void OpenCardEraser(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;
            // The card eraser is shown modally with the parent form passed in, so this handler
            // returns only when the dialog closes.
            new UI.Forms.CardEraser(this.ParentForm).ShowDialog();
        }

        //If user updates a value that is out of range, sets error into value cell
        private void ValidateAdvancedSettingValue(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only edits to the value column are validated.
            if (view.FocusedColumn.FieldName == commandColumn2.FieldName)
            {
                // The bounds are inclusive. With Minimum 1 and Maximum 5, the value 5 is valid and
                // 6 sets the column error and marks the edit invalid.
                int value = Convert.ToInt32(e.Value);
                AdvancedSetting row = (AdvancedSetting)view.GetRow(view.FocusedRowHandle);
                if (row.Maximum < value || row.Minimum > value)
                {
                    view.SetColumnError(commandColumn2, Properties.Resources.ValueOutOfRange);
                    e.Valid = false;
                }   
                else
                {
                    e.Valid = true;
                }
                // A valid value clears all column errors, so an error left from an earlier bad
                // entry disappears.
                if(e.Valid) view.ClearColumnErrors();
            }
        }

        /// <summary>
        /// Resets the advanced settings editing state
        /// </summary>
        private void ResetAdvancedSettingsEditing(object sender, EventArgs e)
        {
            // Returns to view mode without calling SaveAdvancedSettingValues, so grid edits are
            // not sent to the printer.
            isInitialized = false;
            commandColumn2.OptionsColumn.AllowEdit = false;
            summaryLink2.Text = Properties.Resources.EditSettings;
        }

        /// <summary>
        /// Sets the admanced settings of the printer back to their default, which changes all the values for the advanced settings to their default values
        /// </summary>
        private void RestoreDefaultAdvancedSettings(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;
            ParentForm.ShowWaitForm();
            if (SplashScreenManager.Default != null) SplashScreenManager.Default.SetWaitFormDescription(Properties.Resources.SavingAdvancedSettingsFor + CurrentPrinter.InstalledName);

            // Uses the same status messages as a normal save of advanced settings.
            if (CurrentPrinter.SetAdvancedSettingsToDefaults()) ParentForm.SetStatusBar(Properties.Resources.AdvancedSettingsSaved, 6000);
            else ParentForm.SetStatusBar(Properties.Resources.UnableToSaveAdvancedSettings, 6000);

            // Reloads the printer so the grid shows the restored default values.
            RefreshPrinterInBackground();
            ParentForm.HideWaitForm();
        }

        //--- Process to press X or O button printer
        private void PressLeftButton(object sender, EventArgs e)
        {
            // Sends a left-button press to the printer.
            CurrentPrinter.PressButton(PrinterButton.Left);
        }

        //--- Process to press X or O button printer
        private void PressRightButton(object sender, EventArgs e)
        {
            // Sends a right-button press to the printer.
            CurrentPrinter.PressButton(PrinterButton.Right);
        }

        private void RefreshLcdImage()
        {
            // Replaces the displayed LCD image with a fresh one read from the printer on each
            // call.
            ledDisplay.LCDImage = CurrentPrinter.GetLCDImage();
        }
    }
}
