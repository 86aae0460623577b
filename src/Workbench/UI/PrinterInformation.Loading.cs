/*
 * Loads a printer's data and fills this screen with it. LoadPrinterDataAsync reads sensors and
 * advanced settings on a pool thread. ApplyPrinterDetails then copies model flags, supplies,
 * feature indicators and password settings into the controls, checking the cancel token between
 * sections. Each printer update or change event rebuilds only its own grid view. DetailsLoader
 * pairs one load's token with ApplyPrinterDetails and clears isLoadingPrinter however that call
 * ends, so the screen can start another load.
 */
using System;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Workbench.Core.Enums;
using Workbench.Core.Printers;
using Workbench.Core.Printers.Components;
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Controls.User_Controls.LEDControl;
using Workbench.UI.Properties;
using NLog;
using Workbench.Core;

namespace Workbench.UI
{
    public partial class PrinterInformation : WorkbenchControl, IWorkbenchControl
    {
        /// <summary>
        /// Signature of the load-request event that RaiseAsyncDataLoadRequest fires; the sender is
        /// this control and the arguments carry no data.
        /// </summary>
        public delegate void AsyncDataLoadRequestEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Both printer handlers ignore the event arguments; an update rebuilds only the sensors
        /// view and a change only the advanced settings view.
        /// </summary>
        private void OnPrinterUpdated(object sender, PrinterEventArgs e)
        {
            RefreshSensorsView();
        }

        private void OnPrinterChanged(object sender, PrinterEventArgs e)
        {
            RefreshAdvancedSettingsView();
        }

        private void UpdatePanelLayout()
        {
            panelTabPage.PageEnabled = true;
            remotePrinterPanel.Visible = CurrentPrinter.Model.LCDInfo;
            graphicLcdPanel.Visible = CurrentPrinter.Model.GraphicLCD;

            // The branch overrides the two assignments above: the graphic panel shows only when
            // the model has GraphicLCD without LCDInfo. Otherwise the remote panel shows, even for
            // a model with neither flag.
            if (CurrentPrinter.Model.GraphicLCD && !CurrentPrinter.Model.LCDInfo) //only has graphic lcd
            {
                graphicLcdPanel.Visible = true;
                remotePrinterPanel.Visible = false;
            }
            else //has remote display
            {
                graphicLcdPanel.Visible = false;
                remotePrinterPanel.Visible = true;
            }

            remotePrinterPanel.PanelText = string.Empty;
            // Without LCDInfo the panel keeps its empty text and gets no style, printer or welcome
            // message.
            if (!CurrentPrinter.Model.LCDInfo) return;
            remotePrinterPanel.PanelStyle = CurrentPrinter.Model.PanelStyle;
            remotePrinterPanel.CurrentPrinter = CurrentPrinter;

            // TwoLine gets large text at x=12 and FourLine medium text at x=1; any other style
            // keeps the previous size and position.
            if (CurrentPrinter.Model.PanelStyle == PanelStyle.TwoLine)
            {
                remotePrinterPanel.TextSize = TextSize.Large;
                remotePrinterPanel.Location = new Point(12, 65);
            }

            if (CurrentPrinter.Model.PanelStyle == PanelStyle.FourLine)
            {
                remotePrinterPanel.TextSize = TextSize.Medium;
                remotePrinterPanel.Location = new Point(1, 65);
            }
            ShowPanelWelcomeMessage();
        }

        private void RaiseAsyncDataLoadRequest()
        {
            // With no subscribers nothing is raised.
            if (AsyncDataLoadRequest != null)
            {
                AsyncDataLoadRequest(this, new EventArgs());
            }
        }

        /// <summary>
        /// Starts LoadPrinterData on the default (thread pool) scheduler and returns without
        /// waiting, so sensors and settings may not be loaded yet when this returns.
        /// </summary>
        private void LoadPrinterDataAsync()
        {
            TaskScheduler scheduler = TaskScheduler.Default;
            CancellationTokenSource cancellationSource = new CancellationTokenSource();
            Task t = new Task(LoadPrinterData, cancellationSource.Token);
            t.Start(scheduler);
        }

        private void LoadPrinterData()
        {
            // Sensors load before advanced settings.
            CurrentPrinter.LoadSensors(0);
            CurrentPrinter.LoadAdvancedSettings();
        }

        private void ClearGrids()
        {
            // A null DataSource empties each grid.
            advancedSettingsGrid.DataSource = null;
            sensorGrid.DataSource = null;
        }

        private void BindAdvancedSettings()
        {
            IOrderedEnumerable<AdvancedSetting> list = null;

            // The AdvancedSettingsTab app setting applies only when the parent form's operation
            // level has the Advanced flag. "all", in any case, lists every setting and a number
            // lists only that level. Any other value, a missing setting or a lower operation level
            // falls through to level 1. Example: "2" with Advanced shows only Level 2 settings.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["AdvancedSettingsTab"]))
                if (ParentForm.ActiveOperationLevel.HasFlag(OperationLevel.Advanced))
                {
                    string supportMode = ConfigurationManager.AppSettings["AdvancedSettingsTab"].ToLower();
                    if (supportMode == "all")
                    {
                        list = from s in CurrentPrinter.AdvancedSettings orderby s.Name select s;
                    }
                    else if (int.TryParse(supportMode, out int level))
                    {
                        list = from s in CurrentPrinter.AdvancedSettings where s.Level == level orderby s.Name select s;
                    }
                }

            if (list == null) //Default return to L1 settings
            {
                list = from s in CurrentPrinter.AdvancedSettings where s.Level == 1 orderby s.Name select s;
            }

            // ToList binds a fixed snapshot sorted by Name instead of the lazy query.
            advancedSettingsGrid.DataSource = list.ToList();
        }

        private void BindSensors()
        {
            // Without lamination, sensors whose type name contains "LAMIN" in any case are left
            // out; both lists are sorted by DisplayName.
            if (CurrentPrinter.HasLamination)
            {
                IOrderedEnumerable<Sensor> list = from s in CurrentPrinter.Sensors orderby s.DisplayName select s;
                sensorGrid.DataSource = list.ToList();
            }
            else
            {
                IOrderedEnumerable<Sensor> list = from s in CurrentPrinter.Sensors where !s.Type.GetName().ToUpper().Contains("LAMIN") orderby s.DisplayName select s;
                sensorGrid.DataSource = list.ToList();
            }
        }

        private bool IsSameModelType(Model model)
        {
            // Only ModelType is compared; other model fields may differ.
            return (model.ModelType == CurrentPrinter.Model.ModelType);
        }

        private void ReloadDetails()
        {
            // A details reload reloads the whole printer list.
            LoadPrinterList();
        }

        private void ApplyPrinterDetails(CancellationToken cancelToken)
        {
            // The model's Password_Control flag enables or disables every control in the settings
            // group together.
            if (!CurrentPrinter.Model.Password_Control)
            {
                foreach (Control c in settingsGroup.Controls)
                {
                    c.Enabled = false;
                }
            }
            else
            {
                foreach (Control c in settingsGroup.Controls)
                {
                    c.Enabled = true;
                }
            }

            cardCount.Text = CurrentPrinter.CardCount.ToString();
            printedserialNumber.Text = CurrentPrinter.SerialNumber;
            modelName.Text = CurrentPrinter.Model.DisplayName;
            cboFirmwares.Text = CurrentPrinter.Firmware.Version;
            driverVerCombobox.Text = PrinterHelper.GetDriverVersion(CurrentPrinter).ToString();
            // The boxes show each test's Description with Type as value; mechanic tests go to the
            // printer box and self tests to the sensor box.
            printerListBox.Items.Clear();
            printerListBox.DisplayMember = "Description";
            printerListBox.ValueMember = "Type";
            printerListBox.DataSource = (from t in CurrentPrinter.Model.Tests where t.Type == TestType.Mechanic select t).ToList();
            sensorListBox.Items.Clear();
            sensorListBox.DisplayMember = "Description";
            sensorListBox.ValueMember = "Type";
            sensorListBox.DataSource = (from t in CurrentPrinter.Model.Tests where t.Type == TestType.SelfTests select t).ToList();

            cleanCardButton.Visible = CurrentPrinter.Model.CardEraser;
            //ribbon
            if (cancelToken.IsCancellationRequested)
                cancelToken.ThrowIfCancellationRequested();
            // With no ribbon the previous ribbon text stays; the remaining value is shown with a
            // percent sign, so 75 becomes "75%".
            if (CurrentPrinter.Ribbon != null)
            {
                ribbonRemain.Text = String.Concat(CurrentPrinter.Ribbon.Remaining.ToString(), "%");
                ribbonPartNBox.Text = CurrentPrinter.Ribbon.PartNumber;
                ribbonType.Text = CurrentPrinter.Ribbon.TypeName;
            }

            //film
            if (cancelToken.IsCancellationRequested)
                cancelToken.ThrowIfCancellationRequested();
            // The film page is shown only when a film is present.
            if (CurrentPrinter.Film != null)
            {
                filmRemain.Text = String.Concat(CurrentPrinter.Film.Remaining.ToString(), "%");
                filmType.Text = CurrentPrinter.Film.TypeName;
                filmPart.Text = CurrentPrinter.Film.PartNumber;
                filmPage.PageVisible = true;
            }
            else
            {
                filmPage.PageVisible = false;
            }

            //LamSensor
            if (cancelToken.IsCancellationRequested)
                cancelToken.ThrowIfCancellationRequested();
            if (CurrentPrinter.HasLamination) picLaminator.Image = Resources.Indicator_Green; else picLaminator.Image = Resources.Indicator_Gray;

            //lam1
            if (CurrentPrinter.HasLamination && CurrentPrinter.Laminator != null)
            {
                laminateRemain.Text = String.Concat(CurrentPrinter.Laminator.Laminate1.Remaining.ToString(), "%");
                laminatePart.Text = CurrentPrinter.Laminator.Laminate1.PartNumber;
                laminateType.Text = CurrentPrinter.Laminator.Laminate1.TypeName;

                //lam2
                laminate2Remain.Text = String.Concat(CurrentPrinter.Laminator.Laminate2.Remaining.ToString(), "%");
                laminate2Part.Text = CurrentPrinter.Laminator.Laminate2.PartNumber;
                laminate2Type.Text = CurrentPrinter.Laminator.Laminate2.TypeName;
            }
            else
            {
                laminatePage1.PageVisible = false;
                laminatePage2.PageVisible = false;
            }

            //Sensors
            if (cancelToken.IsCancellationRequested)
            {
                // The flag is cleared before the throw, so a cancelled load leaves it false as a
                // finished one does.
                _Sensor_Cancel = false;
                cancelToken.ThrowIfCancellationRequested();
            }
            // Each feature indicator is green when the printer reports the feature and grey
            // otherwise.
            picFlipper.Image = CurrentPrinter.HasFlipper ? Resources.Indicator_Green : Resources.Indicator_Gray;
            picIClass.Image = CurrentPrinter.HasiClass ? Resources.Indicator_Green : Resources.Indicator_Gray;
            picMag.Image = CurrentPrinter.HasMagneticEncoding ? Resources.Indicator_Green : Resources.Indicator_Gray;
            picMifare.Image = CurrentPrinter.HasMifare ? Resources.Indicator_Green : Resources.Indicator_Gray;
            picProx.Image = CurrentPrinter.HasProx ? Resources.Indicator_Green : Resources.Indicator_Gray;
            picSmartCard.Image = CurrentPrinter.HasSmartCard ? Resources.Indicator_Green : Resources.Indicator_Gray;
            pic600DPIHeader.Image = CurrentPrinter.Has600DPIHeader ? Resources.Indicator_Green : Resources.Indicator_Gray;

            UpdateSupplyStatus();

            // The folder is set and the file moved before LoadConfiguration, so the configuration
            // is read from the new data folder.
            CurrentPrinter.Password.DataFolderPath = Global.ApplicationDataPrinterConfigFolder;
            PrinterManager.MoveConfigFileToNewDataFolder(CurrentPrinter, Global.ApplicationDataPrinterConfigFolder);
            CurrentPrinter.Password.LoadConfiguration();
            if (CurrentPrinter.Password.Enabled == true)
            {
                enableCheck.Checked = true;
                btnSaveControlSettings.Enabled = true;
                if (CurrentPrinter.Password.PasswordAfterDelayEnabled == true)
                {
                    // Index 0 is the delay option, 1 before print and 2 on first card. Later
                    // checks overwrite earlier ones, so with delay and before-print both enabled
                    // the index ends at 1, while the seconds combo still takes the delay value.
                    unitRadio.SelectedIndex = 0;
                    // The delays "1", "5", "10" and "15" the save writes select their entry; any other
                    // value leaves the seconds combo as it was.
                    switch (CurrentPrinter.Password.PasswordAfterDelayTime)
                    {
                        case "1":
                            languageCombo.SelectedIndex = 0;
                            break;
                        case "5":
                            languageCombo.SelectedIndex = 1;
                            break;
                        case "10":
                            languageCombo.SelectedIndex = 2;
                            break;
                        case "15":
                            languageCombo.SelectedIndex = 3;
                            break;
                    }
                }
                if (CurrentPrinter.Password.PasswordBeforePrintEnabled == true)
                {
                    unitRadio.SelectedIndex = 1;
                }
                if (CurrentPrinter.Password.PasswordOnFirstCardEnabled == true)
                {
                    unitRadio.SelectedIndex = 2;
                }
            }
            else
            {
                // With password control off, only the check box and save button change; the option
                // and seconds selections keep their previous values.
                enableCheck.Checked = false;
                btnSaveControlSettings.Enabled = false;
            }
            _Sensor_Cancel = false;

            // Tab availability follows the model flags; the repaint and both view refreshes come
            // last, after all data is in place.
            detailTabFour.PageEnabled = CurrentPrinter.Model.EESettings;
            detailTabThree.PageEnabled = CurrentPrinter.Model.Sensors;
            settingsTab.Invalidate();
            RefreshSensorsView();
            RefreshAdvancedSettingsView();
        }

        /// <summary>
        /// Cleared by ApplyPrinterDetails at the end of each load and when a load is cancelled.
        /// </summary>
        private bool _Sensor_Cancel;

        /// <summary>
        /// Shows the waiting text until the first poll of the panel returns the printer's own text.
        /// </summary>
        private void ShowPanelWelcomeMessage()
        {
            remotePrinterPanel.PanelText = Resources.WaitingForPrinter;
        }

        /// <summary>
        /// Appends one line to the utility log. The memo has a single text colour, so the colour
        /// only names the screen that writes.
        /// </summary>
        private void consoleOutput(string statement, Workbench.Core.Messaging.ConsoleColors color)
        {
            utilityLogMemo.AppendText(statement + Environment.NewLine);
        }

        /// <summary>
        /// Carries the token of one load to ApplyPrinterDetails, which runs on the UI thread.
        /// </summary>
        private class DetailsLoader
        {
            /// <summary>
            /// The screen whose details are applied and whose loading flag is reset.
            /// </summary>
            public PrinterInformation Owner;
            /// <summary>
            /// Token of this one load, handed to ApplyPrinterDetails.
            /// </summary>
            public CancellationToken CancelToken;

            public void ApplyPrinterDetails()
            {
                // The load ends here, so the screen takes the next reload.
                try
                {
                    Owner.ApplyPrinterDetails(CancelToken);
                }
                finally
                {
                    // The finally block also runs when ApplyPrinterDetails throws on cancellation
                    // or error, so the flag never stays set.
                    Owner.isLoadingPrinter = false;
                }
            }
        }
    } // end class
} // end namespace
