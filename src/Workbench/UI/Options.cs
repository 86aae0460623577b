/*
 * Shows a settings panel that loads printer and supply-monitor preferences from Settings.Default
 * into DevExpress editors, and writes each edit straight back with Settings.Default.Save. Each
 * supply (ribbon, film, laminate) has a range track bar and two spin editors, one for warning and
 * one for critical, and the two sides mirror each other. The slider handler copies the range ends
 * into the spins. The spin handler, shared by both spins of a supply, rebuilds the range from them
 * and saves. The constructor builds the controls only while Global.OptionsApp is null and then
 * stores itself there.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Properties;

namespace Workbench.UI;

/// <summary>
/// Settings panel hosted as a workbench control; InitializeComponent creates its editors and wires
/// every handler below.
/// </summary>
public class Options : WorkbenchControl, IWorkbenchControl
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.CheckEdit chkLoadConnectedPrinter;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraEditors.RangeTrackBarControl tkbRibbon;
    private DevExpress.XtraEditors.RangeTrackBarControl tkbFilm;
    private DevExpress.XtraEditors.LabelControl lblFilmSize;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.RangeTrackBarControl tkbLaminate;
    private DevExpress.XtraEditors.LabelControl lblLaminateSize;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraEditors.CheckEdit chkActiveCardSizeAlert;
    private DevExpress.XtraEditors.CheckEdit chkLaminateSizeAlert;
    private DevExpress.XtraEditors.CheckEdit chkFilmSizeAlert;
    /// <summary>
    /// Spin pairs per supply, critical then warning: 2 and 5 for ribbon, 1 and 4 for film, 3 and 6
    /// for laminate. The designer limits each to 1–99 and displays it with a percent format.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit numericUpDown6;
    private DevExpress.XtraEditors.SpinEdit numericUpDown5;
    private DevExpress.XtraEditors.SpinEdit numericUpDown4;
    private DevExpress.XtraEditors.SpinEdit numericUpDown3;
    private DevExpress.XtraEditors.SpinEdit numericUpDown2;
    private DevExpress.XtraEditors.SpinEdit numericUpDown1;
    private DevExpress.XtraEditors.CheckEdit chkEnableSupplyMonitor;
    private DevExpress.XtraEditors.CheckEdit chkShowSupplyMonitorIcon;
    private DevExpress.XtraEditors.CheckEdit chkAutoNavPrinterInfo;

    /// <summary>
    ///     Constructor
    /// </summary>
    public Options()
    {
        // When Global.OptionsApp is already set, InitializeComponent is skipped and that instance
        // gets no child controls.
        if (Global.OptionsApp == null)
        {
            InitializeComponent();
            // Loading a saved value into a check box raises its CheckedChanged handler when the
            // state differs, and that handler saves the same value again.
            chkLoadConnectedPrinter.Checked = Settings.Default.AutoLoadConnectedPrinter;
            chkAutoNavPrinterInfo.Checked = Settings.Default.AutoNavigateToPrinterInfoOnPrinterChange;
            chkEnableSupplyMonitor.Checked = Settings.Default.SupplyMonitorEnabled;
            // A zero in either threshold counts as unset. The designer range of 10 to 30 then
            // stays, and its ends are copied into the spins, giving critical 10 and warning 30.
            if (Settings.Default.SupplyMonitorRibbonCritical != 0 &&
                Settings.Default.SupplyMonitorRibbonWarning != 0)
            {
                // The range is built with warning first and critical second; saved warning 25 and
                // critical 10 give TrackBarRange(25, 10).
                var ribbonRange =
                    new DevExpress.XtraEditors.Repository.TrackBarRange(
                        Settings.Default.SupplyMonitorRibbonWarning,
                        Settings.Default.SupplyMonitorRibbonCritical);
                tkbRibbon.Value = ribbonRange;
                // Each assignment here can raise change handlers that write settings back. The
                // explicit spin assignments come after the slider assignment so the spins end at
                // the saved values.
                numericUpDown5.Value = Settings.Default.SupplyMonitorRibbonWarning;
                numericUpDown2.Value = Settings.Default.SupplyMonitorRibbonCritical;
            }
            else
            {
                numericUpDown2.Value = tkbRibbon.Value.Minimum;
                numericUpDown5.Value = tkbRibbon.Value.Maximum;
            }

            // Film follows the same rules as ribbon, with numericUpDown4 as warning and
            // numericUpDown1 as critical.
            if (Settings.Default.SupplyMonitorFilmCritical != 0 &&
                Settings.Default.SupplyMonitorFilmWarning != 0)
            {
                var filmRange =
                    new DevExpress.XtraEditors.Repository.TrackBarRange(
                        Settings.Default.SupplyMonitorFilmWarning,
                        Settings.Default.SupplyMonitorFilmCritical);
                tkbFilm.Value = filmRange;
                numericUpDown4.Value = Settings.Default.SupplyMonitorFilmWarning;
                numericUpDown1.Value = Settings.Default.SupplyMonitorFilmCritical;
            }
            else
            {
                numericUpDown1.Value = tkbFilm.Value.Minimum;
                numericUpDown4.Value = tkbFilm.Value.Maximum;
            }

            // Laminate follows the same rules, with numericUpDown6 as warning and numericUpDown3
            // as critical; here critical is assigned first.
            if (Settings.Default.SupplyMonitorLaminateCritical != 0 &&
                Settings.Default.SupplyMonitorLaminateWarning != 0)
            {
                var laminateRange =
                    new DevExpress.XtraEditors.Repository.TrackBarRange(
                        Settings.Default.SupplyMonitorLaminateWarning,
                        Settings.Default.SupplyMonitorLaminateCritical);
                tkbLaminate.Value = laminateRange;
                numericUpDown3.Value = Settings.Default.SupplyMonitorLaminateCritical;
                numericUpDown6.Value = Settings.Default.SupplyMonitorLaminateWarning;
            }
            else
            {
                numericUpDown3.Value = tkbLaminate.Value.Minimum;
                numericUpDown6.Value = tkbLaminate.Value.Maximum;
            }

            // Stored only after every editor holds its loaded value.
            Global.OptionsApp = this;
        }
    }

    /// <summary>
    /// Copies the slider's Minimum into the critical spin and its Maximum into the warning spin.
    /// Each assignment can in turn raise the spin handler, which saves.
    /// </summary>
    private void tkbRibbon_EditValueChanged(object sender, EventArgs e)
    {
        // Range has changed so update the output text boxes
        numericUpDown2.Value = tkbRibbon.Value.Minimum;
        numericUpDown5.Value = tkbRibbon.Value.Maximum;
    }

    /// <summary>
    /// Shared by the ribbon critical and warning spins, so an edit to either one rebuilds the whole
    /// range and saves both thresholds.
    /// </summary>
    private void numericUpDown2_EditValueChanged(object sender, EventArgs e)
    {
        // Now update the range
        var newRange =
            new DevExpress.XtraEditors.Repository.TrackBarRange((int) numericUpDown5.Value,
                (int) numericUpDown2.Value);

        tkbRibbon.Value = newRange;

        // Both thresholds are saved on every edit, even when only one spin changed.
        Settings.Default.SupplyMonitorRibbonCritical = (int) numericUpDown2.Value;
        Settings.Default.SupplyMonitorRibbonWarning = (int) numericUpDown5.Value;
        Settings.Default.Save();
    }

    /// <summary>
    /// Shared by the film spins numericUpDown1 and numericUpDown4; follows the same steps as the
    /// ribbon handler.
    /// </summary>
    private void numericUpDown4_EditValueChanged(object sender, EventArgs e)
    {
        // Now update the range
        var newRange =
            new DevExpress.XtraEditors.Repository.TrackBarRange((int) numericUpDown4.Value,
                (int) numericUpDown1.Value);

        tkbFilm.Value = newRange;

        Settings.Default.SupplyMonitorFilmCritical = (int) numericUpDown1.Value;
        Settings.Default.SupplyMonitorFilmWarning = (int) numericUpDown4.Value;
        Settings.Default.Save();
    }

    /// <summary>
    /// Shared by the laminate spins numericUpDown3 and numericUpDown6; follows the same steps as
    /// the ribbon handler.
    /// </summary>
    private void numericUpDown6_EditValueChanged(object sender, EventArgs e)
    {
        // Now update the range
        var newRange =
            new DevExpress.XtraEditors.Repository.TrackBarRange((int) numericUpDown6.Value,
                (int) numericUpDown3.Value);

        tkbLaminate.Value = newRange;

        Settings.Default.SupplyMonitorLaminateCritical = (int) numericUpDown3.Value;
        Settings.Default.SupplyMonitorLaminateWarning = (int) numericUpDown6.Value;
        Settings.Default.Save();
    }

    /// <summary>
    /// The setting is saved before the controls are enabled or disabled. The checkbox starts
    /// checked in the designer, so this runs when the user changes it or when the constructor
    /// loads a saved disabled setting.
    /// </summary>
    private void chkSupplyMonitoring_EditValueChanged(object sender, EventArgs e)
    {
        Settings.Default.SupplyMonitorEnabled = chkEnableSupplyMonitor.Checked;
        Settings.Default.Save();

        // One chained assignment enables or disables all three sliders and all six spins together,
        // following the check box state.
        tkbFilm.Enabled =
            tkbLaminate.Enabled =
                tkbRibbon.Enabled =
                    numericUpDown1.Enabled =
                        numericUpDown4.Enabled =
                            numericUpDown3.Enabled =
                                numericUpDown6.Enabled =
                                    numericUpDown2.Enabled =
                                        numericUpDown5.Enabled = chkEnableSupplyMonitor.Checked;
    }

    /// <summary>
    /// Film counterpart of the ribbon slider handler: Minimum goes to numericUpDown1 and Maximum to
    /// numericUpDown4.
    /// </summary>
    private void tkbFilm_EditValueChanged(object sender, EventArgs e)
    {
        // Range has changed so update the output text boxes
        numericUpDown1.Value = tkbFilm.Value.Minimum;
        numericUpDown4.Value = tkbFilm.Value.Maximum;
    }

    /// <summary>
    /// Laminate counterpart of the ribbon slider handler: Minimum goes to numericUpDown3 and
    /// Maximum to numericUpDown6.
    /// </summary>
    private void tkbLaminate_EditValueChanged(object sender, EventArgs e)
    {
        // Range has changed so update the output text boxes
        numericUpDown3.Value = tkbLaminate.Value.Minimum;
        numericUpDown6.Value = tkbLaminate.Value.Maximum;
    }

    /// <summary>
    /// Saves on every toggle, including one raised by the constructor's load when the saved state
    /// differs from the designer default.
    /// </summary>
    private void chkLoadConnectedPrinter_CheckedChanged(object sender, EventArgs e)
    {
        Settings.Default.AutoLoadConnectedPrinter = chkLoadConnectedPrinter.Checked;
        Settings.Default.Save();
    }

    private void chkAutoNavPrinterInfo_CheckedChanged(object sender, EventArgs e)
    {
        Settings.Default.AutoNavigateToPrinterInfoOnPrinterChange = chkAutoNavPrinterInfo.Checked;
        Settings.Default.Save();
    }

 
    public void UpdateControl(CancellationToken cancelToken)
    {

    }
    /// <summary>
    /// Disposes the components container only on explicit disposal, then lets the base class
    /// release the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();

        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkAutoNavPrinterInfo = new DevExpress.XtraEditors.CheckEdit();
            this.chkLoadConnectedPrinter = new DevExpress.XtraEditors.CheckEdit();
            this.chkActiveCardSizeAlert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.chkEnableSupplyMonitor = new DevExpress.XtraEditors.CheckEdit();
            this.numericUpDown6 = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown5 = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown4 = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown3 = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown2 = new DevExpress.XtraEditors.SpinEdit();
            this.numericUpDown1 = new DevExpress.XtraEditors.SpinEdit();
            this.tkbLaminate = new DevExpress.XtraEditors.RangeTrackBarControl();
            this.tkbFilm = new DevExpress.XtraEditors.RangeTrackBarControl();
            this.lblLaminateSize = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tkbRibbon = new DevExpress.XtraEditors.RangeTrackBarControl();
            this.lblFilmSize = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.chkShowSupplyMonitorIcon = new DevExpress.XtraEditors.CheckEdit();
            this.chkFilmSizeAlert = new DevExpress.XtraEditors.CheckEdit();
            this.chkLaminateSizeAlert = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoNavPrinterInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadConnectedPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiveCardSizeAlert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSupplyMonitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbLaminate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbLaminate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbFilm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbFilm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbRibbon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSupplyMonitorIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilmSizeAlert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLaminateSizeAlert.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(229, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(150, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "(selected cartridge only)";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.AppearanceCaption.BackColor = System.Drawing.Color.Cyan;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.groupControl2.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.chkAutoNavPrinterInfo);
            this.groupControl2.Controls.Add(this.chkLoadConnectedPrinter);
            this.groupControl2.Controls.Add(this.chkActiveCardSizeAlert);
            this.groupControl2.Location = new System.Drawing.Point(3, 11);
            this.groupControl2.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(398, 165);
            this.groupControl2.TabIndex = 23;
            this.groupControl2.Text = "General";
            // 
            // chkAutoNavPrinterInfo
            // 
            this.chkAutoNavPrinterInfo.Location = new System.Drawing.Point(5, 81);
            this.chkAutoNavPrinterInfo.Name = "chkAutoNavPrinterInfo";
            this.chkAutoNavPrinterInfo.Properties.Caption = "Auto show printer info on printer change";
            this.chkAutoNavPrinterInfo.Size = new System.Drawing.Size(286, 19);
            this.chkAutoNavPrinterInfo.TabIndex = 4;
            this.chkAutoNavPrinterInfo.CheckedChanged += new System.EventHandler(this.chkAutoNavPrinterInfo_CheckedChanged);
            // 
            // chkLoadConnectedPrinter
            // 
            this.chkLoadConnectedPrinter.Location = new System.Drawing.Point(5, 106);
            this.chkLoadConnectedPrinter.Name = "chkLoadConnectedPrinter";
            this.chkLoadConnectedPrinter.Properties.Caption = "Automatically load currently connected printer";
            this.chkLoadConnectedPrinter.Size = new System.Drawing.Size(247, 19);
            this.chkLoadConnectedPrinter.TabIndex = 2;
            this.chkLoadConnectedPrinter.CheckedChanged += new System.EventHandler(this.chkLoadConnectedPrinter_CheckedChanged);
            // 
            // chkActiveCardSizeAlert
            // 
            this.chkActiveCardSizeAlert.Location = new System.Drawing.Point(5, 30);
            this.chkActiveCardSizeAlert.Name = "chkActiveCardSizeAlert";
            this.chkActiveCardSizeAlert.Properties.Caption = "Alert me if active card size can\'t be identified";
            this.chkActiveCardSizeAlert.Size = new System.Drawing.Size(180, 19);
            this.chkActiveCardSizeAlert.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl3.Appearance.Options.UseBackColor = true;
            this.groupControl3.AppearanceCaption.BackColor = System.Drawing.Color.Cyan;
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.groupControl3.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.chkEnableSupplyMonitor);
            this.groupControl3.Controls.Add(this.numericUpDown6);
            this.groupControl3.Controls.Add(this.numericUpDown5);
            this.groupControl3.Controls.Add(this.numericUpDown4);
            this.groupControl3.Controls.Add(this.numericUpDown3);
            this.groupControl3.Controls.Add(this.numericUpDown2);
            this.groupControl3.Controls.Add(this.numericUpDown1);
            this.groupControl3.Controls.Add(this.tkbLaminate);
            this.groupControl3.Controls.Add(this.tkbFilm);
            this.groupControl3.Controls.Add(this.lblLaminateSize);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.tkbRibbon);
            this.groupControl3.Controls.Add(this.lblFilmSize);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Location = new System.Drawing.Point(417, 203);
            this.groupControl3.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(398, 215);
            this.groupControl3.TabIndex = 24;
            this.groupControl3.Text = "Supply Monitor";
            // 
            // chkEnableSupplyMonitor
            // 
            this.chkEnableSupplyMonitor.EditValue = true;
            this.chkEnableSupplyMonitor.Location = new System.Drawing.Point(323, 5);
            this.chkEnableSupplyMonitor.Name = "chkEnableSupplyMonitor";
            this.chkEnableSupplyMonitor.Properties.Appearance.Options.UseTextOptions = true;
            this.chkEnableSupplyMonitor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkEnableSupplyMonitor.Properties.Caption = "Enable";
            this.chkEnableSupplyMonitor.Size = new System.Drawing.Size(70, 19);
            this.chkEnableSupplyMonitor.TabIndex = 18;
            this.chkEnableSupplyMonitor.CheckedChanged += new System.EventHandler(this.chkSupplyMonitoring_EditValueChanged);
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown6.Location = new System.Drawing.Point(281, 168);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown6.Properties.DisplayFormat.FormatString = "#%";
            this.numericUpDown6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numericUpDown6.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown6.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown6.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown6.TabIndex = 17;
            this.numericUpDown6.EditValueChanged += new System.EventHandler(this.numericUpDown6_EditValueChanged);
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown5.Location = new System.Drawing.Point(281, 69);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown5.Properties.DisplayFormat.FormatString = "#%";
            this.numericUpDown5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numericUpDown5.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown5.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown5.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown5.TabIndex = 16;
            this.numericUpDown5.EditValueChanged += new System.EventHandler(this.numericUpDown2_EditValueChanged);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Location = new System.Drawing.Point(281, 117);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown4.Properties.DisplayFormat.FormatString = "#%";
            this.numericUpDown4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numericUpDown4.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown4.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown4.TabIndex = 15;
            this.numericUpDown4.EditValueChanged += new System.EventHandler(this.numericUpDown4_EditValueChanged);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Location = new System.Drawing.Point(340, 168);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown3.Properties.DisplayFormat.FormatString = "#%";
            this.numericUpDown3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numericUpDown3.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown3.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown3.TabIndex = 14;
            this.numericUpDown3.EditValueChanged += new System.EventHandler(this.numericUpDown6_EditValueChanged);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Location = new System.Drawing.Point(340, 69);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown2.Properties.DisplayFormat.FormatString = "#%";
            this.numericUpDown2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numericUpDown2.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown2.TabIndex = 13;
            this.numericUpDown2.EditValueChanged += new System.EventHandler(this.numericUpDown2_EditValueChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Location = new System.Drawing.Point(340, 117);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numericUpDown1.Properties.DisplayFormat.FormatString = "#%";
            this.numericUpDown1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numericUpDown1.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown1.TabIndex = 12;
            this.numericUpDown1.EditValueChanged += new System.EventHandler(this.numericUpDown4_EditValueChanged);
            // 
            // tkbLaminate
            // 
            this.tkbLaminate.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(10, 30);
            this.tkbLaminate.Location = new System.Drawing.Point(64, 156);
            this.tkbLaminate.Name = "tkbLaminate";
            this.tkbLaminate.Properties.HighlightSelectedRange = false;
            this.tkbLaminate.Properties.Maximum = 99;
            this.tkbLaminate.Properties.Minimum = 1;
            this.tkbLaminate.Properties.ShowValueToolTip = true;
            this.tkbLaminate.Properties.TickFrequency = 10;
            this.tkbLaminate.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tkbLaminate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tkbLaminate.Size = new System.Drawing.Size(211, 45);
            this.tkbLaminate.TabIndex = 11;
            this.tkbLaminate.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(10, 30);
            this.tkbLaminate.EditValueChanged += new System.EventHandler(this.tkbLaminate_EditValueChanged);
            // 
            // tkbFilm
            // 
            this.tkbFilm.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(10, 30);
            this.tkbFilm.Location = new System.Drawing.Point(64, 105);
            this.tkbFilm.Name = "tkbFilm";
            this.tkbFilm.Properties.HighlightSelectedRange = false;
            this.tkbFilm.Properties.Maximum = 99;
            this.tkbFilm.Properties.Minimum = 1;
            this.tkbFilm.Properties.ShowValueToolTip = true;
            this.tkbFilm.Properties.TickFrequency = 10;
            this.tkbFilm.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tkbFilm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tkbFilm.Size = new System.Drawing.Size(211, 45);
            this.tkbFilm.TabIndex = 10;
            this.tkbFilm.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(10, 30);
            this.tkbFilm.EditValueChanged += new System.EventHandler(this.tkbFilm_EditValueChanged);
            // 
            // lblLaminateSize
            // 
            this.lblLaminateSize.Location = new System.Drawing.Point(251, 40);
            this.lblLaminateSize.Name = "lblLaminateSize";
            this.lblLaminateSize.Size = new System.Drawing.Size(17, 13);
            this.lblLaminateSize.TabIndex = 9;
            this.lblLaminateSize.Text = "25%";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(64, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Ribbon";
            // 
            // tkbRibbon
            // 
            this.tkbRibbon.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(10, 30);
            this.tkbRibbon.Location = new System.Drawing.Point(64, 61);
            this.tkbRibbon.Name = "tkbRibbon";
            this.tkbRibbon.Properties.HighlightSelectedRange = false;
            this.tkbRibbon.Properties.Maximum = 99;
            this.tkbRibbon.Properties.Minimum = 1;
            this.tkbRibbon.Properties.ShowValueToolTip = true;
            this.tkbRibbon.Properties.TickFrequency = 10;
            this.tkbRibbon.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tkbRibbon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tkbRibbon.Size = new System.Drawing.Size(211, 45);
            this.tkbRibbon.TabIndex = 7;
            this.tkbRibbon.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(10, 30);
            this.tkbRibbon.EditValueChanged += new System.EventHandler(this.tkbRibbon_EditValueChanged);
            // 
            // lblFilmSize
            // 
            this.lblFilmSize.Location = new System.Drawing.Point(10, 172);
            this.lblFilmSize.Name = "lblFilmSize";
            this.lblFilmSize.Size = new System.Drawing.Size(43, 13);
            this.lblFilmSize.TabIndex = 6;
            this.lblFilmSize.Text = "Laminate";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(353, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Warn %";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(290, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Critical %";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 121);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(18, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Film";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(33, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Ribbon";
            // 
            // groupControl4
            // 
            this.groupControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl4.Appearance.Options.UseBackColor = true;
            this.groupControl4.AppearanceCaption.BackColor = System.Drawing.Color.Cyan;
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.groupControl4.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.chkShowSupplyMonitorIcon);
            this.groupControl4.Controls.Add(this.chkFilmSizeAlert);
            this.groupControl4.Controls.Add(this.chkLaminateSizeAlert);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Location = new System.Drawing.Point(417, 11);
            this.groupControl4.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(398, 165);
            this.groupControl4.TabIndex = 25;
            this.groupControl4.Text = "Zenlaro Banking Sandbox";
            // 
            // chkShowSupplyMonitorIcon
            // 
            this.chkShowSupplyMonitorIcon.EditValue = true;
            this.chkShowSupplyMonitorIcon.Location = new System.Drawing.Point(252, 106);
            this.chkShowSupplyMonitorIcon.Name = "chkShowSupplyMonitorIcon";
            this.chkShowSupplyMonitorIcon.Properties.Caption = "Show Supply Monitor Icon";
            this.chkShowSupplyMonitorIcon.Size = new System.Drawing.Size(127, 19);
            this.chkShowSupplyMonitorIcon.TabIndex = 3;
            // 
            // chkFilmSizeAlert
            // 
            this.chkFilmSizeAlert.EditValue = true;
            this.chkFilmSizeAlert.Location = new System.Drawing.Point(252, 81);
            this.chkFilmSizeAlert.Name = "chkFilmSizeAlert";
            this.chkFilmSizeAlert.Properties.Caption = "Show Film Size";
            this.chkFilmSizeAlert.Size = new System.Drawing.Size(127, 19);
            this.chkFilmSizeAlert.TabIndex = 2;
            // 
            // chkLaminateSizeAlert
            // 
            this.chkLaminateSizeAlert.EditValue = true;
            this.chkLaminateSizeAlert.Location = new System.Drawing.Point(252, 56);
            this.chkLaminateSizeAlert.Name = "chkLaminateSizeAlert";
            this.chkLaminateSizeAlert.Properties.Caption = "Show Laminate Size";
            this.chkLaminateSizeAlert.Size = new System.Drawing.Size(127, 19);
            this.chkLaminateSizeAlert.TabIndex = 1;
            // 
            // Options
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Name = "Options";
            this.Size = new System.Drawing.Size(818, 450);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoNavPrinterInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadConnectedPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiveCardSizeAlert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSupplyMonitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbLaminate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbLaminate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbFilm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbFilm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbRibbon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSupplyMonitorIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilmSizeAlert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLaminateSizeAlert.Properties)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion
}
