namespace Workbench.UI {
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
			this.galleryPopup = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.closeButton = new DevExpress.XtraEditors.SimpleButton();
			this.skinsSubItem = new DevExpress.XtraBars.BarSubItem();
			this.toolbarButton4 = new DevExpress.XtraBars.BarButtonItem();
			this.skinGalleryDropDown = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
			this.toolbarButton3 = new DevExpress.XtraBars.BarButtonItem();
			this.cardPrinterItem = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton19 = new DevExpress.XtraBars.BarButtonItem();
			this.utopiaButton = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton1 = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton2 = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton20 = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton21 = new DevExpress.XtraBars.BarButtonItem();
			this.colorAssistItem = new DevExpress.XtraBars.BarButtonItem();
			this.homeButton = new DevExpress.XtraBars.BarButtonItem();
			this.skinGalleryItem = new DevExpress.XtraBars.RibbonGalleryBarItem();
			this.toolbarButton5 = new DevExpress.XtraBars.BarButtonItem();
			this.statusItem = new DevExpress.XtraBars.BarStaticItem();
			this.printerEditItem = new DevExpress.XtraBars.BarEditItem();
			this.printerComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.ckbLoadSettings = new DevExpress.XtraBars.BarButtonItem();
			this.rpeTextColor = new DevExpress.XtraBars.BarEditItem();
			this.colorRepository = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.ckbSaveSettings = new DevExpress.XtraBars.BarButtonItem();
			this.ckbPrimarySettings = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckText = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.rpeFontNameSelector = new DevExpress.XtraBars.BarEditItem();
			this.fontRepository = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
			this.rpeFontSize = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemSpinFontSize = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.btnEnableImaging = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckFPanel = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ckbResinText = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckResinText = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.staticLabelItem = new DevExpress.XtraBars.BarStaticItem();
			this.CkbDualSided = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckDualSided = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.rpeNumberCopies = new DevExpress.XtraBars.BarEditItem();
			this.spinRepository = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.btnExportCardImage = new DevExpress.XtraBars.BarButtonItem();
			this.ckbSinglePrint = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckSinglePrint = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ckbSaveSettingsAs = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton10 = new DevExpress.XtraBars.BarButtonItem();
			this.btn_DevSwatchesLoadPalette = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton11 = new DevExpress.XtraBars.BarButtonItem();
			this.btn_deleteSwatch = new DevExpress.XtraBars.BarButtonItem();
			this.btn_addCustomColor = new DevExpress.XtraBars.BarButtonItem();
			this.btn_printSwatchesPanel = new DevExpress.XtraBars.BarButtonItem();
			this.btn_packageSetting = new DevExpress.XtraBars.BarEditItem();
			this.radioGroupRepository = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
			this.barBtn_AddSwatchesPanel = new DevExpress.XtraBars.BarButtonItem();
			this.superTipButton = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton17 = new DevExpress.XtraBars.BarButtonItem();
			this.toolbarButton18 = new DevExpress.XtraBars.BarButtonItem();
			this.btn_savePalette = new DevExpress.XtraBars.BarButtonItem();
			this.bar_saturation = new DevExpress.XtraBars.BarEditItem();
			this.repo_saturaitonTrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
			this.bar_luminosity = new DevExpress.XtraBars.BarEditItem();
			this.repo_luminosityTrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
			this.refreshEditItem = new DevExpress.XtraBars.BarEditItem();
			this.marqueeRepository2 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
			this.statusStatic2 = new DevExpress.XtraBars.BarStaticItem();
			this.ckbShowBarcode = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.mainRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageCategory2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.page_colorAssist = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.checkEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.imageComboRepository = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.hyperLinkRepository = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.marqueeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
			this.repo_hueTrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
			this.pictureRepository = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.optionsPopup = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.optionsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.modelList = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.mainPanel = new DevExpress.XtraEditors.GroupControl();
			this.panelControl = new DevExpress.XtraEditors.PanelControl();
			this.labelControl = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
			this.toolbarButton22 = new DevExpress.XtraBars.BarButtonItem();
			this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.swiftIdItem = new DevExpress.XtraBars.BarButtonItem();
			this.checkingForUpdatesLabel = new DevExpress.XtraEditors.LabelControl();
			this.verticalPictureEditHeader = new DevExpress.XtraEditors.PictureEdit();
			this.statusTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.galleryPopup)).BeginInit();
			this.galleryPopup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinGalleryDropDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printerComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinFontSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckFPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckResinText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckDualSided)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckSinglePrint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_saturaitonTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_luminosityTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.marqueeRepository2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckBarcode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.marqueeRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_hueTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optionsPopup)).BeginInit();
			this.optionsPopup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optionsCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.modelList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
			this.panelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.AllowMinimizeRibbon = false;
			this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
			this.ribbon.AutoSizeItems = true;
			this.ribbon.ExpandCollapseItem.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.SearchEditItem,
            this.ribbon.ExpandCollapseItem,
            this.cardPrinterItem,
            this.toolbarButton19,
            this.utopiaButton,
            this.toolbarButton1,
            this.toolbarButton2,
            this.toolbarButton20,
            this.toolbarButton21,
            this.colorAssistItem,
            this.toolbarButton3,
            this.skinsSubItem,
            this.homeButton,
            this.toolbarButton4,
            this.skinGalleryItem,
            this.toolbarButton5,
            this.statusItem,
            this.printerEditItem,
            this.ckbLoadSettings,
            this.rpeTextColor,
            this.ckbSaveSettings,
            this.ckbPrimarySettings,
            this.rpeFontNameSelector,
            this.rpeFontSize,
            this.btnEnableImaging,
            this.ckbResinText,
            this.staticLabelItem,
            this.CkbDualSided,
            this.rpeNumberCopies,
            this.btnExportCardImage,
            this.ckbSinglePrint,
            this.ckbSaveSettingsAs,
            this.toolbarButton10,
            this.btn_DevSwatchesLoadPalette,
            this.toolbarButton11,
            this.btn_deleteSwatch,
            this.btn_addCustomColor,
            this.btn_printSwatchesPanel,
            this.btn_packageSetting,
            this.barBtn_AddSwatchesPanel,
            this.superTipButton,
            this.toolbarButton17,
            this.toolbarButton18,
            this.btn_savePalette,
            this.bar_saturation,
            this.bar_luminosity,
            this.refreshEditItem,
            this.statusStatic2,
            this.ckbShowBarcode});
			resources.ApplyResources(this.ribbon, "ribbon");
			this.ribbon.MaxItemId = 132;
			this.ribbon.Name = "ribbon";
			this.ribbon.PageHeaderItemLinks.Add(this.printerEditItem);
			this.ribbon.PageHeaderItemLinks.Add(this.toolbarButton18, true);
			this.ribbon.PageHeaderItemLinks.Add(this.toolbarButton17, true);
			this.ribbon.PageHeaderItemLinks.Add(this.superTipButton, true);
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage,
            this.ribbonPageCategory2,
            this.page_colorAssist});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkEditRepository,
            this.imageComboRepository,
            this.hyperLinkRepository,
            this.marqueeRepository,
            this.printerComboBox,
            this.colorRepository,
            this.repositoryItemCheckText,
            this.fontRepository,
            this.repositoryItemSpinFontSize,
            this.repositoryItemCheckFPanel,
            this.repositoryItemCheckResinText,
            this.repositoryItemCheckDualSided,
            this.spinRepository,
            this.repositoryItemCheckSinglePrint,
            this.radioGroupRepository,
            this.repo_hueTrackBar,
            this.repo_saturaitonTrackBar,
            this.repo_luminosityTrackBar,
            this.pictureRepository,
            this.marqueeRepository2,
            this.repositoryItemCheckBarcode});
			this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
			this.ribbon.ShowCategoryInCaption = false;
			this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
			this.ribbon.ShowToolbarCustomizeItem = false;
			this.ribbon.StatusBar = this.ribbonStatusBar;
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
			this.ribbon.ApplicationButtonClick += new System.EventHandler(this.OnDropdownOpening);
			// 
			// applicationMenu1
			// 
			this.applicationMenu.AllowRibbonQATMenu = false;
			this.applicationMenu.BottomPaneControlContainer = this.galleryPopup;
			this.applicationMenu.ItemLinks.Add(this.skinsSubItem);
			this.applicationMenu.ItemLinks.Add(this.toolbarButton4);
			this.applicationMenu.ItemLinks.Add(this.toolbarButton3);
			this.applicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
			this.applicationMenu.MinWidth = 150;
			this.applicationMenu.Name = "applicationMenu1";
			this.applicationMenu.Ribbon = this.ribbon;
			// 
			// popupControlContainer1
			// 
			this.galleryPopup.Appearance.Options.UseBackColor = true;
			this.galleryPopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.galleryPopup.Controls.Add(this.simpleButton);
			this.galleryPopup.Controls.Add(this.closeButton);
			resources.ApplyResources(this.galleryPopup, "popupControlContainer1");
			this.galleryPopup.Name = "popupControlContainer1";
			this.galleryPopup.Ribbon = this.ribbon;
			// 
			// simpleButton2
			// 
			this.simpleButton.AllowFocus = false;
			this.simpleButton.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
			this.simpleButton.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.simpleButton, "simpleButton2");
			this.simpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButton.Name = "simpleButton2";
			this.simpleButton.Click += new System.EventHandler(this.OnOptionsClick);
			// 
			// simpleButton1
			// 
			this.closeButton.AllowFocus = false;
			this.closeButton.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
			this.closeButton.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.closeButton, "simpleButton1");
			this.closeButton.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Close_16x16;
			this.closeButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.closeButton.Name = "simpleButton1";
			this.closeButton.Click += new System.EventHandler(this.OnExitClick);
			// 
			// barSubItem1
			// 
			resources.ApplyResources(this.skinsSubItem, "barSubItem1");
			this.skinsSubItem.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.skinsSubItem.Id = 61;
			this.skinsSubItem.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Language;
			this.skinsSubItem.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barSubItem1.ItemAppearance.Normal.Font")));
			this.skinsSubItem.ItemAppearance.Normal.Options.UseFont = true;
			this.skinsSubItem.Name = "barSubItem1";
			// 
			// btn_Language
			// 
			this.toolbarButton4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.toolbarButton4, "btn_Language");
			this.toolbarButton4.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.toolbarButton4.DropDownControl = this.skinGalleryDropDown;
			this.toolbarButton4.Id = 76;
			this.toolbarButton4.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Views_32x32;
			this.toolbarButton4.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Views_32x32;
			this.toolbarButton4.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_Language.ItemAppearance.Normal.Font")));
			this.toolbarButton4.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton4.Name = "btn_Language";
			this.toolbarButton4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// galleryDropDown1
			// 
			this.skinGalleryDropDown.Name = "galleryDropDown1";
			this.skinGalleryDropDown.Ribbon = this.ribbon;
			this.skinGalleryDropDown.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.OnSkinGalleryItemClick);
			// 
			// btn_toggleReport
			// 
			resources.ApplyResources(this.toolbarButton3, "btn_toggleReport");
			this.toolbarButton3.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.toolbarButton3.Id = 43;
			this.toolbarButton3.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_toggleReport.ItemAppearance.Normal.Font")));
			this.toolbarButton3.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton3.Name = "btn_toggleReport";
			this.toolbarButton3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.toolbarButton3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOptionsClick);
			// 
			// cardPrinterItem
			// 
			this.cardPrinterItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.cardPrinterItem, "btn_print");
			this.cardPrinterItem.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.cardPrinterItem.Id = 4;
			this.cardPrinterItem.ImageOptions.Image = global::Workbench.UI.Properties.Resources.SecureImaging_16x16;
			this.cardPrinterItem.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.SecureImaging_32x32;
			this.cardPrinterItem.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_print.ItemAppearance.Hovered.Font")));
			this.cardPrinterItem.ItemAppearance.Hovered.Options.UseFont = true;
			this.cardPrinterItem.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_print.ItemAppearance.Normal.Font")));
			this.cardPrinterItem.ItemAppearance.Normal.Options.UseFont = true;
			this.cardPrinterItem.ItemAppearance.Normal.Options.UseTextOptions = true;
			this.cardPrinterItem.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.cardPrinterItem.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.cardPrinterItem.Name = "btn_print";
			this.cardPrinterItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSecureImagingClick);
			// 
			// btn_info
			// 
			this.toolbarButton19.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.toolbarButton19, "btn_info");
			this.toolbarButton19.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.toolbarButton19.Id = 5;
			this.toolbarButton19.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Cards_16x16;
			this.toolbarButton19.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Cards_32x32;
			this.toolbarButton19.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_info.ItemAppearance.Hovered.Font")));
			this.toolbarButton19.ItemAppearance.Hovered.Options.UseFont = true;
			this.toolbarButton19.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_info.ItemAppearance.Normal.Font")));
			this.toolbarButton19.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton19.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.toolbarButton19.MergeOrder = 4;
			this.toolbarButton19.Name = "btn_info";
			this.toolbarButton19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCardSamplesClick);
			// 
			// utopiaButton
			// 
			this.utopiaButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.utopiaButton, "btn_secureImaging");
			this.utopiaButton.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.utopiaButton.Id = 11;
			this.utopiaButton.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Card;
			this.utopiaButton.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Card;
			this.utopiaButton.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_secureImaging.ItemAppearance.Hovered.Font")));
			this.utopiaButton.ItemAppearance.Hovered.Options.UseFont = true;
			this.utopiaButton.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_secureImaging.ItemAppearance.Normal.Font")));
			this.utopiaButton.ItemAppearance.Normal.Options.UseFont = true;
			this.utopiaButton.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.utopiaButton.MergeOrder = 1;
			this.utopiaButton.Name = "btn_secureImaging";
			this.utopiaButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnInhibitPanelClick);
			// 
			// btn_cardPreview
			// 
			this.toolbarButton1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.toolbarButton1, "btn_cardPreview");
			this.toolbarButton1.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.toolbarButton1.Id = 17;
			this.toolbarButton1.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Info_32x32;
			this.toolbarButton1.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Info_32x32;
			this.toolbarButton1.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_cardPreview.ItemAppearance.Hovered.Font")));
			this.toolbarButton1.ItemAppearance.Hovered.Options.UseFont = true;
			this.toolbarButton1.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_cardPreview.ItemAppearance.Normal.Font")));
			this.toolbarButton1.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton1.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.toolbarButton1.MergeOrder = 4;
			this.toolbarButton1.Name = "btn_cardPreview";
			this.toolbarButton1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrinterInfoNavigationClick);
			// 
			// btn_preview
			// 
			this.toolbarButton2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.toolbarButton2, "btn_preview");
			this.toolbarButton2.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.toolbarButton2.Id = 18;
			this.toolbarButton2.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Preview_16x16;
			this.toolbarButton2.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Preview_32x32;
			this.toolbarButton2.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_preview.ItemAppearance.Hovered.Font")));
			this.toolbarButton2.ItemAppearance.Hovered.Options.UseFont = true;
			this.toolbarButton2.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_preview.ItemAppearance.Normal.Font")));
			this.toolbarButton2.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton2.ItemAppearance.Normal.Options.UseTextOptions = true;
			this.toolbarButton2.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.toolbarButton2.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.toolbarButton2.Name = "btn_preview";
			this.toolbarButton2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrnViewerClick);
			// 
			// btn_upgradeCPU
			// 
			this.toolbarButton20.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.toolbarButton20, "btn_upgradeCPU");
			this.toolbarButton20.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.toolbarButton20.Id = 22;
			this.toolbarButton20.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Upgrade;
			this.toolbarButton20.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Upgrade;
			this.toolbarButton20.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_upgradeCPU.ItemAppearance.Hovered.Font")));
			this.toolbarButton20.ItemAppearance.Hovered.Options.UseFont = true;
			this.toolbarButton20.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_upgradeCPU.ItemAppearance.Normal.Font")));
			this.toolbarButton20.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton20.ItemInMenuAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_upgradeCPU.ItemInMenuAppearance.Normal.Font")));
			this.toolbarButton20.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.toolbarButton20.Name = "btn_upgradeCPU";
			this.toolbarButton20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnUpdatesClick);
			// 
			// btn_smartUpgrade
			// 
			this.toolbarButton21.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.toolbarButton21, "btn_smartUpgrade");
			this.toolbarButton21.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.toolbarButton21.Id = 28;
			this.toolbarButton21.ImageOptions.Image = global::Workbench.UI.Properties.Resources.SmartChip;
			this.toolbarButton21.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.SmartChip;
			this.toolbarButton21.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_smartUpgrade.ItemAppearance.Hovered.Font")));
			this.toolbarButton21.ItemAppearance.Hovered.Options.UseFont = true;
			this.toolbarButton21.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_smartUpgrade.ItemAppearance.Normal.Font")));
			this.toolbarButton21.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton21.ItemAppearance.Normal.Options.UseTextOptions = true;
			this.toolbarButton21.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.toolbarButton21.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.toolbarButton21.Name = "btn_smartUpgrade";
			this.toolbarButton21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEncodingClick);
			// 
			// btn_btnImageColor
			// 
			this.colorAssistItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.colorAssistItem, "btn_btnImageColor");
			this.colorAssistItem.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.colorAssistItem.Id = 35;
			this.colorAssistItem.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Palette_32x32;
			this.colorAssistItem.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Palette_32x32;
			this.colorAssistItem.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_btnImageColor.ItemAppearance.Hovered.Font")));
			this.colorAssistItem.ItemAppearance.Hovered.Options.UseFont = true;
			this.colorAssistItem.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_btnImageColor.ItemAppearance.Normal.Font")));
			this.colorAssistItem.ItemAppearance.Normal.Options.UseFont = true;
			this.colorAssistItem.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.colorAssistItem.MergeOrder = 4;
			this.colorAssistItem.Name = "btn_btnImageColor";
			this.colorAssistItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnColorAssistClick);
			// 
			// btn_theme
			// 
			this.homeButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.homeButton, "btn_theme");
			this.homeButton.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.homeButton.Id = 75;
			this.homeButton.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Home_32x32;
			this.homeButton.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Home_32x32;
			this.homeButton.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_theme.ItemAppearance.Hovered.Font")));
			this.homeButton.ItemAppearance.Hovered.Options.UseFont = true;
			this.homeButton.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_theme.ItemAppearance.Normal.Font")));
			this.homeButton.ItemAppearance.Normal.Options.UseFont = true;
			this.homeButton.Name = "btn_theme";
			this.homeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.homeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHomeNavigationClick);
			// 
			// pickColor_laminate
			// 
			resources.ApplyResources(this.skinGalleryItem, "pickColor_laminate");
			this.skinGalleryItem.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.skinGalleryItem.Id = 77;
			this.skinGalleryItem.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("pickColor_laminate.ItemAppearance.Normal.Font")));
			this.skinGalleryItem.ItemAppearance.Normal.Options.UseFont = true;
			this.skinGalleryItem.Name = "pickColor_laminate";
			// 
			// btn_LaminateReset
			// 
			this.toolbarButton5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
			resources.ApplyResources(this.toolbarButton5, "btn_LaminateReset");
			this.toolbarButton5.Id = 79;
			this.toolbarButton5.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_LaminateReset.ItemAppearance.Normal.Font")));
			this.toolbarButton5.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton5.Name = "btn_LaminateReset";
			this.toolbarButton5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.toolbarButton5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// statusItem
			// 
			this.statusItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.statusItem.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.statusItem.Id = 88;
			this.statusItem.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("m_ClockItem.ItemAppearance.Normal.Font")));
			this.statusItem.ItemAppearance.Normal.Options.UseFont = true;
			this.statusItem.Name = "m_ClockItem";
			// 
			// printerEditItem
			// 
			resources.ApplyResources(this.printerEditItem, "comboSelected_paletteType");
			this.printerEditItem.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.printerEditItem.Edit = this.printerComboBox;
			this.printerEditItem.Id = 90;
			this.printerEditItem.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("comboSelected_paletteType.ItemAppearance.Normal.Font")));
			this.printerEditItem.ItemAppearance.Normal.Options.UseFont = true;
			this.printerEditItem.ItemInMenuAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("comboSelected_paletteType.ItemInMenuAppearance.Normal.Font")));
			this.printerEditItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.printerEditItem.Name = "comboSelected_paletteType";
			this.printerEditItem.EditValueChanged += new System.EventHandler(this.OnPrinterSelectionChanged);
			// 
			// printerComboBox
			// 
			this.printerComboBox.AllowFocused = false;
			this.printerComboBox.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("repositoryItemComboBox1.Appearance.Font")));
			this.printerComboBox.Appearance.Options.UseFont = true;
			this.printerComboBox.Appearance.Options.UseTextOptions = true;
			this.printerComboBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.printerComboBox.AutoComplete = false;
			resources.ApplyResources(this.printerComboBox, "repositoryItemComboBox1");
			this.printerComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
			this.printerComboBox.DropDownRows = 10;
			this.printerComboBox.Name = "repositoryItemComboBox1";
			this.printerComboBox.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
			this.printerComboBox.PopupSizeable = true;
			this.printerComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// btn_HideDynamicTab
			// 
			resources.ApplyResources(this.ckbLoadSettings, "btn_HideDynamicTab");
			this.ckbLoadSettings.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.ckbLoadSettings.Id = 92;
			this.ckbLoadSettings.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Open_16x16;
			this.ckbLoadSettings.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Open_32x32;
			this.ckbLoadSettings.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_HideDynamicTab.ItemAppearance.Hovered.Font")));
			this.ckbLoadSettings.ItemAppearance.Hovered.Options.UseFont = true;
			this.ckbLoadSettings.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_HideDynamicTab.ItemAppearance.Normal.Font")));
			this.ckbLoadSettings.ItemAppearance.Normal.Options.UseFont = true;
			this.ckbLoadSettings.Name = "btn_HideDynamicTab";
			this.ckbLoadSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// colorPicker_global_placeholder
			// 
			resources.ApplyResources(this.rpeTextColor, "colorPicker_global_placeholder");
			this.rpeTextColor.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.rpeTextColor.Edit = this.colorRepository;
			this.rpeTextColor.EditValue = "";
			this.rpeTextColor.Id = 93;
			this.rpeTextColor.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("colorPicker_global_placeholder.ItemAppearance.Hovered.Font")));
			this.rpeTextColor.ItemAppearance.Hovered.Options.UseFont = true;
			this.rpeTextColor.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("colorPicker_global_placeholder.ItemAppearance.Normal.Font")));
			this.rpeTextColor.ItemAppearance.Normal.Options.UseFont = true;
			this.rpeTextColor.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.rpeTextColor.Name = "colorPicker_global_placeholder";
			// 
			// repositoryItemColorEdit1
			// 
			this.colorRepository.AllowFocused = false;
			resources.ApplyResources(this.colorRepository, "repositoryItemColorEdit1");
			this.colorRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
			this.colorRepository.Mask.EditMask = resources.GetString("repositoryItemColorEdit1.Mask.EditMask");
			this.colorRepository.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.IgnoreMaskBlank")));
			this.colorRepository.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.SaveLiteral")));
			this.colorRepository.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.ShowPlaceHolders")));
			this.colorRepository.Name = "repositoryItemColorEdit1";
			// 
			// barInfo
			// 
			resources.ApplyResources(this.ckbSaveSettings, "barInfo");
			this.ckbSaveSettings.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.ckbSaveSettings.Id = 94;
			this.ckbSaveSettings.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Save_16x16;
			this.ckbSaveSettings.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Save;
			this.ckbSaveSettings.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barInfo.ItemAppearance.Hovered.Font")));
			this.ckbSaveSettings.ItemAppearance.Hovered.Options.UseFont = true;
			this.ckbSaveSettings.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barInfo.ItemAppearance.Normal.Font")));
			this.ckbSaveSettings.ItemAppearance.Normal.Options.UseFont = true;
			this.ckbSaveSettings.Name = "barInfo";
			this.ckbSaveSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// bar_zoomLevel
			// 
			this.ckbPrimarySettings.AllowRightClickInMenu = false;
			this.ckbPrimarySettings.AutoHideEdit = false;
			resources.ApplyResources(this.ckbPrimarySettings, "bar_zoomLevel");
			this.ckbPrimarySettings.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ckbPrimarySettings.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.ckbPrimarySettings.Edit = this.repositoryItemCheckText;
			this.ckbPrimarySettings.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.ckbPrimarySettings.Id = 96;
			this.ckbPrimarySettings.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bar_zoomLevel.ItemAppearance.Hovered.Font")));
			this.ckbPrimarySettings.ItemAppearance.Hovered.Options.UseFont = true;
			this.ckbPrimarySettings.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar_zoomLevel.ItemAppearance.Normal.Font")));
			this.ckbPrimarySettings.ItemAppearance.Normal.Options.UseFont = true;
			this.ckbPrimarySettings.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.ckbPrimarySettings.Name = "bar_zoomLevel";
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckText.AllowFocused = false;
			this.repositoryItemCheckText.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckText, "repositoryItemCheckEdit1");
			this.repositoryItemCheckText.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckText.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// bar_fontEdit
			// 
			resources.ApplyResources(this.rpeFontNameSelector, "bar_fontEdit");
			this.rpeFontNameSelector.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.rpeFontNameSelector.Edit = this.fontRepository;
			this.rpeFontNameSelector.EditValue = "";
			this.rpeFontNameSelector.Id = 97;
			this.rpeFontNameSelector.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bar_fontEdit.ItemAppearance.Hovered.Font")));
			this.rpeFontNameSelector.ItemAppearance.Hovered.Options.UseFont = true;
			this.rpeFontNameSelector.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar_fontEdit.ItemAppearance.Normal.Font")));
			this.rpeFontNameSelector.ItemAppearance.Normal.Options.UseFont = true;
			this.rpeFontNameSelector.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.rpeFontNameSelector.Name = "bar_fontEdit";
			// 
			// repositoryItemFontEdit1
			// 
			this.fontRepository.AllowFocused = false;
			resources.ApplyResources(this.fontRepository, "repositoryItemFontEdit1");
			this.fontRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemFontEdit1.Buttons"))))});
			this.fontRepository.Name = "repositoryItemFontEdit1";
			// 
			// dynamicFontSize
			// 
			resources.ApplyResources(this.rpeFontSize, "dynamicFontSize");
			this.rpeFontSize.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.rpeFontSize.Edit = this.repositoryItemSpinFontSize;
			this.rpeFontSize.EditValue = "0";
			this.rpeFontSize.Id = 98;
			this.rpeFontSize.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("dynamicFontSize.ItemAppearance.Hovered.Font")));
			this.rpeFontSize.ItemAppearance.Hovered.Options.UseFont = true;
			this.rpeFontSize.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("dynamicFontSize.ItemAppearance.Normal.Font")));
			this.rpeFontSize.ItemAppearance.Normal.Options.UseFont = true;
			this.rpeFontSize.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.rpeFontSize.Name = "dynamicFontSize";
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinFontSize.AllowFocused = false;
			resources.ApplyResources(this.repositoryItemSpinFontSize, "repositoryItemSpinEdit1");
			this.repositoryItemSpinFontSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinFontSize.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit1.Mask.AutoComplete")));
			this.repositoryItemSpinFontSize.Mask.EditMask = resources.GetString("repositoryItemSpinEdit1.Mask.EditMask");
			this.repositoryItemSpinFontSize.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.IgnoreMaskBlank")));
			this.repositoryItemSpinFontSize.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit1.Mask.MaskType")));
			this.repositoryItemSpinFontSize.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.SaveLiteral")));
			this.repositoryItemSpinFontSize.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.ShowPlaceHolders")));
			this.repositoryItemSpinFontSize.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemSpinFontSize.MaxLength = 3;
			this.repositoryItemSpinFontSize.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.repositoryItemSpinFontSize.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.repositoryItemSpinFontSize.Name = "repositoryItemSpinEdit1";
			// 
			// wStateToggle
			// 
			this.btnEnableImaging.AllowRightClickInMenu = false;
			this.btnEnableImaging.AutoHideEdit = false;
			resources.ApplyResources(this.btnEnableImaging, "wStateToggle");
			this.btnEnableImaging.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.btnEnableImaging.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.btnEnableImaging.Edit = this.repositoryItemCheckFPanel;
			this.btnEnableImaging.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.btnEnableImaging.Id = 99;
			this.btnEnableImaging.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("wStateToggle.ItemAppearance.Hovered.Font")));
			this.btnEnableImaging.ItemAppearance.Hovered.Options.UseFont = true;
			this.btnEnableImaging.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("wStateToggle.ItemAppearance.Normal.Font")));
			this.btnEnableImaging.ItemAppearance.Normal.Options.UseFont = true;
			this.btnEnableImaging.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.btnEnableImaging.Name = "wStateToggle";
			// 
			// repositoryItemCheckEdit3
			// 
			this.repositoryItemCheckFPanel.AllowFocused = false;
			this.repositoryItemCheckFPanel.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckFPanel, "repositoryItemCheckEdit3");
			this.repositoryItemCheckFPanel.Name = "repositoryItemCheckEdit3";
			this.repositoryItemCheckFPanel.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// tlsLabel
			// 
			this.ckbResinText.AllowRightClickInMenu = false;
			this.ckbResinText.AutoHideEdit = false;
			resources.ApplyResources(this.ckbResinText, "tlsLabel");
			this.ckbResinText.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ckbResinText.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.ckbResinText.Edit = this.repositoryItemCheckResinText;
			this.ckbResinText.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.ckbResinText.Id = 100;
			this.ckbResinText.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("tlsLabel.ItemAppearance.Hovered.Font")));
			this.ckbResinText.ItemAppearance.Hovered.Options.UseFont = true;
			this.ckbResinText.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tlsLabel.ItemAppearance.Normal.Font")));
			this.ckbResinText.ItemAppearance.Normal.Options.UseFont = true;
			this.ckbResinText.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.ckbResinText.Name = "tlsLabel";
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckResinText.AllowFocused = false;
			this.repositoryItemCheckResinText.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckResinText, "repositoryItemCheckEdit2");
			this.repositoryItemCheckResinText.Name = "repositoryItemCheckEdit2";
			this.repositoryItemCheckResinText.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// btn_tableDesigner
			// 
			this.staticLabelItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			resources.ApplyResources(this.staticLabelItem, "btn_tableDesigner");
			this.staticLabelItem.Id = 101;
			this.staticLabelItem.Name = "btn_tableDesigner";
			// 
			// b_encoding
			// 
			this.CkbDualSided.AllowRightClickInMenu = false;
			this.CkbDualSided.AutoHideEdit = false;
			resources.ApplyResources(this.CkbDualSided, "b_encoding");
			this.CkbDualSided.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.CkbDualSided.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.CkbDualSided.Edit = this.repositoryItemCheckDualSided;
			this.CkbDualSided.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.CkbDualSided.Id = 102;
			this.CkbDualSided.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("b_encoding.ItemAppearance.Hovered.Font")));
			this.CkbDualSided.ItemAppearance.Hovered.Options.UseFont = true;
			this.CkbDualSided.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("b_encoding.ItemAppearance.Normal.Font")));
			this.CkbDualSided.ItemAppearance.Normal.Options.UseFont = true;
			this.CkbDualSided.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.CkbDualSided.Name = "b_encoding";
			// 
			// repositoryItemCheckEdit5
			// 
			this.repositoryItemCheckDualSided.AllowFocused = false;
			this.repositoryItemCheckDualSided.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckDualSided, "repositoryItemCheckEdit5");
			this.repositoryItemCheckDualSided.Name = "repositoryItemCheckEdit5";
			this.repositoryItemCheckDualSided.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// barEditItem1
			// 
			resources.ApplyResources(this.rpeNumberCopies, "barEditItem1");
			this.rpeNumberCopies.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.rpeNumberCopies.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.rpeNumberCopies.Edit = this.spinRepository;
			this.rpeNumberCopies.EditValue = "0";
			this.rpeNumberCopies.Id = 103;
			this.rpeNumberCopies.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barEditItem1.ItemAppearance.Normal.Font")));
			this.rpeNumberCopies.ItemAppearance.Normal.Options.UseFont = true;
			this.rpeNumberCopies.Name = "barEditItem1";
			this.rpeNumberCopies.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// repositoryItemSpinEdit4
			// 
			this.spinRepository.AllowFocused = false;
			resources.ApplyResources(this.spinRepository, "repositoryItemSpinEdit4");
			this.spinRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinRepository.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit4.Mask.AutoComplete")));
			this.spinRepository.Mask.EditMask = resources.GetString("repositoryItemSpinEdit4.Mask.EditMask");
			this.spinRepository.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit4.Mask.IgnoreMaskBlank")));
			this.spinRepository.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit4.Mask.MaskType")));
			this.spinRepository.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit4.Mask.SaveLiteral")));
			this.spinRepository.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit4.Mask.ShowPlaceHolders")));
			this.spinRepository.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat")));
			this.spinRepository.MaxLength = 3;
			this.spinRepository.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.spinRepository.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinRepository.Name = "repositoryItemSpinEdit4";
			// 
			// btn_Export
			// 
			resources.ApplyResources(this.btnExportCardImage, "btn_Export");
			this.btnExportCardImage.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.btnExportCardImage.Id = 104;
			this.btnExportCardImage.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Print;
			this.btnExportCardImage.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_Export.ItemAppearance.Normal.Font")));
			this.btnExportCardImage.ItemAppearance.Normal.Options.UseFont = true;
			this.btnExportCardImage.Name = "btn_Export";
			this.btnExportCardImage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barEditItem2
			// 
			this.ckbSinglePrint.AllowRightClickInMenu = false;
			this.ckbSinglePrint.AutoHideEdit = false;
			resources.ApplyResources(this.ckbSinglePrint, "barEditItem2");
			this.ckbSinglePrint.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ckbSinglePrint.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.ckbSinglePrint.Edit = this.repositoryItemCheckSinglePrint;
			this.ckbSinglePrint.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.ckbSinglePrint.Id = 105;
			this.ckbSinglePrint.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barEditItem2.ItemAppearance.Normal.Font")));
			this.ckbSinglePrint.ItemAppearance.Normal.Options.UseFont = true;
			this.ckbSinglePrint.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.ckbSinglePrint.Name = "barEditItem2";
			// 
			// repositoryItemCheckEdit4
			// 
			this.repositoryItemCheckSinglePrint.AllowFocused = false;
			this.repositoryItemCheckSinglePrint.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckSinglePrint, "repositoryItemCheckEdit4");
			this.repositoryItemCheckSinglePrint.Name = "repositoryItemCheckEdit4";
			this.repositoryItemCheckSinglePrint.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// btn_saveAs
			// 
			resources.ApplyResources(this.ckbSaveSettingsAs, "btn_saveAs");
			this.ckbSaveSettingsAs.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.ckbSaveSettingsAs.Id = 106;
			this.ckbSaveSettingsAs.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Save_16x16;
			this.ckbSaveSettingsAs.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_saveAs.ItemAppearance.Hovered.Font")));
			this.ckbSaveSettingsAs.ItemAppearance.Hovered.Options.UseFont = true;
			this.ckbSaveSettingsAs.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_saveAs.ItemAppearance.Normal.Font")));
			this.ckbSaveSettingsAs.ItemAppearance.Normal.Options.UseFont = true;
			this.ckbSaveSettingsAs.Name = "btn_saveAs";
			// 
			// btn_openFile
			// 
			resources.ApplyResources(this.toolbarButton10, "btn_openFile");
			this.toolbarButton10.CategoryGuid = new System.Guid("99984704-e9a6-4929-a3ed-09ee56c6d8d4");
			this.toolbarButton10.Id = 107;
			this.toolbarButton10.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Open_32x32;
			this.toolbarButton10.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_openFile.ItemAppearance.Normal.Font")));
			this.toolbarButton10.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton10.Name = "btn_openFile";
			// 
			// btn_iconThemes
			// 
			resources.ApplyResources(this.btn_DevSwatchesLoadPalette, "btn_iconThemes");
			this.btn_DevSwatchesLoadPalette.Id = 108;
			this.btn_DevSwatchesLoadPalette.ImageOptions.Image = global::Workbench.UI.Properties.Resources.iconthemes;
			this.btn_DevSwatchesLoadPalette.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_iconThemes.ItemAppearance.Normal.Font")));
			this.btn_DevSwatchesLoadPalette.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_DevSwatchesLoadPalette.Name = "btn_iconThemes";
			// 
			// btn_closeFile
			// 
			resources.ApplyResources(this.toolbarButton11, "btn_closeFile");
			this.toolbarButton11.CategoryGuid = new System.Guid("99984704-e9a6-4929-a3ed-09ee56c6d8d4");
			this.toolbarButton11.Id = 109;
			this.toolbarButton11.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Close_32x32;
			this.toolbarButton11.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_closeFile.ItemAppearance.Normal.Font")));
			this.toolbarButton11.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton11.Name = "btn_closeFile";
			// 
			// btn_remove
			// 
			resources.ApplyResources(this.btn_deleteSwatch, "btn_remove");
			this.btn_deleteSwatch.Id = 111;
			this.btn_deleteSwatch.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Close_16x16;
			this.btn_deleteSwatch.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Close_32x32;
			this.btn_deleteSwatch.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_remove.ItemAppearance.Normal.Font")));
			this.btn_deleteSwatch.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_deleteSwatch.Name = "btn_remove";
			// 
			// btn_add
			// 
			resources.ApplyResources(this.btn_addCustomColor, "btn_add");
			this.btn_addCustomColor.Id = 112;
			this.btn_addCustomColor.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Add_16x16;
			this.btn_addCustomColor.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Add_32x32;
			this.btn_addCustomColor.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_add.ItemAppearance.Normal.Font")));
			this.btn_addCustomColor.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_addCustomColor.Name = "btn_add";
			// 
			// btn_printSetup
			// 
			resources.ApplyResources(this.btn_printSwatchesPanel, "btn_printSetup");
			this.btn_printSwatchesPanel.Id = 113;
			this.btn_printSwatchesPanel.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Print;
			this.btn_printSwatchesPanel.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_printSetup.ItemAppearance.Normal.Font")));
			this.btn_printSwatchesPanel.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_printSwatchesPanel.Name = "btn_printSetup";
			// 
			// pickColor_depot
			// 
			this.btn_packageSetting.Edit = this.radioGroupRepository;
			this.btn_packageSetting.EditHeight = 70;
			this.btn_packageSetting.EditValue = ((short)(0));
			resources.ApplyResources(this.btn_packageSetting, "pickColor_depot");
			this.btn_packageSetting.Id = 114;
			this.btn_packageSetting.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("pickColor_depot.ItemAppearance.Normal.Font")));
			this.btn_packageSetting.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_packageSetting.Name = "pickColor_depot";
			// 
			// repositoryItemRadioGroup1
			// 
			this.radioGroupRepository.AllowFocused = false;
			this.radioGroupRepository.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items"), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items2"), resources.GetString("repositoryItemRadioGroup1.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items4"), resources.GetString("repositoryItemRadioGroup1.Items5"))});
			this.radioGroupRepository.Name = "repositoryItemRadioGroup1";
			// 
			// btn_InterfaceEditor
			// 
			resources.ApplyResources(this.barBtn_AddSwatchesPanel, "btn_InterfaceEditor");
			this.barBtn_AddSwatchesPanel.Id = 115;
			this.barBtn_AddSwatchesPanel.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Palette_32x32;
			this.barBtn_AddSwatchesPanel.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_InterfaceEditor.ItemAppearance.Normal.Font")));
			this.barBtn_AddSwatchesPanel.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtn_AddSwatchesPanel.Name = "btn_InterfaceEditor";
			// 
			// btn_preference
			// 
			this.superTipButton.Id = 116;
			this.superTipButton.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Help_16x16;
			this.superTipButton.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_preference.ItemAppearance.Normal.Font")));
			this.superTipButton.ItemAppearance.Normal.Options.UseFont = true;
			this.superTipButton.Name = "btn_preference";
			this.superTipButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.helpButton_ItemClick);
			// 
			// btn_about
			// 
			this.toolbarButton17.Id = 117;
			this.toolbarButton17.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Refresh_16x16;
			this.toolbarButton17.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_about.ItemAppearance.Normal.Font")));
			this.toolbarButton17.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton17.Name = "btn_about";
			this.toolbarButton17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshPrintersClick);
			// 
			// btn_filter
			// 
			resources.ApplyResources(this.toolbarButton18, "btn_filter");
			this.toolbarButton18.Id = 118;
			this.toolbarButton18.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Filter;
			this.toolbarButton18.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_filter.ItemAppearance.Normal.Font")));
			this.toolbarButton18.ItemAppearance.Normal.Options.UseFont = true;
			this.toolbarButton18.Name = "btn_filter";
			this.toolbarButton18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToggleSidePanelClick);
			// 
			// btn_savePalette
			// 
			resources.ApplyResources(this.btn_savePalette, "btn_savePalette");
			this.btn_savePalette.Id = 120;
			this.btn_savePalette.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Save_16x16;
			this.btn_savePalette.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_savePalette.ItemAppearance.Normal.Font")));
			this.btn_savePalette.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_savePalette.Name = "btn_savePalette";
			// 
			// bar_saturation
			// 
			resources.ApplyResources(this.bar_saturation, "bar_saturation");
			this.bar_saturation.Edit = this.repo_saturaitonTrackBar;
			this.bar_saturation.EditValue = "0";
			this.bar_saturation.Id = 121;
			this.bar_saturation.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar_saturation.ItemAppearance.Normal.Font")));
			this.bar_saturation.ItemAppearance.Normal.Options.UseFont = true;
			this.bar_saturation.Name = "bar_saturation";
			// 
			// repo_saturaitonTrackBar
			// 
			this.repo_saturaitonTrackBar.AllowFocused = false;
			this.repo_saturaitonTrackBar.Maximum = 255;
			this.repo_saturaitonTrackBar.Minimum = 1;
			this.repo_saturaitonTrackBar.Name = "repo_saturaitonTrackBar";
			this.repo_saturaitonTrackBar.ShowValueToolTip = true;
			this.repo_saturaitonTrackBar.TickFrequency = 50;
			// 
			// bar_luminosity
			// 
			resources.ApplyResources(this.bar_luminosity, "bar_luminosity");
			this.bar_luminosity.Edit = this.repo_luminosityTrackBar;
			this.bar_luminosity.EditValue = "0";
			this.bar_luminosity.Id = 122;
			this.bar_luminosity.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar_luminosity.ItemAppearance.Normal.Font")));
			this.bar_luminosity.ItemAppearance.Normal.Options.UseFont = true;
			this.bar_luminosity.Name = "bar_luminosity";
			// 
			// repo_luminosityTrackBar
			// 
			this.repo_luminosityTrackBar.AllowFocused = false;
			this.repo_luminosityTrackBar.Maximum = 255;
			this.repo_luminosityTrackBar.Minimum = 1;
			this.repo_luminosityTrackBar.Name = "repo_luminosityTrackBar";
			this.repo_luminosityTrackBar.ShowValueToolTip = true;
			this.repo_luminosityTrackBar.TickFrequency = 50;
			// 
			// tls_marqueeProgress
			// 
			this.refreshEditItem.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.refreshEditItem.Edit = this.marqueeRepository2;
			resources.ApplyResources(this.refreshEditItem, "tls_marqueeProgress");
			this.refreshEditItem.Id = 128;
			this.refreshEditItem.Name = "tls_marqueeProgress";
			this.refreshEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// repositoryItemMarqueeProgressBar1
			// 
			this.marqueeRepository2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.marqueeRepository2.MarqueeAnimationSpeed = 400;
			this.marqueeRepository2.Name = "repositoryItemMarqueeProgressBar1";
			this.marqueeRepository2.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
			// 
			// tlsLabel_printStatus
			// 
			resources.ApplyResources(this.statusStatic2, "tlsLabel_printStatus");
			this.statusStatic2.Id = 129;
			this.statusStatic2.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tlsLabel_printStatus.ItemAppearance.Normal.Font")));
			this.statusStatic2.ItemAppearance.Normal.Options.UseFont = true;
			this.statusStatic2.Name = "tlsLabel_printStatus";
			this.statusStatic2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// dynamicBoldText
			// 
			resources.ApplyResources(this.ckbShowBarcode, "dynamicBoldText");
			this.ckbShowBarcode.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ckbShowBarcode.Edit = this.repositoryItemCheckBarcode;
			this.ckbShowBarcode.Id = 131;
			this.ckbShowBarcode.Name = "dynamicBoldText";
			// 
			// repositoryItemCheckEdit6
			// 
			resources.ApplyResources(this.repositoryItemCheckBarcode, "repositoryItemCheckEdit6");
			this.repositoryItemCheckBarcode.Name = "repositoryItemCheckEdit6";
			this.repositoryItemCheckBarcode.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// p_generalSettings
			// 
			this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.mainRibbonGroup,
            this.ribbonGroup2});
			this.ribbonPage.Name = "p_generalSettings";
			resources.ApplyResources(this.ribbonPage, "p_generalSettings");
			// 
			// btnGroup_fileOperation
			// 
			this.mainRibbonGroup.ItemLinks.Add(this.homeButton);
			this.mainRibbonGroup.ItemLinks.Add(this.toolbarButton20);
			this.mainRibbonGroup.ItemLinks.Add(this.toolbarButton19);
			this.mainRibbonGroup.ItemLinks.Add(this.colorAssistItem);
			this.mainRibbonGroup.ItemLinks.Add(this.toolbarButton2);
			this.mainRibbonGroup.MergeOrder = 1;
			this.mainRibbonGroup.Name = "btnGroup_fileOperation";
			this.mainRibbonGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.mainRibbonGroup, "btnGroup_fileOperation");
			// 
			// btn_InteractionGroup
			// 
			this.ribbonGroup2.ItemLinks.Add(this.toolbarButton1);
			this.ribbonGroup2.ItemLinks.Add(this.toolbarButton21);
			this.ribbonGroup2.ItemLinks.Add(this.cardPrinterItem);
			this.ribbonGroup2.ItemLinks.Add(this.utopiaButton);
			this.ribbonGroup2.Name = "btn_InteractionGroup";
			this.ribbonGroup2.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup2, "btn_InteractionGroup");
			// 
			// p_pageStyle
			// 
			this.ribbonPageCategory2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroup3,
            this.ribbonGroup4,
            this.ribbonGroup5,
            this.ribbonGroup6});
			this.ribbonPageCategory2.Name = "p_pageStyle";
			resources.ApplyResources(this.ribbonPageCategory2, "p_pageStyle");
			this.ribbonPageCategory2.Visible = false;
			// 
			// p_ribbon
			// 
			this.ribbonGroup3.ItemLinks.Add(this.ckbLoadSettings);
			this.ribbonGroup3.ItemLinks.Add(this.ckbSaveSettings);
			this.ribbonGroup3.ItemLinks.Add(this.ckbSaveSettingsAs);
			this.ribbonGroup3.Name = "p_ribbon";
			this.ribbonGroup3.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup3, "p_ribbon");
			// 
			// p_misc
			// 
			this.ribbonGroup4.ItemLinks.Add(this.ckbPrimarySettings);
			this.ribbonGroup4.ItemLinks.Add(this.ckbResinText);
			this.ribbonGroup4.ItemLinks.Add(this.rpeFontNameSelector, true);
			this.ribbonGroup4.ItemLinks.Add(this.rpeTextColor);
			this.ribbonGroup4.ItemLinks.Add(this.rpeFontSize);
			this.ribbonGroup4.Name = "p_misc";
			this.ribbonGroup4.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup4, "p_misc");
			// 
			// p_dynamic
			// 
			this.ribbonGroup5.AllowTextClipping = false;
			this.ribbonGroup5.ItemLinks.Add(this.btnEnableImaging);
			this.ribbonGroup5.ItemLinks.Add(this.CkbDualSided);
			this.ribbonGroup5.ItemLinks.Add(this.ckbShowBarcode);
			this.ribbonGroup5.Name = "p_dynamic";
			this.ribbonGroup5.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup5, "p_dynamic");
			// 
			// ribbonPageGroup5
			// 
			this.ribbonGroup6.ItemLinks.Add(this.ckbSinglePrint);
			this.ribbonGroup6.ItemLinks.Add(this.rpeNumberCopies);
			this.ribbonGroup6.ItemLinks.Add(this.btnExportCardImage);
			this.ribbonGroup6.Name = "ribbonPageGroup5";
			this.ribbonGroup6.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup6, "ribbonPageGroup5");
			// 
			// ribbonPage3
			// 
			this.page_colorAssist.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroup7,
            this.ribbonGroup8,
            this.ribbonGroup9,
            this.ribbonGroup10});
			this.page_colorAssist.Name = "ribbonPage3";
			resources.ApplyResources(this.page_colorAssist, "ribbonPage3");
			this.page_colorAssist.Visible = false;
			// 
			// ribbonPageGroup7
			// 
			this.ribbonGroup7.ItemLinks.Add(this.btn_savePalette);
			this.ribbonGroup7.ItemLinks.Add(this.btn_DevSwatchesLoadPalette);
			this.ribbonGroup7.Name = "ribbonPageGroup7";
			this.ribbonGroup7.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup7, "ribbonPageGroup7");
			// 
			// ribbonPageGroup8
			// 
			this.ribbonGroup8.ItemLinks.Add(this.bar_saturation);
			this.ribbonGroup8.ItemLinks.Add(this.bar_luminosity);
			this.ribbonGroup8.ItemLinks.Add(this.barBtn_AddSwatchesPanel);
			this.ribbonGroup8.Name = "ribbonPageGroup8";
			this.ribbonGroup8.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup8, "ribbonPageGroup8");
			// 
			// ribbonPageGroup9
			// 
			this.ribbonGroup9.ItemLinks.Add(this.btn_addCustomColor);
			this.ribbonGroup9.ItemLinks.Add(this.btn_deleteSwatch);
			this.ribbonGroup9.Name = "ribbonPageGroup9";
			this.ribbonGroup9.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup9, "ribbonPageGroup9");
			// 
			// ribbonPageGroup10
			// 
			this.ribbonGroup10.ItemLinks.Add(this.btn_packageSetting);
			this.ribbonGroup10.ItemLinks.Add(this.btn_printSwatchesPanel);
			this.ribbonGroup10.Name = "ribbonPageGroup10";
			this.ribbonGroup10.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonGroup10, "ribbonPageGroup10");
			// 
			// repositoryItemCheckEdit7
			// 
			this.checkEditRepository.AllowFocused = false;
			this.checkEditRepository.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.checkEditRepository, "repositoryItemCheckEdit7");
			this.checkEditRepository.Name = "repositoryItemCheckEdit7";
			// 
			// repositoryItemImageComboBox1
			// 
			this.imageComboRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
			this.imageComboRepository.Name = "repositoryItemImageComboBox1";
			resources.ApplyResources(this.imageComboRepository, "repositoryItemImageComboBox1");
			this.imageComboRepository.SelectedValueChanged += new System.EventHandler(this.OnPrinterNameConfirmed);
			// 
			// repositoryItemHyperLinkEdit1
			// 
			this.hyperLinkRepository.Mask.EditMask = resources.GetString("repositoryItemHyperLinkEdit1.Mask.EditMask");
			this.hyperLinkRepository.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.IgnoreMaskBlank")));
			this.hyperLinkRepository.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.SaveLiteral")));
			this.hyperLinkRepository.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.ShowPlaceHolders")));
			this.hyperLinkRepository.Name = "repositoryItemHyperLinkEdit1";
			resources.ApplyResources(this.hyperLinkRepository, "repositoryItemHyperLinkEdit1");
			// 
			// repositoryItemMarqueeProgressBar2
			// 
			this.marqueeRepository.Name = "repositoryItemMarqueeProgressBar2";
			this.marqueeRepository.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
			// 
			// repo_hueTrackBar
			// 
			this.repo_hueTrackBar.Maximum = 255;
			this.repo_hueTrackBar.Minimum = 1;
			this.repo_hueTrackBar.Name = "repositoryItemTrackBar4";
			this.repo_hueTrackBar.TickFrequency = 50;
			// 
			// repositoryItemPictureEdit1
			// 
			this.pictureRepository.AllowFocused = false;
			this.pictureRepository.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureRepository.Name = "repositoryItemPictureEdit1";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.ItemLinks.Add(this.statusStatic2);
			this.ribbonStatusBar.ItemLinks.Add(this.refreshEditItem);
			this.ribbonStatusBar.ItemLinks.Add(this.statusItem);
			resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			// 
			// galleryDropDown3
			// 
			resources.ApplyResources(this.optionsPopup, "galleryDropDown3");
			this.optionsPopup.Appearance.Options.UseBackColor = true;
			this.optionsPopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.optionsPopup.Controls.Add(this.optionsCheckEdit);
			this.optionsPopup.Controls.Add(this.modelList);
			this.optionsPopup.Name = "galleryDropDown3";
			this.optionsPopup.Ribbon = this.ribbon;
			this.optionsPopup.MouseLeave += new System.EventHandler(this.OnDeactivateSidePanel);
			// 
			// checkEditSelect
			// 
			resources.ApplyResources(this.optionsCheckEdit, "checkEditSelect");
			this.optionsCheckEdit.MenuManager = this.ribbon;
			this.optionsCheckEdit.Name = "checkEditSelect";
			this.optionsCheckEdit.Properties.AllowFocused = false;
			this.optionsCheckEdit.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSelect.Properties.AutoHeight")));
			this.optionsCheckEdit.Properties.Caption = resources.GetString("checkEditSelect.Properties.Caption");
			this.optionsCheckEdit.CheckedChanged += new System.EventHandler(this.OnHideOfflinePrintersChanged);
			// 
			// modelList
			// 
			resources.ApplyResources(this.modelList, "paletteGallery");
			this.modelList.Name = "paletteGallery";
			this.modelList.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.OnModelFilterItemChecked);
			// 
			// groupControl2
			// 
			resources.ApplyResources(this.mainPanel, "groupControl2");
			this.mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.mainPanel.Controls.Add(this.optionsPopup);
			this.mainPanel.Name = "groupControl2";
			this.mainPanel.ShowCaption = false;
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl, "panelControl1");
			this.panelControl.Appearance.Options.UseBackColor = true;
			this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl.Controls.Add(this.labelControl);
			this.panelControl.Controls.Add(this.pictureEdit);
			this.panelControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.panelControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl.Name = "panelControl1";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl, "labelControl1");
			this.labelControl.Name = "labelControl1";
			// 
			// pictureEdit1
			// 
			this.pictureEdit.EditValue = global::Workbench.UI.Properties.Resources.Loading2;
			resources.ApplyResources(this.pictureEdit, "pictureEdit1");
			this.pictureEdit.MenuManager = this.ribbon;
			this.pictureEdit.Name = "pictureEdit1";
			this.pictureEdit.Properties.AllowFocused = false;
			this.pictureEdit.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// btn_email
			// 
			resources.ApplyResources(this.toolbarButton22, "btn_email");
			this.toolbarButton22.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.toolbarButton22.Id = 74;
			this.toolbarButton22.Name = "btn_email";
			// 
			// defaultLookAndFeel1
			// 
			this.defaultLookAndFeel.LookAndFeel.SkinName = "DevExpress Style";
			// 
			// barButtonItem1
			// 
			this.swiftIdItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.swiftIdItem, "barButtonItem1");
			this.swiftIdItem.Id = 130;
			this.swiftIdItem.ImageOptions.Image = global::Workbench.UI.Properties.Resources.SwiftIDicon;
			this.swiftIdItem.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.SwiftIDicon;
			this.swiftIdItem.Name = "barButtonItem1";
			// 
			// checkingForUpdatesLabel
			// 
			resources.ApplyResources(this.checkingForUpdatesLabel, "checkingForUpdatesLabel");
			this.checkingForUpdatesLabel.Name = "checkingForUpdatesLabel";
			// 
			// verticalPictureEditHeader
			// 
			resources.ApplyResources(this.verticalPictureEditHeader, "verticalPictureEditHeader");
			this.verticalPictureEditHeader.Name = "verticalPictureEditHeader";
			this.verticalPictureEditHeader.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// statusTimer
			// 
			this.statusTimer.Interval = 6000;
			this.statusTimer.Tick += new System.EventHandler(this.OnUIRefreshRequested);
			// 
			// MainForm
			// 
			this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panelControl);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.checkingForUpdatesLabel);
			this.Controls.Add(this.verticalPictureEditHeader);
			this.Controls.Add(this.galleryPopup);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.Ribbon = this.ribbon;
			this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StatusBar = this.ribbonStatusBar;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.OnFormLoaded);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
			this.SizeChanged += new System.EventHandler(this.OnWindowResized);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPrinterListKeyDown);
			this.Move += new System.EventHandler(this.OnMoveSettled);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.galleryPopup)).EndInit();
			this.galleryPopup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.skinGalleryDropDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printerComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinFontSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckFPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckResinText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckDualSided)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckSinglePrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_saturaitonTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_luminosityTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.marqueeRepository2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckBarcode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.marqueeRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_hueTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optionsPopup)).EndInit();
			this.optionsPopup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optionsCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.modelList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
			this.panelControl.ResumeLayout(false);
			this.panelControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
