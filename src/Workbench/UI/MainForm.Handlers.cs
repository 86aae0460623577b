/*
 * Implements the main window's event handlers: printer selection, ribbon navigation, wait forms,
 * the status bar, update notices, help files, and saving window size and position. Handlers may
 * run on worker threads, so UI changes go through InvokeOnUIThread, which posts to the form's
 * thread when needed. Selecting a printer leads into PrinterChanged, which marks that printer as
 * the only selected one, makes it the Windows default, and resets each screen's updated flag.
 * CancelLoading relies on LastUserAction, LastUsedPrinterName and LastUsedControlType, which
 * PrinterChanged, ChangeControl and SelectPrinterFromEditor record.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;
using Workbench.Core;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Properties;
using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace Workbench.UI
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Refreshes the model filter and the printer-state panel first. The update check runs only
        /// when the initial printers are loaded and automatic checks are enabled. Web updates count
        /// as allowed when there is no branding.
        /// </summary>
        private void OnPrinterManagerInitialized(object sender, PrinterEventArgs e)
        {
            UpdateModelFilterListBox();
            RefreshPrinterLoadState();

            if (PrinterManager.Instance.InitialPrintersLoaded && (Settings.Default.AutoCheckForUpdates))
            {
                if (Global.Branding == null || Global.Branding.WebUpdatesEnabled)
                    UpdateManager.Instance.CheckForUpdates();
            }

            if (PrinterManager.Instance.Startup)
                RefreshPrinterAvailability();
        }

        #region UI Event Handlers

        /// <summary>
        /// Reads AuthenticationDelay in seconds and converts it to milliseconds, so "5" becomes
        /// 5000. A value that fails to parse leaves 0, because TryParse writes 0 on failure, and
        /// then there is no wait.
        /// </summary>
        private void StartBackgroundUpdateCheck(object sender, EventArgs e)
        {
            var connectionAttempt = 3;

            if (ConfigurationManager.AppSettings["AuthenticationDelay"] != null)
                if (int.TryParse(ConfigurationManager.AppSettings["AuthenticationDelay"], out connectionAttempt))
                    if (connectionAttempt != 0)
                        connectionAttempt = connectionAttempt * 1000;

            if (CurrentPrinter == null) return;

            // The firmware check sleeps, so it runs on a pool thread to keep the UI responsive.
            Task.Factory.StartNew(() => CheckFirmwareUpdate(connectionAttempt));
        }

        /// <summary>
        /// Runs off the UI thread. While the current printer is being flashed, it waits the given
        /// delay and re-reads the firmware version once the printer answers again.
        /// </summary>
        private void CheckFirmwareUpdate(int connectionDelayMs)
        {
            // The printer is read once, so a printer selected later does not change which printer
            // this run waits for.
            var printer = CurrentPrinter;
            if (printer == null || !printer.Firmware.UpdateInProgress) return;

            // The sleep gives a printer that is being flashed time to come back before its
            // firmware version is read again.
            Thread.Sleep(connectionDelayMs);

            if (printer.Connected)
                printer.Firmware.GetFirmwareVersion();
        }

        void HideUpdateCheckStatus(object sender, EventArgs e)
        {
            this.ShowCheckingForUpdates(false);
        }

        private void ShowUpdateCheckStatus(object sender, EventArgs e)
        {
            ShowCheckingForUpdates(true);
        }

        /// <summary>
        /// Clears the checking indicator, hides the update notice on the UI thread and shows the
        /// up-to-date message for 6000 ms.
        /// </summary>
        private void OnNoUpdatesFound(object sender, EventArgs e)
        {
            ShowCheckingForUpdates(false);
            InvokeOnUIThread(HideUpdateNotice);
            SetStatusBar(Global.GetResourceString("AllProductsUpToDate"), 6000, null);
        }

        private void OnUpdatesFound(object sender, EventArgs e)
        {
            ShowCheckingForUpdates(false);
            InvokeOnUIThread(ShowUpdateNotice);
        }

        /// <summary>
        /// Only saves swatches when a ColorAssist screen has already been created; otherwise
        /// nothing happens.
        /// </summary>
        void SaveColorSwatchesOnExit(object sender, EventArgs e)
        {
            var colorAssist = (WorkbenchControl)ControlManager.Instance.FindWorkbenchControl(typeof(ColorAssist));

            if (colorAssist != null)
                ((ColorAssist)colorAssist).SaveSwatches();
        }

        #endregion

        /// <summary>
        /// The Updates button glyph shows whether updates are pending. The status message reuses
        /// the last stored status delay.
        /// </summary>
        public void NewUpdatesAvailable(bool newUpdates)
        {
            if (newUpdates)
            {
                SetStatusBar(Global.GetResourceString("NewUpdatesAvailable"), Resources.NetworkFavorite);
                toolbarButton20.LargeGlyph = Resources.NetworkFavorite;

            }
            else
            {
                toolbarButton20.LargeGlyph = Resources.Upgrade;

            }
        }

        private void ApplySettingsToRibbon()
        {
            ribbon.Minimized = Settings.Default.RibbonMinimized;
            optionsCheckEdit.Checked = Settings.Default.HideOfflinePrinters;
        }

        /// <summary>
        /// The editor text may carry the offline postfix, so it is removed to get the installed
        /// name, for example the name plus postfix becomes the bare name. If no printer has that
        /// name, nothing changes.
        /// </summary>
        private void SelectPrinterFromEditor()
        {
            var installedName = printerEditItem.EditValue.ToString();
            installedName = installedName.Replace(Core.Properties.Resources.PrinterOfflinePostfix, string.Empty);

            var newSelectedPrinter = PrinterManager.Instance.Printers.FirstOrDefault(p => p.InstalledName == installedName);

            if (newSelectedPrinter == null) return;

            // Exactly one printer may have the selected flag, so all others are cleared before the
            // new one is marked.
            foreach (var p in PrinterManager.Instance.Printers)
            {
                p.SelectedWorkbenchPrinter = false;
            }

            newSelectedPrinter.SelectedWorkbenchPrinter = true;

            LastUsedPrinterName = installedName;

            if (!refreshTimer.Enabled)
                refreshTimer.Start();

            // The connection-restored event is not raised during startup. The loading panel is
            // hidden before PrinterChanged switches the view.
            if (newSelectedPrinter.Connected)
            {
                if (!PrinterManager.Instance.Startup)
                {
                    if (CurrentPrinterConnectionRestored != null)
                        CurrentPrinterConnectionRestored(null, null);
                }

                SetPanelVisibility(false);
                PrinterChanged(newSelectedPrinter, Settings.Default.AutoNavigateToPrinterInfoOnPrinterChange);
            }
            else
            {
                // When the printer is offline, the editor is set back to the current printer, but
                // only if that printer is still connected.
                XtraMessageBox.Show(string.Format(Resources.PrinterNotConnected, installedName));

                if (CurrentPrinter != null && CurrentPrinter.Connected)
                    printerEditItem.EditValue = CurrentPrinter.InstalledName;
            }

            // Listeners get the newly chosen printer even when it was offline and PrinterChanged
            // was skipped.
            if (OnPrinterChanged != null)
            {
                var eventArgs = new PrinterEventArgs {Printer = newSelectedPrinter};
                OnPrinterChanged(this, eventArgs);
            }
        }

        void OnPrinterListKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) FindLocalizedHelpFile();

            // F5 works only when the current screen implements IWorkbenchControl. It reloads the
            // printer list, then updates that screen with the control manager's cancel token.
            if (e.KeyCode == Keys.F5)
            {
                if (!(ControlManager.Instance.CurrentControl is Controls.User_Controls.IWorkbenchControl)) return;

                PrinterManager.Instance.RefreshPrinters();
                ((Controls.User_Controls.IWorkbenchControl)ControlManager.Instance.CurrentControl).UpdateControl(ControlManager.Instance.CancelTokenSource.Token);

            }
        }

        /// <summary>
        /// The one-second pause runs on the UI thread, so the wait form stays up for at least that
        /// long after the refresh call returns.
        /// </summary>
        private void OnRefreshPrintersClick(object sender, ItemClickEventArgs e)
        {
            ShowWaitForm_NoCancel();

            PrinterManager.Instance.RefreshPrinters();
            Thread.Sleep(1000);

            HideWaitFormNoCancel();
        }

        private void helpButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindLocalizedHelpFile();
        }

        /// <summary>
        /// A single .chm file is shown whatever its name. Otherwise the "Workbench_" prefix is
        /// stripped and the first file whose name contains the current culture's two-letter code
        /// wins, so "Workbench_de.chm" opens under German. With no match, or no files, no help is
        /// shown.
        /// </summary>
        private void FindLocalizedHelpFile()
        {
            var help = Path.Combine(Global.ApplicationFolder, "Help");

            if (!Directory.Exists(help))
            {
                logger.Info("No help files installed at", help);
                return;
            }


            var hlpFile = Directory.GetFiles(help, "*.chm");

            if (hlpFile != null && hlpFile.Count() == 1)
            {
                DisplayHelpFile(hlpFile[0]);
                return;
            }

            foreach (var hlp in hlpFile)
            {
                var fileName = Path.GetFileNameWithoutExtension(hlp);
                fileName = fileName.Replace("Workbench_", "");

                var currentLanguage = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;

                if (fileName.ToLower().Contains(currentLanguage.ToLower()))
                {
                    DisplayHelpFile(hlp);
                    break;
                }
            }
        }

        private void DisplayHelpFile(string url)
        {
            Help.ShowHelp(this, url);
        }

        /// <summary>
        /// All() is also true for an empty list, so having no printers counts as none connected.
        /// The no-printer panel is skipped while the current printer is connected or still being
        /// checked.
        /// </summary>
        private void RefreshPrinterLoadState()
        {
            if (PrinterManager.Instance.Printers.All(printer => !printer.Connected))
            {
                if (CurrentPrinter != null && (CurrentPrinter.Connected || !CurrentPrinter.Connected && CurrentPrinter.ConnectionCheckInProgress)) return;

                InvokeOnUIThread(ShowNoPrinterConnected);
            }
            else
            {
                InvokeOnUIThread(ShowSelectPrinterPrompt);
            }
        }

        /// <summary>
        /// Any unhandled UI-thread exception is reported, logged as fatal and ends the application.
        /// </summary>
        private void OnUIThreadException(object sender, ThreadExceptionEventArgs e)
        {
            XtraMessageBox.Show(Core.Properties.Resources.WorkbenchException_Shutdown);
            logger.LogException(LogLevel.Fatal, Core.Properties.Resources.WorkbenchException_Shutdown, e.Exception);
            Application.Exit();
        }

        /// <summary>
        /// Clearing the flag on every WorkbenchControl child marks each screen as not updated for
        /// the new printer; other child controls are skipped.
        /// </summary>
        private void ResetControlsUpdatedFlag()
        {
            if (!mainPanel.HasChildren) return;
            foreach (var c in mainPanel.Controls)
            {
                if (!(c is WorkbenchControl)) continue;
                ((WorkbenchControl)c).UpdatedSincePrinterChanged = false;
            }
        }

        /// <summary>
        /// With a null or empty printer list the printer buttons are disabled, but the list is
        /// still redrawn either way.
        /// </summary>
        private void RefreshPrinterAvailability()
        {
            if (PrinterManager.Instance.Printers == null || PrinterManager.Instance.Printers.Count == 0)
            {
                EnablePrinterControls(false);
                logger.Trace("No printers found.");
            }

            RefreshPrinterControlsOnUI();
        }

        private void RefreshPrinterControlsOnUI()
        {
            InvokeOnUIThread(RefreshPrinterList);
        }

        #region Properties

        private void ToggleSidePanel()
        {
            switch (optionsPopup.Visible)
            {
                case true:
                    optionsPopup.Hide();
                    break;
                default:
                    optionsPopup.Show();
                    optionsPopup.BringToFront();
                    break;
            }
        }

        /// <summary>
        /// The argument means the tray icon is visible; taskbar visibility is set to the opposite,
        /// and only when there is a parent form.
        /// </summary>
        private void SetHiddenToTray(bool visible)
        {
            if (this.ParentForm != null)
            {
                ParentForm.ShowInTaskbar = !visible;
            }
            trayIcon.Visible = visible;
        }


        private void OnRestoreFromTray(object sender, EventArgs e)
        {
            SetHiddenToTray(false);
            ActivateMainWindow();
        }

        /// <summary>
        /// Settings are saved and the Windows default printer is restored before exit, because
        /// PrinterChanged replaces it with the selected printer.
        /// </summary>
        private void OnExitApplication(object sender, EventArgs e)
        {

            Settings.Default.Save();
            Global.ReturnWindowsDefaultPrinter();

            Application.Exit();
        }

        private void ActivateMainWindow()
        {
            SetForegroundWindow(Handle.ToInt32());
        }

        private void OnUIRefreshRequested(object sender, EventArgs e)
        {
            InvokeOnUIThread(ClearStatusCaption);
        }

        private void OnToggleSidePanelClick(object sender, ItemClickEventArgs e)
        {
            ToggleSidePanel();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Off the UI thread the action is queued with BeginInvoke and the caller does not wait for
        /// it; on the UI thread it runs at once.
        /// </summary>
        public void InvokeOnUIThread(Action action)
        {
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }

        /// <summary>
        /// EnableMainFormControls comes after CloseForm inside the try, so the controls are
        /// re-enabled only if closing succeeds. Close errors are logged at debug level.
        /// </summary>
        public void HideWaitForm()
        {
            ribbon.Manager.EndUpdate();
            Cursor.Current = Cursors.Default;

            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                EnableMainFormControls(true);

            }
            catch (Exception ex)
            {
                logger.DebugException("Error hiding wait form", ex);
            }
        }

        /// <summary>
        /// Does nothing while the form is hidden, for example when it sits in the tray. The
        /// controls are disabled before the wait form is shown.
        /// </summary>
        public void ShowWaitForm_NoCancel()
        {

            if (!Visible) return;

            Cursor.Current = Cursors.WaitCursor;

            EnableMainFormControls(false);
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm_NoCancel), true, true, false);

        }

        public void HideWaitFormNoCancel()
        {

            ribbon.Manager.EndUpdate();
            Cursor.Current = Cursors.Default;

            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                EnableMainFormControls(true);

            }
            catch (Exception ex)
            {
                logger.DebugException("Error hiding wait form", ex);
            }
        }

        public void UpdateModelFilterListBox()
        {
            InvokeOnUIThread(LoadModelList);
        }

        /// <summary>
        /// Cancels the running work, then restores the state that existed before the last user
        /// action. For a printer change, the printer named LastUsedPrinterName becomes current
        /// again; this can be null when it is no longer listed. For a screen change, the open
        /// screen of LastUsedControlType is brought to the front.
        /// </summary>
        public void CancelLoading()
        {
            try
            {
                ClearPressedButtons();
                ControlManager.Instance.Cancel();
                Cursor.Current = Cursors.Default;


                HideWaitForm();
                EnableMainFormControls(true);

                switch (LastUserAction)
                {
                    case UserAction.ChangePrinter:
                        // Without a remembered printer name there is nothing to restore, so the
                        // screen update below is skipped as well.
                        if (string.IsNullOrEmpty(LastUsedPrinterName)) return;

                        if (PrinterManager.Instance.Printers != null && PrinterManager.Instance.Printers.Count > 0)
                            CurrentPrinter = PrinterManager.Instance.Printers.FirstOrDefault(IsLastUsedPrinter);

                        ResetControlsUpdatedFlag();
                        ControlManager.Instance.UpdateCurrentControl();
                        break;
                    case UserAction.ChangeControl:
                        var lastControl = (WorkbenchControl)mainPanel.Controls.Cast<Control>().FirstOrDefault(control => control.GetType() == LastUsedControlType);
                        if (lastControl != null) lastControl.BringToFront();
                        break;
                }
            }
            catch (ArgumentNullException argEx)
            {
                logger.LogException(LogLevel.Error, "CancelLoading " + LastUserAction.ToString(), argEx);
            }
        }

        private bool IsLastUsedPrinter(IWorkbenchPrinter printer)
        {
            return printer.InstalledName == LastUsedPrinterName;
        }

        /// <summary>
        /// Routed through the UI thread because SelectPrinterFromEditor can be reached from event
        /// sources on other threads.
        /// </summary>
        private void SetPanelVisibility(bool isVisible)
        {
            InvokeOnUIThread(() => ApplyPanelVisibility(isVisible));
        }

        private void ApplyPanelVisibility(bool isVisible)
        {
            // The loading panel lies over the screens while it is shown.
            panelControl.Visible = isVisible;
            if (isVisible) panelControl.BringToFront();
        }

        /// <summary>
        /// Sets the five printer-dependent buttons to the same enabled state in one chained
        /// assignment.
        /// </summary>
        public void EnablePrinterControls(bool enable)
        {
            toolbarButton1.Enabled = toolbarButton21.Enabled = utopiaButton.Enabled = cardPrinterItem.Enabled = swiftIdItem.Enabled = enable;
        }

        /// <summary>
        /// A disconnected printer is refused with a message and nothing changes. Otherwise this
        /// records the change so CancelLoading can undo it, and makes the printer the Windows
        /// default. When autoLoadPrinterInfo is true, it then opens the printer information screen.
        /// </summary>
        public void PrinterChanged(IWorkbenchPrinter printer, bool autoLoadPrinterInfo = false)
        {
            if (!printer.Connected)
            {
                XtraMessageBox.Show(Core.Properties.Resources.Workbench_PrinterChanged_Printer_is_not_connected);
                return;
            }

            foreach (Printer p in PrinterManager.Instance.Printers)
            {
                p.SelectedWorkbenchPrinter = false;
            }

            printer.SelectedWorkbenchPrinter = true;

            SetStatusBar(string.Empty, 6000);

            InvokeOnUIThread(() => ApplyDocumentCaption(printer));

            CurrentPrinter = printer;
            ResetControlsUpdatedFlag();
            LastUserAction = UserAction.ChangePrinter;
            Global.SetWindowsDefaultPrinter(CurrentPrinter.InstalledName);

            EnablePrinterControls(true);

            InvokeOnUIThread(UpdateCurrentPrinterView);

            if (autoLoadPrinterInfo)
                ChangeControl(typeof(PrinterInformation));
        }

        private void ApplyDocumentCaption(IWorkbenchPrinter printer)
        {
            ribbon.ApplicationDocumentCaption = printer.InstalledName;
        }

        /// <summary>
        /// Records the action before navigating so CancelLoading knows to return to the previous
        /// screen. Pressed buttons are cleared afterwards, so each ribbon handler marks its own
        /// button after calling this.
        /// </summary>
        public void ChangeControl(Type controlType)
        {
            SetStatusBar(string.Empty, 6000);

            LastUserAction = UserAction.ChangeControl;
            ControlManager.Instance.Navigate(controlType);
            ClearPressedButtons();
        }

        /// <summary>
        /// Releases all ten toggle buttons so that at most one looks pressed after a navigation
        /// handler sets its own.
        /// </summary>
        public void ClearPressedButtons()
        {
            toolbarButton1.Down = false;
            cardPrinterItem.Down = false;
            utopiaButton.Down = false;
            swiftIdItem.Down = false;
            toolbarButton21.Down = false;
            toolbarButton19.Down = false;
            toolbarButton2.Down = false;
            toolbarButton20.Down = false;
            colorAssistItem.Down = false;
            homeButton.Down = false;
        }

        public void ToPreviousControl()
        {
            ControlManager.Instance.Navigate(LastUsedControlType);
        }

        /// <summary>
        /// Uses the stored defaultDelayMs, which is the delay from the most recent call of the
        /// other overload.
        /// </summary>
        public void SetStatusBar(string text, Image image)
        {
            SetStatusBar(text, (int)defaultDelayMs, image);
        }

        /// <summary>
        /// Empty text stops the status timer and non-empty text starts it. The delay is narrowed to
        /// short and kept as the default for later calls.
        /// </summary>
        public void SetStatusBar(string text, int delay = 6000, Image image = null)
        {
            InvokeOnUIThread(() =>
            {
                statusItem.Caption = text;

                if (text.Equals(string.Empty))
                    statusTimer.Stop();
                else
                    statusTimer.Start();

                defaultDelayMs = (short)delay;
            });
        }

        public void EnableMainFormControls(bool enabled)
        {
            InvokeOnUIThread(() =>
            {
                ribbon.Enabled = enabled;
                mainPanel.Enabled = enabled;
                ribbonStatusBar.Enabled = enabled;
                Enabled = enabled;

            });

        }

        /// <summary>
        /// The checking label and the header picture swap places, so only one of them is visible at
        /// a time.
        /// </summary>
        public void ShowCheckingForUpdates(bool visible)
        {
            InvokeOnUIThread(() =>
            {
                checkingForUpdatesLabel.Visible = visible;
                verticalPictureEditHeader.Visible = !visible;
            });
        }

        #endregion

        #region Rubbon Button Event Handlers

        private void OnHomeNavigationClick(object sender, ItemClickEventArgs e)
        {
            ChangeControl(typeof(Home));
            homeButton.Down = true;
        }

        /// <summary>
        /// With no current printer, a single listed printer is made current directly, without the
        /// PrinterChanged steps. With zero or several printers the user is asked to choose and
        /// navigation stops.
        /// </summary>
        private void OnPrinterInfoNavigationClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentPrinter == null)
            {
                if (PrinterManager.Instance.Printers.Count == 1)
                {
                    CurrentPrinter = PrinterManager.Instance.Printers.FirstOrDefault();
                    if (CurrentPrinter == null)
                        return;
                }
                else
                {
                    XtraMessageBox.Show(Resources.PleaseSelectAPrinter);

                    return;
                }
            }

            ChangeControl(typeof(PrinterInformation));
            toolbarButton1.Down = true;
        }

        private void OnSecureImagingClick(object sender, ItemClickEventArgs e)
        {
            ChangeControl(typeof(SecureImaging));
            cardPrinterItem.Down = true;
        }

        private void OnInhibitPanelClick(object sender, ItemClickEventArgs e)
        {
            ChangeControl(typeof(InhibitPanel));
            utopiaButton.Down = true;
        }

        private void OnCardSamplesClick(object sender, ItemClickEventArgs e)
        {
            ChangeControl(typeof(CardSamples));
            toolbarButton19.Down = true;
        }

        private void OnEncodingClick(object sender, ItemClickEventArgs e)
        {
            ChangeControl(typeof(Encoding));
            toolbarButton21.Down = true;
        }

        private void OnPrnViewerClick(object sender, ItemClickEventArgs e)
        {
            ChangeControl(typeof(PRNViewer));
            toolbarButton2.Down = true;
        }

        private void OnUpdatesClick(object sender, ItemClickEventArgs e)
        {
            ChangeControl(typeof(Updates));
            toolbarButton20.Down = true;
        }

        private void OnColorAssistClick(object sender, ItemClickEventArgs e)
        {
            ChangeControl(typeof(ColorAssist));
            colorAssistItem.Down = true;
        }

        private void OnOptionsClick(object sender, EventArgs e)
        {
            ChangeControl(typeof(Options));
        }

        #endregion

        #region Menu Event Handlers

        /// <summary>
        /// The cursor is converted to form coordinates and compared with the popup bounds, so a
        /// click inside the popup does not hide it.
        /// </summary>
        private void OnDeactivateSidePanel(object sender, EventArgs e)
        {
            if (!optionsPopup.Bounds.Contains(PointToClient(Cursor.Position)))
            {
                optionsPopup.Hide();
            }
        }

        /// <summary>
        /// The setting is saved before the list is redrawn, so the refresh sees the new
        /// hide-offline choice.
        /// </summary>
        private void OnHideOfflinePrintersChanged(object sender, EventArgs e)
        {
            Settings.Default.HideOfflinePrinters = optionsCheckEdit.Checked;
            Settings.Default.Save();


            RefreshPrinterAvailability();
        }



        private void OnExitClick(object sender, EventArgs e)
        {
            Global.ReturnWindowsDefaultPrinter();
            Application.Exit();
        }

        #endregion



        /// <summary>
        /// The clicked gallery caption is stored as the skin name.
        /// </summary>
        private void OnSkinGalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            Settings.Default.SkinName = e.Item.Caption;
            Settings.Default.Save();
        }

        /// <summary>
        /// Debounces resizing: each event restarts a 3000 ms timer, so events at 0 s and 2 s lead
        /// to a single save at 5 s.
        /// </summary>
        void OnWindowResized(object sender, EventArgs e)
        {

            if (progressTimer == null)
            {
                progressTimer = new System.Windows.Forms.Timer();
                progressTimer.Interval = 3000;
                progressTimer.Tick += new EventHandler(OnResizeTimerTick);
            }

            if (progressTimer.Enabled)
                progressTimer.Stop();

            progressTimer.Start();
        }

        /// <summary>
        /// When the window is minimized with MinimizeToTray on, the application menu is closed. The
        /// window moves to the tray only after OnFormLoaded has cleared isReady.
        /// </summary>
        void OnResizeTimerTick(object sender, EventArgs e)
        {
            progressTimer.Stop();
            SaveWindowSize();

            if (this.WindowState == FormWindowState.Minimized && Settings.Default.MinimizeToTray)
            {
                this.ribbon.HideApplicationButtonContentControl();
                if (!isReady)
                {
                    this.SetHiddenToTray(Settings.Default.MinimizeToTray);
                }

            }
        }

        private void SaveWindowSize()
        {
            Settings.Default.WindowSize = this.Size;
            Settings.Default.Save();

        }

        /// <summary>
        /// The isReady check makes this run once; clearing it also lets later minimize ticks send
        /// the window to the tray.
        /// </summary>
        private void OnFormLoaded(object sender, EventArgs e)
        {
            if (!isReady) return;

            isReady = false;
            if (Settings.Default.MinimizeOnStart)
            {
                this.SetHiddenToTray(true);
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
            }
        }

        private void OnPrinterSelectionChanged(object sender, EventArgs e)
        {
            SelectPrinterFromEditor();
        }

        /// <summary>
        /// cachedState acts as a guard: a call that arrives while it is set returns at once, so the
        /// check-state changes made below do not restart the filter in the middle of an update.
        /// </summary>
        private void OnModelFilterItemChecked(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (cachedState == null)
                cachedState = new object();

            else
            {
                return;
            }

            modelList.BeginUpdate();

            FilteredPrinterModels.Clear();

            // Checking item 0, the all-models entry, adds every loaded model type and unchecks
            // each single-model item. Checking anything else unchecks item 0 and adds the types
            // whose ModelName matches a checked item's text.
            if (modelList.Items[0].CheckState == CheckState.Checked && e.Index == 0)
            {
                foreach (var pm in PrinterManager.Instance.LoadedModels)
                {
                    FilteredPrinterModels.Add(pm.ModelType);
                }

                var commonItems = modelList.CheckedItems;

                var itemsToRemove = commonItems.Cast<CheckedListBoxItem>().Where(IsModelItemSelected)
                .Select(GetModelItemIndex).ToList();

                foreach (var listIndex in itemsToRemove)
                {
                    modelList.Items[listIndex].CheckState = CheckState.Unchecked;

                }

                modelList.Refresh();

            }
            else
            {
                modelList.Items[0].CheckState = CheckState.Unchecked;
                foreach (CheckedListBoxItem item in modelList.CheckedItems)
                {
                    var modelType = PrinterManager.Instance.LoadedModels.FirstOrDefault(model => model.ModelName == item.ToString());

                    if (modelType != null)
                        FilteredPrinterModels.Add(modelType.ModelType);
                }
            }

            // With nothing checked the filter is emptied, which also undoes the all-models types
            // added above.
            if (modelList.CheckedItems.Count == 0)
                FilteredPrinterModels.Clear();

            modelList.EndUpdate();
            RefreshPrinterAvailability();

            cachedState = null;
        }

        /// <summary>
        /// Item 0 is the entry for all models; every other item is a single model.
        /// </summary>
        private bool IsModelItemSelected(CheckedListBoxItem item)
        {
            // An index above 0 excludes both the all-models entry and items not found in the list,
            // which give -1.
            return GetModelItemIndex(item) > 0;
        }

        private int GetModelItemIndex(CheckedListBoxItem item)
        {
            return modelList.Items.IndexOf(item);
        }

        private void OnPrinterNameConfirmed(object sender, EventArgs e)
        {
            SelectPrinterFromEditor();
        }

        /// <summary>
        /// Debounces window moves the same way as resizing, with its own 3000 ms timer.
        /// </summary>
        private void OnMoveSettled(object sender, EventArgs e)
        {
            if (animationTimer == null)
            {
                animationTimer = new System.Windows.Forms.Timer();
                animationTimer.Interval = 3000;
                animationTimer.Tick += new EventHandler(OnMoveTimerTick);
            }

            if (animationTimer.Enabled)
                animationTimer.Stop();

            animationTimer.Start();
        }

        void OnMoveTimerTick(object sender, EventArgs e)
        {
            animationTimer.Stop();
            SaveWindowLocation();

        }

        /// <summary>
        /// The position is saved only when the top-left corner lies in some screen's working area.
        /// A window left at Left -50 on a single screen at the origin is centered instead and not
        /// saved.
        /// </summary>
        private void SaveWindowLocation()
        {
            if (IsWindowOnScreen())
            {
                Settings.Default.WindowLocation = this.Location;
                Settings.Default.Save();
            }
            else
            {
                this.CenterToScreen();
            }
        }

        private bool IsWindowOnScreen()
        {
            foreach (var screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.Contains(new Point(this.Left, this.Top)))
                    return true;
            }

            return false;
        }

        private void OnDropdownOpening(object sender, EventArgs e)
        {
            PopulateApplicationFolderItems();
        }

        /// <summary>
        /// The submenu is filled once: when it already has links, nothing is added. It gets one
        /// entry for the empty resource, then one per subfolder of the application folder, named
        /// after the folder.
        /// </summary>
        private void PopulateApplicationFolderItems()
        {
            if (skinsSubItem.ItemLinks.Count > 0) return;

            skinsSubItem.AddItem(CreateCultureButton(Resources.RibbonEmpty));

            foreach (var dir in Directory.GetDirectories(Global.ApplicationFolder))
            {
                try
                {
                    skinsSubItem.AddItem(CreateCultureButton(Path.GetFileName(dir)));

                }
                catch
                {
                }
            }
        }
    }
}
