namespace Garderio.Workbench.UI
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraTab;
	using Garderio.Workbench.Core.Enums;
	using Garderio.Workbench.UI.Controls.User_Controls.LEDControl;

	public partial class PrinterInformation
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PrinterInformation));
			this.groupControl1 = new GroupControl();
			this.xtraTabControl3 = new XtraTabControl();
			this.xtraTabPage7 = new XtraTabPage();
			this.labelControl31 = new LabelControl();
			this.labelControl30 = new LabelControl();
			this.labelControl29 = new LabelControl();
			this.labelControl28 = new LabelControl();
			this.labelControl27 = new LabelControl();
			this.xtraTabPage8 = new XtraTabPage();
			this.labelControl36 = new LabelControl();
			this.labelControl35 = new LabelControl();
			this.labelControl34 = new LabelControl();
			this.labelControl33 = new LabelControl();
			this.labelControl32 = new LabelControl();
			this.xtraTabPage9 = new XtraTabPage();
			this.labelControl41 = new LabelControl();
			this.labelControl40 = new LabelControl();
			this.labelControl39 = new LabelControl();
			this.labelControl38 = new LabelControl();
			this.labelControl37 = new LabelControl();
			this.xtraTabPage10 = new XtraTabPage();
			this.labelControl46 = new LabelControl();
			this.labelControl45 = new LabelControl();
			this.labelControl44 = new LabelControl();
			this.labelControl43 = new LabelControl();
			this.labelControl42 = new LabelControl();
			this.KaizenLink = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl25 = new LabelControl();
			this.XstaticLink = new HyperLinkEdit();
			this.groupControl2 = new GroupControl();
			this.xtraTabControl1 = new XtraTabControl();
			this.xtraTabPage1 = new XtraTabPage();
			this.hyperLinkEdit1 = new HyperLinkEdit();
			this.xtraTabControl2 = new XtraTabControl();
			this.xtraTabPageError = new XtraTabPage();
			this.lbcErrors = new DevExpress.XtraEditors.ListBoxControl();
			this.xtraTabPageWarning = new XtraTabPage();
			this.lbcWraning = new DevExpress.XtraEditors.ListBoxControl();
			this.xtraTabPage2 = new XtraTabPage();
			this.LedControl = new RemotePrinterPanel();
			this.xtraTabPage3 = new XtraTabPage();
			this.gridControl1 = new GridControl();
			this.gridView1 = new GridView();
			this.colEventDate = new GridColumn();
			this.colDescription = new GridColumn();
			this.advBandedGridView1 = new GridView();
			this.xtraTabPage4 = new XtraTabPage();
			this.linkUpdate = new HyperLinkEdit();
			this.linkUninstall = new HyperLinkEdit();
			this.gridControlUpdates = new GridControl();
			this.gridViewUpdates = new GridView();
			this.colUpdateName = new GridColumn();
			this.colUpdateDescription = new GridColumn();
			this.repItemTextEdit1 = new RepositoryItemTextEdit();
			this.colVersion = new GridColumn();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.WarningErrorMessageGridView = new GridView();
			this.groupControl4 = new GroupControl();
			this.xtraTabControl4 = new XtraTabControl();
			this.xtraTabPage11 = new XtraTabPage();
			this.KaizenUpdateLocation = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl55 = new LabelControl();
			this.labelControl54 = new LabelControl();
			this.hyperLinkEdit2 = new HyperLinkEdit();
			this.UpgradeOHDPLink = new HyperLinkEdit();
			this.hyperLinkEdit3 = new HyperLinkEdit();
			this.labelControl53 = new LabelControl();
			this.hyperLinkEdit4 = new HyperLinkEdit();
			this.labelControl52 = new LabelControl();
			this.groupControl3 = new GroupControl();
			this.hyperLinkEdit5 = new HyperLinkEdit();
			this.simpleButton1 = new SimpleButton();
			this.comboBoxEdit1 = new ComboBoxEdit();
			this.radioGroup1 = new RadioGroup();
			this.checkEdit1 = new CheckEdit();
			this.labelControl51 = new LabelControl();
			this.labelControl50 = new LabelControl();
			this.pictureEdit15 = new PictureEdit();
			this.labelControl49 = new LabelControl();
			this.labelControl48 = new LabelControl();
			this.labelControl47 = new LabelControl();
			this.pictureEdit14 = new PictureEdit();
			this.labelControl24 = new LabelControl();
			this.labelControl23 = new LabelControl();
			this.labelControl22 = new LabelControl();
			this.pictureEdit13 = new PictureEdit();
			this.labelControl21 = new LabelControl();
			this.labelControl20 = new LabelControl();
			this.labelControl19 = new LabelControl();
			this.pictureEdit10 = new PictureEdit();
			this.labelControl18 = new LabelControl();
			this.labelControl17 = new LabelControl();
			this.pictureEdit9 = new PictureEdit();
			this.labelControl16 = new LabelControl();
			this.pictureEdit8 = new PictureEdit();
			this.labelControl15 = new LabelControl();
			this.pictureEdit7 = new PictureEdit();
			this.xtraTabPage12 = new XtraTabPage();
			this.pictureEdit16 = new PictureEdit();
			this.labelControl56 = new LabelControl();
			this.labelControl7 = new LabelControl();
			this.labelControl26 = new LabelControl();
			this.labelControl58 = new LabelControl();
			this.labelControl59 = new LabelControl();
			this.labelControl60 = new LabelControl();
			this.labelControl61 = new LabelControl();
			this.labelControl62 = new LabelControl();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
			this.xtraTabControl3.SuspendLayout();
			this.xtraTabPage7.SuspendLayout();
			this.xtraTabPage8.SuspendLayout();
			this.xtraTabPage9.SuspendLayout();
			this.xtraTabPage10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.KaizenLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.XstaticLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
			this.xtraTabControl2.SuspendLayout();
			this.xtraTabPageError.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lbcErrors)).BeginInit();
			this.xtraTabPageWarning.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lbcWraning)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
			this.xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.linkUpdate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linkUninstall.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlUpdates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewUpdates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WarningErrorMessageGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
			this.xtraTabControl4.SuspendLayout();
			this.xtraTabPage11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.KaizenUpdateLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpgradeOHDPLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
			this.xtraTabPage12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ButtonPanel.Appearance.BackColor")));
			this.groupControl1.Appearance.Options.UseBackColor = true;
			this.groupControl1.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonImageOptions.Image")));
			this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
			this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.groupControl1.Controls.Add(this.xtraTabControl3);
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.LookAndFeel.SkinName = "Black";
			this.groupControl1.Name = "groupControl1";
			// 
			// xtraTabControl3
			// 
			this.xtraTabControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl3.Appearance.Font")));
			this.xtraTabControl3.Appearance.Options.UseFont = true;
			this.xtraTabControl3.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl3.AppearancePage.Header.Font")));
			this.xtraTabControl3.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.xtraTabControl3, "xtraTabControl3");
			this.xtraTabControl3.Name = "xtraTabControl3";
			this.xtraTabControl3.SelectedTabPage = this.xtraTabPage7;
			this.xtraTabControl3.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9,
            this.xtraTabPage10});
			// 
			// xtraTabPage7
			// 
			this.xtraTabPage7.Controls.Add(this.labelControl31);
			this.xtraTabPage7.Controls.Add(this.labelControl30);
			this.xtraTabPage7.Controls.Add(this.labelControl29);
			this.xtraTabPage7.Controls.Add(this.labelControl28);
			this.xtraTabPage7.Controls.Add(this.labelControl27);
			this.xtraTabPage7.Name = "xtraTabPage7";
			resources.ApplyResources(this.xtraTabPage7, "xtraTabPage7");
			// 
			// labelControl31
			// 
			this.labelControl31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl31.Appearance.Font")));
			resources.ApplyResources(this.labelControl31, "labelControl31");
			this.labelControl31.Name = "labelControl31";
			// 
			// labelControl30
			// 
			resources.ApplyResources(this.labelControl30, "labelControl30");
			this.labelControl30.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl30.Appearance.Font")));
			this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl30.MaximumSize = new System.Drawing.Size(56, 27);
			this.labelControl30.MinimumSize = new System.Drawing.Size(56, 27);
			this.labelControl30.Name = "labelControl30";
			// 
			// labelControl29
			// 
			this.labelControl29.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl29.Appearance.Font")));
			resources.ApplyResources(this.labelControl29, "labelControl29");
			this.labelControl29.Name = "labelControl29";
			// 
			// labelControl28
			// 
			this.labelControl28.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl28.Appearance.Font")));
			resources.ApplyResources(this.labelControl28, "labelControl28");
			this.labelControl28.MinimumSize = new System.Drawing.Size(200, 16);
			this.labelControl28.Name = "labelControl28";
			// 
			// labelControl27
			// 
			this.labelControl27.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl27.Appearance.Font")));
			resources.ApplyResources(this.labelControl27, "labelControl27");
			this.labelControl27.MaximumSize = new System.Drawing.Size(34, 16);
			this.labelControl27.MinimumSize = new System.Drawing.Size(34, 16);
			this.labelControl27.Name = "labelControl27";
			// 
			// xtraTabPage8
			// 
			this.xtraTabPage8.Controls.Add(this.labelControl36);
			this.xtraTabPage8.Controls.Add(this.labelControl35);
			this.xtraTabPage8.Controls.Add(this.labelControl34);
			this.xtraTabPage8.Controls.Add(this.labelControl33);
			this.xtraTabPage8.Controls.Add(this.labelControl32);
			this.xtraTabPage8.Name = "xtraTabPage8";
			resources.ApplyResources(this.xtraTabPage8, "xtraTabPage8");
			// 
			// labelControl36
			// 
			this.labelControl36.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl36.Appearance.Font")));
			this.labelControl36.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl36.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl36, "labelControl36");
			this.labelControl36.Name = "labelControl36";
			// 
			// labelControl35
			// 
			this.labelControl35.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl35.Appearance.Font")));
			resources.ApplyResources(this.labelControl35, "labelControl35");
			this.labelControl35.MaximumSize = new System.Drawing.Size(195, 13);
			this.labelControl35.MinimumSize = new System.Drawing.Size(0, 13);
			this.labelControl35.Name = "labelControl35";
			// 
			// labelControl34
			// 
			resources.ApplyResources(this.labelControl34, "labelControl34");
			this.labelControl34.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl34.Appearance.Font")));
			this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl34.MaximumSize = new System.Drawing.Size(56, 27);
			this.labelControl34.MinimumSize = new System.Drawing.Size(56, 27);
			this.labelControl34.Name = "labelControl34";
			// 
			// labelControl33
			// 
			this.labelControl33.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl33.Appearance.Font")));
			resources.ApplyResources(this.labelControl33, "labelControl33");
			this.labelControl33.MinimumSize = new System.Drawing.Size(200, 16);
			this.labelControl33.Name = "labelControl33";
			// 
			// labelControl32
			// 
			this.labelControl32.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl32.Appearance.Font")));
			this.labelControl32.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl32.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl32, "labelControl32");
			this.labelControl32.MaximumSize = new System.Drawing.Size(34, 16);
			this.labelControl32.MinimumSize = new System.Drawing.Size(34, 16);
			this.labelControl32.Name = "labelControl32";
			// 
			// xtraTabPage9
			// 
			this.xtraTabPage9.Controls.Add(this.labelControl41);
			this.xtraTabPage9.Controls.Add(this.labelControl40);
			this.xtraTabPage9.Controls.Add(this.labelControl39);
			this.xtraTabPage9.Controls.Add(this.labelControl38);
			this.xtraTabPage9.Controls.Add(this.labelControl37);
			this.xtraTabPage9.Name = "xtraTabPage9";
			resources.ApplyResources(this.xtraTabPage9, "xtraTabPage9");
			// 
			// labelControl41
			// 
			this.labelControl41.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl41.Appearance.Font")));
			resources.ApplyResources(this.labelControl41, "labelControl41");
			this.labelControl41.Name = "labelControl41";
			// 
			// labelControl40
			// 
			this.labelControl40.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl40.Appearance.Font")));
			resources.ApplyResources(this.labelControl40, "labelControl40");
			this.labelControl40.MaximumSize = new System.Drawing.Size(34, 16);
			this.labelControl40.MinimumSize = new System.Drawing.Size(34, 16);
			this.labelControl40.Name = "labelControl40";
			// 
			// labelControl39
			// 
			this.labelControl39.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl39.Appearance.Font")));
			resources.ApplyResources(this.labelControl39, "labelControl39");
			this.labelControl39.MaximumSize = new System.Drawing.Size(200, 16);
			this.labelControl39.MinimumSize = new System.Drawing.Size(200, 16);
			this.labelControl39.Name = "labelControl39";
			// 
			// labelControl38
			// 
			this.labelControl38.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl38.Appearance.Font")));
			resources.ApplyResources(this.labelControl38, "labelControl38");
			this.labelControl38.Name = "labelControl38";
			// 
			// labelControl37
			// 
			resources.ApplyResources(this.labelControl37, "labelControl37");
			this.labelControl37.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl37.Appearance.Font")));
			this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl37.MaximumSize = new System.Drawing.Size(56, 27);
			this.labelControl37.MinimumSize = new System.Drawing.Size(56, 27);
			this.labelControl37.Name = "labelControl37";
			// 
			// xtraTabPage10
			// 
			this.xtraTabPage10.Controls.Add(this.labelControl46);
			this.xtraTabPage10.Controls.Add(this.labelControl45);
			this.xtraTabPage10.Controls.Add(this.labelControl44);
			this.xtraTabPage10.Controls.Add(this.labelControl43);
			this.xtraTabPage10.Controls.Add(this.labelControl42);
			this.xtraTabPage10.Name = "xtraTabPage10";
			resources.ApplyResources(this.xtraTabPage10, "xtraTabPage10");
			// 
			// labelControl46
			// 
			this.labelControl46.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl46.Appearance.Font")));
			resources.ApplyResources(this.labelControl46, "labelControl46");
			this.labelControl46.Name = "labelControl46";
			// 
			// labelControl45
			// 
			this.labelControl45.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl45.Appearance.Font")));
			resources.ApplyResources(this.labelControl45, "labelControl45");
			this.labelControl45.Name = "labelControl45";
			// 
			// labelControl44
			// 
			this.labelControl44.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl44.Appearance.Font")));
			resources.ApplyResources(this.labelControl44, "labelControl44");
			this.labelControl44.MaximumSize = new System.Drawing.Size(34, 16);
			this.labelControl44.MinimumSize = new System.Drawing.Size(34, 16);
			this.labelControl44.Name = "labelControl44";
			// 
			// labelControl43
			// 
			resources.ApplyResources(this.labelControl43, "labelControl43");
			this.labelControl43.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl43.Appearance.Font")));
			this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl43.MaximumSize = new System.Drawing.Size(56, 27);
			this.labelControl43.MinimumSize = new System.Drawing.Size(56, 27);
			this.labelControl43.Name = "labelControl43";
			// 
			// labelControl42
			// 
			this.labelControl42.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl42.Appearance.Font")));
			resources.ApplyResources(this.labelControl42, "labelControl42");
			this.labelControl42.MaximumSize = new System.Drawing.Size(200, 16);
			this.labelControl42.MinimumSize = new System.Drawing.Size(200, 16);
			this.labelControl42.Name = "labelControl42";
			// 
			// KaizenLink
			// 
			resources.ApplyResources(this.KaizenLink, "KaizenLink");
			this.KaizenLink.Name = "KaizenLink";
			this.KaizenLink.Properties.AllowFocused = false;
			this.KaizenLink.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("KaizenLink.Properties.Appearance.BackColor")));
			this.KaizenLink.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("KaizenLink.Properties.Appearance.Font")));
			this.KaizenLink.Properties.Appearance.Options.UseBackColor = true;
			this.KaizenLink.Properties.Appearance.Options.UseFont = true;
			this.KaizenLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.KaizenLink.Properties.Caption = resources.GetString("KaizenLink.Properties.Caption");
			this.KaizenLink.Properties.Image = global::Garderio.Workbench.UI.Properties.Resources.eraser_16x16;
			this.KaizenLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.KaizenLink_OpenLink);
			// 
			// labelControl25
			// 
			this.labelControl25.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl25.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl25, "labelControl25");
			this.labelControl25.Name = "labelControl25";
			// 
			// XstaticLink
			// 
			resources.ApplyResources(this.XstaticLink, "XstaticLink");
			this.XstaticLink.Name = "XstaticLink";
			this.XstaticLink.Properties.AllowFocused = false;
			this.XstaticLink.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("XstaticLink.Properties.Appearance.BackColor")));
			this.XstaticLink.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("XstaticLink.Properties.Appearance.Font")));
			this.XstaticLink.Properties.Appearance.Options.UseBackColor = true;
			this.XstaticLink.Properties.Appearance.Options.UseFont = true;
			this.XstaticLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.XstaticLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.XstaticLink_OpenLink);
			// 
			// groupControl2
			// 
			this.groupControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl2.Appearance.BackColor")));
			this.groupControl2.Appearance.Options.UseBackColor = true;
			this.groupControl2.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl2.AppearanceCaption.BackColor")));
			this.groupControl2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl2.AppearanceCaption.Font")));
			this.groupControl2.AppearanceCaption.Options.UseBackColor = true;
			this.groupControl2.AppearanceCaption.Options.UseFont = true;
			this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.groupControl2.Controls.Add(this.xtraTabControl1);
			resources.ApplyResources(this.groupControl2, "groupControl2");
			this.groupControl2.LookAndFeel.SkinName = "Black";
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.ShowCaption = false;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.Appearance.Font")));
			this.xtraTabControl1.Appearance.Options.UseFont = true;
			this.xtraTabControl1.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.AppearancePage.Header.Font")));
			this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
			this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.XtraTabControl1_SelectedPageChanged);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.hyperLinkEdit1);
			this.xtraTabPage1.Controls.Add(this.xtraTabControl2);
			this.xtraTabPage1.Name = "xtraTabPage1";
			resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
			// 
			// hyperLinkEdit1
			// 
			resources.ApplyResources(this.hyperLinkEdit1, "hyperLinkEdit1");
			this.hyperLinkEdit1.Name = "hyperLinkEdit1";
			this.hyperLinkEdit1.Properties.AllowFocused = false;
			this.hyperLinkEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit1.Properties.Appearance.BackColor")));
			this.hyperLinkEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit1.Properties.Appearance.Font")));
			this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit1.Properties.Appearance.Options.UseFont = true;
			this.hyperLinkEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("hyperLinkEdit1.Properties.AutoHeight")));
			this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit1.Properties.Image = global::Garderio.Workbench.UI.Properties.Resources.SettingSmall;
			this.hyperLinkEdit1.Properties.ImageAlignment = HorzAlignment.Default;
			this.hyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit1_OpenLink);
			// 
			// xtraTabControl2
			// 
			this.xtraTabControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControl2.Appearance.BackColor")));
			this.xtraTabControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl2.Appearance.Font")));
			this.xtraTabControl2.Appearance.Options.UseBackColor = true;
			this.xtraTabControl2.Appearance.Options.UseFont = true;
			this.xtraTabControl2.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl2.AppearancePage.Header.Font")));
			this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.xtraTabControl2, "xtraTabControl2");
			this.xtraTabControl2.Name = "xtraTabControl2";
			this.xtraTabControl2.SelectedTabPage = this.xtraTabPageError;
			this.xtraTabControl2.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPageError,
            this.xtraTabPageWarning});
			// 
			// xtraTabPageError
			// 
			this.xtraTabPageError.Controls.Add(this.lbcErrors);
			this.xtraTabPageError.Name = "xtraTabPageError";
			resources.ApplyResources(this.xtraTabPageError, "xtraTabPageError");
			// 
			// lbcErrors
			// 
			this.lbcErrors.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbcErrors.Appearance.Font")));
			this.lbcErrors.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lbcErrors, "lbcErrors");
			this.lbcErrors.Name = "lbcErrors";
			// 
			// xtraTabPageWarning
			// 
			this.xtraTabPageWarning.Controls.Add(this.lbcWraning);
			this.xtraTabPageWarning.Name = "xtraTabPageWarning";
			resources.ApplyResources(this.xtraTabPageWarning, "xtraTabPageWarning");
			// 
			// lbcWraning
			// 
			this.lbcWraning.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbcWraning.Appearance.Font")));
			this.lbcWraning.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lbcWraning, "lbcWraning");
			this.lbcWraning.Name = "lbcWraning";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.LedControl);
			this.xtraTabPage2.Name = "xtraTabPage2";
			resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
			// 
			// LedControl
			// 
			this.LedControl.AutoRefresh = false;
			this.LedControl.BackColor = System.Drawing.Color.Transparent;
			this.LedControl.CurrentPrinter = null;
			resources.ApplyResources(this.LedControl, "LedControl");
			this.LedControl.Name = "LedControl";
			this.LedControl.PanelStyle = Garderio.Workbench.Core.Enums.PanelStyle.TwoLine;
			this.LedControl.PanelText = null;
			this.LedControl.TextSize = Garderio.Workbench.UI.Controls.User_Controls.LEDControl.TextSize.Large;
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.gridControl1);
			this.xtraTabPage3.Name = "xtraTabPage3";
			resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
			// 
			// gridControl1
			// 
			resources.ApplyResources(this.gridControl1, "gridControl1");
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.UseDisabledStatePainter = false;
			this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1,
            this.advBandedGridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colEventDate,
            this.colDescription});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.ShowColumnHeaders = false;
			this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView1_CustomDrawEmptyForeground);
			// 
			// colEventDate
			// 
			resources.ApplyResources(this.colEventDate, "colEventDate");
			this.colEventDate.FieldName = "EventDate";
			this.colEventDate.Name = "colEventDate";
			// 
			// colDescription
			// 
			resources.ApplyResources(this.colDescription, "colDescription");
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			// 
			// advBandedGridView1
			// 
			this.advBandedGridView1.GridControl = this.gridControl1;
			this.advBandedGridView1.Name = "advBandedGridView1";
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.linkUpdate);
			this.xtraTabPage4.Controls.Add(this.linkUninstall);
			this.xtraTabPage4.Controls.Add(this.gridControlUpdates);
			this.xtraTabPage4.Name = "xtraTabPage4";
			resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
			// 
			// linkUpdate
			// 
			resources.ApplyResources(this.linkUpdate, "linkUpdate");
			this.linkUpdate.Name = "linkUpdate";
			this.linkUpdate.Properties.AllowFocused = false;
			this.linkUpdate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("linkUpdate.Properties.Appearance.BackColor")));
			this.linkUpdate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("linkUpdate.Properties.Appearance.Font")));
			this.linkUpdate.Properties.Appearance.Options.UseBackColor = true;
			this.linkUpdate.Properties.Appearance.Options.UseFont = true;
			this.linkUpdate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.linkUpdate.Properties.Image = global::Garderio.Workbench.UI.Properties.Resources.Print_setting;
			this.linkUpdate.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkUpdate_OpenLink);
			// 
			// linkUninstall
			// 
			resources.ApplyResources(this.linkUninstall, "linkUninstall");
			this.linkUninstall.Name = "linkUninstall";
			this.linkUninstall.Properties.AllowFocused = false;
			this.linkUninstall.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("linkUninstall.Properties.Appearance.BackColor")));
			this.linkUninstall.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("linkUninstall.Properties.Appearance.Font")));
			this.linkUninstall.Properties.Appearance.Options.UseBackColor = true;
			this.linkUninstall.Properties.Appearance.Options.UseFont = true;
			this.linkUninstall.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.linkUninstall.Properties.Image = global::Garderio.Workbench.UI.Properties.Resources.Edit_16x16;
			this.linkUninstall.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkUninstall_OpenLink);
			// 
			// gridControlUpdates
			// 
			resources.ApplyResources(this.gridControlUpdates, "gridControlUpdates");
			this.gridControlUpdates.MainView = this.gridViewUpdates;
			this.gridControlUpdates.Name = "gridControlUpdates";
			this.gridControlUpdates.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repItemTextEdit1});
			this.gridControlUpdates.ToolTipController = this.toolTipController1;
			this.gridControlUpdates.ViewCollection.AddRange(new BaseView[] {
            this.gridViewUpdates,
            this.WarningErrorMessageGridView});
			// 
			// gridViewUpdates
			// 
			this.gridViewUpdates.Columns.AddRange(new GridColumn[] {
            this.colUpdateName,
            this.colUpdateDescription,
            this.colVersion});
			this.gridViewUpdates.GridControl = this.gridControlUpdates;
			this.gridViewUpdates.Name = "gridViewUpdates";
			this.gridViewUpdates.OptionsView.ShowGroupPanel = false;
			this.gridViewUpdates.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewUpdates_CustomDrawEmptyForeground);
			this.gridViewUpdates.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewUpdates_ValidatingEditor);
			// 
			// colUpdateName
			// 
			this.colUpdateName.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colUpdateName.AppearanceHeader.Font")));
			this.colUpdateName.AppearanceHeader.Options.UseFont = true;
			resources.ApplyResources(this.colUpdateName, "colUpdateName");
			this.colUpdateName.FieldName = "Name";
			this.colUpdateName.Name = "colUpdateName";
			this.colUpdateName.OptionsColumn.AllowEdit = false;
			// 
			// colUpdateDescription
			// 
			this.colUpdateDescription.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colUpdateDescription.AppearanceHeader.Font")));
			this.colUpdateDescription.AppearanceHeader.Options.UseFont = true;
			resources.ApplyResources(this.colUpdateDescription, "colUpdateDescription");
			this.colUpdateDescription.ColumnEdit = this.repItemTextEdit1;
			this.colUpdateDescription.FieldName = "Description";
			this.colUpdateDescription.Name = "colUpdateDescription";
			this.colUpdateDescription.OptionsColumn.AllowEdit = false;
			// 
			// repItemTextEdit1
			// 
			resources.ApplyResources(this.repItemTextEdit1, "repItemTextEdit1");
			this.repItemTextEdit1.Name = "repItemTextEdit1";
			this.repItemTextEdit1.ValidateOnEnterKey = true;
			// 
			// colVersion
			// 
			this.colVersion.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colVersion.AppearanceHeader.Font")));
			this.colVersion.AppearanceHeader.Options.UseFont = true;
			resources.ApplyResources(this.colVersion, "colVersion");
			this.colVersion.FieldName = "Version";
			this.colVersion.Name = "colVersion";
			this.colVersion.OptionsColumn.AllowEdit = false;
			// 
			// toolTipController1
			// 
			this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
			// 
			// WarningErrorMessageGridView
			// 
			this.WarningErrorMessageGridView.GridControl = this.gridControlUpdates;
			this.WarningErrorMessageGridView.Name = "WarningErrorMessageGridView";
			// 
			// groupControl4
			// 
			this.groupControl4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl4.Appearance.BackColor")));
			this.groupControl4.Appearance.Options.UseBackColor = true;
			this.groupControl4.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("PartialA4PaperProfileRadioButton.AppearanceCaption.BackColor")));
			this.groupControl4.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl4.AppearanceCaption.Font")));
			this.groupControl4.AppearanceCaption.Options.UseBackColor = true;
			this.groupControl4.AppearanceCaption.Options.UseFont = true;
			this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.groupControl4.Controls.Add(this.xtraTabControl4);
			resources.ApplyResources(this.groupControl4, "groupControl4");
			this.groupControl4.LookAndFeel.SkinName = "Black";
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.ShowCaption = false;
			// 
			// xtraTabControl4
			// 
			this.xtraTabControl4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControl4.Appearance.BackColor")));
			this.xtraTabControl4.Appearance.Options.UseBackColor = true;
			this.xtraTabControl4.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl4.AppearancePage.Header.Font")));
			this.xtraTabControl4.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.xtraTabControl4, "xtraTabControl4");
			this.xtraTabControl4.Name = "xtraTabControl4";
			this.xtraTabControl4.SelectedTabPage = this.xtraTabPage11;
			this.xtraTabControl4.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage11,
            this.xtraTabPage12});
			// 
			// xtraTabPage11
			// 
			this.xtraTabPage11.Controls.Add(this.KaizenUpdateLocation);
			this.xtraTabPage11.Controls.Add(this.labelControl55);
			this.xtraTabPage11.Controls.Add(this.labelControl54);
			this.xtraTabPage11.Controls.Add(this.KaizenLink);
			this.xtraTabPage11.Controls.Add(this.hyperLinkEdit2);
			this.xtraTabPage11.Controls.Add(this.UpgradeOHDPLink);
			this.xtraTabPage11.Controls.Add(this.hyperLinkEdit3);
			this.xtraTabPage11.Controls.Add(this.labelControl53);
			this.xtraTabPage11.Controls.Add(this.hyperLinkEdit4);
			this.xtraTabPage11.Controls.Add(this.labelControl52);
			this.xtraTabPage11.Controls.Add(this.groupControl3);
			this.xtraTabPage11.Controls.Add(this.labelControl51);
			this.xtraTabPage11.Controls.Add(this.labelControl50);
			this.xtraTabPage11.Controls.Add(this.pictureEdit15);
			this.xtraTabPage11.Controls.Add(this.labelControl49);
			this.xtraTabPage11.Controls.Add(this.labelControl48);
			this.xtraTabPage11.Controls.Add(this.labelControl47);
			this.xtraTabPage11.Controls.Add(this.pictureEdit14);
			this.xtraTabPage11.Controls.Add(this.labelControl24);
			this.xtraTabPage11.Controls.Add(this.labelControl23);
			this.xtraTabPage11.Controls.Add(this.labelControl22);
			this.xtraTabPage11.Controls.Add(this.pictureEdit13);
			this.xtraTabPage11.Controls.Add(this.labelControl21);
			this.xtraTabPage11.Controls.Add(this.labelControl20);
			this.xtraTabPage11.Controls.Add(this.labelControl19);
			this.xtraTabPage11.Controls.Add(this.pictureEdit10);
			this.xtraTabPage11.Controls.Add(this.labelControl18);
			this.xtraTabPage11.Controls.Add(this.labelControl17);
			this.xtraTabPage11.Controls.Add(this.pictureEdit9);
			this.xtraTabPage11.Controls.Add(this.labelControl16);
			this.xtraTabPage11.Controls.Add(this.pictureEdit8);
			this.xtraTabPage11.Controls.Add(this.labelControl15);
			this.xtraTabPage11.Controls.Add(this.pictureEdit7);
			this.xtraTabPage11.Name = "xtraTabPage11";
			resources.ApplyResources(this.xtraTabPage11, "xtraTabPage11");
			// 
			// KaizenUpdateLocation
			// 
			resources.ApplyResources(this.KaizenUpdateLocation, "KaizenUpdateLocation");
			this.KaizenUpdateLocation.Name = "KaizenUpdateLocation";
			this.KaizenUpdateLocation.Properties.AllowFocused = false;
			this.KaizenUpdateLocation.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("KaizenUpdateLocation.Properties.Appearance.BackColor")));
			this.KaizenUpdateLocation.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("KaizenUpdateLocation.Properties.Appearance.Font")));
			this.KaizenUpdateLocation.Properties.Appearance.Options.UseBackColor = true;
			this.KaizenUpdateLocation.Properties.Appearance.Options.UseFont = true;
			this.KaizenUpdateLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.KaizenUpdateLocation.Properties.Image = global::Garderio.Workbench.UI.Properties.Resources.download_16x16;
			this.KaizenUpdateLocation.Properties.ImageAlignment = HorzAlignment.Default;
			this.KaizenUpdateLocation.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.KaizenUpdateLocation_OpenLink);
			// 
			// labelControl55
			// 
			this.labelControl55.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl55.Appearance.Font")));
			this.labelControl55.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl55.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl55, "labelControl55");
			this.labelControl55.Name = "labelControl55";
			// 
			// labelControl54
			// 
			this.labelControl54.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl54.Appearance.Font")));
			this.labelControl54.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl54.Appearance.ForeColor")));
			this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.labelControl54, "labelControl54");
			this.labelControl54.MinimumSize = new System.Drawing.Size(80, 0);
			this.labelControl54.Name = "labelControl54";
			// 
			// hyperLinkEdit2
			// 
			resources.ApplyResources(this.hyperLinkEdit2, "hyperLinkEdit2");
			this.hyperLinkEdit2.Name = "hyperLinkEdit2";
			this.hyperLinkEdit2.Properties.AllowFocused = false;
			this.hyperLinkEdit2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit2.Properties.Appearance.BackColor")));
			this.hyperLinkEdit2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit2.Properties.Appearance.Font")));
			this.hyperLinkEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit2.Properties.Appearance.Options.UseFont = true;
			this.hyperLinkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit2.Properties.Image = ((System.Drawing.Image)(resources.GetObject("hyperLinkEdit2.Properties.Image")));
			this.hyperLinkEdit2.Properties.ImageAlignment = HorzAlignment.Default;
			this.hyperLinkEdit2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit2_OpenLink);
			// 
			// UpgradeOHDPLink
			// 
			resources.ApplyResources(this.UpgradeOHDPLink, "UpgradeOHDPLink");
			this.UpgradeOHDPLink.Name = "UpgradeOHDPLink";
			this.UpgradeOHDPLink.Properties.AllowFocused = false;
			this.UpgradeOHDPLink.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("UpgradeOHDPLink.Properties.Appearance.BackColor")));
			this.UpgradeOHDPLink.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("UpgradeOHDPLink.Properties.Appearance.Font")));
			this.UpgradeOHDPLink.Properties.Appearance.Options.UseBackColor = true;
			this.UpgradeOHDPLink.Properties.Appearance.Options.UseFont = true;
			this.UpgradeOHDPLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.UpgradeOHDPLink.Properties.Image = global::Garderio.Workbench.UI.Properties.Resources.Upgrade_16x16;
			this.UpgradeOHDPLink.Properties.ImageAlignment = HorzAlignment.Default;
			this.UpgradeOHDPLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.UpgradeOHDPLink_OpenLink);
			// 
			// hyperLinkEdit3
			// 
			resources.ApplyResources(this.hyperLinkEdit3, "hyperLinkEdit3");
			this.hyperLinkEdit3.Name = "hyperLinkEdit3";
			this.hyperLinkEdit3.Properties.AllowFocused = false;
			this.hyperLinkEdit3.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit3.Properties.Appearance.BackColor")));
			this.hyperLinkEdit3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit3.Properties.Appearance.Font")));
			this.hyperLinkEdit3.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit3.Properties.Appearance.Options.UseFont = true;
			this.hyperLinkEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit3.Properties.Image = global::Garderio.Workbench.UI.Properties.Resources.Upgrade_16x16;
			this.hyperLinkEdit3.Properties.ImageAlignment = HorzAlignment.Default;
			this.hyperLinkEdit3.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit3_OpenLink);
			// 
			// labelControl53
			// 
			this.labelControl53.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl53.Appearance.Font")));
			this.labelControl53.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl53.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl53, "labelControl53");
			this.labelControl53.Name = "labelControl53";
			// 
			// hyperLinkEdit4
			// 
			resources.ApplyResources(this.hyperLinkEdit4, "hyperLinkEdit4");
			this.hyperLinkEdit4.Name = "hyperLinkEdit4";
			this.hyperLinkEdit4.Properties.AllowFocused = false;
			this.hyperLinkEdit4.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit4.Properties.Appearance.BackColor")));
			this.hyperLinkEdit4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit4.Properties.Appearance.Font")));
			this.hyperLinkEdit4.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit4.Properties.Appearance.Options.UseFont = true;
			this.hyperLinkEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit4.Properties.Image = global::Garderio.Workbench.UI.Properties.Resources.Refresh_16x16;
			this.hyperLinkEdit4.Properties.ImageAlignment = HorzAlignment.Default;
			this.hyperLinkEdit4.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit4_OpenLink);
			// 
			// labelControl52
			// 
			this.labelControl52.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl52.Appearance.Font")));
			this.labelControl52.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl52.Appearance.ForeColor")));
			this.labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.labelControl52, "labelControl52");
			this.labelControl52.MinimumSize = new System.Drawing.Size(80, 0);
			this.labelControl52.Name = "labelControl52";
			// 
			// groupControl3
			// 
			this.groupControl3.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl3.AppearanceCaption.Font")));
			this.groupControl3.AppearanceCaption.Options.UseFont = true;
			this.groupControl3.Controls.Add(this.hyperLinkEdit5);
			this.groupControl3.Controls.Add(this.simpleButton1);
			this.groupControl3.Controls.Add(this.comboBoxEdit1);
			this.groupControl3.Controls.Add(this.radioGroup1);
			this.groupControl3.Controls.Add(this.checkEdit1);
			resources.ApplyResources(this.groupControl3, "groupControl3");
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.ShowCaption = false;
			this.groupControl3.UseDisabledStatePainter = false;
			// 
			// hyperLinkEdit5
			// 
			resources.ApplyResources(this.hyperLinkEdit5, "hyperLinkEdit5");
			this.hyperLinkEdit5.Name = "hyperLinkEdit5";
			this.hyperLinkEdit5.Properties.AllowFocused = false;
			this.hyperLinkEdit5.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit5.Properties.Appearance.BackColor")));
			this.hyperLinkEdit5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit5.Properties.Appearance.Font")));
			this.hyperLinkEdit5.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit5.Properties.Appearance.Options.UseFont = true;
			this.hyperLinkEdit5.Properties.Appearance.Options.UseTextOptions = true;
			this.hyperLinkEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.hyperLinkEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit5.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit5_OpenLink);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
			this.simpleButton1.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// comboBoxEdit1
			// 
			resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxEdit1.Properties.Appearance.Font")));
			this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
			this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit1.Properties.Items"),
            resources.GetString("comboBoxEdit1.Properties.Items1"),
            resources.GetString("comboBoxEdit1.Properties.Items2"),
            resources.GetString("comboBoxEdit1.Properties.Items3")});
			this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
			// 
			// radioGroup1
			// 
			resources.ApplyResources(this.radioGroup1, "radioGroup1");
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.AllowAsyncSelection = false;
			this.radioGroup1.Properties.AllowFocused = false;
			this.radioGroup1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup1.Properties.Appearance.BackColor")));
			this.radioGroup1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioGroup1.Properties.Appearance.Font")));
			this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroup1.Properties.Appearance.Options.UseFont = true;
			this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items4"), resources.GetString("radioGroup1.Properties.Items5"))});
			// 
			// checkEdit1
			// 
			resources.ApplyResources(this.checkEdit1, "checkEdit1");
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Properties.AllowFocused = false;
			this.checkEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEdit1.Properties.Appearance.Font")));
			this.checkEdit1.Properties.Appearance.Options.UseFont = true;
			this.checkEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit1.Properties.AutoHeight")));
			this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
			// 
			// labelControl51
			// 
			this.labelControl51.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl51.Appearance.Font")));
			this.labelControl51.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl51.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl51, "labelControl51");
			this.labelControl51.Name = "labelControl51";
			// 
			// labelControl50
			// 
			this.labelControl50.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl50.Appearance.Font")));
			resources.ApplyResources(this.labelControl50, "labelControl50");
			this.labelControl50.Name = "labelControl50";
			// 
			// pictureEdit15
			// 
			resources.ApplyResources(this.pictureEdit15, "pictureEdit15");
			this.pictureEdit15.Name = "pictureEdit15";
			this.pictureEdit15.Properties.AllowFocused = false;
			this.pictureEdit15.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit15.Properties.Appearance.BackColor")));
			this.pictureEdit15.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureEdit15.Properties.Appearance.Font")));
			this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit15.Properties.Appearance.Options.UseFont = true;
			this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// labelControl49
			// 
			this.labelControl49.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl49.Appearance.Font")));
			this.labelControl49.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl49.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl49, "labelControl49");
			this.labelControl49.Name = "labelControl49";
			// 
			// labelControl48
			// 
			this.labelControl48.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl48.Appearance.Font")));
			resources.ApplyResources(this.labelControl48, "labelControl48");
			this.labelControl48.Name = "labelControl48";
			// 
			// labelControl47
			// 
			this.labelControl47.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl47.Appearance.Font")));
			this.labelControl47.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl47.Appearance.ForeColor")));
			this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.labelControl47, "labelControl47");
			this.labelControl47.MinimumSize = new System.Drawing.Size(80, 0);
			this.labelControl47.Name = "labelControl47";
			// 
			// pictureEdit14
			// 
			resources.ApplyResources(this.pictureEdit14, "pictureEdit14");
			this.pictureEdit14.Name = "pictureEdit14";
			this.pictureEdit14.Properties.AllowFocused = false;
			this.pictureEdit14.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit14.Properties.Appearance.BackColor")));
			this.pictureEdit14.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureEdit14.Properties.Appearance.Font")));
			this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit14.Properties.Appearance.Options.UseFont = true;
			this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// labelControl24
			// 
			this.labelControl24.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl24.Appearance.Font")));
			this.labelControl24.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl24.Appearance.ForeColor")));
			this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.labelControl24, "labelControl24");
			this.labelControl24.MinimumSize = new System.Drawing.Size(80, 0);
			this.labelControl24.Name = "labelControl24";
			// 
			// labelControl23
			// 
			this.labelControl23.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl23.Appearance.Font")));
			resources.ApplyResources(this.labelControl23, "labelControl23");
			this.labelControl23.Name = "labelControl23";
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl22.Appearance.Font")));
			this.labelControl22.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl22.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl22, "labelControl22");
			this.labelControl22.Name = "labelControl22";
			// 
			// pictureEdit13
			// 
			resources.ApplyResources(this.pictureEdit13, "pictureEdit13");
			this.pictureEdit13.Name = "pictureEdit13";
			this.pictureEdit13.Properties.AllowFocused = false;
			this.pictureEdit13.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit13.Properties.Appearance.BackColor")));
			this.pictureEdit13.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureEdit13.Properties.Appearance.Font")));
			this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit13.Properties.Appearance.Options.UseFont = true;
			this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// labelControl21
			// 
			this.labelControl21.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl21.Appearance.Font")));
			this.labelControl21.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl21.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControl21, "labelControl21");
			this.labelControl21.Name = "labelControl21";
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl20.Appearance.Font")));
			resources.ApplyResources(this.labelControl20, "labelControl20");
			this.labelControl20.Name = "labelControl20";
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl19.Appearance.Font")));
			this.labelControl19.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl19.Appearance.ForeColor")));
			this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.labelControl19, "labelControl19");
			this.labelControl19.MinimumSize = new System.Drawing.Size(80, 0);
			this.labelControl19.Name = "labelControl19";
			// 
			// pictureEdit10
			// 
			resources.ApplyResources(this.pictureEdit10, "pictureEdit10");
			this.pictureEdit10.Name = "pictureEdit10";
			this.pictureEdit10.Properties.AllowFocused = false;
			this.pictureEdit10.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit10.Properties.Appearance.BackColor")));
			this.pictureEdit10.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureEdit10.Properties.Appearance.Font")));
			this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit10.Properties.Appearance.Options.UseFont = true;
			this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// labelControl18
			// 
			this.labelControl18.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl18.Appearance.Font")));
			this.labelControl18.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl18.Appearance.ForeColor")));
			this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.labelControl18, "labelControl18");
			this.labelControl18.MinimumSize = new System.Drawing.Size(80, 0);
			this.labelControl18.Name = "labelControl18";
			// 
			// labelControl17
			// 
			this.labelControl17.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl17.Appearance.Font")));
			resources.ApplyResources(this.labelControl17, "labelControl17");
			this.labelControl17.Name = "labelControl17";
			// 
			// pictureEdit9
			// 
			resources.ApplyResources(this.pictureEdit9, "pictureEdit9");
			this.pictureEdit9.Name = "pictureEdit9";
			this.pictureEdit9.Properties.AllowFocused = false;
			this.pictureEdit9.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit9.Properties.Appearance.BackColor")));
			this.pictureEdit9.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureEdit9.Properties.Appearance.Font")));
			this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit9.Properties.Appearance.Options.UseFont = true;
			this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl16.Appearance.Font")));
			resources.ApplyResources(this.labelControl16, "labelControl16");
			this.labelControl16.Name = "labelControl16";
			// 
			// pictureEdit8
			// 
			resources.ApplyResources(this.pictureEdit8, "pictureEdit8");
			this.pictureEdit8.Name = "pictureEdit8";
			this.pictureEdit8.Properties.AllowFocused = false;
			this.pictureEdit8.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit8.Properties.Appearance.BackColor")));
			this.pictureEdit8.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureEdit8.Properties.Appearance.Font")));
			this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit8.Properties.Appearance.Options.UseFont = true;
			this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// labelControl15
			// 
			this.labelControl15.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl15.Appearance.Font")));
			resources.ApplyResources(this.labelControl15, "labelControl15");
			this.labelControl15.Name = "labelControl15";
			// 
			// pictureEdit7
			// 
			resources.ApplyResources(this.pictureEdit7, "pictureEdit7");
			this.pictureEdit7.Name = "pictureEdit7";
			this.pictureEdit7.Properties.AllowFocused = false;
			this.pictureEdit7.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit7.Properties.Appearance.BackColor")));
			this.pictureEdit7.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureEdit7.Properties.Appearance.Font")));
			this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit7.Properties.Appearance.Options.UseFont = true;
			this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// xtraTabPage12
			// 
			this.xtraTabPage12.Controls.Add(this.pictureEdit16);
			this.xtraTabPage12.Controls.Add(this.labelControl56);
			this.xtraTabPage12.Controls.Add(this.labelControl7);
			this.xtraTabPage12.Controls.Add(this.labelControl26);
			this.xtraTabPage12.Controls.Add(this.labelControl58);
			this.xtraTabPage12.Controls.Add(this.labelControl59);
			this.xtraTabPage12.Controls.Add(this.labelControl60);
			this.xtraTabPage12.Controls.Add(this.labelControl61);
			this.xtraTabPage12.Controls.Add(this.labelControl62);
			this.xtraTabPage12.Controls.Add(this.XstaticLink);
			this.xtraTabPage12.Name = "xtraTabPage12";
			resources.ApplyResources(this.xtraTabPage12, "xtraTabPage12");
			// 
			// pictureEdit16
			// 
			this.pictureEdit16.EditValue = global::Garderio.Workbench.UI.Properties.Resources.HDP5000_cleaning;
			resources.ApplyResources(this.pictureEdit16, "pictureEdit16");
			this.pictureEdit16.Name = "pictureEdit16";
			this.pictureEdit16.Properties.AllowFocused = false;
			this.pictureEdit16.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pictureEdit16.Properties.Appearance.Font")));
			this.pictureEdit16.Properties.Appearance.Options.UseFont = true;
			// 
			// labelControl56
			// 
			this.labelControl56.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl56.Appearance.Font")));
			resources.ApplyResources(this.labelControl56, "labelControl56");
			this.labelControl56.Name = "labelControl56";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// labelControl26
			// 
			this.labelControl26.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl26.Appearance.Font")));
			resources.ApplyResources(this.labelControl26, "labelControl26");
			this.labelControl26.Name = "labelControl26";
			// 
			// labelControl58
			// 
			this.labelControl58.AllowHtmlString = true;
			this.labelControl58.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl58.Appearance.Font")));
			resources.ApplyResources(this.labelControl58, "labelControl58");
			this.labelControl58.Name = "labelControl58";
			// 
			// labelControl59
			// 
			this.labelControl59.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl59.Appearance.Font")));
			resources.ApplyResources(this.labelControl59, "labelControl59");
			this.labelControl59.Name = "labelControl59";
			// 
			// labelControl60
			// 
			this.labelControl60.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl60.Appearance.Font")));
			resources.ApplyResources(this.labelControl60, "labelControl60");
			this.labelControl60.Name = "labelControl60";
			// 
			// labelControl61
			// 
			this.labelControl61.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl61.Appearance.Font")));
			resources.ApplyResources(this.labelControl61, "labelControl61");
			this.labelControl61.Name = "labelControl61";
			// 
			// labelControl62
			// 
			this.labelControl62.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl62.Appearance.Font")));
			resources.ApplyResources(this.labelControl62, "labelControl62");
			this.labelControl62.Name = "labelControl62";
			// 
			// saveFileDialog1
			// 
			resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
			// 
			// PrinterInformation
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("PrinterInformation.Appearance.BackColor")));
			this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("PrinterInformation.Appearance.ForeColor")));
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.groupControl4);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.labelControl25);
			this.LookAndFeel.SkinName = "Black";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "PrinterInformation";
			this.VisibleChanged += new System.EventHandler(this.PrinterInformation_VisibilityChanged);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
			this.xtraTabControl3.ResumeLayout(false);
			this.xtraTabPage7.ResumeLayout(false);
			this.xtraTabPage7.PerformLayout();
			this.xtraTabPage8.ResumeLayout(false);
			this.xtraTabPage8.PerformLayout();
			this.xtraTabPage9.ResumeLayout(false);
			this.xtraTabPage9.PerformLayout();
			this.xtraTabPage10.ResumeLayout(false);
			this.xtraTabPage10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.KaizenLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.XstaticLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
			this.xtraTabControl2.ResumeLayout(false);
			this.xtraTabPageError.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lbcErrors)).EndInit();
			this.xtraTabPageWarning.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lbcWraning)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
			this.xtraTabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.linkUpdate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkUninstall.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlUpdates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewUpdates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WarningErrorMessageGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
			this.xtraTabControl4.ResumeLayout(false);
			this.xtraTabPage11.ResumeLayout(false);
			this.xtraTabPage11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.KaizenUpdateLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpgradeOHDPLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
			this.xtraTabPage12.ResumeLayout(false);
			this.xtraTabPage12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private GroupControl groupControl1;
		private GroupControl groupControl2;
		private DevExpress.XtraEditors.ListBoxControl lbcWraning;
		private DevExpress.XtraEditors.ListBoxControl lbcErrors;
		private RemotePrinterPanel LedControl;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private HyperLinkEdit hyperLinkEdit1;
		private XtraTabPage xtraTabPage2;
		private XtraTabPage xtraTabPage3;
		private XtraTabControl xtraTabControl2;
		private XtraTabPage xtraTabPageError;
		private XtraTabPage xtraTabPageWarning;
		private GroupControl groupControl4;
		private XtraTabControl xtraTabControl3;
		private XtraTabPage xtraTabPage7;
		private LabelControl labelControl31;
		private LabelControl labelControl30;
		private LabelControl labelControl29;
		private LabelControl labelControl28;
		private LabelControl labelControl27;
		private XtraTabPage xtraTabPage8;
		private LabelControl labelControl36;
		private LabelControl labelControl35;
		private LabelControl labelControl34;
		private LabelControl labelControl33;
		private LabelControl labelControl32;
		private XtraTabPage xtraTabPage9;
		private LabelControl labelControl41;
		private LabelControl labelControl40;
		private LabelControl labelControl39;
		private LabelControl labelControl38;
		private LabelControl labelControl37;
		private XtraTabPage xtraTabPage10;
		private LabelControl labelControl46;
		private LabelControl labelControl45;
		private LabelControl labelControl44;
		private LabelControl labelControl43;
		private LabelControl labelControl42;
		private DevExpress.XtraEditors.HyperLinkEdit KaizenLink;
		private LabelControl labelControl25;
		private HyperLinkEdit XstaticLink;
		private XtraTabPage xtraTabPage4;
		private GridControl gridControlUpdates;
		private GridView gridViewUpdates;
		private GridColumn colUpdateName;
		private GridColumn colUpdateDescription;
		private RepositoryItemTextEdit repItemTextEdit1;
		private GridColumn colVersion;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private GridControl gridControl1;
		private GridView gridView1;
		private GridColumn colEventDate;
		private GridColumn colDescription;
		private GridView advBandedGridView1;
		private XtraTabControl xtraTabControl4;
		private XtraTabPage xtraTabPage11;
		private LabelControl labelControl55;
		private LabelControl labelControl54;
		private HyperLinkEdit hyperLinkEdit2;
		private HyperLinkEdit hyperLinkEdit3;
		private LabelControl labelControl53;
		private HyperLinkEdit hyperLinkEdit4;
		private LabelControl labelControl52;
		private GroupControl groupControl3;
		private HyperLinkEdit hyperLinkEdit5;
		private SimpleButton simpleButton1;
		private ComboBoxEdit comboBoxEdit1;
		private RadioGroup radioGroup1;
		private CheckEdit checkEdit1;
		private LabelControl labelControl51;
		private LabelControl labelControl50;
		private PictureEdit pictureEdit15;
		private LabelControl labelControl49;
		private LabelControl labelControl48;
		private LabelControl labelControl47;
		private PictureEdit pictureEdit14;
		private LabelControl labelControl24;
		private LabelControl labelControl23;
		private LabelControl labelControl22;
		private PictureEdit pictureEdit13;
		private LabelControl labelControl21;
		private LabelControl labelControl20;
		private LabelControl labelControl19;
		private PictureEdit pictureEdit10;
		private LabelControl labelControl18;
		private LabelControl labelControl17;
		private PictureEdit pictureEdit9;
		private LabelControl labelControl16;
		private PictureEdit pictureEdit8;
		private LabelControl labelControl15;
		private PictureEdit pictureEdit7;
		private XtraTabPage xtraTabPage12;
		private PictureEdit pictureEdit16;
		private LabelControl labelControl56;
		private LabelControl labelControl7;
		private LabelControl labelControl26;
		private LabelControl labelControl58;
		private LabelControl labelControl59;
		private LabelControl labelControl60;
		private LabelControl labelControl61;
		private LabelControl labelControl62;
		private HyperLinkEdit KaizenUpdateLocation;
		private HyperLinkEdit UpgradeOHDPLink;
		private HyperLinkEdit linkUpdate;
		private HyperLinkEdit linkUninstall;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private GridView WarningErrorMessageGridView;
	}
}
