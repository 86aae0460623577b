/*
 * Main ribbon window that ties the printers, the update checks and the swappable content panels
 * together. The constructor sets the localizer, skin and UI task scheduler first, then builds the
 * designer controls. After that it hooks into the printer manager and update manager, applies
 * branding, prepares the tray icon and refresh timer, opens the Home view and restores the window
 * placement. Printer connect and disconnect notifications refresh availability. When the affected
 * printer's InstalledName matches CurrentPrinter, they raise this form's own lost or restored
 * events, which the form handles itself to rebuild its UI on the UI thread.
 */
using AbcnetLib;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using NLog;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using Workbench.UI.Controls;
using Workbench.UI.Properties;
using Timer = System.Windows.Forms.Timer;

namespace Workbench.UI
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Private declarations

        /// <summary>
        /// One NLog logger is shared by every instance; the constructor uses it to write the start
        /// banner and product details.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The constructor sets this to 6000. Because it is a short, it can hold values only up to
        /// 32767.
        /// </summary>
        private short defaultDelayMs;
        private readonly NotifyIcon trayIcon;
        private readonly ContextMenu myContextMenu;
        /// <summary>
        /// The constructor sets this to true.
        /// </summary>
        private bool isReady;
        /// <summary>
        /// Captured after InitializeComponent and the gallery setup but before the saved window
        /// size is applied, so it holds the designer size, not the restored one.
        /// </summary>
        private System.Drawing.Size restoredSize;
        private object cachedState;

        private Timer statusTimer;
        private Timer animationTimer;
        private Timer progressTimer;
        /// <summary>
        /// In the shown code only refreshTimer is created, with a 3000 ms interval that the
        /// RefreshProconFilesMinutes setting can replace. Each tick runs
        /// StartBackgroundUpdateCheck.
        /// </summary>
        private Timer refreshTimer;

        private System.ComponentModel.IContainer components;
        private BarButtonItem cardPrinterItem;
        private BarButtonItem toolbarButton1;
        private BarButtonItem toolbarButton2;
        private RibbonPageGroup mainRibbonGroup;
        private BarButtonItem toolbarButton3;
        private RibbonStatusBar ribbonStatusBar;
        private DefaultLookAndFeel defaultLookAndFeel;
        private RibbonPage ribbonPage;
        private RibbonPageGroup ribbonGroup2;
        private RepositoryItemCheckEdit checkEditRepository;
        private RepositoryItemImageComboBox imageComboRepository;
        private PopupControlContainer optionsPopup;
        private CheckEdit optionsCheckEdit;
        private CheckedListBoxControl modelList;
        private ApplicationMenu applicationMenu;
        private PopupControlContainer galleryPopup;
        private SimpleButton closeButton;
        private BarSubItem skinsSubItem;
        private BarButtonItem toolbarButton4;
        private RibbonGalleryBarItem skinGalleryItem;
        private GalleryDropDown skinGalleryDropDown;
        private BarButtonItem toolbarButton5;
        private RepositoryItemHyperLinkEdit hyperLinkRepository;
        private RepositoryItemMarqueeProgressBar marqueeRepository;
        private BarStaticItem statusItem;
        private BarEditItem printerEditItem;
        private RepositoryItemComboBox printerComboBox;
        private GroupControl mainPanel;
        private BarStaticItem staticLabelItem;
        private RepositoryItemSpinEdit spinRepository;
        private RibbonPageGroup ribbonGroup3;
        private RibbonPageGroup ribbonGroup4;
        private RibbonPageGroup ribbonGroup5;
        private RibbonPageGroup ribbonGroup6;
        internal RibbonPage ribbonPageCategory2;
        internal BarEditItem rpeTextColor;
        internal BarButtonItem ckbSaveSettings;
        internal BarEditItem ckbPrimarySettings;
        internal BarButtonItem ckbLoadSettings;
        internal BarEditItem rpeFontNameSelector;
        internal BarEditItem rpeFontSize;
        internal BarEditItem btnEnableImaging;
        internal BarEditItem ckbResinText;
        internal BarEditItem CkbDualSided;
        internal BarEditItem rpeNumberCopies;
        internal BarButtonItem btnExportCardImage;
        internal BarEditItem ckbSinglePrint;
        internal RepositoryItemColorEdit colorRepository;
        internal RepositoryItemCheckEdit repositoryItemCheckText;
        internal RepositoryItemFontEdit fontRepository;
        internal RepositoryItemCheckEdit repositoryItemCheckResinText;
        internal RepositoryItemCheckEdit repositoryItemCheckFPanel;
        internal RepositoryItemCheckEdit repositoryItemCheckSinglePrint;
        internal RepositoryItemCheckEdit repositoryItemCheckDualSided;
        internal RepositoryItemSpinEdit repositoryItemSpinFontSize;
        internal BarButtonItem ckbSaveSettingsAs;
        private BarButtonItem toolbarButton10;
        private BarButtonItem toolbarButton11;
        private RibbonPageGroup ribbonGroup7;
        internal BarButtonItem btn_DevSwatchesLoadPalette;
        internal BarButtonItem btn_deleteSwatch;
        internal BarButtonItem btn_addCustomColor;
        internal BarEditItem btn_packageSetting;
        private RibbonPageGroup ribbonGroup8;
        private RibbonPageGroup ribbonGroup9;
        internal BarButtonItem btn_printSwatchesPanel;
        internal RibbonPage page_colorAssist;
        internal RepositoryItemRadioGroup radioGroupRepository;
        internal BarButtonItem barBtn_AddSwatchesPanel;
        private BarButtonItem superTipButton;
        private BarButtonItem toolbarButton17;
        private BarButtonItem toolbarButton18;
        private RibbonPageGroup ribbonGroup10;
        public RepositoryItemTrackBar repo_hueTrackBar;
        public RepositoryItemTrackBar repo_saturaitonTrackBar;
        public RepositoryItemTrackBar repo_luminosityTrackBar;
        public BarEditItem bar_saturation;
        public BarEditItem bar_luminosity;
        public BarButtonItem btn_savePalette;
        public RibbonControl ribbon;
        internal BarButtonItem toolbarButton19;
        internal BarButtonItem toolbarButton20;
        internal BarButtonItem colorAssistItem;
        internal BarButtonItem homeButton;
        internal BarButtonItem toolbarButton21;
        private RepositoryItemPictureEdit pictureRepository;
        private BarEditItem refreshEditItem;
        private RepositoryItemMarqueeProgressBar marqueeRepository2;
        private BarStaticItem statusStatic2;
        private BarButtonItem toolbarButton22;
        private SimpleButton simpleButton;
        private PanelControl panelControl;
        private LabelControl labelControl;
        private PictureEdit pictureEdit;
        internal BarButtonItem utopiaButton;
        internal RepositoryItemCheckEdit repositoryItemCheckBarcode;
        internal BarEditItem ckbShowBarcode;
        private BarButtonItem swiftIdItem;
        private LabelControl checkingForUpdatesLabel;
        private PictureEdit verticalPictureEditHeader;

        /// <summary>
        /// P/Invoke of the user32 SetForegroundWindow function, with the window handle passed as an
        /// int.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern int SetForegroundWindow(int hWnd);
        #endregion

        #region public properties

        /// <summary>
        /// Null means no printer is selected. The connection handlers match this against event
        /// printers by InstalledName only, not by reference.
        /// </summary>
        public IWorkbenchPrinter CurrentPrinter { get; set; }

        public List<PrinterModelType> FilteredPrinterModels { get; set; }

        public OperationLevel ActiveOperationLevel { get; set; }

        public UserAction LastUserAction { get; set; }

        public string LastUsedPrinterName { get; set; }

        public Type LastUsedControlType { get; set; }

        /// <summary>
        /// Captured in the constructor from the UI thread's synchronization context, so work
        /// continued on this scheduler runs on the UI thread.
        /// </summary>
        public TaskScheduler UITaskScheduler { get; private set; }

        /// <summary>
        /// Taken from the constructing thread's UI culture, and the same culture is also handed to
        /// the printer manager.
        /// </summary>
        public CultureInfo CurrentUICulture { get; set; }

        /// <summary>
        /// Exposes the designer's group control as its PanelControl base type, so callers see only
        /// the panel API.
        /// </summary>
        public PanelControl MainPanel
        {
            get
            {
                return mainPanel;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised by OnPrinterDisconnected with a null sender and null args, so subscribers must
        /// not read either. The constructor attaches OnConnectionLost.
        /// </summary>
        public event CurrentPrinterConnectionLostEventHandler CurrentPrinterConnectionLost;
        /// <summary>
        /// Raised by OnPrinterConnected with a null sender and null args. The constructor attaches
        /// OnConnectionRestored.
        /// </summary>
        public event CurrentPrinterConnectionRestoredEventHandler CurrentPrinterConnectionRestored;
        public event PrinterChangedEventHandler OnPrinterChanged;

        #endregion

        /// <summary>
        /// The order matters. The localizer, UI scheduler and skin are set before
        /// InitializeComponent so the controls it creates pick them up. Every designer field is
        /// touched only after that call.
        /// </summary>
        public MainForm()
        {
            defaultDelayMs = 6000;
            isReady = true;
            components = null;
            logger.Info(Core.Models.Constants.Logging.StartBanner);
            logger.Info(Core.Models.Constants.Logging.ApplicationStartupMessage_7, Global.CompanyName, Global.ProductName, Global.ProductVersion);

            // Installed before any editor exists so all DevExpress editor strings come from this
            // localizer.
            DevExpress.XtraEditors.Controls.Localizer.Active = new DXLocalizer();

            // Store the UI culture
            CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            // Unhandled exceptions raised on the UI message loop go to OnUIThreadException instead
            // of ending the process.
            Application.ThreadException += new ThreadExceptionEventHandler(OnUIThreadException);
            // Color swatches are saved from the application exit event, not from this form's
            // closing.
            Application.ApplicationExit += new EventHandler(SaveColorSwatchesOnExit);

            // The base Form constructor has already run, so a Windows Forms synchronization
            // context exists and FromCurrentSynchronizationContext can capture it here.
            UITaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // On the first run, or when no skin name was saved, the global default skin is used.
            // Otherwise the user's saved skin is restored.
            if (Settings.Default.FirstRun || string.IsNullOrEmpty(Settings.Default.SkinName))
                UserLookAndFeel.Default.SetSkinStyle(Global.DefaultSkinName);
            else
                UserLookAndFeel.Default.SetSkinStyle(Settings.Default.SkinName);

            // Creates every designer field. Nothing above this line may reference those controls.
            InitializeComponent();

            ControlManager.Instance.ParentForm = this;

            // The three printer handlers are attached before RefreshPrinters so that no
            // notification raised by the refresh is missed.
            PrinterManager.Instance.PrintersRefreshed += new PrinterManager.PrintersRefreshedEventHandler(OnPrinterManagerInitialized);
            PrinterManager.Instance.PrinterDisconnected += new PrinterManager.PrinterDisconnectedEventHandler(OnPrinterDisconnected);
            PrinterManager.Instance.PrinterConnected += new PrinterManager.PrinterConnectedEventHandler(OnPrinterConnected);
            PrinterManager.Instance.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            PrinterManager.Instance.RefreshPrinters();

            // A missing key leaves the printer manager's own delay. A present value goes through
            // Convert.ToInt32, so it must be an integer string.
            if (ConfigurationManager.AppSettings[Core.Models.Constants.AppSettings.PrinterTimeout] != null)
                PrinterManager.Instance.LegacyPrinterVerificationDelaySeconds = Convert.ToInt32(ConfigurationManager.AppSettings[Core.Models.Constants.AppSettings.PrinterTimeout]);

            FilteredPrinterModels = new List<PrinterModelType>();

            // Branding hides an item only when it exists and the flag is explicitly false. With no
            // branding object, every item stays visible.
            if (Global.Branding != null && Global.Branding.ColorAssistEnabled == false)
                colorAssistItem.Visibility = BarItemVisibility.Never;

            if (Global.Branding != null && Global.Branding.SecureImagingEnabled == false)
                cardPrinterItem.Visibility = BarItemVisibility.Never;

            if (Global.Branding != null && Global.Branding.InhibitPanelEnabled == false)
                utopiaButton.Visibility = BarItemVisibility.Never;

            // Set the icon
            if (Global.Branding != null && Global.Branding.FormIcon != null)
            {
                // A branded icon takes precedence over the built-in Workbench icon.
                this.Icon = Global.Branding.FormIcon;
            }
            else
            {
                this.Icon = Properties.Resources.WorkbenchIcon;
            }

            if (Global.Branding != null && Global.Branding.ShowSwiftID == false)
                swiftIdItem.Visibility = BarItemVisibility.Never;

            ribbon.ApplicationCaption = Global.BigProductName;

            // Together these three styles make the form paint itself fully in WM_PAINT through an
            // off-screen buffer, which reduces flicker when panels are swapped.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // The gallery is filled with all skins first, then its first group is removed and
            // group captions are hidden.
            SkinHelper.InitSkinGalleryDropDown(skinGalleryDropDown);
            skinGalleryDropDown.Gallery.Groups.RemoveAt(0);
            skinGalleryDropDown.Gallery.ShowGroupCaption = false;

            // After the first group is removed, index 1 is the gallery's second remaining group.
            // With 10 items, RemoveAt(9) runs and then RemoveAt(8), which drops the last two
            // entries. Removing the higher index first keeps i - 2 valid. This requires at least
            // two remaining groups and two items in that group.
            int i = skinGalleryDropDown.Gallery.Groups[1].Items.Count;
            skinGalleryDropDown.Gallery.Groups[1].Items.RemoveAt(i - 1);
            skinGalleryDropDown.Gallery.Groups[1].Items.RemoveAt(i - 2);

            // Save the base size
            restoredSize = this.Size;

            // Prepare the context menu for the notification icon
            myContextMenu = new ContextMenu();
            // Restore and Exit entries are added to the tray menu, in that order.
            myContextMenu.MenuItems.Add(Core.Models.Constants.Generic.Restore, new EventHandler(OnRestoreFromTray));
            myContextMenu.MenuItems.Add(Core.Models.Constants.Generic.Exit, new EventHandler(OnExitApplication));
            trayIcon = new NotifyIcon()
            {
                Text = Core.Properties.Resources.BrandName,
                Icon = Properties.Resources.WorkbenchIcon,
                ContextMenu = myContextMenu,
            };
            // Double-clicking the tray icon does the same as the Restore menu entry.
            trayIcon.DoubleClick += OnRestoreFromTray;

            // This bar edit item shows an image as its value rather than text.
            refreshEditItem.EditValue = Properties.Resources.Refresh_16x16;

            // HTML is allowed so the formatted title can carry the hyperlink markup from the
            // ProductNameVersionHyperLink format. That title holds the product name and version.
            SuperToolTip superTooltip = new SuperToolTip();
            superTooltip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            superTooltip.Items.AddTitle(string.Format(Core.Models.Constants.Generic.ProductNameVersionHyperLink, Application.ProductName, Global.Version));
            superTooltip.Items.Add(Properties.Resources.HelpDocumentation);
            superTipButton.SuperTip = superTooltip;

            // Ribbon settings are applied first, then printer controls are disabled until a
            // printer becomes available.
            ApplySettingsToRibbon();
            EnablePrinterControls(false);

            // Perm close main splash form.
            if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                SplashScreenManager.CloseForm(false);

            // Default interval of 3000 ms, used unless the refresh-minutes setting overrides it
            // below.
            refreshTimer = new Timer() { Interval = 3000 };
            refreshTimer.Tick += new EventHandler(StartBackgroundUpdateCheck);

            // Switch to home view automatically
            RefreshPrinterAvailability();
            // Printer availability is refreshed before the Home control is shown, and the Home
            // ribbon button is pressed to match.
            ChangeControl(typeof(Home));
            homeButton.Down = true;

            // A saved maximized state wins. Otherwise the saved size and location are applied,
            // which replaces the designer size already stored in restoredSize.
            if (Settings.Default.WindowMaximized)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                Size = Settings.Default.WindowSize;
                Location = Settings.Default.WindowLocation;
            }

            // Called after the window placement is set so activation uses the final size and
            // position.
            ActivateMainWindow();

            // 
            // Register update event handlers here
            // 
            UpdateManager.Instance.NewUpdatesAvailable += OnUpdatesFound;
            // Together with the handler above, these four handlers show and hide the update-check
            // status and report the outcome.
            UpdateManager.Instance.ProductsUpToDate += OnNoUpdatesFound;
            UpdateManager.Instance.CheckingForUpdates += ShowUpdateCheckStatus;
            UpdateManager.Instance.CheckingForUpdatesComplete += HideUpdateCheckStatus;

            // The form subscribes to its own events, so a connection change for the current
            // printer also updates this form's UI.
            this.CurrentPrinterConnectionRestored += OnConnectionRestored;
            this.CurrentPrinterConnectionLost += OnConnectionLost;

            // The setting is in minutes. For example, 5 gives 5 * 60 * 1000 = 300000 ms. A
            // missing, unparsable or zero value keeps 3000 ms. The product fits in an int only up
            // to 35791 minutes.
            if (ConfigurationManager.AppSettings[Core.Models.Constants.AppSettings.RefreshProconFilesMinutes] != null)
            {
                int refreshProconMinutes = 0;
                if (Int32.TryParse(ConfigurationManager.AppSettings[Core.Models.Constants.AppSettings.RefreshProconFilesMinutes], out refreshProconMinutes))
                {
                    if (refreshProconMinutes != 0)
                        refreshTimer.Interval = refreshProconMinutes * 60 * 1000;
                }
            }

            if (ConfigurationManager.AppSettings[Core.Models.Constants.AppSettings.OperationLevel] != null)
            {
                // The setting is lowered before matching, so only the advanced constant selects
                // Advanced and any other text selects Standard. A missing key leaves the property
                // unset.
                switch (ConfigurationManager.AppSettings[Core.Models.Constants.AppSettings.OperationLevel].ToLower())
                {
                    case Core.Models.Constants.AppSettings.OperationLevelAdvanced:
                        ActiveOperationLevel = OperationLevel.Advanced;
                        break;

                    case Core.Models.Constants.AppSettings.OperationLevelStandard:
                    default:
                        ActiveOperationLevel = OperationLevel.Standard;
                        break;
                }
            }

            // FirstRun is cleared and saved only after the skin choice above has read it, so the
            // default skin applies on the very first start.
            if (Properties.Settings.Default.FirstRun)
            {
                Properties.Settings.Default.FirstRun = false;
                Properties.Settings.Default.Save();
            }
        }

        #region Private and internal methods

        /// <summary>
        /// Availability is refreshed for every disconnect. The lost event fires only when both
        /// printers are non-null and their InstalledName values match.
        /// </summary>
        private void OnPrinterDisconnected(object sender, PrinterEventArgs e)
        {
            RefreshPrinterAvailability();

            if (e.Printer != null && CurrentPrinter != null)
            {
                if (e.Printer.InstalledName == CurrentPrinter.InstalledName)
                {
                    if (this.CurrentPrinterConnectionLost != null)
                        this.CurrentPrinterConnectionLost(null, null);
                }
            }
        }

        /// <summary>
        /// Availability is refreshed first, and the restored event fires when the connected
        /// printer's InstalledName equals the current printer's.
        /// </summary>
        private void OnPrinterConnected(object sender, PrinterEventArgs e)
        {
            RefreshPrinterAvailability();
            if (CurrentPrinter != null && e.Printer.InstalledName == CurrentPrinter.InstalledName)
            {
                if (this.CurrentPrinterConnectionRestored != null)
                    this.CurrentPrinterConnectionRestored(null, null);
            }
            // While the initial printer load is still running, connections are not announced in
            // the status bar.
            if (PrinterManager.Instance.InitialPrintersLoaded == false)
            {
                return;
            }
            // Only printers whose WasConnected flag is false produce the "has connected" status
            // message.
            if (!(e.Printer.WasConnected))
                SetStatusBar(string.Format(Properties.Resources.PrinterHasConnected, e.Printer.InstalledName), Properties.Resources.NetworkOnline);
        }

        /// <summary>
        /// ShowMainFormControls is run through InvokeOnUIThread, so it executes on the UI thread
        /// whichever thread raised the event.
        /// </summary>
        private void OnConnectionLost(object sender, EventArgs e)
        {
            this.InvokeOnUIThread(() =>
                {
                    ShowMainFormControls();
                });
        }

        /// <summary>
        /// With no current printer, printer controls are disabled directly on the calling thread.
        /// Otherwise RestoreLastUsedPrinter is marshalled to the UI thread.
        /// </summary>
        void OnConnectionRestored(object sender, EventArgs e)
        {
            if (CurrentPrinter == null)
            {
                EnablePrinterControls(false);
            }
            else
                this.InvokeOnUIThread(() =>
                {
                    RestoreLastUsedPrinter();
                });
        }
        #endregion
    }
}
