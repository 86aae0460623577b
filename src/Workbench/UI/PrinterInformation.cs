/*
 * Shows and loads details for the current printer in a workbench control, of which only one
 * instance is ever wired up and registered in Global.PrinterInformationApp. The constructor
 * subscribes to printer, manager and parent-form events, then calls LoadPrinterData synchronously.
 * LoadPrinterData checks the connection, refreshes supply data when it is stale (waiting for a
 * running update if needed) and applies the details on the UI thread. When the model has EE
 * settings or sensors, it also starts a background request that reaches RefreshPrinterInBackground
 * through the AsyncDataLoadRequest event. Cancellation comes from ControlManager's shared token
 * and from the Cancel flag, which OnOperationCancelled sets.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using NLog;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Controls.User_Controls.LEDControl;
using Workbench.UI.Properties;

namespace Workbench.UI
{
    /// <summary>
    /// Class PrinterInformation.
    /// </summary>
    public partial class PrinterInformation : WorkbenchControl, IWorkbenchControl
    {
        /// <summary>
        /// The logger
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The is initialized flag
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// The is loading printer flag
        /// </summary>
        private bool isLoadingPrinter;
        /// <summary>
        /// The printer change pending flag
        /// </summary>
        private bool printerChangePending;
        /// <summary>
        /// The last printer name
        /// </summary>
        private string lastPrinterName ;
        /// <summary>
        /// The last status text
        /// </summary>
        private string lastStatusText ;
        /// <summary>
        /// The last error text
        /// </summary>
        private string lastErrorText ;
        /// <summary>
        /// The refresh timer
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        /// <summary>
        /// The active printer
        /// </summary>
        private Printer activePrinter;
        /// <summary>
        /// The active password
        /// </summary>
        private Password activePassword;

        private IContainer components;
        private GroupControl printerGroup;
        private GroupControl toolsGroup;
        private XtraTabControl mainTabs;
        private XtraTabPage printersTab;
        private ListBoxControl printerListBox;
        private XtraTabPage sensorsTab;
        private ListBoxControl sensorListBox;
        private HyperLinkEdit manualLink;
        private GroupControl infoGroup;
        private LabelControl infoLabel1;
        private LabelControl infoLabel2;
        private LabelControl infoLabel3;
        private LabelControl infoLabel4;
        private LabelControl infoLabel5;
        private LabelControl infoLabel6;
        private LabelControl infoLabel7;
        private LabelControl infoLabel8;
        private LabelControl infoLabel9;
        private LabelControl infoLabel10;
        private LabelControl infoLabel11;
        private LabelControl infoLabel12;
        private LabelControl infoLabel13;
        private LabelControl infoLabel14;
        private LabelControl infoLabel15;
        private LabelControl filmTitleLabel;
        private LabelControl infoLabel17;
        private LabelControl infoLabel18;
        private LabelControl infoLabel19;
        private LabelControl infoLabel20;
        private HyperLinkEdit websiteLink;
        private XtraTabControl settingsTabs;
        private XtraTabPage settingsTab;
        private GroupControl settingsGroup;
        private SimpleButton applyButton;
        private ComboBoxEdit languageCombo;
        private CheckEdit enableCheck;
        private RadioGroup unitRadio;
        private LabelControl imageLabel1;
        private PictureEdit picture1;
        private LabelControl imageLabel2;
        private PictureEdit picture2;
        private LabelControl imageLabel3;
        private PictureEdit picture3;
        private LabelControl imageLabel4;
        private PictureEdit picture4;
        private LabelControl imageLabel5;
        private PictureEdit picture5;
        private LabelControl imageLabel6;
        private PictureEdit picture6;
        private LabelControl imageLabel7;
        private PictureEdit picture7;
        private LabelControl imageLabel8;
        private LabelControl ledLabel1;
        private LabelControl ledLabel2;
        private LabelControl ledLabel3;
        private LabelControl ledLabel4;
        private LabelControl ledLabel5;
        private LabelControl ledLabel6;
        private LabelControl ledLabel7;
        private LabelControl ledLabel8;
        private LabelControl ledLabel9;
        private XtraTabPage ledTab;
        private LabelControl ledStatusLabel1;
        private LabelControl ledStatusLabel2;
        private LabelControl ledStatusLabel3;
        private LabelControl ledStatusLabel4;
        private LabelControl ledStatusLabel5;
        private LabelControl ledStatusLabel6;
        private LabelControl ledStatusLabel7;
        private LabelControl ledStatusLabel8;
        private XtraTabControl ledTabs;
        private XtraTabPage ledPageOne;
        private XtraTabPage filmPage;
        private XtraTabPage laminatePage1;
        private XtraTabPage laminatePage2;
        private LabelControl aboutLabel;
        private HyperLinkEdit aboutLink1;
        private HyperLinkEdit aboutLink2;
        private PictureEdit aboutPicture;
        private ToolTipController tooltipController;
        private HyperLinkEdit supportLink1;
        private HyperLinkEdit supportLink2;
        private XtraTabControl detailTabs;
        private XtraTabPage detailTabOne;
        private XtraTabPage panelTabPage;
        private XtraTabPage detailTabThree;
        private GridControl sensorGrid;
        private GridView historyGridView;
        private GridColumn historyColumn1;
        private GridColumn historyColumn2;
        private GridView historyDetailView;
        private XtraTabPage detailTabFour;
        private HyperLinkEdit linkOne;
        private HyperLinkEdit linkTwo;
        private HyperLinkEdit linkThree;
        private SaveFileDialog saveFileDialog;
        private RemotePrinterPanel remotePrinterPanel;
        private WorkbenchPanel graphicLcdPanel;
        private SimpleButton actionButton1;
        private SimpleButton actionButton2;
        private LEDDisplay ledDisplay;
        private XtraTabPage internalTab;
        private XtraTabControl internalTabs;
        private XtraTabPage internalTabPage;
        private CheckEdit forceCheck;
        private MemoEdit logMemo;
        private CheckedListBoxControl printerCheckList;
        private LabelControl utilityLabel1;
        private TextEdit fourthValueEdit;
        private LabelControl utilityLabel2;
        private TextEdit thirdValueEdit;
        private LabelControl utilityLabel3;
        private TextEdit secondValueEdit;
        private LabelControl utilityLabel4;
        private TextEdit firstValueEdit;
        private SimpleButton utilityButton1;
        private SimpleButton utilityButton2;
        private LabelControl utilityLabel5;
        private ComboBoxEdit stationComboBox;
        private HyperLinkEdit utilityLink;
        private GroupControl utilityGroup1;
        private GroupControl utilityGroup2;
        private GridControl advancedSettingsGrid;
        private GridView commandGridView;
        private GridColumn commandColumn1;
        private GridColumn commandColumn2;
        private RepositoryItemTextEdit commandTextRepository;
        private GridColumn commandColumn3;
        private GridView commandDetailView;
        private GroupControl summaryGroup;
        private HyperLinkEdit summaryLink1;
        private HyperLinkEdit summaryLink2;
        private SimpleButton refreshButton;
        private LabelControl summaryLabel;
        private TextEdit summaryText;
        private LabelControl summaryNoteLabel;
        private PictureEdit summaryPicture;

        /// <summary>
        /// Gets or sets the state of the ribbon.
        /// </summary>
        /// <value>The state of the ribbon.</value>
        public SupplyState RibbonState { get; set; }

        /// <summary>
        /// Gets or sets the state of the film.
        /// </summary>
        /// <value>The state of the film.</value>
        public SupplyState FilmState { get; set; }

        /// <summary>
        /// Gets or sets the state of the laminate1.
        /// </summary>
        /// <value>The state of the laminate1.</value>
        public SupplyState LaminateState1 { get; set; }

        /// <summary>
        /// Gets or sets the state of the laminate2.
        /// </summary>
        /// <value>The state of the laminate2.</value>
        public SupplyState LaminateState2 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PrinterInformation"/> is cancel.
        /// </summary>
        /// <value><c>true</c> if cancel; otherwise, <c>false</c>.</value>
        public bool Cancel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PrinterInformation"/> class.
        /// </summary>
        public PrinterInformation()
        {
            // These resets run before the single-instance check, so even an instance that returns
            // early has empty strings, a timer object and null printer and password snapshots.
            isLoadingPrinter = false;
            printerChangePending = false;
            lastPrinterName = string.Empty;
            lastStatusText = string.Empty;
            lastErrorText = string.Empty;        
            refreshTimer = new System.Windows.Forms.Timer();
            activePrinter = null;
            activePassword = null;
            components = null;

            // Only the first instance gets set up. Once Global.PrinterInformationApp is assigned
            // at the end of the constructor, any later construction returns here and skips
            // InitializeComponent, every event subscription and the initial load.
            if (Global.PrinterInformationApp !=null) return;
            ControlManager.Instance.OperationCancelled += OnOperationCancelled;
            InitializeComponent();
            // SensorsLoaded and AdvancedSettingsLoaded are reached through the Printer type
            // itself, so they fire for any printer, and this instance stays referenced by those
            // events.
            Printer.SensorsLoaded += OnPrinterUpdated;
            Printer.AdvancedSettingsLoaded += OnPrinterChanged;
            AsyncDataLoadRequest += OnAsyncDataLoadRequested;
            ParentForm.OnPrinterChanged += OnPrinterChanged2;
            UpdateManager.Instance.NewUpdatesAvailable += OnUpdatesAvailable;
            SupplyState supplyState;
            // All four supply states start as Unknown; the local supplyState only receives the
            // same value through the chained assignment.
            RibbonState = FilmState = LaminateState1 = LaminateState2 = supplyState = SupplyState.Unknown;
            // The load runs synchronously inside the constructor. If the token is already
            // cancelled, LoadPrinterData throws OperationCanceledException out of the constructor
            // before Global.PrinterInformationApp is set, so a later construction goes through
            // full setup again.
            LoadPrinterData(ControlManager.Instance.CancelTokenSource.Token);
            // The timer is configured but not started here; once started, it calls
            // OnSettingsRefresh every 1500 ms.
            refreshTimer.Interval = 1500;
            refreshTimer.Tick += OnSettingsRefresh;
            // The panel keeps its own RefreshRate unless the setting is present and not blank.
            // Convert.ToInt32 turns "2000" into 2000, but it throws FormatException for
            // non-numeric text, and that exception would escape the constructor.
            if(!string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["RefreshRate"]))
                remotePrinterPanel.RefreshRate =Convert.ToInt32(ConfigurationManager.AppSettings["RefreshRate"]) ;
            // The internal tab, the log subscriptions and the printer checklist are set up only
            // when the parent form's operation level includes the Internal flag.
            if (ParentForm.ActiveOperationLevel.HasFlag(OperationLevel.Internal))
            {
                internalTab.PageVisible = true;
                PrinterManager.Instance.PrintersRefreshed += OnPrinterStatusChanged;
                Printer.UtilityCommandResultReturned += OnUtilityCommandResultReturned;
                // The list is cleared before filling, so rebuilding it never leaves duplicate
                // entries.
                printerCheckList.Items.Clear();
                // Only connected printers are listed. They are sorted by InstalledName, but each
                // item shows Name, so the displayed text need not look alphabetical.
                foreach (var remote in PrinterManager.Instance.Printers.Where(n=>n.Connected).
                    OrderBy(n => n.InstalledName).Select(n=>n.Name).ToList())
                {
                    printerCheckList.Items.Add(remote);
                }
            }
            // Registering here, after all setup, is what makes the check at the top of the
            // constructor skip every later instance.
            Global.PrinterInformationApp = this;
        }

        /// <summary>
        /// Handles the UtilityCommandResultReturned event of the Printer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PrinterEventArgs"/> instance containing the event data.</param>
        private void OnUtilityCommandResultReturned(object sender, PrinterEventArgs e)
        {
            // A result tied to a printer is prefixed with its installed name; for example, printer
            // "Desk1" returning "OK" logs "(Desk1) OK". A result without a printer is logged as
            // is.
            if (e.Printer != null) AppendLog($"({e.Printer.InstalledName}) {e.Result}");
            else AppendLog($"{e.Result}");
        }

        #region Events

        /// <summary>
        /// Occurs when [asynchronous data load request].
        /// </summary>
        public event AsyncDataLoadRequestEventHandler AsyncDataLoadRequest;

        /// <summary>
        /// Handles the asynchronous data load request.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnAsyncDataLoadRequested(object sender, EventArgs e)
        {
            // This handles the control's own AsyncDataLoadRequest event. LoadPrinterData starts
            // RaiseAsyncDataLoadRequest on a Task, so the background refresh is requested from a
            // thread-pool thread rather than the UI thread.
            RefreshPrinterInBackground();
        }


        /// <summary>
        /// Refreshes the LCD panel of the current printer.
        /// </summary>
        private void RefreshLcdPanel()
        {
          
            // Marks a printer change as pending; OnPrinterChanged2 clears the flag again.
            printerChangePending = true;
           
             // A model with neither a graphic LCD nor LCD info has nothing to show, so its panel
             // tab is disabled instead of being laid out.
             if (!CurrentPrinter.Model.GraphicLCD && !CurrentPrinter.Model.LCDInfo)
             {
                    panelTabPage.PageEnabled = false;                
             }
             else
            InvokeOnUIThread(UpdatePanelLayout);

        }

        /// <summary>
        /// Handles the NewUpdatesAvailable event of the UpdateManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnUpdatesAvailable(object sender, EventArgs e)
        {
            // Cancellation of the shared token is swallowed, so an update notification never
            // reports it as an error; any other exception propagates to the event raiser.
            try
            {
                UpdateControl(ControlManager.Instance.CancelTokenSource.Token);
            }
            catch (OperationCanceledException)
            {
               
            }
        }

        /// <summary>
        /// events the on printer changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PrinterEventArgs" /> instance containing the event data.</param>
        private void OnPrinterChanged2(object sender, PrinterEventArgs e)
        {
            // The pending flag is cleared on every notification, even when the reload below is
            // skipped.
            printerChangePending = false;
            // Skipping while hidden avoids loading for a page nobody sees. Skipping while
            // isLoadingPrinter is true keeps a change notification from starting a second load on
            // top of one in progress.
            if (!Visible || isLoadingPrinter) return;
            // Reload and LCD refresh run between showing and hiding the parent form's wait form,
            // so the user sees progress during the synchronous load.
            ParentForm.ShowWaitForm();
            LoadPrinterData(ControlManager.Instance.CancelTokenSource.Token);
            RefreshLcdPanel();
            ParentForm.HideWaitForm();
        }

        /// <summary>
        /// Opens the printer properties.
        /// </summary>
        private void OpenPrinterProperties()
        {
            try
            {
                Global.ShowPrinterProperties(CurrentPrinter, true, Handle);
            }
            catch (Exception ex)
            {
                // Failures are logged at Info level and swallowed, so a caller never learns that
                // the properties dialog could not be shown.
                Logger.InfoException("Error showing printer properties", ex);
            }
        }
   

        /// <summary>
        /// Operations the cancelled.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnOperationCancelled(object sender, EventArgs e)
        {
            // WaitForPrinterUpdate polls this flag alongside the token and resets it to false when
            // it acts on it.
            Cancel = true;
        }
        /// <summary>
        /// Waits until the printer has finished updating.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns><c>true</c> if the printer finished updating, <c>false</c> otherwise.</returns>
        private bool WaitForPrinterUpdate(CancellationToken token)
        {
            // running ends the loop and result is the return value; both become true together only
            // once the printer reports it is no longer updating.
            bool running = false;
            bool result = false;
            int timeOutCounter = 0;
            while (!running)
            {
                // A cancel from either source makes the wait give up. It clears the Cancel flag
                // and asks ControlManager to reset its token, so the next operation does not start
                // out cancelled.
                if (token.IsCancellationRequested || Cancel)
                {
                    Cancel = false;
                    ControlManager.Instance.ResetCancelToken();
                    return false;
                }

                // Updating is re-read on each pass, so the loop ends on the first poll that sees
                // it false. Even then, the 200 ms sleep below runs once more before returning
                // true.
                if (!CurrentPrinter.Updating)
                {
                    running = result = true;
                }
                // The timeout check comes after the Updating check and before the sleep. Passes
                // with counters 0 through 99 each sleep 200 ms, so the wait gives up after about
                // 100 × 200 ms = 20 seconds.
                if (timeOutCounter == 100)
                {
                    return false;
                }
                timeOutCounter++;
                Thread.Sleep(200);
            }

            return result;
        }


        /// <summary>
        /// Loads the printer information.
        /// </summary>
        /// <param name="token">The token.</param>
        private void LoadPrinterData(CancellationToken token)
        {
            // The loader carries this control and the same token, so ApplyPrinterDetails can
            // observe the cancellation that governs this load.
            var detailsLoader = new DetailsLoader { Owner = this, CancelToken = token };
            // An unreachable printer ends the load before anything else happens: the wait form is
            // hidden, the user is told, the loading flag is cleared and navigation returns to
            // Home.
            if (!CurrentPrinter.Connected)
            {
                ParentForm.HideWaitForm();                    
                DevExpress.XtraEditors.XtraMessageBox.Show(Workbench.UI.Properties.Resources.UnableToCommunicateWithPrinter);
                Logger.Debug("Unable to communicate with printer {0}", CurrentPrinter.InstalledName);
                isLoadingPrinter = false;
                ControlManager.Instance.Navigate(typeof(Home));
                return;
            }

            // From here on, isLoadingPrinter blocks OnPrinterChanged2 from starting another load,
            // and each exit path below clears it before returning or throwing.
            isLoadingPrinter = true;
            activePrinter = (Printer)CurrentPrinter; //backup the current printer values in case they change before data is loaded
            activePassword = CurrentPrinter.Password;


            // Clearing the flag first means a cancelled load does not leave OnPrinterChanged2
            // blocked when the exception propagates.
            if (token.IsCancellationRequested)
            {
                isLoadingPrinter = false;
                token.ThrowIfCancellationRequested();
            }
            // The wait form and its description are only touched when a splash screen manager
            // exists, and the text is only set while the form is visible.
            if (SplashScreenManager.Default != null)
            {
                ParentForm.ShowWaitForm();
                if (SplashScreenManager.Default.IsSplashFormVisible)
                    SplashScreenManager.Default.SetWaitFormDescription(Workbench.UI.Properties.Resources.CommunicatingWith + CurrentPrinter.InstalledName);
            }
            // Supply data counts as stale if it was never read (DateTime.MinValue) or is more than
            // five minutes old. For example, a last update six minutes ago triggers a refresh,
            // while one four minutes ago skips straight to the connection check.
            if ((CurrentPrinter.LastSupplyUpdate == DateTime.MinValue ||
                        (DateTime.Now - CurrentPrinter.LastSupplyUpdate).TotalMinutes > 5))
            {
                // If an update is already running, this waits for it instead of starting a second
                // one. If the wait times out or is cancelled, the user sees the same
                // communication-error message and is sent Home.
                if (CurrentPrinter.Updating)
                {
                    if (!WaitForPrinterUpdate(token))
                    {
                        if (SplashScreenManager.Default != null)
                        {
                            SplashScreenManager.Default.CloseWaitForm();
                        }
                        ParentForm.HideWaitForm();                    
						DevExpress.XtraEditors.XtraMessageBox.Show(Workbench.UI.Properties.Resources.UnableToCommunicateWithPrinter);
					 Logger.Debug("Unable to communicate with printer {0}", CurrentPrinter.InstalledName);
                        isLoadingPrinter = false;
                        ControlManager.Instance.Navigate(typeof(Home));
                        return;
                    }
                }
                else
                {     
                        // When no update is running, one is started with true as its argument.
                        CurrentPrinter.UpdatePrinter(true);
                }
            }
            // Connected is checked again after the possible wait or update. The message here adds
            // a title and an OK button, and the same cleanup returns to Home.
            if (!CurrentPrinter.Connected)
            {
                ParentForm.HideWaitForm();                    
                DevExpress.XtraEditors.XtraMessageBox.Show(Workbench.UI.Properties.Resources.UnableToCommunicateWithPrinter, Workbench.UI.Properties.Resources.PrinterCommunicationError, MessageBoxButtons.OK);
                ControlManager.Instance.Navigate(typeof(Home));
                isLoadingPrinter = false;
                return;
            }

         
            if (SplashScreenManager.Default != null)
            {
                if (SplashScreenManager.Default.IsSplashFormVisible) SplashScreenManager.Default.SetWaitFormDescription(Workbench.UI.Properties.Resources.LoadingDataFrom + CurrentPrinter.InstalledName);
            }
            // This records that data has been loaded since the printer last changed.
            UpdatedSincePrinterChanged = true;
            // This is the last cancellation point before details are pushed to the UI; after it,
            // the load commits to applying them.
            if (token.IsCancellationRequested)
            {
                isLoadingPrinter = false;
                token.ThrowIfCancellationRequested();
            }
            // The details are applied on the UI thread because they update controls, while the
            // rest of this method may run on whichever thread called it.
            InvokeOnUIThread(detailsLoader.ApplyPrinterDetails);
            
            // Only models with EE settings or sensors need the extra background load. It runs on a
            // Task so that this method returns without waiting for it.
            if (CurrentPrinter.Model.EESettings || CurrentPrinter.Model.Sensors)
            {
                 Task.Factory.StartNew(RaiseAsyncDataLoadRequest);
            }
        }

        #endregion
    }
}
