namespace Workbench.UI {
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
			this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.btn_Language = new DevExpress.XtraBars.BarButtonItem();
			this.galleryDropDown1 = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
			this.btn_toggleReport = new DevExpress.XtraBars.BarButtonItem();
			this.cardPrinterItem = new DevExpress.XtraBars.BarButtonItem();
			this.btn_info = new DevExpress.XtraBars.BarButtonItem();
			this.utopiaButton = new DevExpress.XtraBars.BarButtonItem();
			this.btn_cardPreview = new DevExpress.XtraBars.BarButtonItem();
			this.btn_preview = new DevExpress.XtraBars.BarButtonItem();
			this.btn_upgradeCPU = new DevExpress.XtraBars.BarButtonItem();
			this.btn_smartUpgrade = new DevExpress.XtraBars.BarButtonItem();
			this.btn_btnImageColor = new DevExpress.XtraBars.BarButtonItem();
			this.btn_theme = new DevExpress.XtraBars.BarButtonItem();
			this.pickColor_laminate = new DevExpress.XtraBars.RibbonGalleryBarItem();
			this.btn_LaminateReset = new DevExpress.XtraBars.BarButtonItem();
			this.statusItem = new DevExpress.XtraBars.BarStaticItem();
			this.printerEditItem = new DevExpress.XtraBars.BarEditItem();
			this.printerComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.btn_HideDynamicTab = new DevExpress.XtraBars.BarButtonItem();
			this.colorPicker_global_placeholder = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.barInfo = new DevExpress.XtraBars.BarButtonItem();
			this.bar_zoomLevel = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.bar_fontEdit = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
			this.dynamicFontSize = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.wStateToggle = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.tlsLabel = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.btn_tableDesigner = new DevExpress.XtraBars.BarStaticItem();
			this.b_encoding = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.btn_Export = new DevExpress.XtraBars.BarButtonItem();
			this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.btn_saveAs = new DevExpress.XtraBars.BarButtonItem();
			this.btn_openFile = new DevExpress.XtraBars.BarButtonItem();
			this.btn_iconThemes = new DevExpress.XtraBars.BarButtonItem();
			this.btn_closeFile = new DevExpress.XtraBars.BarButtonItem();
			this.btn_remove = new DevExpress.XtraBars.BarButtonItem();
			this.btn_add = new DevExpress.XtraBars.BarButtonItem();
			this.btn_printSetup = new DevExpress.XtraBars.BarButtonItem();
			this.pickColor_depot = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
			this.btn_InterfaceEditor = new DevExpress.XtraBars.BarButtonItem();
			this.btn_preference = new DevExpress.XtraBars.BarButtonItem();
			this.btn_about = new DevExpress.XtraBars.BarButtonItem();
			this.btn_filter = new DevExpress.XtraBars.BarButtonItem();
			this.btn_savePalette = new DevExpress.XtraBars.BarButtonItem();
			this.bar_saturation = new DevExpress.XtraBars.BarEditItem();
			this.repo_saturaitonTrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
			this.bar_luminosity = new DevExpress.XtraBars.BarEditItem();
			this.repo_luminosityTrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
			this.tls_marqueeProgress = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
			this.tlsLabel_printStatus = new DevExpress.XtraBars.BarStaticItem();
			this.dynamicBoldText = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.p_generalSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.btnGroup_fileOperation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.btn_InteractionGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.p_pageStyle = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.p_ribbon = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.p_misc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.p_dynamic = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemMarqueeProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
			this.repo_hueTrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.galleryDropDown3 = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.checkEditSelect = new DevExpress.XtraEditors.CheckEdit();
			this.modelList = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.btn_email = new DevExpress.XtraBars.BarButtonItem();
			this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
			this.popupControlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printerComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_saturaitonTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_luminosityTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_hueTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.galleryDropDown3)).BeginInit();
			this.galleryDropDown3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSelect.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.modelList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.AllowMinimizeRibbon = false;
			this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
			this.ribbon.AutoSizeItems = true;
			this.ribbon.ExpandCollapseItem.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.SearchEditItem,
            this.ribbon.ExpandCollapseItem,
            this.cardPrinterItem,
            this.btn_info,
            this.utopiaButton,
            this.btn_cardPreview,
            this.btn_preview,
            this.btn_upgradeCPU,
            this.btn_smartUpgrade,
            this.btn_btnImageColor,
            this.btn_toggleReport,
            this.barSubItem1,
            this.btn_theme,
            this.btn_Language,
            this.pickColor_laminate,
            this.btn_LaminateReset,
            this.statusItem,
            this.printerEditItem,
            this.btn_HideDynamicTab,
            this.colorPicker_global_placeholder,
            this.barInfo,
            this.bar_zoomLevel,
            this.bar_fontEdit,
            this.dynamicFontSize,
            this.wStateToggle,
            this.tlsLabel,
            this.btn_tableDesigner,
            this.b_encoding,
            this.barEditItem1,
            this.btn_Export,
            this.barEditItem2,
            this.btn_saveAs,
            this.btn_openFile,
            this.btn_iconThemes,
            this.btn_closeFile,
            this.btn_remove,
            this.btn_add,
            this.btn_printSetup,
            this.pickColor_depot,
            this.btn_InterfaceEditor,
            this.btn_preference,
            this.btn_about,
            this.btn_filter,
            this.btn_savePalette,
            this.bar_saturation,
            this.bar_luminosity,
            this.tls_marqueeProgress,
            this.tlsLabel_printStatus,
            this.dynamicBoldText});
			resources.ApplyResources(this.ribbon, "ribbon");
			this.ribbon.MaxItemId = 132;
			this.ribbon.Name = "ribbon";
			this.ribbon.PageHeaderItemLinks.Add(this.printerEditItem);
			this.ribbon.PageHeaderItemLinks.Add(this.btn_filter, true);
			this.ribbon.PageHeaderItemLinks.Add(this.btn_about, true);
			this.ribbon.PageHeaderItemLinks.Add(this.btn_preference, true);
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.p_generalSettings,
            this.p_pageStyle,
            this.ribbonPage3});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit7,
            this.repositoryItemImageComboBox1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemMarqueeProgressBar2,
            this.printerComboBox,
            this.repositoryItemColorEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemFontEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit5,
            this.repositoryItemSpinEdit4,
            this.repositoryItemCheckEdit4,
            this.repositoryItemRadioGroup1,
            this.repo_hueTrackBar,
            this.repo_saturaitonTrackBar,
            this.repo_luminosityTrackBar,
            this.repositoryItemPictureEdit1,
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemCheckEdit6});
			this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
			this.ribbon.ShowCategoryInCaption = false;
			this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
			this.ribbon.ShowToolbarCustomizeItem = false;
			this.ribbon.StatusBar = this.ribbonStatusBar;
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
			this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
			// 
			// applicationMenu1
			// 
			this.applicationMenu1.AllowRibbonQATMenu = false;
			this.applicationMenu1.BottomPaneControlContainer = this.popupControlContainer1;
			this.applicationMenu1.ItemLinks.Add(this.barSubItem1);
			this.applicationMenu1.ItemLinks.Add(this.btn_Language);
			this.applicationMenu1.ItemLinks.Add(this.btn_toggleReport);
			this.applicationMenu1.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
			this.applicationMenu1.MinWidth = 150;
			this.applicationMenu1.Name = "applicationMenu1";
			this.applicationMenu1.Ribbon = this.ribbon;
			// 
			// popupControlContainer1
			// 
			this.popupControlContainer1.Appearance.Options.UseBackColor = true;
			this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlContainer1.Controls.Add(this.simpleButton2);
			this.popupControlContainer1.Controls.Add(this.simpleButton1);
			resources.ApplyResources(this.popupControlContainer1, "popupControlContainer1");
			this.popupControlContainer1.Name = "popupControlContainer1";
			this.popupControlContainer1.Ribbon = this.ribbon;
			// 
			// simpleButton2
			// 
			this.simpleButton2.AllowFocus = false;
			this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
			this.simpleButton2.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.simpleButton2, "simpleButton2");
			this.simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButton2.Name = "simpleButton2";
			// 
			// simpleButton1
			// 
			this.simpleButton1.AllowFocus = false;
			this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
			this.simpleButton1.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Close_16x16;
			this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// barSubItem1
			// 
			resources.ApplyResources(this.barSubItem1, "barSubItem1");
			this.barSubItem1.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.barSubItem1.Id = 61;
			this.barSubItem1.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Language;
			this.barSubItem1.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barSubItem1.ItemAppearance.Normal.Font")));
			this.barSubItem1.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem1.Name = "barSubItem1";
			// 
			// btn_Language
			// 
			this.btn_Language.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.btn_Language, "btn_Language");
			this.btn_Language.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.btn_Language.DropDownControl = this.galleryDropDown1;
			this.btn_Language.Id = 76;
			this.btn_Language.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Views_32x32;
			this.btn_Language.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Views_32x32;
			this.btn_Language.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_Language.ItemAppearance.Normal.Font")));
			this.btn_Language.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_Language.Name = "btn_Language";
			this.btn_Language.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// galleryDropDown1
			// 
			this.galleryDropDown1.Name = "galleryDropDown1";
			this.galleryDropDown1.Ribbon = this.ribbon;
			this.galleryDropDown1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryDropDown1_GalleryItemClick);
			// 
			// btn_toggleReport
			// 
			resources.ApplyResources(this.btn_toggleReport, "btn_toggleReport");
			this.btn_toggleReport.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.btn_toggleReport.Id = 43;
			this.btn_toggleReport.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_toggleReport.ItemAppearance.Normal.Font")));
			this.btn_toggleReport.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_toggleReport.Name = "btn_toggleReport";
			this.btn_toggleReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btn_toggleReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_toggleReport_ItemClick);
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
			this.cardPrinterItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.print_ItemClick);
			// 
			// btn_info
			// 
			this.btn_info.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btn_info, "btn_info");
			this.btn_info.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.btn_info.Id = 5;
			this.btn_info.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Cards_16x16;
			this.btn_info.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Cards_32x32;
			this.btn_info.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_info.ItemAppearance.Hovered.Font")));
			this.btn_info.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_info.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_info.ItemAppearance.Normal.Font")));
			this.btn_info.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_info.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.btn_info.MergeOrder = 4;
			this.btn_info.Name = "btn_info";
			this.btn_info.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_info_ItemClick);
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
			this.utopiaButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_secureImaging_ItemClick);
			// 
			// btn_cardPreview
			// 
			this.btn_cardPreview.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btn_cardPreview, "btn_cardPreview");
			this.btn_cardPreview.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.btn_cardPreview.Id = 17;
			this.btn_cardPreview.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Info_32x32;
			this.btn_cardPreview.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Info_32x32;
			this.btn_cardPreview.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_cardPreview.ItemAppearance.Hovered.Font")));
			this.btn_cardPreview.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_cardPreview.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_cardPreview.ItemAppearance.Normal.Font")));
			this.btn_cardPreview.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_cardPreview.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.btn_cardPreview.MergeOrder = 4;
			this.btn_cardPreview.Name = "btn_cardPreview";
			this.btn_cardPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_cardPreview_ItemClick);
			// 
			// btn_preview
			// 
			this.btn_preview.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btn_preview, "btn_preview");
			this.btn_preview.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.btn_preview.Id = 18;
			this.btn_preview.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Preview_16x16;
			this.btn_preview.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Preview_32x32;
			this.btn_preview.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_preview.ItemAppearance.Hovered.Font")));
			this.btn_preview.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_preview.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_preview.ItemAppearance.Normal.Font")));
			this.btn_preview.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_preview.ItemAppearance.Normal.Options.UseTextOptions = true;
			this.btn_preview.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btn_preview.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.btn_preview.Name = "btn_preview";
			this.btn_preview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_print_ItemClick);
			// 
			// btn_upgradeCPU
			// 
			this.btn_upgradeCPU.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btn_upgradeCPU, "btn_upgradeCPU");
			this.btn_upgradeCPU.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.btn_upgradeCPU.Id = 22;
			this.btn_upgradeCPU.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Upgrade;
			this.btn_upgradeCPU.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Upgrade;
			this.btn_upgradeCPU.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_upgradeCPU.ItemAppearance.Hovered.Font")));
			this.btn_upgradeCPU.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_upgradeCPU.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_upgradeCPU.ItemAppearance.Normal.Font")));
			this.btn_upgradeCPU.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_upgradeCPU.ItemInMenuAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_upgradeCPU.ItemInMenuAppearance.Normal.Font")));
			this.btn_upgradeCPU.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.btn_upgradeCPU.Name = "btn_upgradeCPU";
			this.btn_upgradeCPU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_upgradeCPU_ItemClick);
			// 
			// btn_smartUpgrade
			// 
			this.btn_smartUpgrade.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btn_smartUpgrade, "btn_smartUpgrade");
			this.btn_smartUpgrade.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.btn_smartUpgrade.Id = 28;
			this.btn_smartUpgrade.ImageOptions.Image = global::Workbench.UI.Properties.Resources.SmartChip;
			this.btn_smartUpgrade.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.SmartChip;
			this.btn_smartUpgrade.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_smartUpgrade.ItemAppearance.Hovered.Font")));
			this.btn_smartUpgrade.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_smartUpgrade.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_smartUpgrade.ItemAppearance.Normal.Font")));
			this.btn_smartUpgrade.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_smartUpgrade.ItemAppearance.Normal.Options.UseTextOptions = true;
			this.btn_smartUpgrade.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btn_smartUpgrade.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.btn_smartUpgrade.Name = "btn_smartUpgrade";
			this.btn_smartUpgrade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_smartUpgrade_ItemClick);
			// 
			// btn_btnImageColor
			// 
			this.btn_btnImageColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btn_btnImageColor, "btn_btnImageColor");
			this.btn_btnImageColor.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.btn_btnImageColor.Id = 35;
			this.btn_btnImageColor.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Palette_32x32;
			this.btn_btnImageColor.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Palette_32x32;
			this.btn_btnImageColor.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_btnImageColor.ItemAppearance.Hovered.Font")));
			this.btn_btnImageColor.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_btnImageColor.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_btnImageColor.ItemAppearance.Normal.Font")));
			this.btn_btnImageColor.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_btnImageColor.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.btn_btnImageColor.MergeOrder = 4;
			this.btn_btnImageColor.Name = "btn_btnImageColor";
			this.btn_btnImageColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_btnImageColor_ItemClick);
			// 
			// btn_theme
			// 
			this.btn_theme.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btn_theme, "btn_theme");
			this.btn_theme.CategoryGuid = new System.Guid("36ceba38-b021-433e-b50d-fb308275315f");
			this.btn_theme.Id = 75;
			this.btn_theme.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Home_32x32;
			this.btn_theme.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Home_32x32;
			this.btn_theme.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_theme.ItemAppearance.Hovered.Font")));
			this.btn_theme.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_theme.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_theme.ItemAppearance.Normal.Font")));
			this.btn_theme.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_theme.Name = "btn_theme";
			this.btn_theme.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btn_theme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_theme_ItemClick);
			// 
			// pickColor_laminate
			// 
			resources.ApplyResources(this.pickColor_laminate, "pickColor_laminate");
			this.pickColor_laminate.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.pickColor_laminate.Id = 77;
			this.pickColor_laminate.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("pickColor_laminate.ItemAppearance.Normal.Font")));
			this.pickColor_laminate.ItemAppearance.Normal.Options.UseFont = true;
			this.pickColor_laminate.Name = "pickColor_laminate";
			// 
			// btn_LaminateReset
			// 
			this.btn_LaminateReset.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
			resources.ApplyResources(this.btn_LaminateReset, "btn_LaminateReset");
			this.btn_LaminateReset.Id = 79;
			this.btn_LaminateReset.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_LaminateReset.ItemAppearance.Normal.Font")));
			this.btn_LaminateReset.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_LaminateReset.Name = "btn_LaminateReset";
			this.btn_LaminateReset.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btn_LaminateReset.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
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
			this.printerEditItem.EditValueChanged += new System.EventHandler(this.comboSelected_paletteType_EditValueChanged);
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
			resources.ApplyResources(this.btn_HideDynamicTab, "btn_HideDynamicTab");
			this.btn_HideDynamicTab.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.btn_HideDynamicTab.Id = 92;
			this.btn_HideDynamicTab.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Open_16x16;
			this.btn_HideDynamicTab.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Open_32x32;
			this.btn_HideDynamicTab.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_HideDynamicTab.ItemAppearance.Hovered.Font")));
			this.btn_HideDynamicTab.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_HideDynamicTab.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_HideDynamicTab.ItemAppearance.Normal.Font")));
			this.btn_HideDynamicTab.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_HideDynamicTab.Name = "btn_HideDynamicTab";
			this.btn_HideDynamicTab.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// colorPicker_global_placeholder
			// 
			resources.ApplyResources(this.colorPicker_global_placeholder, "colorPicker_global_placeholder");
			this.colorPicker_global_placeholder.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.colorPicker_global_placeholder.Edit = this.repositoryItemColorEdit1;
			this.colorPicker_global_placeholder.EditValue = "";
			this.colorPicker_global_placeholder.Id = 93;
			this.colorPicker_global_placeholder.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("colorPicker_global_placeholder.ItemAppearance.Hovered.Font")));
			this.colorPicker_global_placeholder.ItemAppearance.Hovered.Options.UseFont = true;
			this.colorPicker_global_placeholder.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("colorPicker_global_placeholder.ItemAppearance.Normal.Font")));
			this.colorPicker_global_placeholder.ItemAppearance.Normal.Options.UseFont = true;
			this.colorPicker_global_placeholder.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.colorPicker_global_placeholder.Name = "colorPicker_global_placeholder";
			// 
			// repositoryItemColorEdit1
			// 
			this.repositoryItemColorEdit1.AllowFocused = false;
			resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
			this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
			this.repositoryItemColorEdit1.Mask.EditMask = resources.GetString("repositoryItemColorEdit1.Mask.EditMask");
			this.repositoryItemColorEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.IgnoreMaskBlank")));
			this.repositoryItemColorEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.SaveLiteral")));
			this.repositoryItemColorEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.ShowPlaceHolders")));
			this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
			// 
			// barInfo
			// 
			resources.ApplyResources(this.barInfo, "barInfo");
			this.barInfo.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.barInfo.Id = 94;
			this.barInfo.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Save_16x16;
			this.barInfo.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Save;
			this.barInfo.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barInfo.ItemAppearance.Hovered.Font")));
			this.barInfo.ItemAppearance.Hovered.Options.UseFont = true;
			this.barInfo.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barInfo.ItemAppearance.Normal.Font")));
			this.barInfo.ItemAppearance.Normal.Options.UseFont = true;
			this.barInfo.Name = "barInfo";
			this.barInfo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// bar_zoomLevel
			// 
			this.bar_zoomLevel.AllowRightClickInMenu = false;
			this.bar_zoomLevel.AutoHideEdit = false;
			resources.ApplyResources(this.bar_zoomLevel, "bar_zoomLevel");
			this.bar_zoomLevel.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.bar_zoomLevel.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.bar_zoomLevel.Edit = this.repositoryItemCheckEdit1;
			this.bar_zoomLevel.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.bar_zoomLevel.Id = 96;
			this.bar_zoomLevel.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bar_zoomLevel.ItemAppearance.Hovered.Font")));
			this.bar_zoomLevel.ItemAppearance.Hovered.Options.UseFont = true;
			this.bar_zoomLevel.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar_zoomLevel.ItemAppearance.Normal.Font")));
			this.bar_zoomLevel.ItemAppearance.Normal.Options.UseFont = true;
			this.bar_zoomLevel.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.bar_zoomLevel.Name = "bar_zoomLevel";
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AllowFocused = false;
			this.repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// bar_fontEdit
			// 
			resources.ApplyResources(this.bar_fontEdit, "bar_fontEdit");
			this.bar_fontEdit.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.bar_fontEdit.Edit = this.repositoryItemFontEdit1;
			this.bar_fontEdit.EditValue = "";
			this.bar_fontEdit.Id = 97;
			this.bar_fontEdit.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bar_fontEdit.ItemAppearance.Hovered.Font")));
			this.bar_fontEdit.ItemAppearance.Hovered.Options.UseFont = true;
			this.bar_fontEdit.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar_fontEdit.ItemAppearance.Normal.Font")));
			this.bar_fontEdit.ItemAppearance.Normal.Options.UseFont = true;
			this.bar_fontEdit.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.bar_fontEdit.Name = "bar_fontEdit";
			// 
			// repositoryItemFontEdit1
			// 
			this.repositoryItemFontEdit1.AllowFocused = false;
			resources.ApplyResources(this.repositoryItemFontEdit1, "repositoryItemFontEdit1");
			this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemFontEdit1.Buttons"))))});
			this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
			// 
			// dynamicFontSize
			// 
			resources.ApplyResources(this.dynamicFontSize, "dynamicFontSize");
			this.dynamicFontSize.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.dynamicFontSize.Edit = this.repositoryItemSpinEdit1;
			this.dynamicFontSize.EditValue = "0";
			this.dynamicFontSize.Id = 98;
			this.dynamicFontSize.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("dynamicFontSize.ItemAppearance.Hovered.Font")));
			this.dynamicFontSize.ItemAppearance.Hovered.Options.UseFont = true;
			this.dynamicFontSize.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("dynamicFontSize.ItemAppearance.Normal.Font")));
			this.dynamicFontSize.ItemAppearance.Normal.Options.UseFont = true;
			this.dynamicFontSize.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.dynamicFontSize.Name = "dynamicFontSize";
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.AllowFocused = false;
			resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit1.Mask.AutoComplete")));
			this.repositoryItemSpinEdit1.Mask.EditMask = resources.GetString("repositoryItemSpinEdit1.Mask.EditMask");
			this.repositoryItemSpinEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.IgnoreMaskBlank")));
			this.repositoryItemSpinEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit1.Mask.MaskType")));
			this.repositoryItemSpinEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.SaveLiteral")));
			this.repositoryItemSpinEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.ShowPlaceHolders")));
			this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemSpinEdit1.MaxLength = 3;
			this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			// 
			// wStateToggle
			// 
			this.wStateToggle.AllowRightClickInMenu = false;
			this.wStateToggle.AutoHideEdit = false;
			resources.ApplyResources(this.wStateToggle, "wStateToggle");
			this.wStateToggle.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.wStateToggle.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.wStateToggle.Edit = this.repositoryItemCheckEdit3;
			this.wStateToggle.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.wStateToggle.Id = 99;
			this.wStateToggle.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("wStateToggle.ItemAppearance.Hovered.Font")));
			this.wStateToggle.ItemAppearance.Hovered.Options.UseFont = true;
			this.wStateToggle.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("wStateToggle.ItemAppearance.Normal.Font")));
			this.wStateToggle.ItemAppearance.Normal.Options.UseFont = true;
			this.wStateToggle.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.wStateToggle.Name = "wStateToggle";
			// 
			// repositoryItemCheckEdit3
			// 
			this.repositoryItemCheckEdit3.AllowFocused = false;
			this.repositoryItemCheckEdit3.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckEdit3, "repositoryItemCheckEdit3");
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// tlsLabel
			// 
			this.tlsLabel.AllowRightClickInMenu = false;
			this.tlsLabel.AutoHideEdit = false;
			resources.ApplyResources(this.tlsLabel, "tlsLabel");
			this.tlsLabel.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.tlsLabel.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.tlsLabel.Edit = this.repositoryItemCheckEdit2;
			this.tlsLabel.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.tlsLabel.Id = 100;
			this.tlsLabel.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("tlsLabel.ItemAppearance.Hovered.Font")));
			this.tlsLabel.ItemAppearance.Hovered.Options.UseFont = true;
			this.tlsLabel.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tlsLabel.ItemAppearance.Normal.Font")));
			this.tlsLabel.ItemAppearance.Normal.Options.UseFont = true;
			this.tlsLabel.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.tlsLabel.Name = "tlsLabel";
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AllowFocused = false;
			this.repositoryItemCheckEdit2.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// btn_tableDesigner
			// 
			this.btn_tableDesigner.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			resources.ApplyResources(this.btn_tableDesigner, "btn_tableDesigner");
			this.btn_tableDesigner.Id = 101;
			this.btn_tableDesigner.Name = "btn_tableDesigner";
			// 
			// b_encoding
			// 
			this.b_encoding.AllowRightClickInMenu = false;
			this.b_encoding.AutoHideEdit = false;
			resources.ApplyResources(this.b_encoding, "b_encoding");
			this.b_encoding.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.b_encoding.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.b_encoding.Edit = this.repositoryItemCheckEdit5;
			this.b_encoding.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.b_encoding.Id = 102;
			this.b_encoding.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("b_encoding.ItemAppearance.Hovered.Font")));
			this.b_encoding.ItemAppearance.Hovered.Options.UseFont = true;
			this.b_encoding.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("b_encoding.ItemAppearance.Normal.Font")));
			this.b_encoding.ItemAppearance.Normal.Options.UseFont = true;
			this.b_encoding.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.b_encoding.Name = "b_encoding";
			// 
			// repositoryItemCheckEdit5
			// 
			this.repositoryItemCheckEdit5.AllowFocused = false;
			this.repositoryItemCheckEdit5.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckEdit5, "repositoryItemCheckEdit5");
			this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
			this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// barEditItem1
			// 
			resources.ApplyResources(this.barEditItem1, "barEditItem1");
			this.barEditItem1.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.barEditItem1.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.barEditItem1.Edit = this.repositoryItemSpinEdit4;
			this.barEditItem1.EditValue = "0";
			this.barEditItem1.Id = 103;
			this.barEditItem1.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barEditItem1.ItemAppearance.Normal.Font")));
			this.barEditItem1.ItemAppearance.Normal.Options.UseFont = true;
			this.barEditItem1.Name = "barEditItem1";
			this.barEditItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// repositoryItemSpinEdit4
			// 
			this.repositoryItemSpinEdit4.AllowFocused = false;
			resources.ApplyResources(this.repositoryItemSpinEdit4, "repositoryItemSpinEdit4");
			this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEdit4.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit4.Mask.AutoComplete")));
			this.repositoryItemSpinEdit4.Mask.EditMask = resources.GetString("repositoryItemSpinEdit4.Mask.EditMask");
			this.repositoryItemSpinEdit4.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit4.Mask.IgnoreMaskBlank")));
			this.repositoryItemSpinEdit4.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit4.Mask.MaskType")));
			this.repositoryItemSpinEdit4.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit4.Mask.SaveLiteral")));
			this.repositoryItemSpinEdit4.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit4.Mask.ShowPlaceHolders")));
			this.repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemSpinEdit4.MaxLength = 3;
			this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.repositoryItemSpinEdit4.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
			// 
			// btn_Export
			// 
			resources.ApplyResources(this.btn_Export, "btn_Export");
			this.btn_Export.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.btn_Export.Id = 104;
			this.btn_Export.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Print;
			this.btn_Export.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_Export.ItemAppearance.Normal.Font")));
			this.btn_Export.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_Export.Name = "btn_Export";
			this.btn_Export.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barEditItem2
			// 
			this.barEditItem2.AllowRightClickInMenu = false;
			this.barEditItem2.AutoHideEdit = false;
			resources.ApplyResources(this.barEditItem2, "barEditItem2");
			this.barEditItem2.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.barEditItem2.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.barEditItem2.Edit = this.repositoryItemCheckEdit4;
			this.barEditItem2.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.barEditItem2.Id = 105;
			this.barEditItem2.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barEditItem2.ItemAppearance.Normal.Font")));
			this.barEditItem2.ItemAppearance.Normal.Options.UseFont = true;
			this.barEditItem2.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
			this.barEditItem2.Name = "barEditItem2";
			// 
			// repositoryItemCheckEdit4
			// 
			this.repositoryItemCheckEdit4.AllowFocused = false;
			this.repositoryItemCheckEdit4.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckEdit4, "repositoryItemCheckEdit4");
			this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
			this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// btn_saveAs
			// 
			resources.ApplyResources(this.btn_saveAs, "btn_saveAs");
			this.btn_saveAs.CategoryGuid = new System.Guid("1afdccb9-31c9-4dd6-9dda-849f9b1014f4");
			this.btn_saveAs.Id = 106;
			this.btn_saveAs.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Save_16x16;
			this.btn_saveAs.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("btn_saveAs.ItemAppearance.Hovered.Font")));
			this.btn_saveAs.ItemAppearance.Hovered.Options.UseFont = true;
			this.btn_saveAs.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_saveAs.ItemAppearance.Normal.Font")));
			this.btn_saveAs.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_saveAs.Name = "btn_saveAs";
			// 
			// btn_openFile
			// 
			resources.ApplyResources(this.btn_openFile, "btn_openFile");
			this.btn_openFile.CategoryGuid = new System.Guid("99984704-e9a6-4929-a3ed-09ee56c6d8d4");
			this.btn_openFile.Id = 107;
			this.btn_openFile.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Open_32x32;
			this.btn_openFile.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_openFile.ItemAppearance.Normal.Font")));
			this.btn_openFile.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_openFile.Name = "btn_openFile";
			// 
			// btn_iconThemes
			// 
			resources.ApplyResources(this.btn_iconThemes, "btn_iconThemes");
			this.btn_iconThemes.Id = 108;
			this.btn_iconThemes.ImageOptions.Image = global::Workbench.UI.Properties.Resources.iconthemes;
			this.btn_iconThemes.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_iconThemes.ItemAppearance.Normal.Font")));
			this.btn_iconThemes.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_iconThemes.Name = "btn_iconThemes";
			// 
			// btn_closeFile
			// 
			resources.ApplyResources(this.btn_closeFile, "btn_closeFile");
			this.btn_closeFile.CategoryGuid = new System.Guid("99984704-e9a6-4929-a3ed-09ee56c6d8d4");
			this.btn_closeFile.Id = 109;
			this.btn_closeFile.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Close_32x32;
			this.btn_closeFile.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_closeFile.ItemAppearance.Normal.Font")));
			this.btn_closeFile.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_closeFile.Name = "btn_closeFile";
			// 
			// btn_remove
			// 
			resources.ApplyResources(this.btn_remove, "btn_remove");
			this.btn_remove.Id = 111;
			this.btn_remove.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Close_16x16;
			this.btn_remove.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Close_32x32;
			this.btn_remove.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_remove.ItemAppearance.Normal.Font")));
			this.btn_remove.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_remove.Name = "btn_remove";
			// 
			// btn_add
			// 
			resources.ApplyResources(this.btn_add, "btn_add");
			this.btn_add.Id = 112;
			this.btn_add.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Add_16x16;
			this.btn_add.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Add_32x32;
			this.btn_add.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_add.ItemAppearance.Normal.Font")));
			this.btn_add.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_add.Name = "btn_add";
			// 
			// btn_printSetup
			// 
			resources.ApplyResources(this.btn_printSetup, "btn_printSetup");
			this.btn_printSetup.Id = 113;
			this.btn_printSetup.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Print;
			this.btn_printSetup.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_printSetup.ItemAppearance.Normal.Font")));
			this.btn_printSetup.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_printSetup.Name = "btn_printSetup";
			// 
			// pickColor_depot
			// 
			this.pickColor_depot.Edit = this.repositoryItemRadioGroup1;
			this.pickColor_depot.EditHeight = 70;
			this.pickColor_depot.EditValue = ((short)(0));
			resources.ApplyResources(this.pickColor_depot, "pickColor_depot");
			this.pickColor_depot.Id = 114;
			this.pickColor_depot.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("pickColor_depot.ItemAppearance.Normal.Font")));
			this.pickColor_depot.ItemAppearance.Normal.Options.UseFont = true;
			this.pickColor_depot.Name = "pickColor_depot";
			// 
			// repositoryItemRadioGroup1
			// 
			this.repositoryItemRadioGroup1.AllowFocused = false;
			this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items"), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items2"), resources.GetString("repositoryItemRadioGroup1.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items4"), resources.GetString("repositoryItemRadioGroup1.Items5"))});
			this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
			// 
			// btn_InterfaceEditor
			// 
			resources.ApplyResources(this.btn_InterfaceEditor, "btn_InterfaceEditor");
			this.btn_InterfaceEditor.Id = 115;
			this.btn_InterfaceEditor.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.Palette_32x32;
			this.btn_InterfaceEditor.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_InterfaceEditor.ItemAppearance.Normal.Font")));
			this.btn_InterfaceEditor.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_InterfaceEditor.Name = "btn_InterfaceEditor";
			// 
			// btn_preference
			// 
			this.btn_preference.Id = 116;
			this.btn_preference.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Help_16x16;
			this.btn_preference.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_preference.ItemAppearance.Normal.Font")));
			this.btn_preference.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_preference.Name = "btn_preference";
			this.btn_preference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_preference_ItemClick);
			// 
			// btn_about
			// 
			this.btn_about.Id = 117;
			this.btn_about.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Refresh_16x16;
			this.btn_about.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_about.ItemAppearance.Normal.Font")));
			this.btn_about.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_about.Name = "btn_about";
			this.btn_about.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_about_ItemClick);
			// 
			// btn_filter
			// 
			resources.ApplyResources(this.btn_filter, "btn_filter");
			this.btn_filter.Id = 118;
			this.btn_filter.ImageOptions.Image = global::Workbench.UI.Properties.Resources.Filter;
			this.btn_filter.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btn_filter.ItemAppearance.Normal.Font")));
			this.btn_filter.ItemAppearance.Normal.Options.UseFont = true;
			this.btn_filter.Name = "btn_filter";
			this.btn_filter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_filter_ItemClick);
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
			this.tls_marqueeProgress.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.tls_marqueeProgress.Edit = this.repositoryItemMarqueeProgressBar1;
			resources.ApplyResources(this.tls_marqueeProgress, "tls_marqueeProgress");
			this.tls_marqueeProgress.Id = 128;
			this.tls_marqueeProgress.Name = "tls_marqueeProgress";
			this.tls_marqueeProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// repositoryItemMarqueeProgressBar1
			// 
			this.repositoryItemMarqueeProgressBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemMarqueeProgressBar1.MarqueeAnimationSpeed = 400;
			this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
			this.repositoryItemMarqueeProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
			// 
			// tlsLabel_printStatus
			// 
			resources.ApplyResources(this.tlsLabel_printStatus, "tlsLabel_printStatus");
			this.tlsLabel_printStatus.Id = 129;
			this.tlsLabel_printStatus.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tlsLabel_printStatus.ItemAppearance.Normal.Font")));
			this.tlsLabel_printStatus.ItemAppearance.Normal.Options.UseFont = true;
			this.tlsLabel_printStatus.Name = "tlsLabel_printStatus";
			this.tlsLabel_printStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// dynamicBoldText
			// 
			resources.ApplyResources(this.dynamicBoldText, "dynamicBoldText");
			this.dynamicBoldText.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.dynamicBoldText.Edit = this.repositoryItemCheckEdit6;
			this.dynamicBoldText.Id = 131;
			this.dynamicBoldText.Name = "dynamicBoldText";
			// 
			// repositoryItemCheckEdit6
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit6, "repositoryItemCheckEdit6");
			this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
			this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// p_generalSettings
			// 
			this.p_generalSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.btnGroup_fileOperation,
            this.btn_InteractionGroup});
			this.p_generalSettings.Name = "p_generalSettings";
			resources.ApplyResources(this.p_generalSettings, "p_generalSettings");
			// 
			// btnGroup_fileOperation
			// 
			this.btnGroup_fileOperation.ItemLinks.Add(this.btn_theme);
			this.btnGroup_fileOperation.ItemLinks.Add(this.btn_upgradeCPU);
			this.btnGroup_fileOperation.ItemLinks.Add(this.btn_info);
			this.btnGroup_fileOperation.ItemLinks.Add(this.btn_btnImageColor);
			this.btnGroup_fileOperation.ItemLinks.Add(this.btn_preview);
			this.btnGroup_fileOperation.MergeOrder = 1;
			this.btnGroup_fileOperation.Name = "btnGroup_fileOperation";
			this.btnGroup_fileOperation.ShowCaptionButton = false;
			resources.ApplyResources(this.btnGroup_fileOperation, "btnGroup_fileOperation");
			// 
			// btn_InteractionGroup
			// 
			this.btn_InteractionGroup.ItemLinks.Add(this.btn_cardPreview);
			this.btn_InteractionGroup.ItemLinks.Add(this.btn_smartUpgrade);
			this.btn_InteractionGroup.ItemLinks.Add(this.cardPrinterItem);
			this.btn_InteractionGroup.ItemLinks.Add(this.utopiaButton);
			this.btn_InteractionGroup.Name = "btn_InteractionGroup";
			this.btn_InteractionGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.btn_InteractionGroup, "btn_InteractionGroup");
			// 
			// p_pageStyle
			// 
			this.p_pageStyle.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.p_ribbon,
            this.p_misc,
            this.p_dynamic,
            this.ribbonPageGroup5});
			this.p_pageStyle.Name = "p_pageStyle";
			resources.ApplyResources(this.p_pageStyle, "p_pageStyle");
			this.p_pageStyle.Visible = false;
			// 
			// p_ribbon
			// 
			this.p_ribbon.ItemLinks.Add(this.btn_HideDynamicTab);
			this.p_ribbon.ItemLinks.Add(this.barInfo);
			this.p_ribbon.ItemLinks.Add(this.btn_saveAs);
			this.p_ribbon.Name = "p_ribbon";
			this.p_ribbon.ShowCaptionButton = false;
			resources.ApplyResources(this.p_ribbon, "p_ribbon");
			// 
			// p_misc
			// 
			this.p_misc.ItemLinks.Add(this.bar_zoomLevel);
			this.p_misc.ItemLinks.Add(this.tlsLabel);
			this.p_misc.ItemLinks.Add(this.bar_fontEdit, true);
			this.p_misc.ItemLinks.Add(this.colorPicker_global_placeholder);
			this.p_misc.ItemLinks.Add(this.dynamicFontSize);
			this.p_misc.Name = "p_misc";
			this.p_misc.ShowCaptionButton = false;
			resources.ApplyResources(this.p_misc, "p_misc");
			// 
			// p_dynamic
			// 
			this.p_dynamic.AllowTextClipping = false;
			this.p_dynamic.ItemLinks.Add(this.wStateToggle);
			this.p_dynamic.ItemLinks.Add(this.b_encoding);
			this.p_dynamic.ItemLinks.Add(this.dynamicBoldText);
			this.p_dynamic.Name = "p_dynamic";
			this.p_dynamic.ShowCaptionButton = false;
			resources.ApplyResources(this.p_dynamic, "p_dynamic");
			// 
			// ribbonPageGroup5
			// 
			this.ribbonPageGroup5.ItemLinks.Add(this.barEditItem2);
			this.ribbonPageGroup5.ItemLinks.Add(this.barEditItem1);
			this.ribbonPageGroup5.ItemLinks.Add(this.btn_Export);
			this.ribbonPageGroup5.Name = "ribbonPageGroup5";
			this.ribbonPageGroup5.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
			// 
			// ribbonPage3
			// 
			this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup10});
			this.ribbonPage3.Name = "ribbonPage3";
			resources.ApplyResources(this.ribbonPage3, "ribbonPage3");
			this.ribbonPage3.Visible = false;
			// 
			// ribbonPageGroup7
			// 
			this.ribbonPageGroup7.ItemLinks.Add(this.btn_savePalette);
			this.ribbonPageGroup7.ItemLinks.Add(this.btn_iconThemes);
			this.ribbonPageGroup7.Name = "ribbonPageGroup7";
			this.ribbonPageGroup7.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonPageGroup7, "ribbonPageGroup7");
			// 
			// ribbonPageGroup8
			// 
			this.ribbonPageGroup8.ItemLinks.Add(this.bar_saturation);
			this.ribbonPageGroup8.ItemLinks.Add(this.bar_luminosity);
			this.ribbonPageGroup8.ItemLinks.Add(this.btn_InterfaceEditor);
			this.ribbonPageGroup8.Name = "ribbonPageGroup8";
			this.ribbonPageGroup8.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonPageGroup8, "ribbonPageGroup8");
			// 
			// ribbonPageGroup9
			// 
			this.ribbonPageGroup9.ItemLinks.Add(this.btn_add);
			this.ribbonPageGroup9.ItemLinks.Add(this.btn_remove);
			this.ribbonPageGroup9.Name = "ribbonPageGroup9";
			this.ribbonPageGroup9.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonPageGroup9, "ribbonPageGroup9");
			// 
			// ribbonPageGroup10
			// 
			this.ribbonPageGroup10.ItemLinks.Add(this.pickColor_depot);
			this.ribbonPageGroup10.ItemLinks.Add(this.btn_printSetup);
			this.ribbonPageGroup10.Name = "ribbonPageGroup10";
			this.ribbonPageGroup10.ShowCaptionButton = false;
			resources.ApplyResources(this.ribbonPageGroup10, "ribbonPageGroup10");
			// 
			// repositoryItemCheckEdit7
			// 
			this.repositoryItemCheckEdit7.AllowFocused = false;
			this.repositoryItemCheckEdit7.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.repositoryItemCheckEdit7, "repositoryItemCheckEdit7");
			this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
			this.repositoryItemImageComboBox1.SelectedValueChanged += new System.EventHandler(this.repositoryItemImageComboBox1_SelectedValueChanged);
			// 
			// repositoryItemHyperLinkEdit1
			// 
			this.repositoryItemHyperLinkEdit1.Mask.EditMask = resources.GetString("repositoryItemHyperLinkEdit1.Mask.EditMask");
			this.repositoryItemHyperLinkEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.IgnoreMaskBlank")));
			this.repositoryItemHyperLinkEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.SaveLiteral")));
			this.repositoryItemHyperLinkEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.ShowPlaceHolders")));
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
			// 
			// repositoryItemMarqueeProgressBar2
			// 
			this.repositoryItemMarqueeProgressBar2.Name = "repositoryItemMarqueeProgressBar2";
			this.repositoryItemMarqueeProgressBar2.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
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
			this.repositoryItemPictureEdit1.AllowFocused = false;
			this.repositoryItemPictureEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.ItemLinks.Add(this.tlsLabel_printStatus);
			this.ribbonStatusBar.ItemLinks.Add(this.tls_marqueeProgress);
			this.ribbonStatusBar.ItemLinks.Add(this.statusItem);
			resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			// 
			// galleryDropDown3
			// 
			resources.ApplyResources(this.galleryDropDown3, "galleryDropDown3");
			this.galleryDropDown3.Appearance.Options.UseBackColor = true;
			this.galleryDropDown3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.galleryDropDown3.Controls.Add(this.checkEditSelect);
			this.galleryDropDown3.Controls.Add(this.modelList);
			this.galleryDropDown3.Name = "galleryDropDown3";
			this.galleryDropDown3.Ribbon = this.ribbon;
			this.galleryDropDown3.MouseLeave += new System.EventHandler(this.galleryDropDown3_MouseLeave);
			// 
			// checkEditSelect
			// 
			resources.ApplyResources(this.checkEditSelect, "checkEditSelect");
			this.checkEditSelect.MenuManager = this.ribbon;
			this.checkEditSelect.Name = "checkEditSelect";
			this.checkEditSelect.Properties.AllowFocused = false;
			this.checkEditSelect.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSelect.Properties.AutoHeight")));
			this.checkEditSelect.Properties.Caption = resources.GetString("checkEditSelect.Properties.Caption");
			this.checkEditSelect.CheckedChanged += new System.EventHandler(this.checkEditSelect_CheckedChanged);
			// 
			// modelList
			// 
			resources.ApplyResources(this.modelList, "paletteGallery");
			this.modelList.Name = "paletteGallery";
			this.modelList.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.paletteGallery_ItemCheck);
			// 
			// groupControl2
			// 
			resources.ApplyResources(this.groupControl2, "groupControl2");
			this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.groupControl2.Controls.Add(this.galleryDropDown3);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.ShowCaption = false;
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.pictureEdit1);
			this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl1.Name = "panelControl1";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = global::Workbench.UI.Properties.Resources.Loading2;
			resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
			this.pictureEdit1.MenuManager = this.ribbon;
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.AllowFocused = false;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			// 
			// btn_email
			// 
			resources.ApplyResources(this.btn_email, "btn_email");
			this.btn_email.CategoryGuid = new System.Guid("74f1383d-0664-471d-b509-684f5bcd6c62");
			this.btn_email.Id = 74;
			this.btn_email.Name = "btn_email";
			// 
			// defaultLookAndFeel1
			// 
			this.defaultLookAndFeel1.LookAndFeel.SkinName = "DevExpress Style";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
			this.barButtonItem1.Id = 130;
			this.barButtonItem1.ImageOptions.Image = global::Workbench.UI.Properties.Resources.SwiftIDicon;
			this.barButtonItem1.ImageOptions.LargeImage = global::Workbench.UI.Properties.Resources.SwiftIDicon;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// MainForm
			// 
			this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.popupControlContainer1);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.Ribbon = this.ribbon;
			this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StatusBar = this.ribbonStatusBar;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.Main_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
			this.SizeChanged += new System.EventHandler(this.Main_SizeChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			this.Move += new System.EventHandler(this.Main_Move);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
			this.popupControlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printerComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_saturaitonTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_luminosityTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repo_hueTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.galleryDropDown3)).EndInit();
			this.galleryDropDown3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditSelect.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.modelList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
