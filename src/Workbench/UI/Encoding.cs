/*
 * A DevExpress user control that lists the PC/SC readers seen through the current printer, lets
 * the user pick one card technology from a radio group, and then runs that technology's tests,
 * docks or ejects a card, or checks and upgrades SAM firmware. Setup runs only for the first
 * instance, which registers itself in Global.EncodingApp and hooks printer changes. Most actions
 * rebuild a fresh PCSC card through GetSelectedCard, which also replaces the shared _encoder.
 * Output, including asynchronous test responses, is appended to the message box through LogResult.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Workbench.Core.Encoding;
#region using directives

using DevExpress.Utils;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using Workbench.Core.Encoding.SAMEncoder;
using Workbench.Core.Encoding.SmartCards;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using Workbench.UI.Controls.SAMEncoder;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Properties;
using Station = Workbench.Core.Printers.Station;

#endregion


namespace Workbench.UI
{
    public class Encoding : WorkbenchControl, IWorkbenchControl
    {
        #region Fields

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private List<SmartCard> _allCards = new List<SmartCard>();
        /// <summary>
        /// Used to list readers and rebuilt on every printer change. GetSelectedCard also replaces
        /// it with an instance bound to the card it builds.
        /// </summary>
        private PC_SC_Contact_Card _encoder;

        /// <summary>
        /// Stays true while the constructor fills the reader list, so setting SelectedIndex there
        /// does not trigger ComboBoxEncoders_TextChanged. If CurrentPrinter is null the constructor
        /// returns before clearing it, and that handler then stays inert.
        /// </summary>
        private bool _initializeControl = true;

        private IContainer components = null;
        private ComboBoxEdit ComboBoxEncoders;
        private ComboBoxEdit ComboBoxTests;
        private MemoEdit TextBoxMessages;
        private HyperLinkEdit linkRunTest;
        private CheckEdit checkEditProx;
        private CheckEdit checkEditiClass;
        private CheckEdit checkEditMifare;
        private CheckEdit checkEditContact;
        private HyperLinkEdit linkClean;
        private HyperLinkEdit linkEncoder;
        private HyperLinkEdit linkDock;
        private HyperLinkEdit linkEject;
        private CheckEdit checkEditHideSmartcardData;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private GroupControl groupControlTechnology;
        private GroupControl groupControlOptions;
        private GroupControl groupControlMessages;
        private CheckEdit checkEditSeos;
        private CheckEdit checkEditDesFire;
        private HyperLinkEdit LinkSAMFirmareDowload;
        private HyperLinkEdit LinkControlTechnology;
        #endregion

        #region Constructors

        public Encoding()
        {
            // A later instance skips all setup, including InitializeComponent, once an instance
            // has been registered.
            if (Global.EncodingApp != null)
                return;
            InitializeComponent();
            // Without a printer the controls exist but nothing is enabled or filled, no
            // printer-change handler is attached, and Global.EncodingApp stays unset.
            if (CurrentPrinter == null)
                return;
            UpdateTechnologies();
            _encoder = new PC_SC_Contact_Card(CurrentPrinter);
            GetEncoders();


            ParentForm.OnPrinterChanged += (sender, args) =>
            {
                // The readers listed are those of the newly selected printer.
                _encoder = new PC_SC_Contact_Card(CurrentPrinter);
                FillEncoderList();
                // The handlers are detached so that clearing the radios does not trigger a reader
                // refill and a test-list rebuild for each one. They are reattached afterwards.
                // Only these four radios are reset here; Seos and DesFire keep their state.
                checkEditProx.CheckedChanged -= RbTechnology_CheckedChanged;
                checkEditiClass.CheckedChanged -= iClass_CheckedChanged;
                checkEditMifare.CheckedChanged -= Mifare_CheckedChanged;
                checkEditContact.CheckedChanged -= Contact_CheckedChanged;
                this.checkEditProx.Checked = this.checkEditiClass.Checked = this.checkEditMifare.Checked = this.checkEditContact.Checked = false;
                checkEditProx.CheckedChanged += RbTechnology_CheckedChanged;
                checkEditiClass.CheckedChanged += iClass_CheckedChanged;
                checkEditMifare.CheckedChanged += Mifare_CheckedChanged;
                checkEditContact.CheckedChanged += Contact_CheckedChanged;

                // Stays disabled until a technology radio changes again and re-enables it.
                linkRunTest.Enabled = false;
                // Re-applies the new printer's capabilities to the radios' Enabled state.
                UpdateControl(ControlManager.Instance.CancelTokenSource.Token);
            };
            _initializeControl = false;
            Global.EncodingApp = this;
        }

        #endregion

        #region Methods

        #region Private
        /// <summary>
        /// Enables each radio only if the printer reports that technology. Seos and DesFire are not
        /// changed here.
        /// </summary>
        private void UpdateTechnologies()
        {
            _allCards = new List<SmartCard>();

            checkEditProx.Enabled = CurrentPrinter.HasProx;
            checkEditiClass.Enabled = CurrentPrinter.HasiClass;
            checkEditMifare.Enabled = CurrentPrinter.HasMifare;
            checkEditContact.Enabled = CurrentPrinter.HasSmartCard;
        }

        private void GetEncoders()
        {
            FillEncoderList();
        }

        /// <summary>
        /// The list is cleared first, so when the service is not running the combo is left empty.
        /// Selecting index 0 fires SelectedIndexChanged, which the designer wires to
        /// ComboBoxEncoders_TextChanged.
        /// </summary>
        private void FillEncoderList()
        {
            ComboBoxEncoders.Properties.Items.Clear();
            if (!CheckEncoderServiceIsRunning())
            {
                Logger.Error("Service not found");
                return;
            }

            ArrayList readerList = _encoder.getReaderList();

            if (readerList.Count >= 1)
            {
                for (int i = 0; i < readerList.Count; i++)
                {
                    ComboBoxEncoders.Properties.Items.Add(readerList[i].ToString());
                }
                ComboBoxEncoders.SelectedIndex = 0;
            }
            // Both SAM links follow the selected reader name. See ControlDefaultConfigurationSAM.
            LinkSAMFirmareDowload.Enabled = LinkControlTechnology.Enabled = ControlDefaultConfigurationSAM();

        }

        /// <summary>
        /// True only when the service is running and reports at least one reader. A stopped service
        /// or an empty list gives false.
        /// </summary>
        private bool CheckEncoderIsConnected()
        {
            bool isconnected = false;

            if (CheckEncoderServiceIsRunning())
            {
                if (_encoder.getReaderList().Count > 0)
                {
                    isconnected = true;
                }
            }
            return isconnected;
        }
        private bool CheckEncoderServiceIsRunning()
        {
            // ServiceController.Status throws InvalidOperationException when no service with this
            // name is installed, which counts as not running.
            using (ServiceController sc = new ServiceController("IntelliCheck GTi PC/SC Service"))
            {
                try
                {
                    Logger.Debug("Service Status", sc.Status.ToString());
                    return (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running);
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Refilling the list resets the selection to the first reader before the card is rebuilt.
        /// </summary>
        private void ComboBoxEncoders_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetEncoders();
            GetSelectedCard();
        }

        /// <summary>
        /// Returns the first checked radio in this fixed order. Since all six share one radio
        /// group, normally at most one is checked. With none checked it returns Station.Eject.
        /// </summary>
        private Station GetCurrentSmartCard()
        {
            if (checkEditiClass.Checked)
                return Station.iCLASS;
            if (checkEditContact.Checked)
                return Station.ContactCard;
            if (checkEditMifare.Checked)
                return Station.MIFARE;
            if (checkEditProx.Checked)
                return Station.Proximity;
            if (checkEditSeos.Checked)
                return Station.Seos;
            if (checkEditDesFire.Checked)
                return Station.DesFire;

            return Station.Eject;
        }

        private bool IsSmartCardChecked()
        {
            // Negated conjunction, so the result is true when any of the six radios is checked.
            return !(!checkEditiClass.Checked
                     && !checkEditMifare.Checked
                     && !checkEditContact.Checked
                     && !checkEditProx.Checked
                     && !checkEditSeos.Checked
                     && !checkEditDesFire.Checked);
        }

        /// <summary>
        /// Returns null when no technology is checked, and hides the wait form if the printer has
        /// encoders. It returns a plain object when no reader is selected, which callers reject
        /// through their "is SmartCard" test. Otherwise it returns a new PCSC for the checked
        /// technology, so each call gives a separate card instance.
        /// </summary>
        private object GetSelectedCard()
        {
            if (!IsSmartCardChecked())
            {
                if (CurrentPrinter.HasEncoders()) ParentForm.HideWaitForm();

                return null;
            }

            object o = new object();

            if (ComboBoxEncoders.EditValue != null)
            {
                string encoder = ComboBoxEncoders.EditValue.ToString();

                if (checkEditiClass.Checked)
                    o = new PCSC(CurrentPrinter, encoder, SmartCardType.iClass);
                if (checkEditContact.Checked)
                    o = new PCSC(CurrentPrinter, encoder, SmartCardType.Contact);
                if (checkEditMifare.Checked)
                    o = new PCSC(CurrentPrinter, encoder, SmartCardType.MIFARE);
                if (checkEditProx.Checked)
                    o = new PCSC(CurrentPrinter, encoder, SmartCardType.PROX);
                if (checkEditSeos.Checked)
                    o = new PCSC(CurrentPrinter, encoder, SmartCardType.Seos);
                if (checkEditDesFire.Checked)
                    o = new PCSC(CurrentPrinter, encoder, SmartCardType.DesFire);

                // This cast cannot meet a plain object, because the guard above ensures that one
                // of the ifs assigned o.
                _encoder = new PC_SC_Contact_Card(CurrentPrinter, (SmartCard)o);
            }

            return o;
        }

        /// <summary>
        /// The test is looked up by matching its TestName to the text chosen in ComboBoxTests. A
        /// name that matches nothing logs a prompt instead.
        /// </summary>
        private void linkRunTest_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;

            object card = GetSelectedCard();

            if (!(card is SmartCard))
                return;

            SmartCardTest test = ((SmartCard)card).SmartCardTests.FirstOrDefault(a => a.TestName == ComboBoxTests.EditValue.ToString());
            if (test != null)
            {
                ((SmartCard)card).SmartCardResponseReceived += SmartCardResponseReceived;
                ((SmartCard)card).RunTestAsync(test);
                // The resource string is prefixed with a line break and filled with the card type
                // name and the test name.
                LogResult(string.Format("\r\n" + Resources.RunningTest, ((SmartCard)card).CardTypeName, test.TestName));
            }
            else
            {
                LogResult(Resources.SelectATestToExecute);
            }
        }

        private void LogResult(string message)
        {
            // Marshalled so that callers on any thread, such as response events, can append. Each
            // append raises TextChanged, which scrolls the box to the end while the hide option is
            // checked.
            InvokeOnUIThread((Action)(() => TextBoxMessages.Text += message));
        }

        private void SmartCardResponseReceived(object sender, SmartCardResponseEventArgs e)
        {
            LogResult(string.Format("\r\n{0}", e.Message));
        }

        private void linkEncoder_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Subscribed before navigating so the handler catches this navigation's completion. It
            // removes itself afterwards.
            ControlManager.Instance.ControlNavigationComplete += OnControlNavigationComplete;
            ControlManager.Instance.Navigate(typeof(CardSamples));
            ParentForm.toolbarButton21.Down = false;
            ParentForm.toolbarButton19.Down = true;
        }

        /// <summary>
        /// Shows the magnetic encoding view only if navigation ended on CardSamples. It
        /// unsubscribes either way, so it runs once per click.
        /// </summary>
        private void OnControlNavigationComplete(object sender, EventArgs e)
        {
            if (ControlManager.Instance.CurrentControl.GetType() == typeof(CardSamples)) ((CardSamples)ControlManager.Instance.CurrentControl).ShowMagneticEncoding();

            ControlManager.Instance.ControlNavigationComplete -= OnControlNavigationComplete;
        }

        /// <summary>
        /// The test list is emptied first, so with no technology or no reader it stays empty.
        /// Otherwise it is filled from the new card's tests and the first test is selected.
        /// </summary>
        private void UpdateTestsList()
        {
            ComboBoxTests.Properties.Items.Clear();

            object card = GetSelectedCard();

            if (!(card is SmartCard))
                return;

            foreach (SmartCardTest test in ((SmartCard)card).SmartCardTests)
            {
                ComboBoxTests.Properties.Items.Add(test.TestName);
            }

            if (ComboBoxTests.Properties.Items.Count > 0) ComboBoxTests.SelectedItem = ComboBoxTests.Properties.Items[0];
        }

        /// <summary>
        /// CheckedChanged also fires when a radio is unchecked. The steps refill readers, which
        /// resets the selection to the first reader, rebuild the test list and enable Run Test even
        /// if no card could be built.
        /// </summary>
        private void RbTechnology_CheckedChanged(object sender, EventArgs e)
        {
            GetCurrentSmartCard();
            GetEncoders();
            UpdateTestsList();
            linkRunTest.Enabled = true;
        }

        private void linkDock_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The dock command goes to a newly built card for the selected reader and technology.
            if (!VerifyCurrentPrinterOnline()) return;

            object card = GetSelectedCard();

            if (!(card is SmartCard))
                return;
            ((SmartCard)card).Dock();
        }

        private void linkEject_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (!VerifyCurrentPrinterOnline()) return;

            // Eject likewise builds a new card and does nothing when no technology or reader is
            // selected.
            object card = GetSelectedCard();

            if (!(card is SmartCard))
                return;

            ((SmartCard)card).Eject();
        }

        /// <summary>
        /// Same steps as RbTechnology_CheckedChanged, triggered from the iClass radio.
        /// </summary>
        private void iClass_CheckedChanged(object sender, EventArgs e)
        {
            GetCurrentSmartCard();
            GetEncoders();
            UpdateTestsList();
            linkRunTest.Enabled = true;
        }

        /// <summary>
        /// Same steps, triggered from the MIFARE radio.
        /// </summary>
        private void Mifare_CheckedChanged(object sender, EventArgs e)
        {
            GetCurrentSmartCard();
            GetEncoders();
            UpdateTestsList();
            linkRunTest.Enabled = true;
        }

        /// <summary>
        /// Same steps, triggered from the contact-card radio.
        /// </summary>
        private void Contact_CheckedChanged(object sender, EventArgs e)
        {
            GetCurrentSmartCard();
            GetEncoders();
            UpdateTestsList();
            linkRunTest.Enabled = true;
        }

        /// <summary>
        /// Same steps, triggered from the Seos radio.
        /// </summary>
        private void Seos_CheckedChanged(object sender, EventArgs e)
        {
            GetCurrentSmartCard();
            GetEncoders();
            UpdateTestsList();
            linkRunTest.Enabled = true;
        }

        /// <summary>
        /// Same steps, triggered from the DesFire radio.
        /// </summary>
        private void DesFire_CheckedChanged(object sender, EventArgs e)
        {
            GetCurrentSmartCard();
            GetEncoders();
            UpdateTestsList();
            linkRunTest.Enabled = true;
        }

        private void linkClean_OpenLink(object sender, OpenLinkEventArgs e)
        {
            TextBoxMessages.Text = string.Empty;
        }

        /// <summary>
        /// The designer wires this to TextBoxMessages.TextChanged, not to the check box. While the
        /// box is checked, every append scrolls to the end.
        /// </summary>
        private void checkEditHideSmartcardData_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditHideSmartcardData.Checked) SetScrollTextBoxMessagesToCaret();
        }

        private void SetScrollTextBoxMessagesToCaret()
        {
            // Moving the caret to the end of the text is what lets ScrollToCaret bring the last
            // line into view.
            TextBoxMessages.SelectionStart = TextBoxMessages.Text.Length;
            TextBoxMessages.ScrollToCaret();
        }

        private void ComboBoxEncoders_TextChanged(object sender, EventArgs e)
        {
            // Wired to the reader combo's SelectedIndexChanged. It rebuilds the card and tests for
            // the new reader and re-evaluates the SAM links.
            if (!_initializeControl)
            {
                GetSelectedCard();
                UpdateTestsList();
                LinkSAMFirmareDowload.Enabled = LinkControlTechnology.Enabled = ControlDefaultConfigurationSAM();
            }
        }

        /// <summary>
        /// Only re-applies the printer's technology capabilities.
        /// </summary>
        public void UpdateControl(CancellationToken cancelToken)
        {
            UpdateTechnologies();
        }

        private void linkSAMFirmwareDowload_OpenLink(object sender, OpenLinkEventArgs e)
        {
            Logger.Info("CheckFirmwareStatus");
            ParentForm.ShowWaitForm();
            // The SAM manager targets the reader currently chosen in the combo.
            SamManager manager = new SamManager { selectedEncoder = ComboBoxEncoders.SelectedItem.ToString() };
            FirmwareStatus firmwareStatus = manager.GetFirmwareStatus();
            ParentForm.HideWaitForm();
            Logger.Info("Firmware Status:", firmwareStatus.ToString());

            // Four statuses just log a message. UpgradeRequired asks for confirmation, upgrades,
            // then offers a technology choice to load into the SAM. Statuses not listed here log
            // nothing.
            switch (firmwareStatus)
            {
                case FirmwareStatus.Current:
                    LogResult(Resources.FirmwareStatus_Current);
                    break;

                case FirmwareStatus.DowngradeNotPossible:
                    LogResult(Resources.FirmwareStatus_DowngradeNotPossible);
                    break;

                case FirmwareStatus.Error:
                    LogResult(Resources.FirmwareStatus_Error);
                    break;

                case FirmwareStatus.MissingCoreLibs:
                    LogResult(Resources.FirmwareStatus_MissingCoreLibs);
                    break;

                case FirmwareStatus.UpgradeRequired:
                    using (SamFirmwareUpgradeForm frm = new SamFirmwareUpgradeForm())
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            ParentForm.ShowWaitForm();
                            // The wait form covers the upgrade call, which runs on the UI thread.
                            manager.UpgradeFirmwareToCurrentVersion(firmwareStatus);
                            ParentForm.HideWaitForm();
                            using (SelectTechnology frmSelect = new SelectTechnology())
                            {
                                if (frmSelect.ShowDialog() == DialogResult.OK)
                                {
                                    ParentForm.ShowWaitForm();
                                    manager.LoadTechnologyToSAM(frmSelect.GetSelectedTechnology);
                                    ParentForm.HideWaitForm();
                                }
                            }
                        }
                    }
                    break;

            }
        }

        private void linkControlTechnology_OpenLink(object sender, OpenLinkEventArgs e)
        {
            List<object> selectedTech = new List<object>();
            SamManager manager = new SamManager { selectedEncoder = ComboBoxEncoders.SelectedItem.ToString() };
            // The technology dialog opens only when the SAM firmware supports this control.
            // Otherwise an alert is shown.
            if (manager.GetFirmwareVersionToEnableControl())
            {
                // The dialog is prefilled with the technologies already loaded, and the user's
                // selection is loaded back on OK.
                selectedTech = manager.CheckLoadedTechnology();
                using (SelectTechnology frm = new SelectTechnology { GetSelectedTechnology = selectedTech })
                {

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ParentForm.ShowWaitForm();
                        manager.LoadTechnologyToSAM(frm.GetSelectedTechnology);
                        ParentForm.HideWaitForm();
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.SamVersionIsnotCompatibleToEnableControl, Resources.MessageAlert, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Uses a case-sensitive substring test on the selected reader name. A name containing
        /// "Contact Card" or "Default" gives true. A name with neither, or no selection, gives
        /// false.
        /// </summary>
        private bool ControlDefaultConfigurationSAM()
        {
            if (ComboBoxEncoders.EditValue != null)
            {
                if (ComboBoxEncoders.EditValue.ToString().Contains("Default") || ComboBoxEncoders.EditValue.ToString().Contains("Contact Card"))
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;

        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, never from the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the reader combo's SelectedIndexChanged to
        /// ComboBoxEncoders_TextChanged and the message box's TextChanged to the hide-data handler.
        /// It also places all six technology radios in RadioGroupIndex 1, so checking one unchecks
        /// the others.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Encoding));
            this.ComboBoxEncoders = new ComboBoxEdit();
            this.ComboBoxTests = new ComboBoxEdit();
            this.TextBoxMessages = new MemoEdit();
            this.linkRunTest = new HyperLinkEdit();
            this.checkEditProx = new CheckEdit();
            this.checkEditiClass = new CheckEdit();
            this.checkEditMifare = new CheckEdit();
            this.checkEditContact = new CheckEdit();
            this.linkClean = new HyperLinkEdit();
            this.linkEncoder = new HyperLinkEdit();
            this.linkDock = new HyperLinkEdit();
            this.linkEject = new HyperLinkEdit();
            this.checkEditHideSmartcardData = new CheckEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.groupControlTechnology = new GroupControl();
            this.LinkControlTechnology = new HyperLinkEdit();
            this.LinkSAMFirmareDowload = new HyperLinkEdit();
            this.checkEditDesFire = new CheckEdit();
            this.checkEditSeos = new CheckEdit();
            this.groupControlOptions = new GroupControl();
            this.groupControlMessages = new GroupControl();
            ((ISupportInitialize)(this.ComboBoxEncoders.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxTests.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxMessages.Properties)).BeginInit();
            ((ISupportInitialize)(this.linkRunTest.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditProx.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditiClass.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditMifare.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditContact.Properties)).BeginInit();
            ((ISupportInitialize)(this.linkClean.Properties)).BeginInit();
            ((ISupportInitialize)(this.linkEncoder.Properties)).BeginInit();
            ((ISupportInitialize)(this.linkDock.Properties)).BeginInit();
            ((ISupportInitialize)(this.linkEject.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditHideSmartcardData.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControlTechnology)).BeginInit();
            this.groupControlTechnology.SuspendLayout();
            ((ISupportInitialize)(this.LinkControlTechnology.Properties)).BeginInit();
            ((ISupportInitialize)(this.LinkSAMFirmareDowload.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditDesFire.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditSeos.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControlOptions)).BeginInit();
            this.groupControlOptions.SuspendLayout();
            ((ISupportInitialize)(this.groupControlMessages)).BeginInit();
            this.groupControlMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // ComboBoxEncoders
            // 
            resources.ApplyResources(this.ComboBoxEncoders, "ComboBoxEncoders");
            this.ComboBoxEncoders.Name = "ComboBoxEncoders";
            this.ComboBoxEncoders.Properties.Appearance.Font = ((Font)(resources.GetObject("ComboBoxEncoders.Properties.Appearance.Font")));
            this.ComboBoxEncoders.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxEncoders.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("ComboBoxEncoders.Properties.Buttons"))))});
            this.ComboBoxEncoders.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEncoders.SelectedIndexChanged += new EventHandler(this.ComboBoxEncoders_TextChanged);
            // 
            // ComboBoxTests
            // 
            resources.ApplyResources(this.ComboBoxTests, "ComboBoxTests");
            this.ComboBoxTests.Name = "ComboBoxTests";
            this.ComboBoxTests.Properties.Appearance.Font = ((Font)(resources.GetObject("ComboBoxTests.Properties.Appearance.Font")));
            this.ComboBoxTests.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxTests.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("ComboBoxTests.Properties.Buttons"))))});
            this.ComboBoxTests.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // TextBoxMessages
            // 
            resources.ApplyResources(this.TextBoxMessages, "TextBoxMessages");
            this.TextBoxMessages.Name = "TextBoxMessages";
            this.TextBoxMessages.Properties.Appearance.Font = ((Font)(resources.GetObject("TextBoxMessages.Properties.Appearance.Font")));
            this.TextBoxMessages.Properties.Appearance.Options.UseFont = true;
            this.TextBoxMessages.TextChanged += new EventHandler(this.checkEditHideSmartcardData_CheckedChanged);
            // 
            // linkRunTest
            // 
            resources.ApplyResources(this.linkRunTest, "linkRunTest");
            this.linkRunTest.Name = "linkRunTest";
            this.linkRunTest.Properties.AllowFocused = false;
            this.linkRunTest.Properties.Appearance.BackColor = ((Color)(resources.GetObject("linkRunTest.Properties.Appearance.BackColor")));
            this.linkRunTest.Properties.Appearance.Font = ((Font)(resources.GetObject("linkRunTest.Properties.Appearance.Font")));
            this.linkRunTest.Properties.Appearance.Options.UseBackColor = true;
            this.linkRunTest.Properties.Appearance.Options.UseFont = true;
            this.linkRunTest.Properties.Appearance.Options.UseTextOptions = true;
            this.linkRunTest.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.linkRunTest.Properties.BorderStyle = BorderStyles.NoBorder;
            this.linkRunTest.OpenLink += new OpenLinkEventHandler(this.linkRunTest_OpenLink);
            // 
            // checkEditProx
            // 
            resources.ApplyResources(this.checkEditProx, "checkEditProx");
            this.checkEditProx.Name = "checkEditProx";
            this.checkEditProx.Properties.AllowFocused = false;
            this.checkEditProx.Properties.Appearance.Font = ((Font)(resources.GetObject("checkEditProx.Properties.Appearance.Font")));
            this.checkEditProx.Properties.Appearance.Options.UseFont = true;
            this.checkEditProx.Properties.Caption = resources.GetString("checkEditProx.Properties.Caption");
            this.checkEditProx.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEditProx.Properties.RadioGroupIndex = 1;
            this.checkEditProx.TabStop = false;
            this.checkEditProx.CheckedChanged += new EventHandler(this.RbTechnology_CheckedChanged);
            // 
            // checkEditiClass
            // 
            resources.ApplyResources(this.checkEditiClass, "checkEditiClass");
            this.checkEditiClass.Name = "checkEditiClass";
            this.checkEditiClass.Properties.AllowFocused = false;
            this.checkEditiClass.Properties.Appearance.Font = ((Font)(resources.GetObject("checkEditiClass.Properties.Appearance.Font")));
            this.checkEditiClass.Properties.Appearance.Options.UseFont = true;
            this.checkEditiClass.Properties.Caption = resources.GetString("checkEditiClass.Properties.Caption");
            this.checkEditiClass.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEditiClass.Properties.RadioGroupIndex = 1;
            this.checkEditiClass.TabStop = false;
            this.checkEditiClass.CheckedChanged += new EventHandler(this.iClass_CheckedChanged);
            // 
            // checkEditMifare
            // 
            resources.ApplyResources(this.checkEditMifare, "checkEditMifare");
            this.checkEditMifare.Name = "checkEditMifare";
            this.checkEditMifare.Properties.AllowFocused = false;
            this.checkEditMifare.Properties.Appearance.Font = ((Font)(resources.GetObject("checkEditMifare.Properties.Appearance.Font")));
            this.checkEditMifare.Properties.Appearance.Options.UseFont = true;
            this.checkEditMifare.Properties.Caption = resources.GetString("checkEditMifare.Properties.Caption");
            this.checkEditMifare.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEditMifare.Properties.RadioGroupIndex = 1;
            this.checkEditMifare.TabStop = false;
            this.checkEditMifare.CheckedChanged += new EventHandler(this.Mifare_CheckedChanged);
            // 
            // checkEditContact
            // 
            resources.ApplyResources(this.checkEditContact, "checkEditContact");
            this.checkEditContact.Name = "checkEditContact";
            this.checkEditContact.Properties.AllowFocused = false;
            this.checkEditContact.Properties.Appearance.Font = ((Font)(resources.GetObject("checkEditContact.Properties.Appearance.Font")));
            this.checkEditContact.Properties.Appearance.Options.UseFont = true;
            this.checkEditContact.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditContact.Properties.Appearance.TextOptions.Trimming = Trimming.EllipsisWord;
            this.checkEditContact.Properties.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.checkEditContact.Properties.Caption = resources.GetString("checkEditContact.Properties.Caption");
            this.checkEditContact.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEditContact.Properties.RadioGroupIndex = 1;
            this.checkEditContact.TabStop = false;
            this.checkEditContact.CheckedChanged += new EventHandler(this.Contact_CheckedChanged);
            // 
            // linkClean
            // 
            resources.ApplyResources(this.linkClean, "linkClean");
            this.linkClean.Name = "linkClean";
            this.linkClean.Properties.AllowFocused = false;
            this.linkClean.Properties.Appearance.BackColor = ((Color)(resources.GetObject("linkClean.Properties.Appearance.BackColor")));
            this.linkClean.Properties.Appearance.Font = ((Font)(resources.GetObject("linkClean.Properties.Appearance.Font")));
            this.linkClean.Properties.Appearance.Options.UseBackColor = true;
            this.linkClean.Properties.Appearance.Options.UseFont = true;
            this.linkClean.Properties.Appearance.Options.UseTextOptions = true;
            this.linkClean.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.linkClean.Properties.BorderStyle = BorderStyles.NoBorder;
            this.linkClean.OpenLink += new OpenLinkEventHandler(this.linkClean_OpenLink);
            // 
            // linkEncoder
            // 
            resources.ApplyResources(this.linkEncoder, "linkEncoder");
            this.linkEncoder.Name = "linkEncoder";
            this.linkEncoder.Properties.AllowFocused = false;
            this.linkEncoder.Properties.Appearance.BackColor = ((Color)(resources.GetObject("linkEncoder.Properties.Appearance.BackColor")));
            this.linkEncoder.Properties.Appearance.Font = ((Font)(resources.GetObject("linkEncoder.Properties.Appearance.Font")));
            this.linkEncoder.Properties.Appearance.Options.UseBackColor = true;
            this.linkEncoder.Properties.Appearance.Options.UseFont = true;
            this.linkEncoder.Properties.BorderStyle = BorderStyles.NoBorder;
            this.linkEncoder.OpenLink += new OpenLinkEventHandler(this.linkEncoder_OpenLink);
            // 
            // linkDock
            // 
            resources.ApplyResources(this.linkDock, "linkDock");
            this.linkDock.Name = "linkDock";
            this.linkDock.Properties.AllowFocused = false;
            this.linkDock.Properties.Appearance.BackColor = ((Color)(resources.GetObject("linkDock.Properties.Appearance.BackColor")));
            this.linkDock.Properties.Appearance.Font = ((Font)(resources.GetObject("linkDock.Properties.Appearance.Font")));
            this.linkDock.Properties.Appearance.Options.UseBackColor = true;
            this.linkDock.Properties.Appearance.Options.UseFont = true;
            this.linkDock.Properties.BorderStyle = BorderStyles.NoBorder;
            this.linkDock.OpenLink += new OpenLinkEventHandler(this.linkDock_OpenLink);
            // 
            // linkEject
            // 
            resources.ApplyResources(this.linkEject, "linkEject");
            this.linkEject.Name = "linkEject";
            this.linkEject.Properties.AllowFocused = false;
            this.linkEject.Properties.Appearance.BackColor = ((Color)(resources.GetObject("linkEject.Properties.Appearance.BackColor")));
            this.linkEject.Properties.Appearance.Font = ((Font)(resources.GetObject("linkEject.Properties.Appearance.Font")));
            this.linkEject.Properties.Appearance.Options.UseBackColor = true;
            this.linkEject.Properties.Appearance.Options.UseFont = true;
            this.linkEject.Properties.Appearance.Options.UseTextOptions = true;
            this.linkEject.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.linkEject.Properties.BorderStyle = BorderStyles.NoBorder;
            this.linkEject.OpenLink += new OpenLinkEventHandler(this.linkEject_OpenLink);
            // 
            // checkEditHideSmartcardData
            // 
            resources.ApplyResources(this.checkEditHideSmartcardData, "checkEditHideSmartcardData");
            this.checkEditHideSmartcardData.Name = "checkEditHideSmartcardData";
            this.checkEditHideSmartcardData.Properties.Appearance.Font = ((Font)(resources.GetObject("checkEditHideSmartcardData.Properties.Appearance.Font")));
            this.checkEditHideSmartcardData.Properties.Appearance.Options.UseFont = true;
            this.checkEditHideSmartcardData.Properties.Caption = resources.GetString("checkEditHideSmartcardData.Properties.Caption");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Name = "labelControl2";
            // 
            // groupControlTechnology
            // 
            this.groupControlTechnology.BorderStyle = BorderStyles.NoBorder;
            this.groupControlTechnology.Controls.Add(this.LinkControlTechnology);
            this.groupControlTechnology.Controls.Add(this.LinkSAMFirmareDowload);
            this.groupControlTechnology.Controls.Add(this.checkEditDesFire);
            this.groupControlTechnology.Controls.Add(this.checkEditSeos);
            this.groupControlTechnology.Controls.Add(this.linkEncoder);
            this.groupControlTechnology.Controls.Add(this.labelControl2);
            this.groupControlTechnology.Controls.Add(this.ComboBoxEncoders);
            this.groupControlTechnology.Controls.Add(this.labelControl1);
            this.groupControlTechnology.Controls.Add(this.ComboBoxTests);
            this.groupControlTechnology.Controls.Add(this.linkEject);
            this.groupControlTechnology.Controls.Add(this.linkRunTest);
            this.groupControlTechnology.Controls.Add(this.linkDock);
            this.groupControlTechnology.Controls.Add(this.checkEditProx);
            this.groupControlTechnology.Controls.Add(this.checkEditiClass);
            this.groupControlTechnology.Controls.Add(this.checkEditMifare);
            this.groupControlTechnology.Controls.Add(this.checkEditContact);
            resources.ApplyResources(this.groupControlTechnology, "groupControlTechnology");
            this.groupControlTechnology.Name = "groupControlTechnology";
            this.groupControlTechnology.ShowCaption = false;
            // 
            // LinkControlTechnology
            // 
            resources.ApplyResources(this.LinkControlTechnology, "LinkControlTechnology");
            this.LinkControlTechnology.Name = "LinkControlTechnology";
            this.LinkControlTechnology.Properties.AllowFocused = false;
            this.LinkControlTechnology.Properties.Appearance.BackColor = ((Color)(resources.GetObject("LinkControlTechnology.Properties.Appearance.BackColor")));
            this.LinkControlTechnology.Properties.Appearance.Font = ((Font)(resources.GetObject("LinkControlTechnology.Properties.Appearance.Font")));
            this.LinkControlTechnology.Properties.Appearance.Options.UseBackColor = true;
            this.LinkControlTechnology.Properties.Appearance.Options.UseFont = true;
            this.LinkControlTechnology.Properties.BorderStyle = BorderStyles.NoBorder;
            this.LinkControlTechnology.OpenLink += new OpenLinkEventHandler(this.linkControlTechnology_OpenLink);
            // 
            // LinkSAMFirmareDowload
            // 
            resources.ApplyResources(this.LinkSAMFirmareDowload, "LinkSAMFirmareDowload");
            this.LinkSAMFirmareDowload.Name = "LinkSAMFirmareDowload";
            this.LinkSAMFirmareDowload.Properties.AllowFocused = false;
            this.LinkSAMFirmareDowload.Properties.Appearance.BackColor = ((Color)(resources.GetObject("LinkSAMFirmareDowload.Properties.Appearance.BackColor")));
            this.LinkSAMFirmareDowload.Properties.Appearance.Font = ((Font)(resources.GetObject("LinkSAMFirmareDowload.Properties.Appearance.Font")));
            this.LinkSAMFirmareDowload.Properties.Appearance.Options.UseBackColor = true;
            this.LinkSAMFirmareDowload.Properties.Appearance.Options.UseFont = true;
            this.LinkSAMFirmareDowload.Properties.BorderStyle = BorderStyles.NoBorder;
            this.LinkSAMFirmareDowload.OpenLink += new OpenLinkEventHandler(this.linkSAMFirmwareDowload_OpenLink);
            // 
            // checkEditDesFire
            // 
            resources.ApplyResources(this.checkEditDesFire, "checkEditDesFire");
            this.checkEditDesFire.Name = "checkEditDesFire";
            this.checkEditDesFire.Properties.AllowFocused = false;
            this.checkEditDesFire.Properties.Appearance.Font = ((Font)(resources.GetObject("checkEditDesFire.Properties.Appearance.Font")));
            this.checkEditDesFire.Properties.Appearance.Options.UseFont = true;
            this.checkEditDesFire.Properties.Caption = resources.GetString("checkEditDesFire.Properties.Caption");
            this.checkEditDesFire.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEditDesFire.Properties.RadioGroupIndex = 1;
            this.checkEditDesFire.TabStop = false;
            this.checkEditDesFire.CheckedChanged += new EventHandler(this.DesFire_CheckedChanged);
            // 
            // checkEditSeos
            // 
            resources.ApplyResources(this.checkEditSeos, "checkEditSeos");
            this.checkEditSeos.Name = "checkEditSeos";
            this.checkEditSeos.Properties.AllowFocused = false;
            this.checkEditSeos.Properties.Appearance.Font = ((Font)(resources.GetObject("checkEditSeos.Properties.Appearance.Font")));
            this.checkEditSeos.Properties.Appearance.Options.UseFont = true;
            this.checkEditSeos.Properties.Caption = resources.GetString("checkEditSeos.Properties.Caption");
            this.checkEditSeos.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEditSeos.Properties.RadioGroupIndex = 1;
            this.checkEditSeos.TabStop = false;
            this.checkEditSeos.CheckedChanged += new EventHandler(this.Seos_CheckedChanged);
            // 
            // groupControlOptions
            // 
            this.groupControlOptions.BorderStyle = BorderStyles.NoBorder;
            this.groupControlOptions.Controls.Add(this.linkClean);
            this.groupControlOptions.Controls.Add(this.checkEditHideSmartcardData);
            resources.ApplyResources(this.groupControlOptions, "groupControlOptions");
            this.groupControlOptions.Name = "groupControlOptions";
            this.groupControlOptions.ShowCaption = false;
            // 
            // groupControlMessages
            // 
            this.groupControlMessages.BorderStyle = BorderStyles.NoBorder;
            this.groupControlMessages.Controls.Add(this.TextBoxMessages);
            resources.ApplyResources(this.groupControlMessages, "groupControlMessages");
            this.groupControlMessages.Name = "groupControlMessages";
            this.groupControlMessages.ShowCaption = false;
            // 
            // Encoding
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.groupControlMessages);
            this.Controls.Add(this.groupControlOptions);
            this.Controls.Add(this.groupControlTechnology);
            this.MinimumSize = new Size(818, 450);
            this.Name = "Encoding";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this.ComboBoxEncoders.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxTests.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxMessages.Properties)).EndInit();
            ((ISupportInitialize)(this.linkRunTest.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditProx.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditiClass.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditMifare.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditContact.Properties)).EndInit();
            ((ISupportInitialize)(this.linkClean.Properties)).EndInit();
            ((ISupportInitialize)(this.linkEncoder.Properties)).EndInit();
            ((ISupportInitialize)(this.linkDock.Properties)).EndInit();
            ((ISupportInitialize)(this.linkEject.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditHideSmartcardData.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControlTechnology)).EndInit();
            this.groupControlTechnology.ResumeLayout(false);
            this.groupControlTechnology.PerformLayout();
            ((ISupportInitialize)(this.LinkControlTechnology.Properties)).EndInit();
            ((ISupportInitialize)(this.LinkSAMFirmareDowload.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditDesFire.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditSeos.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControlOptions)).EndInit();
            this.groupControlOptions.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControlMessages)).EndInit();
            this.groupControlMessages.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
