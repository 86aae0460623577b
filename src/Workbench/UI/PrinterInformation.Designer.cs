namespace Workbench.UI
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
	using Workbench.Core.Enums;
	using Workbench.UI.Controls.User_Controls;
	using Workbench.UI.Controls.User_Controls.LEDControl;

	public partial class PrinterInformation
	{
		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PrinterInformation));
			this.printerGroup = new GroupControl();
			this.ledTabs = new XtraTabControl();
			this.ledPageOne = new XtraTabPage();
			this.ribbonPartNBox = new LabelControl();
			this.ribbonRemain = new LabelControl();
			this.infoLabel1 = new LabelControl();
			this.ribbonType = new LabelControl();
			this.infoLabel17 = new LabelControl();
			this.filmPage = new XtraTabPage();
			this.filmTitleLabel = new LabelControl();
			this.filmPart = new LabelControl();
			this.filmRemain = new LabelControl();
			this.filmType = new LabelControl();
			this.infoLabel20 = new LabelControl();
			this.laminatePage1 = new XtraTabPage();
			this.infoLabel14 = new LabelControl();
			this.ledLabel1 = new LabelControl();
			this.laminateType = new LabelControl();
			this.laminatePart = new LabelControl();
			this.laminateRemain = new LabelControl();
			this.laminatePage2 = new XtraTabPage();
			this.ledLabel2 = new LabelControl();
			this.laminate2Part = new LabelControl();
			this.ledLabel3 = new LabelControl();
			this.laminate2Remain = new LabelControl();
			this.laminate2Type = new LabelControl();
			this.cleanCardButton = new DevExpress.XtraEditors.HyperLinkEdit();
			this.aboutLabel = new LabelControl();
			this.websiteLink = new HyperLinkEdit();
			this.toolsGroup = new GroupControl();
			this.detailTabs = new XtraTabControl();
			this.detailTabOne = new XtraTabPage();
			this.manualLink = new HyperLinkEdit();
			this.mainTabs = new XtraTabControl();
			this.printersTab = new XtraTabPage();
			this.printerListBox = new DevExpress.XtraEditors.ListBoxControl();
			this.sensorsTab = new XtraTabPage();
			this.sensorListBox = new DevExpress.XtraEditors.ListBoxControl();
			this.panelTabPage = new XtraTabPage();
			this.remotePrinterPanel = new RemotePrinterPanel();
			this.detailTabThree = new XtraTabPage();
			this.sensorGrid = new GridControl();
			this.historyGridView = new GridView();
			this.historyColumn1 = new GridColumn();
			this.historyColumn2 = new GridColumn();
			this.historyDetailView = new GridView();
			this.detailTabFour = new XtraTabPage();
			this.linkOne = new HyperLinkEdit();
			this.summaryLink2 = new HyperLinkEdit();
			this.advancedSettingsGrid = new GridControl();
			this.commandGridView = new GridView();
			this.colAdvancedSettingName = new GridColumn();
			this.commandColumn2 = new GridColumn();
			this.commandTextRepository = new RepositoryItemTextEdit();
			this.commandColumn3 = new GridColumn();
			this.tooltipController = new DevExpress.Utils.ToolTipController(this.components);
			this.commandDetailView = new GridView();
			this.infoGroup = new GroupControl();
			this.settingsTabs = new XtraTabControl();
			this.settingsTab = new XtraTabPage();
			this.linkTwo = new DevExpress.XtraEditors.HyperLinkEdit();
			this.driverVerCombobox = new LabelControl();
			this.infoLabel2 = new LabelControl();
			this.linkThree = new HyperLinkEdit();
			this.aboutLink1 = new HyperLinkEdit();
			this.supportLink1 = new HyperLinkEdit();
			this.cboFirmwares = new LabelControl();
			this.aboutLink2 = new HyperLinkEdit();
			this.infoLabel3 = new LabelControl();
			this.settingsGroup = new GroupControl();
			this.btnSaveControlSettings = new HyperLinkEdit();
			this.applyButton = new SimpleButton();
			this.languageCombo = new ComboBoxEdit();
			this.unitRadio = new RadioGroup();
			this.enableCheck = new CheckEdit();
			this.modelName = new LabelControl();
			this.imageLabel1 = new LabelControl();
			this.picFlipper = new PictureEdit();
			this.printedserialNumber = new LabelControl();
			this.imageLabel2 = new LabelControl();
			this.infoLabel4 = new LabelControl();
			this.picIClass = new PictureEdit();
			this.infoLabel5 = new LabelControl();
			this.imageLabel3 = new LabelControl();
			this.cardCount = new LabelControl();
			this.picMag = new PictureEdit();
			this.infoLabel6 = new LabelControl();
			this.imageLabel4 = new LabelControl();
			this.infoLabel7 = new LabelControl();
			this.picMifare = new PictureEdit();
			this.infoLabel8 = new LabelControl();
			this.imageLabel5 = new LabelControl();
			this.picProx = new PictureEdit();
			this.imageLabel6 = new LabelControl();
			this.picSmartCard = new PictureEdit();
			this.imageLabel7 = new LabelControl();
			this.pic600DPIHeader = new PictureEdit();
			this.ledTab = new XtraTabPage();
			this.aboutPicture = new PictureEdit();
			this.ledStatusLabel1 = new LabelControl();
			this.ledStatusLabel2 = new LabelControl();
			this.ledStatusLabel3 = new LabelControl();
			this.ledStatusLabel4 = new LabelControl();
			this.ledStatusLabel5 = new LabelControl();
			this.ledStatusLabel6 = new LabelControl();
			this.ledStatusLabel7 = new LabelControl();
			this.ledStatusLabel8 = new LabelControl();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.picLaminator = new PictureEdit();
			this.imageLabel8 = new LabelControl();
			this.supportLink2 = new HyperLinkEdit();
			this.graphicLcdPanel = new WorkbenchPanel();
			this.ledDisplay = new LEDDisplay();
			this.actionButton1 = new SimpleButton();
			this.actionButton2 = new SimpleButton();
			this.internalTab = new XtraTabPage();
			this.printerCheckList = new CheckedListBoxControl();
			this.utilityLabel1 = new LabelControl();
			this.firstValueEdit = new TextEdit();
			this.utilityLabel2 = new LabelControl();
			this.secondValueEdit = new TextEdit();
			this.utilityLabel3 = new LabelControl();
			this.thirdValueEdit = new TextEdit();
			this.utilityLabel4 = new LabelControl();
			this.fourthValueEdit = new TextEdit();
			this.forceCheck = new CheckEdit();
			this.utilityButton1 = new SimpleButton();
			this.utilityLabel5 = new LabelControl();
			this.stationComboBox = new ComboBoxEdit();
			this.utilityButton2 = new SimpleButton();
			this.dataNameEdit = new TextEdit();
			this.refreshButton = new SimpleButton();
			this.utilityLink = new HyperLinkEdit();
			this.utilityLogMemo = new MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.printerGroup)).BeginInit();
			this.printerGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ledTabs)).BeginInit();
			this.ledTabs.SuspendLayout();
			this.ledPageOne.SuspendLayout();
			this.filmPage.SuspendLayout();
			this.laminatePage1.SuspendLayout();
			this.laminatePage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cleanCardButton.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.websiteLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toolsGroup)).BeginInit();
			this.toolsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.detailTabs)).BeginInit();
			this.detailTabs.SuspendLayout();
			this.detailTabOne.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.manualLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
			this.mainTabs.SuspendLayout();
			this.printersTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.printerListBox)).BeginInit();
			this.sensorsTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sensorListBox)).BeginInit();
			this.panelTabPage.SuspendLayout();
			this.detailTabThree.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sensorGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.historyGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.historyDetailView)).BeginInit();
			this.detailTabFour.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.linkOne.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.summaryLink2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.advancedSettingsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commandGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commandTextRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commandDetailView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoGroup)).BeginInit();
			this.infoGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.settingsTabs)).BeginInit();
			this.settingsTabs.SuspendLayout();
			this.settingsTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.linkTwo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linkThree.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutLink1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.supportLink1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutLink2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).BeginInit();
			this.settingsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnSaveControlSettings.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.languageCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.enableCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFlipper.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picIClass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMag.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMifare.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picProx.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSmartCard.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic600DPIHeader.Properties)).BeginInit();
			this.ledTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aboutPicture.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// printerGroup
			// 
			this.printerGroup.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ButtonPanel.Appearance.BackColor")));
			this.printerGroup.Appearance.Options.UseBackColor = true;
			this.printerGroup.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonImageOptions.Image")));
			this.printerGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("printerGroup.AppearanceCaption.Font")));
			this.printerGroup.AppearanceCaption.Options.UseBackColor = true;
			this.printerGroup.AppearanceCaption.Options.UseFont = true;
			this.printerGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.printerGroup.Controls.Add(this.ledTabs);
			resources.ApplyResources(this.printerGroup, "printerGroup");
			this.printerGroup.LookAndFeel.SkinName = "Black";
			this.printerGroup.Name = "printerGroup";
			// 
			// ledTabs
			// 
			this.ledTabs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledTabs.Appearance.Font")));
			this.ledTabs.Appearance.Options.UseFont = true;
			this.ledTabs.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("ledTabs.AppearancePage.Header.Font")));
			this.ledTabs.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.ledTabs, "ledTabs");
			this.ledTabs.Name = "ledTabs";
			this.ledTabs.SelectedTabPage = this.ledPageOne;
			this.ledTabs.TabPages.AddRange(new XtraTabPage[] {
            this.ledPageOne,
            this.filmPage,
            this.laminatePage1,
            this.laminatePage2});
			// 
			// ledPageOne
			// 
			this.ledPageOne.Controls.Add(this.ribbonPartNBox);
			this.ledPageOne.Controls.Add(this.ribbonRemain);
			this.ledPageOne.Controls.Add(this.infoLabel1);
			this.ledPageOne.Controls.Add(this.ribbonType);
			this.ledPageOne.Controls.Add(this.infoLabel17);
			this.ledPageOne.Name = "ledPageOne";
			resources.ApplyResources(this.ledPageOne, "ledPageOne");
			// 
			// ribbonPartNBox
			// 
			this.ribbonPartNBox.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ribbonPartNBox.Appearance.Font")));
			resources.ApplyResources(this.ribbonPartNBox, "ribbonPartNBox");
			this.ribbonPartNBox.Name = "ribbonPartNBox";
			// 
			// ribbonRemain
			// 
			resources.ApplyResources(this.ribbonRemain, "ribbonRemain");
			this.ribbonRemain.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ribbonRemain.Appearance.Font")));
			this.ribbonRemain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ribbonRemain.MaximumSize = new System.Drawing.Size(56, 27);
			this.ribbonRemain.MinimumSize = new System.Drawing.Size(56, 27);
			this.ribbonRemain.Name = "ribbonRemain";
			// 
			// infoLabel1
			// 
			this.infoLabel1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel1.Appearance.Font")));
			resources.ApplyResources(this.infoLabel1, "infoLabel1");
			this.infoLabel1.Name = "infoLabel1";
			// 
			// ribbonType
			// 
			this.ribbonType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ribbonType.Appearance.Font")));
			resources.ApplyResources(this.ribbonType, "ribbonType");
			this.ribbonType.MinimumSize = new System.Drawing.Size(200, 16);
			this.ribbonType.Name = "ribbonType";
			// 
			// infoLabel17
			// 
			this.infoLabel17.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel17.Appearance.Font")));
			resources.ApplyResources(this.infoLabel17, "infoLabel17");
			this.infoLabel17.MaximumSize = new System.Drawing.Size(34, 16);
			this.infoLabel17.MinimumSize = new System.Drawing.Size(34, 16);
			this.infoLabel17.Name = "infoLabel17";
			// 
			// filmPage
			// 
			this.filmPage.Controls.Add(this.filmTitleLabel);
			this.filmPage.Controls.Add(this.filmPart);
			this.filmPage.Controls.Add(this.filmRemain);
			this.filmPage.Controls.Add(this.filmType);
			this.filmPage.Controls.Add(this.infoLabel20);
			this.filmPage.Name = "filmPage";
			resources.ApplyResources(this.filmPage, "filmPage");
			// 
			// filmTitleLabel
			// 
			this.filmTitleLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("filmTitleLabel.Appearance.Font")));
			this.filmTitleLabel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("filmTitleLabel.Appearance.ForeColor")));
			resources.ApplyResources(this.filmTitleLabel, "filmTitleLabel");
			this.filmTitleLabel.Name = "filmTitleLabel";
			// 
			// filmPart
			// 
			this.filmPart.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("filmPart.Appearance.Font")));
			resources.ApplyResources(this.filmPart, "filmPart");
			this.filmPart.MaximumSize = new System.Drawing.Size(195, 13);
			this.filmPart.MinimumSize = new System.Drawing.Size(0, 13);
			this.filmPart.Name = "filmPart";
			// 
			// filmRemain
			// 
			resources.ApplyResources(this.filmRemain, "filmRemain");
			this.filmRemain.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("filmRemain.Appearance.Font")));
			this.filmRemain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.filmRemain.MaximumSize = new System.Drawing.Size(56, 27);
			this.filmRemain.MinimumSize = new System.Drawing.Size(56, 27);
			this.filmRemain.Name = "filmRemain";
			// 
			// filmType
			// 
			this.filmType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("filmType.Appearance.Font")));
			resources.ApplyResources(this.filmType, "filmType");
			this.filmType.MinimumSize = new System.Drawing.Size(200, 16);
			this.filmType.Name = "filmType";
			// 
			// infoLabel20
			// 
			this.infoLabel20.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel20.Appearance.Font")));
			this.infoLabel20.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("infoLabel20.Appearance.ForeColor")));
			resources.ApplyResources(this.infoLabel20, "infoLabel20");
			this.infoLabel20.MaximumSize = new System.Drawing.Size(34, 16);
			this.infoLabel20.MinimumSize = new System.Drawing.Size(34, 16);
			this.infoLabel20.Name = "infoLabel20";
			// 
			// laminatePage1
			// 
			this.laminatePage1.Controls.Add(this.infoLabel14);
			this.laminatePage1.Controls.Add(this.ledLabel1);
			this.laminatePage1.Controls.Add(this.laminateType);
			this.laminatePage1.Controls.Add(this.laminatePart);
			this.laminatePage1.Controls.Add(this.laminateRemain);
			this.laminatePage1.Name = "laminatePage1";
			resources.ApplyResources(this.laminatePage1, "laminatePage1");
			// 
			// infoLabel14
			// 
			this.infoLabel14.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel14.Appearance.Font")));
			resources.ApplyResources(this.infoLabel14, "infoLabel14");
			this.infoLabel14.Name = "infoLabel14";
			// 
			// ledLabel1
			// 
			this.ledLabel1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledLabel1.Appearance.Font")));
			resources.ApplyResources(this.ledLabel1, "ledLabel1");
			this.ledLabel1.MaximumSize = new System.Drawing.Size(34, 16);
			this.ledLabel1.MinimumSize = new System.Drawing.Size(34, 16);
			this.ledLabel1.Name = "ledLabel1";
			// 
			// laminateType
			// 
			this.laminateType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("laminateType.Appearance.Font")));
			resources.ApplyResources(this.laminateType, "laminateType");
			this.laminateType.MaximumSize = new System.Drawing.Size(200, 16);
			this.laminateType.MinimumSize = new System.Drawing.Size(200, 16);
			this.laminateType.Name = "laminateType";
			// 
			// laminatePart
			// 
			this.laminatePart.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("laminatePart.Appearance.Font")));
			resources.ApplyResources(this.laminatePart, "laminatePart");
			this.laminatePart.Name = "laminatePart";
			// 
			// laminateRemain
			// 
			resources.ApplyResources(this.laminateRemain, "laminateRemain");
			this.laminateRemain.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("laminateRemain.Appearance.Font")));
			this.laminateRemain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.laminateRemain.MaximumSize = new System.Drawing.Size(56, 27);
			this.laminateRemain.MinimumSize = new System.Drawing.Size(56, 27);
			this.laminateRemain.Name = "laminateRemain";
			// 
			// laminatePage2
			// 
			this.laminatePage2.Controls.Add(this.ledLabel2);
			this.laminatePage2.Controls.Add(this.laminate2Part);
			this.laminatePage2.Controls.Add(this.ledLabel3);
			this.laminatePage2.Controls.Add(this.laminate2Remain);
			this.laminatePage2.Controls.Add(this.laminate2Type);
			this.laminatePage2.Name = "laminatePage2";
			resources.ApplyResources(this.laminatePage2, "laminatePage2");
			// 
			// ledLabel2
			// 
			this.ledLabel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledLabel2.Appearance.Font")));
			resources.ApplyResources(this.ledLabel2, "ledLabel2");
			this.ledLabel2.Name = "ledLabel2";
			// 
			// laminate2Part
			// 
			this.laminate2Part.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("laminate2Part.Appearance.Font")));
			resources.ApplyResources(this.laminate2Part, "laminate2Part");
			this.laminate2Part.Name = "laminate2Part";
			// 
			// ledLabel3
			// 
			this.ledLabel3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledLabel3.Appearance.Font")));
			resources.ApplyResources(this.ledLabel3, "ledLabel3");
			this.ledLabel3.MaximumSize = new System.Drawing.Size(34, 16);
			this.ledLabel3.MinimumSize = new System.Drawing.Size(34, 16);
			this.ledLabel3.Name = "ledLabel3";
			// 
			// laminate2Remain
			// 
			resources.ApplyResources(this.laminate2Remain, "laminate2Remain");
			this.laminate2Remain.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("laminate2Remain.Appearance.Font")));
			this.laminate2Remain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.laminate2Remain.MaximumSize = new System.Drawing.Size(56, 27);
			this.laminate2Remain.MinimumSize = new System.Drawing.Size(56, 27);
			this.laminate2Remain.Name = "laminate2Remain";
			// 
			// laminate2Type
			// 
			this.laminate2Type.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("laminate2Type.Appearance.Font")));
			resources.ApplyResources(this.laminate2Type, "laminate2Type");
			this.laminate2Type.MaximumSize = new System.Drawing.Size(200, 16);
			this.laminate2Type.MinimumSize = new System.Drawing.Size(200, 16);
			this.laminate2Type.Name = "laminate2Type";
			// 
			// cleanCardButton
			// 
			resources.ApplyResources(this.cleanCardButton, "cleanCardButton");
			this.cleanCardButton.Name = "cleanCardButton";
			this.cleanCardButton.Properties.AllowFocused = false;
			this.cleanCardButton.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cleanCardButton.Properties.Appearance.BackColor")));
			this.cleanCardButton.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cleanCardButton.Properties.Appearance.Font")));
			this.cleanCardButton.Properties.Appearance.Options.UseBackColor = true;
			this.cleanCardButton.Properties.Appearance.Options.UseFont = true;
			this.cleanCardButton.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cleanCardButton.Properties.Caption = resources.GetString("cleanCardButton.Properties.Caption");
			this.cleanCardButton.Properties.Image = global::Workbench.UI.Properties.Resources.eraser_16x16;
			this.cleanCardButton.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OpenCardEraser);
			// 
			// aboutLabel
			// 
			this.aboutLabel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("aboutLabel.Appearance.ForeColor")));
			resources.ApplyResources(this.aboutLabel, "aboutLabel");
			this.aboutLabel.Name = "aboutLabel";
			// 
			// websiteLink
			// 
			resources.ApplyResources(this.websiteLink, "websiteLink");
			this.websiteLink.Name = "websiteLink";
			this.websiteLink.Properties.AllowFocused = false;
			this.websiteLink.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("websiteLink.Properties.Appearance.BackColor")));
			this.websiteLink.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("websiteLink.Properties.Appearance.Font")));
			this.websiteLink.Properties.Appearance.Options.UseBackColor = true;
			this.websiteLink.Properties.Appearance.Options.UseFont = true;
			this.websiteLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.websiteLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CleanPrinter);
			// 
			// toolsGroup
			// 
			this.toolsGroup.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("toolsGroup.Appearance.BackColor")));
			this.toolsGroup.Appearance.Options.UseBackColor = true;
			this.toolsGroup.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("toolsGroup.AppearanceCaption.BackColor")));
			this.toolsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("toolsGroup.AppearanceCaption.Font")));
			this.toolsGroup.AppearanceCaption.Options.UseBackColor = true;
			this.toolsGroup.AppearanceCaption.Options.UseFont = true;
			this.toolsGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.toolsGroup.Controls.Add(this.detailTabs);
			resources.ApplyResources(this.toolsGroup, "toolsGroup");
			this.toolsGroup.LookAndFeel.SkinName = "Black";
			this.toolsGroup.Name = "toolsGroup";
			this.toolsGroup.ShowCaption = false;
			// 
			// detailTabs
			// 
			this.detailTabs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("detailTabs.Appearance.Font")));
			this.detailTabs.Appearance.Options.UseFont = true;
			this.detailTabs.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("detailTabs.AppearancePage.Header.Font")));
			this.detailTabs.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.detailTabs, "detailTabs");
			this.detailTabs.Name = "detailTabs";
			this.detailTabs.SelectedTabPage = this.detailTabOne;
			this.detailTabs.TabPages.AddRange(new XtraTabPage[] {
            this.detailTabOne,
            this.panelTabPage,
            this.detailTabThree,
            this.detailTabFour,
            this.internalTab});
			this.detailTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnSettingsTabChanged);
			// 
			// detailTabOne
			// 
			this.detailTabOne.Controls.Add(this.manualLink);
			this.detailTabOne.Controls.Add(this.mainTabs);
			this.detailTabOne.Name = "detailTabOne";
			resources.ApplyResources(this.detailTabOne, "detailTabOne");
			// 
			// manualLink
			// 
			resources.ApplyResources(this.manualLink, "manualLink");
			this.manualLink.Name = "manualLink";
			this.manualLink.Properties.AllowFocused = false;
			this.manualLink.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("manualLink.Properties.Appearance.BackColor")));
			this.manualLink.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("manualLink.Properties.Appearance.Font")));
			this.manualLink.Properties.Appearance.Options.UseBackColor = true;
			this.manualLink.Properties.Appearance.Options.UseFont = true;
			this.manualLink.Properties.AutoHeight = ((bool)(resources.GetObject("manualLink.Properties.AutoHeight")));
			this.manualLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.manualLink.Properties.Image = global::Workbench.UI.Properties.Resources.SettingSmall;
			this.manualLink.Properties.ImageAlignment = HorzAlignment.Default;
			this.manualLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.RunSelectedTest);
			// 
			// mainTabs
			// 
			this.mainTabs.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("mainTabs.Appearance.BackColor")));
			this.mainTabs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mainTabs.Appearance.Font")));
			this.mainTabs.Appearance.Options.UseBackColor = true;
			this.mainTabs.Appearance.Options.UseFont = true;
			this.mainTabs.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("mainTabs.AppearancePage.Header.Font")));
			this.mainTabs.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.mainTabs, "mainTabs");
			this.mainTabs.Name = "mainTabs";
			this.mainTabs.SelectedTabPage = this.printersTab;
			this.mainTabs.TabPages.AddRange(new XtraTabPage[] {
            this.printersTab,
            this.sensorsTab});
			// 
			// printersTab
			// 
			this.printersTab.Controls.Add(this.printerListBox);
			this.printersTab.Name = "printersTab";
			resources.ApplyResources(this.printersTab, "printersTab");
			// 
			// printerListBox
			// 
			this.printerListBox.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printerListBox.Appearance.Font")));
			this.printerListBox.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.printerListBox, "printerListBox");
			this.printerListBox.Name = "printerListBox";
			// 
			// sensorsTab
			// 
			this.sensorsTab.Controls.Add(this.sensorListBox);
			this.sensorsTab.Name = "sensorsTab";
			resources.ApplyResources(this.sensorsTab, "sensorsTab");
			// 
			// sensorListBox
			// 
			this.sensorListBox.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sensorListBox.Appearance.Font")));
			this.sensorListBox.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.sensorListBox, "sensorListBox");
			this.sensorListBox.Name = "sensorListBox";
			// 
			// panelTabPage
			// 
			this.panelTabPage.Controls.Add(this.remotePrinterPanel);
			this.panelTabPage.Controls.Add(this.graphicLcdPanel);
			this.panelTabPage.Name = "panelTabPage";
			resources.ApplyResources(this.panelTabPage, "panelTabPage");
			// 
			// remotePrinterPanel
			// 
			this.remotePrinterPanel.AutoRefresh = false;
			this.remotePrinterPanel.BackColor = System.Drawing.Color.Transparent;
			this.remotePrinterPanel.CurrentPrinter = null;
			resources.ApplyResources(this.remotePrinterPanel, "remotePrinterPanel");
			this.remotePrinterPanel.Name = "remotePrinterPanel";
			this.remotePrinterPanel.PanelStyle = PanelStyle.TwoLine;
			this.remotePrinterPanel.PanelText = null;
			this.remotePrinterPanel.TextSize = TextSize.Large;
			// 
			// graphicLcdPanel
			// 
			this.graphicLcdPanel.Controls.Add(this.ledDisplay);
			this.graphicLcdPanel.Controls.Add(this.actionButton1);
			this.graphicLcdPanel.Controls.Add(this.actionButton2);
			resources.ApplyResources(this.graphicLcdPanel, "graphicLcdPanel");
			this.graphicLcdPanel.Name = "graphicLcdPanel";
			// 
			// ledDisplay
			// 
			resources.ApplyResources(this.ledDisplay, "ledDisplay");
			this.ledDisplay.Name = "ledDisplay";
			// 
			// actionButton1
			// 
			resources.ApplyResources(this.actionButton1, "actionButton1");
			this.actionButton1.Name = "actionButton1";
			this.actionButton1.Click += new System.EventHandler(this.PressLeftButton);
			// 
			// actionButton2
			// 
			resources.ApplyResources(this.actionButton2, "actionButton2");
			this.actionButton2.Name = "actionButton2";
			this.actionButton2.Click += new System.EventHandler(this.PressRightButton);
			// 
			// detailTabThree
			// 
			this.detailTabThree.Controls.Add(this.sensorGrid);
			this.detailTabThree.Name = "detailTabThree";
			resources.ApplyResources(this.detailTabThree, "detailTabThree");
			// 
			// sensorGrid
			// 
			resources.ApplyResources(this.sensorGrid, "sensorGrid");
			this.sensorGrid.MainView = this.historyGridView;
			this.sensorGrid.Name = "sensorGrid";
			this.sensorGrid.UseDisabledStatePainter = false;
			this.sensorGrid.ViewCollection.AddRange(new BaseView[] {
            this.historyGridView,
            this.historyDetailView});
			// 
			// historyGridView
			// 
			this.historyGridView.Columns.AddRange(new GridColumn[] {
            this.historyColumn1,
            this.historyColumn2});
			this.historyGridView.GridControl = this.sensorGrid;
			this.historyGridView.Name = "historyGridView";
			this.historyGridView.OptionsBehavior.Editable = false;
			this.historyGridView.OptionsBehavior.ReadOnly = true;
			this.historyGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.historyGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.historyGridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.historyGridView.OptionsSelection.UseIndicatorForSelection = false;
			this.historyGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.historyGridView.OptionsView.ShowColumnHeaders = false;
			this.historyGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.historyGridView.OptionsView.ShowGroupPanel = false;
			this.historyGridView.OptionsView.ShowIndicator = false;
			this.historyGridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.DrawLoadingSensors);
			// 
			// historyColumn1
			// 
			resources.ApplyResources(this.historyColumn1, "historyColumn1");
			this.historyColumn1.FieldName = "DisplayName";
			this.historyColumn1.Name = "historyColumn1";
			// 
			// historyColumn2
			// 
			resources.ApplyResources(this.historyColumn2, "historyColumn2");
			this.historyColumn2.FieldName = "Value";
			this.historyColumn2.Name = "historyColumn2";
			// 
			// historyDetailView
			// 
			this.historyDetailView.GridControl = this.sensorGrid;
			this.historyDetailView.Name = "historyDetailView";
			// 
			// detailTabFour
			// 
			this.detailTabFour.Controls.Add(this.linkOne);
			this.detailTabFour.Controls.Add(this.summaryLink2);
			this.detailTabFour.Controls.Add(this.advancedSettingsGrid);
			this.detailTabFour.Name = "detailTabFour";
			resources.ApplyResources(this.detailTabFour, "detailTabFour");
			// 
			// linkOne
			// 
			resources.ApplyResources(this.linkOne, "linkOne");
			this.linkOne.Name = "linkOne";
			this.linkOne.Properties.AllowFocused = false;
			this.linkOne.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("linkOne.Properties.Appearance.BackColor")));
			this.linkOne.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("linkOne.Properties.Appearance.Font")));
			this.linkOne.Properties.Appearance.Options.UseBackColor = true;
			this.linkOne.Properties.Appearance.Options.UseFont = true;
			this.linkOne.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.linkOne.Properties.Image = global::Workbench.UI.Properties.Resources.Print_setting;
			this.linkOne.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.RestoreDefaultAdvancedSettings);
			// 
			// summaryLink2
			// 
			resources.ApplyResources(this.summaryLink2, "summaryLink2");
			this.summaryLink2.Name = "summaryLink2";
			this.summaryLink2.Properties.AllowFocused = false;
			this.summaryLink2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("summaryLink2.Properties.Appearance.BackColor")));
			this.summaryLink2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("summaryLink2.Properties.Appearance.Font")));
			this.summaryLink2.Properties.Appearance.Options.UseBackColor = true;
			this.summaryLink2.Properties.Appearance.Options.UseFont = true;
			this.summaryLink2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.summaryLink2.Properties.Image = global::Workbench.UI.Properties.Resources.Edit_16x16;
			this.summaryLink2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.ToggleAdvancedSettingsEditing);
			// 
			// advancedSettingsGrid
			// 
			resources.ApplyResources(this.advancedSettingsGrid, "advancedSettingsGrid");
			this.advancedSettingsGrid.MainView = this.commandGridView;
			this.advancedSettingsGrid.Name = "advancedSettingsGrid";
			this.advancedSettingsGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.commandTextRepository});
			this.advancedSettingsGrid.ToolTipController = this.tooltipController;
			this.advancedSettingsGrid.ViewCollection.AddRange(new BaseView[] {
            this.commandGridView,
            this.commandDetailView});
			// 
			// commandGridView
			// 
			this.commandGridView.Columns.AddRange(new GridColumn[] {
            this.colAdvancedSettingName,
            this.commandColumn2,
            this.commandColumn3});
			this.commandGridView.GridControl = this.advancedSettingsGrid;
			this.commandGridView.Name = "commandGridView";
			this.commandGridView.OptionsView.ShowGroupPanel = false;
			this.commandGridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.DrawLoadingAdvancedSettings);
			this.commandGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ValidateAdvancedSettingValue);
			// 
			// colAdvancedSettingName
			// 
			this.colAdvancedSettingName.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colAdvancedSettingName.AppearanceHeader.Font")));
			this.colAdvancedSettingName.AppearanceHeader.Options.UseFont = true;
			resources.ApplyResources(this.colAdvancedSettingName, "colAdvancedSettingName");
			this.colAdvancedSettingName.FieldName = "Name";
			this.colAdvancedSettingName.Name = "colAdvancedSettingName";
			this.colAdvancedSettingName.OptionsColumn.AllowEdit = false;
			// 
			// commandColumn2
			// 
			this.commandColumn2.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("commandColumn2.AppearanceHeader.Font")));
			this.commandColumn2.AppearanceHeader.Options.UseFont = true;
			resources.ApplyResources(this.commandColumn2, "commandColumn2");
			this.commandColumn2.ColumnEdit = this.commandTextRepository;
			this.commandColumn2.FieldName = "Value";
			this.commandColumn2.Name = "commandColumn2";
			this.commandColumn2.OptionsColumn.AllowEdit = false;
			// 
			// commandTextRepository
			// 
			resources.ApplyResources(this.commandTextRepository, "commandTextRepository");
			this.commandTextRepository.Name = "commandTextRepository";
			this.commandTextRepository.ValidateOnEnterKey = true;
			// 
			// commandColumn3
			// 
			this.commandColumn3.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("commandColumn3.AppearanceHeader.Font")));
			this.commandColumn3.AppearanceHeader.Options.UseFont = true;
			resources.ApplyResources(this.commandColumn3, "commandColumn3");
			this.commandColumn3.FieldName = "Level";
			this.commandColumn3.Name = "commandColumn3";
			this.commandColumn3.OptionsColumn.AllowEdit = false;
			// 
			// tooltipController
			// 
			this.tooltipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ShowAdvancedSettingToolTip);
			// 
			// commandDetailView
			// 
			this.commandDetailView.GridControl = this.advancedSettingsGrid;
			this.commandDetailView.Name = "commandDetailView";
			// 
			// infoGroup
			// 
			this.infoGroup.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("infoGroup.Appearance.BackColor")));
			this.infoGroup.Appearance.Options.UseBackColor = true;
			this.infoGroup.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("PartialA4PaperProfileRadioButton.AppearanceCaption.BackColor")));
			this.infoGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("infoGroup.AppearanceCaption.Font")));
			this.infoGroup.AppearanceCaption.Options.UseBackColor = true;
			this.infoGroup.AppearanceCaption.Options.UseFont = true;
			this.infoGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.infoGroup.Controls.Add(this.settingsTabs);
			resources.ApplyResources(this.infoGroup, "infoGroup");
			this.infoGroup.LookAndFeel.SkinName = "Black";
			this.infoGroup.Name = "infoGroup";
			this.infoGroup.ShowCaption = false;
			// 
			// settingsTabs
			// 
			this.settingsTabs.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("settingsTabs.Appearance.BackColor")));
			this.settingsTabs.Appearance.Options.UseBackColor = true;
			this.settingsTabs.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("settingsTabs.AppearancePage.Header.Font")));
			this.settingsTabs.AppearancePage.Header.Options.UseFont = true;
			resources.ApplyResources(this.settingsTabs, "settingsTabs");
			this.settingsTabs.Name = "settingsTabs";
			this.settingsTabs.SelectedTabPage = this.settingsTab;
			this.settingsTabs.TabPages.AddRange(new XtraTabPage[] {
            this.settingsTab,
            this.ledTab});
			// 
			// settingsTab
			// 
			this.settingsTab.Controls.Add(this.linkTwo);
			this.settingsTab.Controls.Add(this.driverVerCombobox);
			this.settingsTab.Controls.Add(this.infoLabel2);
			this.settingsTab.Controls.Add(this.cleanCardButton);
			this.settingsTab.Controls.Add(this.linkThree);
			this.settingsTab.Controls.Add(this.aboutLink1);
			this.settingsTab.Controls.Add(this.supportLink1);
			this.settingsTab.Controls.Add(this.cboFirmwares);
			this.settingsTab.Controls.Add(this.aboutLink2);
			this.settingsTab.Controls.Add(this.infoLabel3);
			this.settingsTab.Controls.Add(this.settingsGroup);
			this.settingsTab.Controls.Add(this.modelName);
			this.settingsTab.Controls.Add(this.imageLabel1);
			this.settingsTab.Controls.Add(this.picFlipper);
			this.settingsTab.Controls.Add(this.imageLabel8);
			this.settingsTab.Controls.Add(this.picLaminator);
			this.settingsTab.Controls.Add(this.supportLink2);
			this.settingsTab.Controls.Add(this.printedserialNumber);
			this.settingsTab.Controls.Add(this.imageLabel2);
			this.settingsTab.Controls.Add(this.infoLabel4);
			this.settingsTab.Controls.Add(this.picIClass);
			this.settingsTab.Controls.Add(this.infoLabel5);
			this.settingsTab.Controls.Add(this.imageLabel3);
			this.settingsTab.Controls.Add(this.cardCount);
			this.settingsTab.Controls.Add(this.picMag);
			this.settingsTab.Controls.Add(this.infoLabel6);
			this.settingsTab.Controls.Add(this.imageLabel4);
			this.settingsTab.Controls.Add(this.infoLabel7);
			this.settingsTab.Controls.Add(this.picMifare);
			this.settingsTab.Controls.Add(this.infoLabel8);
			this.settingsTab.Controls.Add(this.imageLabel5);
			this.settingsTab.Controls.Add(this.picProx);
			this.settingsTab.Controls.Add(this.imageLabel6);
			this.settingsTab.Controls.Add(this.picSmartCard);
			this.settingsTab.Controls.Add(this.imageLabel7);
			this.settingsTab.Controls.Add(this.pic600DPIHeader);
			this.settingsTab.Name = "settingsTab";
			resources.ApplyResources(this.settingsTab, "settingsTab");
			// 
			// linkTwo
			// 
			resources.ApplyResources(this.linkTwo, "linkTwo");
			this.linkTwo.Name = "linkTwo";
			this.linkTwo.Properties.AllowFocused = false;
			this.linkTwo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("linkTwo.Properties.Appearance.BackColor")));
			this.linkTwo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("linkTwo.Properties.Appearance.Font")));
			this.linkTwo.Properties.Appearance.Options.UseBackColor = true;
			this.linkTwo.Properties.Appearance.Options.UseFont = true;
			this.linkTwo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.linkTwo.Properties.Image = global::Workbench.UI.Properties.Resources.download_16x16;
			this.linkTwo.Properties.ImageAlignment = HorzAlignment.Default;
			this.linkTwo.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OpenUpdatesPage);
			// 
			// driverVerCombobox
			// 
			this.driverVerCombobox.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("driverVerCombobox.Appearance.Font")));
			this.driverVerCombobox.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("driverVerCombobox.Appearance.ForeColor")));
			resources.ApplyResources(this.driverVerCombobox, "driverVerCombobox");
			this.driverVerCombobox.Name = "driverVerCombobox";
			// 
			// infoLabel2
			// 
			this.infoLabel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel2.Appearance.Font")));
			this.infoLabel2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("infoLabel2.Appearance.ForeColor")));
			this.infoLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.infoLabel2, "infoLabel2");
			this.infoLabel2.MinimumSize = new System.Drawing.Size(80, 0);
			this.infoLabel2.Name = "infoLabel2";
			// 
			// linkThree
			// 
			resources.ApplyResources(this.linkThree, "linkThree");
			this.linkThree.Name = "linkThree";
			this.linkThree.Properties.AllowFocused = false;
			this.linkThree.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("linkThree.Properties.Appearance.BackColor")));
			this.linkThree.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("linkThree.Properties.Appearance.Font")));
			this.linkThree.Properties.Appearance.Options.UseBackColor = true;
			this.linkThree.Properties.Appearance.Options.UseFont = true;
			this.linkThree.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.linkThree.Properties.Image = ((System.Drawing.Image)(resources.GetObject("linkThree.Properties.Image")));
			this.linkThree.Properties.ImageAlignment = HorzAlignment.Default;
			this.linkThree.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.ExportPrinterDetails);
			// 
			// aboutLink1
			// 
			resources.ApplyResources(this.aboutLink1, "aboutLink1");
			this.aboutLink1.Name = "aboutLink1";
			this.aboutLink1.Properties.AllowFocused = false;
			this.aboutLink1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("aboutLink1.Properties.Appearance.BackColor")));
			this.aboutLink1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("aboutLink1.Properties.Appearance.Font")));
			this.aboutLink1.Properties.Appearance.Options.UseBackColor = true;
			this.aboutLink1.Properties.Appearance.Options.UseFont = true;
			this.aboutLink1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aboutLink1.Properties.Image = global::Workbench.UI.Properties.Resources.Upgrade_16x16;
			this.aboutLink1.Properties.ImageAlignment = HorzAlignment.Default;
			this.aboutLink1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OpenUpdatesFromAlert);
			// 
			// supportLink1
			// 
			resources.ApplyResources(this.supportLink1, "supportLink1");
			this.supportLink1.Name = "supportLink1";
			this.supportLink1.Properties.AllowFocused = false;
			this.supportLink1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("supportLink1.Properties.Appearance.BackColor")));
			this.supportLink1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("supportLink1.Properties.Appearance.Font")));
			this.supportLink1.Properties.Appearance.Options.UseBackColor = true;
			this.supportLink1.Properties.Appearance.Options.UseFont = true;
			this.supportLink1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.supportLink1.Properties.Image = global::Workbench.UI.Properties.Resources.Upgrade_16x16;
			this.supportLink1.Properties.ImageAlignment = HorzAlignment.Default;
			this.supportLink1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OpenUpdatesFromStatus);
			// 
			// cboFirmwares
			// 
			this.cboFirmwares.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboFirmwares.Appearance.Font")));
			this.cboFirmwares.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cboFirmwares.Appearance.ForeColor")));
			resources.ApplyResources(this.cboFirmwares, "cboFirmwares");
			this.cboFirmwares.Name = "cboFirmwares";
			// 
			// aboutLink2
			// 
			resources.ApplyResources(this.aboutLink2, "aboutLink2");
			this.aboutLink2.Name = "aboutLink2";
			this.aboutLink2.Properties.AllowFocused = false;
			this.aboutLink2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("aboutLink2.Properties.Appearance.BackColor")));
			this.aboutLink2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("aboutLink2.Properties.Appearance.Font")));
			this.aboutLink2.Properties.Appearance.Options.UseBackColor = true;
			this.aboutLink2.Properties.Appearance.Options.UseFont = true;
			this.aboutLink2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aboutLink2.Properties.Image = global::Workbench.UI.Properties.Resources.Refresh_16x16;
			this.aboutLink2.Properties.ImageAlignment = HorzAlignment.Default;
			this.aboutLink2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.UpdateFirmware);
			// 
			// infoLabel3
			// 
			this.infoLabel3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel3.Appearance.Font")));
			this.infoLabel3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("infoLabel3.Appearance.ForeColor")));
			this.infoLabel3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.infoLabel3, "infoLabel3");
			this.infoLabel3.MinimumSize = new System.Drawing.Size(80, 0);
			this.infoLabel3.Name = "infoLabel3";
			// 
			// settingsGroup
			// 
			this.settingsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("settingsGroup.AppearanceCaption.Font")));
			this.settingsGroup.AppearanceCaption.Options.UseFont = true;
			this.settingsGroup.Controls.Add(this.btnSaveControlSettings);
			this.settingsGroup.Controls.Add(this.applyButton);
			this.settingsGroup.Controls.Add(this.languageCombo);
			this.settingsGroup.Controls.Add(this.unitRadio);
			this.settingsGroup.Controls.Add(this.enableCheck);
			resources.ApplyResources(this.settingsGroup, "settingsGroup");
			this.settingsGroup.Name = "settingsGroup";
			this.settingsGroup.ShowCaption = false;
			this.settingsGroup.UseDisabledStatePainter = false;
			// 
			// btnSaveControlSettings
			// 
			resources.ApplyResources(this.btnSaveControlSettings, "btnSaveControlSettings");
			this.btnSaveControlSettings.Name = "btnSaveControlSettings";
			this.btnSaveControlSettings.Properties.AllowFocused = false;
			this.btnSaveControlSettings.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnSaveControlSettings.Properties.Appearance.BackColor")));
			this.btnSaveControlSettings.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSaveControlSettings.Properties.Appearance.Font")));
			this.btnSaveControlSettings.Properties.Appearance.Options.UseBackColor = true;
			this.btnSaveControlSettings.Properties.Appearance.Options.UseFont = true;
			this.btnSaveControlSettings.Properties.Appearance.Options.UseTextOptions = true;
			this.btnSaveControlSettings.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.btnSaveControlSettings.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnSaveControlSettings.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.ChangePassword);
			// 
			// applyButton
			// 
			this.applyButton.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("applyButton.Appearance.Font")));
			this.applyButton.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.applyButton, "applyButton");
			this.applyButton.Name = "applyButton";
			this.applyButton.Click += new System.EventHandler(this.SavePasswordSettings);
			// 
			// languageCombo
			// 
			resources.ApplyResources(this.languageCombo, "languageCombo");
			this.languageCombo.Name = "languageCombo";
			this.languageCombo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("languageCombo.Properties.Appearance.Font")));
			this.languageCombo.Properties.Appearance.Options.UseFont = true;
			this.languageCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("languageCombo.Properties.Buttons"))))});
			this.languageCombo.Properties.Items.AddRange(new object[] {
            resources.GetString("languageCombo.Properties.Items"),
            resources.GetString("languageCombo.Properties.Items1"),
            resources.GetString("languageCombo.Properties.Items2"),
            resources.GetString("languageCombo.Properties.Items3")});
			this.languageCombo.SelectedIndexChanged += new System.EventHandler(this.OnNoOpEvent);
			// 
			// unitRadio
			// 
			resources.ApplyResources(this.unitRadio, "unitRadio");
			this.unitRadio.Name = "unitRadio";
			this.unitRadio.Properties.AllowAsyncSelection = false;
			this.unitRadio.Properties.AllowFocused = false;
			this.unitRadio.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("unitRadio.Properties.Appearance.BackColor")));
			this.unitRadio.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("unitRadio.Properties.Appearance.Font")));
			this.unitRadio.Properties.Appearance.Options.UseBackColor = true;
			this.unitRadio.Properties.Appearance.Options.UseFont = true;
			this.unitRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.unitRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("unitRadio.Properties.Items"), resources.GetString("unitRadio.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("unitRadio.Properties.Items2"), resources.GetString("unitRadio.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("unitRadio.Properties.Items4"), resources.GetString("unitRadio.Properties.Items5"))});
			// 
			// enableCheck
			// 
			resources.ApplyResources(this.enableCheck, "enableCheck");
			this.enableCheck.Name = "enableCheck";
			this.enableCheck.Properties.AllowFocused = false;
			this.enableCheck.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("enableCheck.Properties.Appearance.Font")));
			this.enableCheck.Properties.Appearance.Options.UseFont = true;
			this.enableCheck.Properties.AutoHeight = ((bool)(resources.GetObject("enableCheck.Properties.AutoHeight")));
			this.enableCheck.Properties.Caption = resources.GetString("enableCheck.Properties.Caption");
			this.enableCheck.CheckedChanged += new System.EventHandler(this.SyncPasswordOptionsEnabled);
			// 
			// modelName
			// 
			this.modelName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("modelName.Appearance.Font")));
			this.modelName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("modelName.Appearance.ForeColor")));
			resources.ApplyResources(this.modelName, "modelName");
			this.modelName.Name = "modelName";
			// 
			// imageLabel1
			// 
			this.imageLabel1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("imageLabel1.Appearance.Font")));
			resources.ApplyResources(this.imageLabel1, "imageLabel1");
			this.imageLabel1.Name = "imageLabel1";
			// 
			// picFlipper
			// 
			resources.ApplyResources(this.picFlipper, "picFlipper");
			this.picFlipper.Name = "picFlipper";
			this.picFlipper.Properties.AllowFocused = false;
			this.picFlipper.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picFlipper.Properties.Appearance.BackColor")));
			this.picFlipper.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("picFlipper.Properties.Appearance.Font")));
			this.picFlipper.Properties.Appearance.Options.UseBackColor = true;
			this.picFlipper.Properties.Appearance.Options.UseFont = true;
			this.picFlipper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picFlipper.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// printedserialNumber
			// 
			this.printedserialNumber.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printedserialNumber.Appearance.Font")));
			this.printedserialNumber.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("printedserialNumber.Appearance.ForeColor")));
			resources.ApplyResources(this.printedserialNumber, "printedserialNumber");
			this.printedserialNumber.Name = "printedserialNumber";
			// 
			// imageLabel2
			// 
			this.imageLabel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("imageLabel2.Appearance.Font")));
			resources.ApplyResources(this.imageLabel2, "imageLabel2");
			this.imageLabel2.Name = "imageLabel2";
			// 
			// infoLabel4
			// 
			this.infoLabel4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel4.Appearance.Font")));
			this.infoLabel4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("infoLabel4.Appearance.ForeColor")));
			this.infoLabel4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.infoLabel4, "infoLabel4");
			this.infoLabel4.MinimumSize = new System.Drawing.Size(80, 0);
			this.infoLabel4.Name = "infoLabel4";
			// 
			// picIClass
			// 
			resources.ApplyResources(this.picIClass, "picIClass");
			this.picIClass.Name = "picIClass";
			this.picIClass.Properties.AllowFocused = false;
			this.picIClass.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picIClass.Properties.Appearance.BackColor")));
			this.picIClass.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("picIClass.Properties.Appearance.Font")));
			this.picIClass.Properties.Appearance.Options.UseBackColor = true;
			this.picIClass.Properties.Appearance.Options.UseFont = true;
			this.picIClass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picIClass.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// infoLabel5
			// 
			this.infoLabel5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel5.Appearance.Font")));
			this.infoLabel5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("infoLabel5.Appearance.ForeColor")));
			this.infoLabel5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.infoLabel5, "infoLabel5");
			this.infoLabel5.MinimumSize = new System.Drawing.Size(80, 0);
			this.infoLabel5.Name = "infoLabel5";
			// 
			// imageLabel3
			// 
			this.imageLabel3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("imageLabel3.Appearance.Font")));
			resources.ApplyResources(this.imageLabel3, "imageLabel3");
			this.imageLabel3.Name = "imageLabel3";
			// 
			// cardCount
			// 
			this.cardCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cardCount.Appearance.Font")));
			this.cardCount.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cardCount.Appearance.ForeColor")));
			resources.ApplyResources(this.cardCount, "cardCount");
			this.cardCount.Name = "cardCount";
			// 
			// picMag
			// 
			resources.ApplyResources(this.picMag, "picMag");
			this.picMag.Name = "picMag";
			this.picMag.Properties.AllowFocused = false;
			this.picMag.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picMag.Properties.Appearance.BackColor")));
			this.picMag.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("picMag.Properties.Appearance.Font")));
			this.picMag.Properties.Appearance.Options.UseBackColor = true;
			this.picMag.Properties.Appearance.Options.UseFont = true;
			this.picMag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picMag.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// infoLabel6
			// 
			this.infoLabel6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel6.Appearance.Font")));
			this.infoLabel6.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("infoLabel6.Appearance.ForeColor")));
			resources.ApplyResources(this.infoLabel6, "infoLabel6");
			this.infoLabel6.Name = "infoLabel6";
			// 
			// imageLabel4
			// 
			this.imageLabel4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("imageLabel4.Appearance.Font")));
			resources.ApplyResources(this.imageLabel4, "imageLabel4");
			this.imageLabel4.Name = "imageLabel4";
			// 
			// infoLabel7
			// 
			this.infoLabel7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel7.Appearance.Font")));
			this.infoLabel7.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("infoLabel7.Appearance.ForeColor")));
			this.infoLabel7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.infoLabel7, "infoLabel7");
			this.infoLabel7.MinimumSize = new System.Drawing.Size(80, 0);
			this.infoLabel7.Name = "infoLabel7";
			// 
			// picMifare
			// 
			resources.ApplyResources(this.picMifare, "picMifare");
			this.picMifare.Name = "picMifare";
			this.picMifare.Properties.AllowFocused = false;
			this.picMifare.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picMifare.Properties.Appearance.BackColor")));
			this.picMifare.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("picMifare.Properties.Appearance.Font")));
			this.picMifare.Properties.Appearance.Options.UseBackColor = true;
			this.picMifare.Properties.Appearance.Options.UseFont = true;
			this.picMifare.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picMifare.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// infoLabel8
			// 
			this.infoLabel8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabel8.Appearance.Font")));
			this.infoLabel8.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("infoLabel8.Appearance.ForeColor")));
			this.infoLabel8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.infoLabel8, "infoLabel8");
			this.infoLabel8.MinimumSize = new System.Drawing.Size(80, 0);
			this.infoLabel8.Name = "infoLabel8";
			// 
			// imageLabel5
			// 
			this.imageLabel5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("imageLabel5.Appearance.Font")));
			resources.ApplyResources(this.imageLabel5, "imageLabel5");
			this.imageLabel5.Name = "imageLabel5";
			// 
			// picProx
			// 
			resources.ApplyResources(this.picProx, "picProx");
			this.picProx.Name = "picProx";
			this.picProx.Properties.AllowFocused = false;
			this.picProx.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picProx.Properties.Appearance.BackColor")));
			this.picProx.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("picProx.Properties.Appearance.Font")));
			this.picProx.Properties.Appearance.Options.UseBackColor = true;
			this.picProx.Properties.Appearance.Options.UseFont = true;
			this.picProx.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picProx.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// imageLabel6
			// 
			this.imageLabel6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("imageLabel6.Appearance.Font")));
			resources.ApplyResources(this.imageLabel6, "imageLabel6");
			this.imageLabel6.Name = "imageLabel6";
			// 
			// picSmartCard
			// 
			resources.ApplyResources(this.picSmartCard, "picSmartCard");
			this.picSmartCard.Name = "picSmartCard";
			this.picSmartCard.Properties.AllowFocused = false;
			this.picSmartCard.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picSmartCard.Properties.Appearance.BackColor")));
			this.picSmartCard.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("picSmartCard.Properties.Appearance.Font")));
			this.picSmartCard.Properties.Appearance.Options.UseBackColor = true;
			this.picSmartCard.Properties.Appearance.Options.UseFont = true;
			this.picSmartCard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picSmartCard.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// imageLabel7
			// 
			this.imageLabel7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("imageLabel7.Appearance.Font")));
			resources.ApplyResources(this.imageLabel7, "imageLabel7");
			this.imageLabel7.Name = "imageLabel7";
			// 
			// pic600DPIHeader
			// 
			resources.ApplyResources(this.pic600DPIHeader, "pic600DPIHeader");
			this.pic600DPIHeader.Name = "pic600DPIHeader";
			this.pic600DPIHeader.Properties.AllowFocused = false;
			this.pic600DPIHeader.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pic600DPIHeader.Properties.Appearance.BackColor")));
			this.pic600DPIHeader.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pic600DPIHeader.Properties.Appearance.Font")));
			this.pic600DPIHeader.Properties.Appearance.Options.UseBackColor = true;
			this.pic600DPIHeader.Properties.Appearance.Options.UseFont = true;
			this.pic600DPIHeader.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic600DPIHeader.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// ledTab
			// 
			this.ledTab.Controls.Add(this.aboutPicture);
			this.ledTab.Controls.Add(this.ledStatusLabel1);
			this.ledTab.Controls.Add(this.ledStatusLabel2);
			this.ledTab.Controls.Add(this.ledStatusLabel3);
			this.ledTab.Controls.Add(this.ledStatusLabel4);
			this.ledTab.Controls.Add(this.ledStatusLabel5);
			this.ledTab.Controls.Add(this.ledStatusLabel6);
			this.ledTab.Controls.Add(this.ledStatusLabel7);
			this.ledTab.Controls.Add(this.ledStatusLabel8);
			this.ledTab.Controls.Add(this.websiteLink);
			this.ledTab.Name = "ledTab";
			resources.ApplyResources(this.ledTab, "ledTab");
			// 
			// aboutPicture
			// 
			this.aboutPicture.EditValue = global::Workbench.UI.Properties.Resources.HDP5000_cleaning;
			resources.ApplyResources(this.aboutPicture, "aboutPicture");
			this.aboutPicture.Name = "aboutPicture";
			this.aboutPicture.Properties.AllowFocused = false;
			this.aboutPicture.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("aboutPicture.Properties.Appearance.Font")));
			this.aboutPicture.Properties.Appearance.Options.UseFont = true;
			// 
			// ledStatusLabel1
			// 
			this.ledStatusLabel1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledStatusLabel1.Appearance.Font")));
			resources.ApplyResources(this.ledStatusLabel1, "ledStatusLabel1");
			this.ledStatusLabel1.Name = "ledStatusLabel1";
			// 
			// ledStatusLabel2
			// 
			this.ledStatusLabel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledStatusLabel2.Appearance.Font")));
			resources.ApplyResources(this.ledStatusLabel2, "ledStatusLabel2");
			this.ledStatusLabel2.Name = "ledStatusLabel2";
			// 
			// ledStatusLabel3
			// 
			this.ledStatusLabel3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledStatusLabel3.Appearance.Font")));
			resources.ApplyResources(this.ledStatusLabel3, "ledStatusLabel3");
			this.ledStatusLabel3.Name = "ledStatusLabel3";
			// 
			// ledStatusLabel4
			// 
			this.ledStatusLabel4.AllowHtmlString = true;
			this.ledStatusLabel4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledStatusLabel4.Appearance.Font")));
			resources.ApplyResources(this.ledStatusLabel4, "ledStatusLabel4");
			this.ledStatusLabel4.Name = "ledStatusLabel4";
			// 
			// ledStatusLabel5
			// 
			this.ledStatusLabel5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledStatusLabel5.Appearance.Font")));
			resources.ApplyResources(this.ledStatusLabel5, "ledStatusLabel5");
			this.ledStatusLabel5.Name = "ledStatusLabel5";
			// 
			// ledStatusLabel6
			// 
			this.ledStatusLabel6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledStatusLabel6.Appearance.Font")));
			resources.ApplyResources(this.ledStatusLabel6, "ledStatusLabel6");
			this.ledStatusLabel6.Name = "ledStatusLabel6";
			// 
			// ledStatusLabel7
			// 
			this.ledStatusLabel7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledStatusLabel7.Appearance.Font")));
			resources.ApplyResources(this.ledStatusLabel7, "ledStatusLabel7");
			this.ledStatusLabel7.Name = "ledStatusLabel7";
			// 
			// ledStatusLabel8
			// 
			this.ledStatusLabel8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ledStatusLabel8.Appearance.Font")));
			resources.ApplyResources(this.ledStatusLabel8, "ledStatusLabel8");
			this.ledStatusLabel8.Name = "ledStatusLabel8";
			// 
			// imageLabel8
			// 
			resources.ApplyResources(this.imageLabel8, "imageLabel8");
			this.imageLabel8.Name = "imageLabel8";
			// 
			// picLaminator
			// 
			resources.ApplyResources(this.picLaminator, "picLaminator");
			this.picLaminator.Name = "picLaminator";
			this.picLaminator.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// supportLink2
			// 
			resources.ApplyResources(this.supportLink2, "supportLink2");
			this.supportLink2.Name = "supportLink2";
			this.supportLink2.Properties.Image = global::Workbench.UI.Properties.Resources.Print_setting;
			this.supportLink2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.ReloadPrinterData);
			// 
			// internalTab
			// 
			this.internalTab.Controls.Add(this.printerCheckList);
			this.internalTab.Controls.Add(this.utilityLabel1);
			this.internalTab.Controls.Add(this.firstValueEdit);
			this.internalTab.Controls.Add(this.utilityLabel2);
			this.internalTab.Controls.Add(this.secondValueEdit);
			this.internalTab.Controls.Add(this.utilityLabel3);
			this.internalTab.Controls.Add(this.thirdValueEdit);
			this.internalTab.Controls.Add(this.utilityLabel4);
			this.internalTab.Controls.Add(this.fourthValueEdit);
			this.internalTab.Controls.Add(this.forceCheck);
			this.internalTab.Controls.Add(this.utilityButton1);
			this.internalTab.Controls.Add(this.utilityLabel5);
			this.internalTab.Controls.Add(this.stationComboBox);
			this.internalTab.Controls.Add(this.utilityButton2);
			this.internalTab.Controls.Add(this.dataNameEdit);
			this.internalTab.Controls.Add(this.refreshButton);
			this.internalTab.Controls.Add(this.utilityLink);
			this.internalTab.Controls.Add(this.utilityLogMemo);
			this.internalTab.Name = "internalTab";
			this.internalTab.PageVisible = false;
			resources.ApplyResources(this.internalTab, "internalTab");
			// 
			// printerCheckList
			// 
			resources.ApplyResources(this.printerCheckList, "printerCheckList");
			this.printerCheckList.Name = "printerCheckList";
			// 
			// utilityLabel1
			// 
			resources.ApplyResources(this.utilityLabel1, "utilityLabel1");
			this.utilityLabel1.Name = "utilityLabel1";
			// 
			// firstValueEdit
			// 
			resources.ApplyResources(this.firstValueEdit, "firstValueEdit");
			this.firstValueEdit.Name = "firstValueEdit";
			this.firstValueEdit.Enter += new System.EventHandler(this.SelectAllFirstValue);
			// 
			// utilityLabel2
			// 
			resources.ApplyResources(this.utilityLabel2, "utilityLabel2");
			this.utilityLabel2.Name = "utilityLabel2";
			// 
			// secondValueEdit
			// 
			resources.ApplyResources(this.secondValueEdit, "secondValueEdit");
			this.secondValueEdit.Name = "secondValueEdit";
			this.secondValueEdit.Enter += new System.EventHandler(this.SelectAllSecondValue);
			// 
			// utilityLabel3
			// 
			resources.ApplyResources(this.utilityLabel3, "utilityLabel3");
			this.utilityLabel3.Name = "utilityLabel3";
			// 
			// thirdValueEdit
			// 
			resources.ApplyResources(this.thirdValueEdit, "thirdValueEdit");
			this.thirdValueEdit.Name = "thirdValueEdit";
			this.thirdValueEdit.Enter += new System.EventHandler(this.SelectAllThirdValue);
			// 
			// utilityLabel4
			// 
			resources.ApplyResources(this.utilityLabel4, "utilityLabel4");
			this.utilityLabel4.Name = "utilityLabel4";
			// 
			// fourthValueEdit
			// 
			resources.ApplyResources(this.fourthValueEdit, "fourthValueEdit");
			this.fourthValueEdit.Name = "fourthValueEdit";
			this.fourthValueEdit.Enter += new System.EventHandler(this.SelectAllFourthValue);
			// 
			// forceCheck
			// 
			resources.ApplyResources(this.forceCheck, "forceCheck");
			this.forceCheck.Name = "forceCheck";
			this.forceCheck.Properties.Caption = resources.GetString("forceCheck.Properties.Caption");
			// 
			// utilityButton1
			// 
			resources.ApplyResources(this.utilityButton1, "utilityButton1");
			this.utilityButton1.Name = "utilityButton1";
			this.utilityButton1.Click += new System.EventHandler(this.RunUtilityCommands);
			// 
			// utilityLabel5
			// 
			resources.ApplyResources(this.utilityLabel5, "utilityLabel5");
			this.utilityLabel5.Name = "utilityLabel5";
			// 
			// stationComboBox
			// 
			resources.ApplyResources(this.stationComboBox, "stationComboBox");
			this.stationComboBox.Name = "stationComboBox";
			this.stationComboBox.Properties.Items.AddRange(System.Enum.GetNames(typeof(Workbench.Core.Printers.Station)));
			this.stationComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// utilityButton2
			// 
			resources.ApplyResources(this.utilityButton2, "utilityButton2");
			this.utilityButton2.Name = "utilityButton2";
			this.utilityButton2.Click += new System.EventHandler(this.MoveCheckedPrintersToStation);
			// 
			// dataNameEdit
			// 
			resources.ApplyResources(this.dataNameEdit, "dataNameEdit");
			this.dataNameEdit.Name = "dataNameEdit";
			// 
			// refreshButton
			// 
			resources.ApplyResources(this.refreshButton, "refreshButton");
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.Click += new System.EventHandler(this.ReadPrinterDataForChecked);
			// 
			// utilityLink
			// 
			resources.ApplyResources(this.utilityLink, "utilityLink");
			this.utilityLink.Name = "utilityLink";
			this.utilityLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.ClearNotesOnLinkOpen);
			// 
			// utilityLogMemo
			// 
			resources.ApplyResources(this.utilityLogMemo, "utilityLogMemo");
			this.utilityLogMemo.Name = "utilityLogMemo";
			this.utilityLogMemo.Properties.ReadOnly = true;
			// 
			// saveFileDialog
			// 
			resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
			// 
			// PrinterInformation
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("PrinterInformation.Appearance.BackColor")));
			this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("PrinterInformation.Appearance.ForeColor")));
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.printerGroup);
			this.Controls.Add(this.infoGroup);
			this.Controls.Add(this.toolsGroup);
			this.Controls.Add(this.aboutLabel);
			this.LookAndFeel.SkinName = "Black";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "PrinterInformation";
			this.VisibleChanged += new System.EventHandler(this.ResetAdvancedSettingsEditing);
			((System.ComponentModel.ISupportInitialize)(this.printerGroup)).EndInit();
			this.printerGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ledTabs)).EndInit();
			this.ledTabs.ResumeLayout(false);
			this.ledPageOne.ResumeLayout(false);
			this.ledPageOne.PerformLayout();
			this.filmPage.ResumeLayout(false);
			this.filmPage.PerformLayout();
			this.laminatePage1.ResumeLayout(false);
			this.laminatePage1.PerformLayout();
			this.laminatePage2.ResumeLayout(false);
			this.laminatePage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cleanCardButton.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.websiteLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toolsGroup)).EndInit();
			this.toolsGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.detailTabs)).EndInit();
			this.detailTabs.ResumeLayout(false);
			this.detailTabOne.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.manualLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
			this.mainTabs.ResumeLayout(false);
			this.printersTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.printerListBox)).EndInit();
			this.sensorsTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sensorListBox)).EndInit();
			this.panelTabPage.ResumeLayout(false);
			this.detailTabThree.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sensorGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.historyGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.historyDetailView)).EndInit();
			this.detailTabFour.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.linkOne.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.summaryLink2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.advancedSettingsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commandGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commandTextRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commandDetailView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoGroup)).EndInit();
			this.infoGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.settingsTabs)).EndInit();
			this.settingsTabs.ResumeLayout(false);
			this.settingsTab.ResumeLayout(false);
			this.settingsTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.linkTwo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkThree.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutLink1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.supportLink1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutLink2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).EndInit();
			this.settingsGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnSaveControlSettings.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.languageCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.unitRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.enableCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFlipper.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picIClass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMifare.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picProx.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSmartCard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic600DPIHeader.Properties)).EndInit();
			this.ledTab.ResumeLayout(false);
			this.ledTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.aboutPicture.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private LabelControl ribbonPartNBox;
		private LabelControl ribbonRemain;
		private LabelControl ribbonType;
		private LabelControl filmPart;
		private LabelControl filmRemain;
		private LabelControl filmType;
		private LabelControl laminateType;
		private LabelControl laminatePart;
		private LabelControl laminateRemain;
		private LabelControl laminate2Part;
		private LabelControl laminate2Remain;
		private LabelControl laminate2Type;
		private DevExpress.XtraEditors.HyperLinkEdit cleanCardButton;
		private GridColumn colAdvancedSettingName;
		private LabelControl driverVerCombobox;
		private LabelControl cboFirmwares;
		private HyperLinkEdit btnSaveControlSettings;
		private LabelControl modelName;
		private PictureEdit picFlipper;
		private LabelControl printedserialNumber;
		private PictureEdit picIClass;
		private LabelControl cardCount;
		private PictureEdit picMag;
		private PictureEdit picMifare;
		private PictureEdit picProx;
		private PictureEdit picSmartCard;
		private PictureEdit pic600DPIHeader;
		private PictureEdit picLaminator;
		private MemoEdit utilityLogMemo;
		private TextEdit dataNameEdit;
	}
}
