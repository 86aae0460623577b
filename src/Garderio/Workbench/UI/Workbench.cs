/*
 * Builds the main ribbon window: its pages, groups, editors, popups and status bar, with resources
 * applied and events bound to handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Garderio.Workbench.UI
{
    public partial class Workbench : RibbonForm
    {
        /// <summary>
        /// Each BeginInit or SuspendLayout is paired with a closing EndInit or ResumeLayout, so set
        /// any new control's properties between them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            new DevExpress.XtraSplashScreen.SplashScreenManager(this, (Type)null, true, true);
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Workbench));
            SuperToolTip secureImagingSuperTip = new SuperToolTip();
            ToolTipTitleItem secureImagingTipTitle = new ToolTipTitleItem();
            ToolTipItem secureImagingTipItem = new ToolTipItem();
            ToolTipTitleItem secureImagingTipFooter = new ToolTipTitleItem();
            SuperToolTip cardsSuperTip = new SuperToolTip();
            ToolTipTitleItem cardsTipTitle = new ToolTipTitleItem();
            ToolTipItem cardsTipItem = new ToolTipItem();
            SuperToolTip cardSuperTip = new SuperToolTip();
            ToolTipTitleItem cardTipTitle = new ToolTipTitleItem();
            ToolTipItem cardTipItem = new ToolTipItem();
            ToolTipTitleItem cardTipFooter = new ToolTipTitleItem();
            SuperToolTip infoSuperTip = new SuperToolTip();
            ToolTipTitleItem infoTipTitle = new ToolTipTitleItem();
            ToolTipItem infoTipItem = new ToolTipItem();
            ToolTipTitleItem infoTipFooter = new ToolTipTitleItem();
            SuperToolTip previewSuperTip = new SuperToolTip();
            ToolTipTitleItem previewTipTitle = new ToolTipTitleItem();
            ToolTipItem previewTipItem = new ToolTipItem();
            SuperToolTip upgradeSuperTip = new SuperToolTip();
            ToolTipTitleItem upgradeTipTitle = new ToolTipTitleItem();
            ToolTipItem upgradeTipItem = new ToolTipItem();
            SuperToolTip smartChipSuperTip = new SuperToolTip();
            ToolTipTitleItem smartChipTipTitle = new ToolTipTitleItem();
            ToolTipItem smartChipTipItem = new ToolTipItem();
            ToolTipTitleItem smartChipTipFooter = new ToolTipTitleItem();
            SuperToolTip paletteSuperTip = new SuperToolTip();
            ToolTipTitleItem paletteTipTitle = new ToolTipTitleItem();
            ToolTipItem paletteTipItem = new ToolTipItem();
            SuperToolTip homeSuperTip = new SuperToolTip();
            ToolTipTitleItem homeTipTitle = new ToolTipTitleItem();
            ToolTipItem homeTipItem = new ToolTipItem();
            SuperToolTip helpIndexSuperTip = new SuperToolTip();
            ToolTipTitleItem helpIndexTipTitle = new ToolTipTitleItem();
            ToolTipItem helpIndexTipItem = new ToolTipItem();
            ribbon = new RibbonControl();
            applicationMenu = new ApplicationMenu(components);
            applicationMenuFooter = new PopupControlContainer(components);
            applicationInfoButton = new SimpleButton();
            exitButton = new SimpleButton();
            languageSubItem = new BarSubItem();
            chineseLanguageButton = new BarButtonItem();
            englishLanguageButton = new BarButtonItem();
            frenchLanguageButton = new BarButtonItem();
            germanLanguageButton = new BarButtonItem();
            japaneseLanguageButton = new BarButtonItem();
            portugueseLanguageButton = new BarButtonItem();
            russianLanguageButton = new BarButtonItem();
            spanishLanguageButton = new BarButtonItem();
            viewsButton = new BarButtonItem();
            viewsGalleryDropDown = new GalleryDropDown(components);
            workbenchButton = new BarButtonItem();
            secureImagingButton = new BarButtonItem();
            cardsButton = new BarButtonItem();
            cardButton = new BarButtonItem();
            infoButton = new BarButtonItem();
            previewButton = new BarButtonItem();
            upgradeButton = new BarButtonItem();
            smartChipButton = new BarButtonItem();
            paletteButton = new BarButtonItem();
            homeButton = new BarButtonItem();
            ribbonGalleryItem = new RibbonGalleryBarItem();
            captionButton = new BarButtonItem();
            rightStatusItem = new BarStaticItem();
            helpIndexButton = new BarButtonItem();
            headerComboItem = new BarEditItem();
            headerComboRepository = new RepositoryItemComboBox();
            openButton = new BarButtonItem();
            colorEditItem = new BarEditItem();
            colorEditRepository = new RepositoryItemColorEdit();
            saveButton = new BarButtonItem();
            textCheckItem = new BarEditItem();
            textCheckRepository = new RepositoryItemCheckEdit();
            fontEditItem = new BarEditItem();
            fontEditRepository = new RepositoryItemFontEdit();
            fontSizeItem = new BarEditItem();
            fontSizeRepository = new RepositoryItemSpinEdit();
            optionCheckItem = new BarEditItem();
            optionCheckRepository = new RepositoryItemCheckEdit();
            textCheckItem2 = new BarEditItem();
            textCheckRepository2 = new RepositoryItemCheckEdit();
            spacerItem = new BarStaticItem();
            optionCheckItem2 = new BarEditItem();
            optionCheckRepository2 = new RepositoryItemCheckEdit();
            copiesItem = new BarEditItem();
            copiesRepository = new RepositoryItemSpinEdit();
            printButton = new BarButtonItem();
            printCheckItem = new BarEditItem();
            printCheckRepository = new RepositoryItemCheckEdit();
            saveAsButton = new BarButtonItem();
            openLargeButton = new BarButtonItem();
            themesButton = new BarButtonItem();
            closeButton = new BarButtonItem();
            removeButton = new BarButtonItem();
            addButton = new BarButtonItem();
            palettePrintButton = new BarButtonItem();
            paletteModeItem = new BarEditItem();
            paletteModeRepository = new RepositoryItemRadioGroup();
            applyPaletteButton = new BarButtonItem();
            helpButton = new BarButtonItem();
            refreshButton = new BarButtonItem();
            filterButton = new BarButtonItem();
            btn_savePalette = new BarButtonItem();
            bar_saturation = new BarEditItem();
            repo_saturaitonTrackBar = new RepositoryItemTrackBar();
            bar_luminosity = new BarEditItem();
            repo_luminosityTrackBar = new RepositoryItemTrackBar();
            progressItem = new BarEditItem();
            progressRepository = new RepositoryItemMarqueeProgressBar();
            statusItem = new BarStaticItem();
            homePage = new RibbonPage();
            mainGroup = new RibbonPageGroup();
            featuresGroup = new RibbonPageGroup();
            designPage = new RibbonPage();
            fileGroup = new RibbonPageGroup();
            textGroup = new RibbonPageGroup();
            optionsGroup = new RibbonPageGroup();
            printGroup = new RibbonPageGroup();
            palettePage = new RibbonPage();
            paletteFileGroup = new RibbonPageGroup();
            paletteAdjustGroup = new RibbonPageGroup();
            paletteEditGroup = new RibbonPageGroup();
            palettePrintGroup = new RibbonPageGroup();
            checkEditRepository = new RepositoryItemCheckEdit();
            imageComboRepository = new RepositoryItemImageComboBox();
            hyperLinkRepository = new RepositoryItemHyperLinkEdit();
            marqueeRepository = new RepositoryItemMarqueeProgressBar();
            repo_hueTrackBar = new RepositoryItemTrackBar();
            pictureRepository = new RepositoryItemPictureEdit();
            ribbonStatusBar = new RibbonStatusBar();
            filterPopup = new PopupControlContainer(components);
            selectAllCheckEdit = new CheckEdit();
            filterListBox = new CheckedListBoxControl();
            applicationMenuGroup = new GroupControl();
            loadingPanel = new PanelControl();
            loadingLabel = new LabelControl();
            loadingPictureEdit = new PictureEdit();
            italianLanguageButton = new BarButtonItem();
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)applicationMenu).BeginInit();
            ((ISupportInitialize)applicationMenuFooter).BeginInit();
            applicationMenuFooter.SuspendLayout();
            ((ISupportInitialize)viewsGalleryDropDown).BeginInit();
            ((ISupportInitialize)headerComboRepository).BeginInit();
            ((ISupportInitialize)colorEditRepository).BeginInit();
            ((ISupportInitialize)textCheckRepository).BeginInit();
            ((ISupportInitialize)fontEditRepository).BeginInit();
            ((ISupportInitialize)fontSizeRepository).BeginInit();
            ((ISupportInitialize)optionCheckRepository).BeginInit();
            ((ISupportInitialize)textCheckRepository2).BeginInit();
            ((ISupportInitialize)optionCheckRepository2).BeginInit();
            ((ISupportInitialize)copiesRepository).BeginInit();
            ((ISupportInitialize)printCheckRepository).BeginInit();
            ((ISupportInitialize)paletteModeRepository).BeginInit();
            ((ISupportInitialize)repo_saturaitonTrackBar).BeginInit();
            ((ISupportInitialize)repo_luminosityTrackBar).BeginInit();
            ((ISupportInitialize)progressRepository).BeginInit();
            ((ISupportInitialize)checkEditRepository).BeginInit();
            ((ISupportInitialize)imageComboRepository).BeginInit();
            ((ISupportInitialize)hyperLinkRepository).BeginInit();
            ((ISupportInitialize)marqueeRepository).BeginInit();
            ((ISupportInitialize)repo_hueTrackBar).BeginInit();
            ((ISupportInitialize)pictureRepository).BeginInit();
            ((ISupportInitialize)filterPopup).BeginInit();
            filterPopup.SuspendLayout();
            ((ISupportInitialize)selectAllCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)filterListBox).BeginInit();
            ((ISupportInitialize)applicationMenuGroup).BeginInit();
            applicationMenuGroup.SuspendLayout();
            ((ISupportInitialize)loadingPanel).BeginInit();
            loadingPanel.SuspendLayout();
            ((ISupportInitialize)loadingPictureEdit.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.AllowMinimizeRibbon = false;
            ribbon.ApplicationButtonDropDownControl = applicationMenu;
            ribbon.AutoSizeItems = true;
            ribbon.ExpandCollapseItem.CategoryGuid = new Guid(EncodedStrings.Get(149198));
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.ExpandCollapseItem.Name = global::Garderio.Workbench.UI.Properties.Resources.RibbonDiagnosticsPageGroup;
            ribbon.Items.AddRange(new BarItem[] {
                ribbon.ExpandCollapseItem,
                secureImagingButton,
                cardsButton,
                cardButton,
                infoButton,
                previewButton,
                upgradeButton,
                smartChipButton,
                paletteButton,
                workbenchButton,
                languageSubItem,
                englishLanguageButton,
                frenchLanguageButton,
                germanLanguageButton,
                russianLanguageButton,
                spanishLanguageButton,
                chineseLanguageButton,
                japaneseLanguageButton,
                portugueseLanguageButton,
                homeButton,
                viewsButton,
                ribbonGalleryItem,
                captionButton,
                rightStatusItem,
                helpIndexButton,
                headerComboItem,
                openButton,
                colorEditItem,
                saveButton,
                textCheckItem,
                fontEditItem,
                fontSizeItem,
                optionCheckItem,
                textCheckItem2,
                spacerItem,
                optionCheckItem2,
                copiesItem,
                printButton,
                printCheckItem,
                saveAsButton,
                openLargeButton,
                themesButton,
                closeButton,
                removeButton,
                addButton,
                palettePrintButton,
                paletteModeItem,
                applyPaletteButton,
                helpButton,
                refreshButton,
                filterButton,
                btn_savePalette,
                bar_saturation,
                bar_luminosity,
                progressItem,
                statusItem});
            resources.ApplyResources(ribbon, EncodedStrings.Get(149274));
            ribbon.MaxItemId = 130;
            ribbon.Name = EncodedStrings.Get(149290);
            ribbon.PageHeaderItemLinks.Add(headerComboItem);
            ribbon.PageHeaderItemLinks.Add(filterButton, true);
            ribbon.PageHeaderItemLinks.Add(refreshButton, true);
            ribbon.PageHeaderItemLinks.Add(helpButton, true);
            ribbon.Pages.AddRange(new RibbonPage[] {
                homePage,
                designPage,
                palettePage});
            ribbon.RepositoryItems.AddRange(new RepositoryItem[] {
                checkEditRepository,
                imageComboRepository,
                hyperLinkRepository,
                marqueeRepository,
                headerComboRepository,
                colorEditRepository,
                textCheckRepository,
                fontEditRepository,
                fontSizeRepository,
                optionCheckRepository,
                textCheckRepository2,
                optionCheckRepository2,
                copiesRepository,
                printCheckRepository,
                paletteModeRepository,
                repo_hueTrackBar,
                repo_saturaitonTrackBar,
                repo_luminosityTrackBar,
                pictureRepository,
                progressRepository});
            ribbon.RibbonStyle = RibbonControlStyle.Office2010;
            ribbon.ShowCategoryInCaption = false;
            ribbon.ShowExpandCollapseButton = DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            ribbon.TransparentEditors = true;
            ribbon.MinimizedChanged += new EventHandler(ribbon_MinimizedChanged);
            // 
            // applicationMenu
            // 
            applicationMenu.AllowRibbonQATMenu = false;
            applicationMenu.BottomPaneControlContainer = applicationMenuFooter;
            applicationMenu.ItemLinks.Add(languageSubItem);
            applicationMenu.ItemLinks.Add(viewsButton);
            applicationMenu.ItemLinks.Add(workbenchButton);
            applicationMenu.MenuDrawMode = MenuDrawMode.SmallImagesText;
            applicationMenu.MinWidth = 150;
            applicationMenu.Name = EncodedStrings.Get(149306);
            applicationMenu.Ribbon = ribbon;
            // 
            // applicationMenuFooter
            // 
            applicationMenuFooter.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(149344));
            applicationMenuFooter.Appearance.Options.UseBackColor = true;
            applicationMenuFooter.BorderStyle = BorderStyles.NoBorder;
            applicationMenuFooter.Controls.Add(applicationInfoButton);
            applicationMenuFooter.Controls.Add(exitButton);
            resources.ApplyResources(applicationMenuFooter, EncodedStrings.Get(149410));
            applicationMenuFooter.Name = EncodedStrings.Get(149434);
            applicationMenuFooter.Ribbon = ribbon;
            // 
            // applicationInfoButton
            // 
            applicationInfoButton.AllowFocus = false;
            applicationInfoButton.Appearance.Font = (Font)resources.GetObject(EncodedStrings.Get(149458));
            applicationInfoButton.Appearance.Options.UseFont = true;
            resources.ApplyResources(applicationInfoButton, EncodedStrings.Get(149512));
            applicationInfoButton.Image = global::Garderio.Workbench.UI.Properties.Resources.Workbench_16x16;
            applicationInfoButton.ImageLocation = ImageLocation.MiddleLeft;
            applicationInfoButton.Name = EncodedStrings.Get(149534);
            // 
            // exitButton
            // 
            exitButton.AllowFocus = false;
            exitButton.Appearance.Font = (Font)resources.GetObject(EncodedStrings.Get(149556));
            exitButton.Appearance.Options.UseFont = true;
            resources.ApplyResources(exitButton, EncodedStrings.Get(149608));
            exitButton.Image = global::Garderio.Workbench.UI.Properties.Resources.Close_16x16;
            exitButton.ImageLocation = ImageLocation.MiddleLeft;
            exitButton.Name = EncodedStrings.Get(149628);
            exitButton.Click += new EventHandler(exitButton_Click);
            // 
            // languageSubItem
            // 
            resources.ApplyResources(languageSubItem, EncodedStrings.Get(149648));
            languageSubItem.CategoryGuid = new Guid(EncodedStrings.Get(149674));
            languageSubItem.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Language;
            languageSubItem.Id = 61;
            languageSubItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(149750));
            languageSubItem.ItemAppearance.Normal.Options.UseFont = true;
            languageSubItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(chineseLanguageButton),
                new LinkPersistInfo(englishLanguageButton),
                new LinkPersistInfo(frenchLanguageButton),
                new LinkPersistInfo(germanLanguageButton),
                new LinkPersistInfo(japaneseLanguageButton),
                new LinkPersistInfo(portugueseLanguageButton),
                new LinkPersistInfo(russianLanguageButton),
                new LinkPersistInfo(spanishLanguageButton)});
            languageSubItem.Name = EncodedStrings.Get(149830);
            // 
            // chineseLanguageButton
            // 
            resources.ApplyResources(chineseLanguageButton, EncodedStrings.Get(149856));
            chineseLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(149882));
            chineseLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.cn;
            chineseLanguageButton.Id = 70;
            chineseLanguageButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(149958));
            chineseLanguageButton.ItemAppearance.Normal.Options.UseFont = true;
            chineseLanguageButton.Name = EncodedStrings.Get(150038);
            chineseLanguageButton.ItemClick += new ItemClickEventHandler(chineseLanguageButton_ItemClick);
            // 
            // englishLanguageButton
            // 
            resources.ApplyResources(englishLanguageButton, EncodedStrings.Get(150064));
            englishLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(150090));
            englishLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.us;
            englishLanguageButton.Id = 64;
            englishLanguageButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(150166));
            englishLanguageButton.ItemAppearance.Normal.Options.UseFont = true;
            englishLanguageButton.Name = EncodedStrings.Get(150246);
            englishLanguageButton.RibbonStyle = RibbonItemStyles.SmallWithText;
            englishLanguageButton.ItemClick += new ItemClickEventHandler(englishLanguageButton_ItemClick);
            // 
            // frenchLanguageButton
            // 
            resources.ApplyResources(frenchLanguageButton, EncodedStrings.Get(150272));
            frenchLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(150296));
            frenchLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.fr;
            frenchLanguageButton.Id = 65;
            frenchLanguageButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(150372));
            frenchLanguageButton.ItemAppearance.Normal.Options.UseFont = true;
            frenchLanguageButton.Name = EncodedStrings.Get(150450);
            frenchLanguageButton.RibbonStyle = RibbonItemStyles.SmallWithText;
            frenchLanguageButton.ItemClick += new ItemClickEventHandler(frenchLanguageButton_ItemClick);
            // 
            // germanLanguageButton
            // 
            resources.ApplyResources(germanLanguageButton, EncodedStrings.Get(150474));
            germanLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(150498));
            germanLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.de;
            germanLanguageButton.Id = 67;
            germanLanguageButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(150574));
            germanLanguageButton.ItemAppearance.Normal.Options.UseFont = true;
            germanLanguageButton.Name = EncodedStrings.Get(150652);
            germanLanguageButton.ItemClick += new ItemClickEventHandler(germanLanguageButton_ItemClick);
            // 
            // japaneseLanguageButton
            // 
            resources.ApplyResources(japaneseLanguageButton, EncodedStrings.Get(150676));
            japaneseLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(150704));
            japaneseLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.jp;
            japaneseLanguageButton.Id = 71;
            japaneseLanguageButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(150780));
            japaneseLanguageButton.ItemAppearance.Normal.Options.UseFont = true;
            japaneseLanguageButton.Name = EncodedStrings.Get(150862);
            japaneseLanguageButton.ItemClick += new ItemClickEventHandler(japaneseLanguageButton_ItemClick);
            // 
            // portugueseLanguageButton
            // 
            resources.ApplyResources(portugueseLanguageButton, EncodedStrings.Get(150890));
            portugueseLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(150924));
            portugueseLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.br;
            portugueseLanguageButton.Id = 72;
            portugueseLanguageButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(151000));
            portugueseLanguageButton.ItemAppearance.Normal.Options.UseFont = true;
            portugueseLanguageButton.Name = EncodedStrings.Get(151088);
            portugueseLanguageButton.ItemClick += new ItemClickEventHandler(portugueseLanguageButton_ItemClick);
            // 
            // russianLanguageButton
            // 
            resources.ApplyResources(russianLanguageButton, EncodedStrings.Get(151122));
            russianLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(151148));
            russianLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.ru;
            russianLanguageButton.Id = 68;
            russianLanguageButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(151224));
            russianLanguageButton.ItemAppearance.Normal.Options.UseFont = true;
            russianLanguageButton.Name = EncodedStrings.Get(151304);
            russianLanguageButton.ItemClick += new ItemClickEventHandler(russianLanguageButton_ItemClick);
            // 
            // spanishLanguageButton
            // 
            resources.ApplyResources(spanishLanguageButton, EncodedStrings.Get(151330));
            spanishLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(151356));
            spanishLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.mx;
            spanishLanguageButton.Id = 69;
            spanishLanguageButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(151432));
            spanishLanguageButton.ItemAppearance.Normal.Options.UseFont = true;
            spanishLanguageButton.Name = EncodedStrings.Get(151512);
            spanishLanguageButton.ItemClick += new ItemClickEventHandler(spanishLanguageButton_ItemClick);
            // 
            // viewsButton
            // 
            viewsButton.ButtonStyle = BarButtonStyle.DropDown;
            resources.ApplyResources(viewsButton, EncodedStrings.Get(151538));
            viewsButton.CategoryGuid = new Guid(EncodedStrings.Get(151560));
            viewsButton.DropDownControl = viewsGalleryDropDown;
            viewsButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Views_32x32;
            viewsButton.Id = 76;
            viewsButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(151636));
            viewsButton.ItemAppearance.Normal.Options.UseFont = true;
            viewsButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Views_32x32;
            viewsButton.Name = EncodedStrings.Get(151712);
            viewsButton.RibbonStyle = RibbonItemStyles.Large;
            // 
            // viewsGalleryDropDown
            // 
            viewsGalleryDropDown.Name = EncodedStrings.Get(151734);
            viewsGalleryDropDown.Ribbon = ribbon;
            viewsGalleryDropDown.GalleryItemClick += new GalleryItemClickEventHandler(viewsGalleryDropDown_GalleryItemClick);
            // 
            // workbenchButton
            // 
            resources.ApplyResources(workbenchButton, EncodedStrings.Get(151754));
            workbenchButton.CategoryGuid = new Guid(EncodedStrings.Get(151780));
            workbenchButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Workbench_32x32;
            workbenchButton.Id = 43;
            workbenchButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(151856));
            workbenchButton.ItemAppearance.Normal.Options.UseFont = true;
            workbenchButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Workbench_32x32;
            workbenchButton.Name = EncodedStrings.Get(151936);
            workbenchButton.Visibility = BarItemVisibility.Never;
            workbenchButton.ItemClick += new ItemClickEventHandler(workbenchButton_ItemClick);
            // 
            // secureImagingButton
            // 
            secureImagingButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(secureImagingButton, EncodedStrings.Get(151962));
            secureImagingButton.CategoryGuid = new Guid(EncodedStrings.Get(152000));
            secureImagingButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.SecureImaging_16x16;
            secureImagingButton.Id = 4;
            secureImagingButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(152076));
            secureImagingButton.ItemAppearance.Hovered.Options.UseFont = true;
            secureImagingButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(152170));
            secureImagingButton.ItemAppearance.Normal.Options.UseFont = true;
            secureImagingButton.ItemAppearance.Normal.Options.UseTextOptions = true;
            secureImagingButton.ItemAppearance.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            secureImagingButton.ItemClickFireMode = BarItemEventFireMode.Immediate;
            secureImagingButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.SecureImaging_32x32;
            secureImagingButton.Name = EncodedStrings.Get(152262);
            secureImagingTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.SecureImaging_16x16;
            secureImagingTipTitle.Appearance.Options.UseImage = true;
            secureImagingTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.SecureImaging_16x16;
            resources.ApplyResources(secureImagingTipTitle, EncodedStrings.Get(152300));
            secureImagingTipItem.LeftIndent = 6;
            resources.ApplyResources(secureImagingTipItem, EncodedStrings.Get(152338));
            secureImagingTipFooter.LeftIndent = 6;
            resources.ApplyResources(secureImagingTipFooter, EncodedStrings.Get(152366));
            secureImagingSuperTip.Items.Add(secureImagingTipTitle);
            secureImagingSuperTip.Items.Add(secureImagingTipItem);
            secureImagingSuperTip.Items.Add(secureImagingTipFooter);
            secureImagingButton.SuperTip = secureImagingSuperTip;
            secureImagingButton.ItemClick += new ItemClickEventHandler(secureImagingButton_ItemClick);
            // 
            // cardsButton
            // 
            cardsButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(cardsButton, EncodedStrings.Get(152404));
            cardsButton.CategoryGuid = new Guid(EncodedStrings.Get(152442));
            cardsButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Cards_16x16;
            cardsButton.Id = 5;
            cardsButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(152518));
            cardsButton.ItemAppearance.Hovered.Options.UseFont = true;
            cardsButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(152612));
            cardsButton.ItemAppearance.Normal.Options.UseFont = true;
            cardsButton.ItemClickFireMode = BarItemEventFireMode.Immediate;
            cardsButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Cards_32x32;
            cardsButton.MergeOrder = 4;
            cardsButton.Name = EncodedStrings.Get(152704);
            cardsTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.Cards_16x16;
            cardsTipTitle.Appearance.Options.UseImage = true;
            cardsTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.Cards_16x16;
            resources.ApplyResources(cardsTipTitle, EncodedStrings.Get(152742));
            cardsTipItem.LeftIndent = 6;
            resources.ApplyResources(cardsTipItem, EncodedStrings.Get(152780));
            cardsSuperTip.Items.Add(cardsTipTitle);
            cardsSuperTip.Items.Add(cardsTipItem);
            cardsButton.SuperTip = cardsSuperTip;
            cardsButton.ItemClick += new ItemClickEventHandler(cardsButton_ItemClick);
            // 
            // cardButton
            // 
            cardButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(cardButton, EncodedStrings.Get(152808));
            cardButton.CategoryGuid = new Guid(EncodedStrings.Get(152844));
            cardButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Card;
            cardButton.Id = 11;
            cardButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(152920));
            cardButton.ItemAppearance.Hovered.Options.UseFont = true;
            cardButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(153012));
            cardButton.ItemAppearance.Normal.Options.UseFont = true;
            cardButton.ItemClickFireMode = BarItemEventFireMode.Immediate;
            cardButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Card;
            cardButton.MergeOrder = 1;
            cardButton.Name = EncodedStrings.Get(153102);
            cardTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.CardSmall;
            cardTipTitle.Appearance.Options.UseImage = true;
            cardTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.CardSmall;
            resources.ApplyResources(cardTipTitle, EncodedStrings.Get(153138));
            cardTipItem.LeftIndent = 6;
            resources.ApplyResources(cardTipItem, EncodedStrings.Get(153176));
            cardTipFooter.LeftIndent = 6;
            resources.ApplyResources(cardTipFooter, EncodedStrings.Get(153204));
            cardSuperTip.Items.Add(cardTipTitle);
            cardSuperTip.Items.Add(cardTipItem);
            cardSuperTip.Items.Add(cardTipFooter);
            cardButton.SuperTip = cardSuperTip;
            cardButton.ItemClick += new ItemClickEventHandler(cardButton_ItemClick);
            // 
            // infoButton
            // 
            infoButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(infoButton, EncodedStrings.Get(153242));
            infoButton.CategoryGuid = new Guid(EncodedStrings.Get(153290));
            infoButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Info_32x32;
            infoButton.Id = 17;
            infoButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(153366));
            infoButton.ItemAppearance.Hovered.Options.UseFont = true;
            infoButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(153470));
            infoButton.ItemAppearance.Normal.Options.UseFont = true;
            infoButton.ItemClickFireMode = BarItemEventFireMode.Immediate;
            infoButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Info_32x32;
            infoButton.MergeOrder = 4;
            infoButton.Name = EncodedStrings.Get(153572);
            infoTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.Info_16x16;
            infoTipTitle.Appearance.Options.UseImage = true;
            infoTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.Info_16x16;
            resources.ApplyResources(infoTipTitle, EncodedStrings.Get(153620));
            infoTipItem.LeftIndent = 6;
            resources.ApplyResources(infoTipItem, EncodedStrings.Get(153658));
            infoTipFooter.LeftIndent = 6;
            resources.ApplyResources(infoTipFooter, EncodedStrings.Get(153686));
            infoSuperTip.Items.Add(infoTipTitle);
            infoSuperTip.Items.Add(infoTipItem);
            infoSuperTip.Items.Add(infoTipFooter);
            infoButton.SuperTip = infoSuperTip;
            infoButton.ItemClick += new ItemClickEventHandler(infoButton_ItemClick);
            // 
            // previewButton
            // 
            previewButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(previewButton, EncodedStrings.Get(153724));
            previewButton.CategoryGuid = new Guid(EncodedStrings.Get(153754));
            previewButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Preview_16x16;
            previewButton.Id = 18;
            previewButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(153830));
            previewButton.ItemAppearance.Hovered.Options.UseFont = true;
            previewButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(153916));
            previewButton.ItemAppearance.Normal.Options.UseFont = true;
            previewButton.ItemAppearance.Normal.Options.UseTextOptions = true;
            previewButton.ItemAppearance.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            previewButton.ItemClickFireMode = BarItemEventFireMode.Immediate;
            previewButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Preview_32x32;
            previewButton.Name = EncodedStrings.Get(154000);
            previewTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.Preview_16x16;
            previewTipTitle.Appearance.Options.UseImage = true;
            previewTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.Preview_16x16;
            resources.ApplyResources(previewTipTitle, EncodedStrings.Get(154030));
            previewTipItem.LeftIndent = 6;
            resources.ApplyResources(previewTipItem, EncodedStrings.Get(154068));
            previewSuperTip.Items.Add(previewTipTitle);
            previewSuperTip.Items.Add(previewTipItem);
            previewButton.SuperTip = previewSuperTip;
            previewButton.ItemClick += new ItemClickEventHandler(previewButton_ItemClick);
            // 
            // upgradeButton
            // 
            upgradeButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(upgradeButton, EncodedStrings.Get(154096));
            upgradeButton.CategoryGuid = new Guid(EncodedStrings.Get(154134));
            upgradeButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Upgrade;
            upgradeButton.Id = 22;
            upgradeButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(154210));
            upgradeButton.ItemAppearance.Hovered.Options.UseFont = true;
            upgradeButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(154304));
            upgradeButton.ItemAppearance.Normal.Options.UseFont = true;
            upgradeButton.ItemInMenuAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(154396));
            upgradeButton.ItemInMenuAppearance.Normal.Options.UseFont = true;
            upgradeButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Upgrade;
            upgradeButton.Name = EncodedStrings.Get(154500);
            upgradeTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.Upgrade_16x16;
            upgradeTipTitle.Appearance.Options.UseImage = true;
            upgradeTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.Upgrade_16x16;
            resources.ApplyResources(upgradeTipTitle, EncodedStrings.Get(154538));
            upgradeTipItem.LeftIndent = 6;
            resources.ApplyResources(upgradeTipItem, EncodedStrings.Get(154576));
            upgradeSuperTip.Items.Add(upgradeTipTitle);
            upgradeSuperTip.Items.Add(upgradeTipItem);
            upgradeButton.SuperTip = upgradeSuperTip;
            upgradeButton.ItemClick += new ItemClickEventHandler(upgradeButton_ItemClick);
            // 
            // smartChipButton
            // 
            smartChipButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(smartChipButton, EncodedStrings.Get(154604));
            smartChipButton.CategoryGuid = new Guid(EncodedStrings.Get(154632));
            smartChipButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.SmartChip;
            smartChipButton.Id = 28;
            smartChipButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(154708));
            smartChipButton.ItemAppearance.Hovered.Options.UseFont = true;
            smartChipButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(154792));
            smartChipButton.ItemAppearance.Normal.Options.UseFont = true;
            smartChipButton.ItemAppearance.Normal.Options.UseTextOptions = true;
            smartChipButton.ItemAppearance.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            smartChipButton.ItemClickFireMode = BarItemEventFireMode.Immediate;
            smartChipButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.SmartChip;
            smartChipButton.Name = EncodedStrings.Get(154874);
            smartChipTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.SmartChip_16x16;
            smartChipTipTitle.Appearance.Options.UseImage = true;
            smartChipTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.SmartChip_16x16;
            resources.ApplyResources(smartChipTipTitle, EncodedStrings.Get(154902));
            smartChipTipItem.LeftIndent = 6;
            resources.ApplyResources(smartChipTipItem, EncodedStrings.Get(154942));
            smartChipTipFooter.LeftIndent = 6;
            resources.ApplyResources(smartChipTipFooter, EncodedStrings.Get(154970));
            smartChipSuperTip.Items.Add(smartChipTipTitle);
            smartChipSuperTip.Items.Add(smartChipTipItem);
            smartChipSuperTip.Items.Add(smartChipTipFooter);
            smartChipButton.SuperTip = smartChipSuperTip;
            smartChipButton.ItemClick += new ItemClickEventHandler(smartChipButton_ItemClick);
            // 
            // paletteButton
            // 
            paletteButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(paletteButton, EncodedStrings.Get(155010));
            paletteButton.CategoryGuid = new Guid(EncodedStrings.Get(155044));
            paletteButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Palette_32x32;
            paletteButton.Id = 35;
            paletteButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(155120));
            paletteButton.ItemAppearance.Hovered.Options.UseFont = true;
            paletteButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(155210));
            paletteButton.ItemAppearance.Normal.Options.UseFont = true;
            paletteButton.ItemClickFireMode = BarItemEventFireMode.Immediate;
            paletteButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Palette_32x32;
            paletteButton.MergeOrder = 4;
            paletteButton.Name = EncodedStrings.Get(155298);
            paletteTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.Palette_16x16;
            paletteTipTitle.Appearance.Options.UseImage = true;
            paletteTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.Palette_16x16;
            resources.ApplyResources(paletteTipTitle, EncodedStrings.Get(155332));
            paletteTipItem.LeftIndent = 6;
            resources.ApplyResources(paletteTipItem, EncodedStrings.Get(155372));
            paletteSuperTip.Items.Add(paletteTipTitle);
            paletteSuperTip.Items.Add(paletteTipItem);
            paletteButton.SuperTip = paletteSuperTip;
            paletteButton.ItemClick += new ItemClickEventHandler(paletteButton_ItemClick);
            // 
            // homeButton
            // 
            homeButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(homeButton, EncodedStrings.Get(155400));
            homeButton.CategoryGuid = new Guid(EncodedStrings.Get(155420));
            homeButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Home_32x32;
            homeButton.Id = 75;
            homeButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(155496));
            homeButton.ItemAppearance.Hovered.Options.UseFont = true;
            homeButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(155572));
            homeButton.ItemAppearance.Normal.Options.UseFont = true;
            homeButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Home_32x32;
            homeButton.Name = EncodedStrings.Get(155646);
            homeTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.Home_16x16;
            homeTipTitle.Appearance.Options.UseImage = true;
            homeTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.Home_16x16;
            resources.ApplyResources(homeTipTitle, EncodedStrings.Get(155666));
            homeTipItem.LeftIndent = 6;
            resources.ApplyResources(homeTipItem, EncodedStrings.Get(155706));
            homeSuperTip.Items.Add(homeTipTitle);
            homeSuperTip.Items.Add(homeTipItem);
            homeButton.SuperTip = homeSuperTip;
            homeButton.Visibility = BarItemVisibility.Never;
            homeButton.ItemClick += new ItemClickEventHandler(homeButton_ItemClick);
            // 
            // ribbonGalleryItem
            // 
            resources.ApplyResources(ribbonGalleryItem, EncodedStrings.Get(155734));
            ribbonGalleryItem.CategoryGuid = new Guid(EncodedStrings.Get(155756));
            ribbonGalleryItem.Id = 77;
            ribbonGalleryItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(155832));
            ribbonGalleryItem.ItemAppearance.Normal.Options.UseFont = true;
            ribbonGalleryItem.Name = EncodedStrings.Get(155908);
            // 
            // captionButton
            // 
            captionButton.Alignment = BarItemLinkAlignment.Left;
            resources.ApplyResources(captionButton, EncodedStrings.Get(155930));
            captionButton.Id = 79;
            captionButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(155956));
            captionButton.ItemAppearance.Normal.Options.UseFont = true;
            captionButton.Name = EncodedStrings.Get(156036);
            captionButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            captionButton.RibbonStyle = RibbonItemStyles.SmallWithText;
            // 
            // rightStatusItem
            // 
            rightStatusItem.Alignment = BarItemLinkAlignment.Right;
            rightStatusItem.CategoryGuid = new Guid(EncodedStrings.Get(156062));
            rightStatusItem.Id = 88;
            rightStatusItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(156138));
            rightStatusItem.ItemAppearance.Normal.Options.UseFont = true;
            rightStatusItem.Name = EncodedStrings.Get(156230);
            rightStatusItem.TextAlignment = StringAlignment.Near;
            rightStatusItem.Visibility = BarItemVisibility.Never;
            // 
            // helpIndexButton
            // 
            helpIndexButton.ButtonStyle = BarButtonStyle.Check;
            resources.ApplyResources(helpIndexButton, EncodedStrings.Get(156268));
            helpIndexButton.CategoryGuid = new Guid(EncodedStrings.Get(156294));
            helpIndexButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.help_index_16x16;
            helpIndexButton.Id = 89;
            helpIndexButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(156370));
            helpIndexButton.ItemAppearance.Normal.Options.UseFont = true;
            helpIndexButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.help_index;
            helpIndexButton.Name = EncodedStrings.Get(156450);
            helpIndexButton.RibbonStyle = RibbonItemStyles.SmallWithText;
            helpIndexTipTitle.Appearance.Image = global::Garderio.Workbench.UI.Properties.Resources.help_index_16x16;
            helpIndexTipTitle.Appearance.Options.UseImage = true;
            helpIndexTipTitle.Image = global::Garderio.Workbench.UI.Properties.Resources.help_index_16x16;
            resources.ApplyResources(helpIndexTipTitle, EncodedStrings.Get(156476));
            helpIndexTipItem.LeftIndent = 6;
            resources.ApplyResources(helpIndexTipItem, EncodedStrings.Get(156516));
            helpIndexSuperTip.Items.Add(helpIndexTipTitle);
            helpIndexSuperTip.Items.Add(helpIndexTipItem);
            helpIndexButton.SuperTip = helpIndexSuperTip;
            helpIndexButton.Visibility = BarItemVisibility.Never;
            helpIndexButton.ItemClick += new ItemClickEventHandler(helpIndexButton_ItemClick);
            // 
            // headerComboItem
            // 
            resources.ApplyResources(headerComboItem, EncodedStrings.Get(156546));
            headerComboItem.CategoryGuid = new Guid(EncodedStrings.Get(156574));
            headerComboItem.Edit = headerComboRepository;
            headerComboItem.Id = 90;
            headerComboItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(156650));
            headerComboItem.ItemAppearance.Normal.Options.UseFont = true;
            headerComboItem.ItemInMenuAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(156732));
            headerComboItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
            headerComboItem.Name = EncodedStrings.Get(156826);
            headerComboItem.EditValueChanged += new EventHandler(headerComboItem_EditValueChanged);
            // 
            // headerComboRepository
            // 
            headerComboRepository.AllowFocused = false;
            headerComboRepository.Appearance.Font = (Font)resources.GetObject(EncodedStrings.Get(156854));
            headerComboRepository.Appearance.Options.UseFont = true;
            headerComboRepository.Appearance.Options.UseTextOptions = true;
            headerComboRepository.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            headerComboRepository.AutoComplete = false;
            resources.ApplyResources(headerComboRepository, EncodedStrings.Get(156936));
            headerComboRepository.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject(EncodedStrings.Get(156986)))});
            headerComboRepository.DropDownRows = 10;
            headerComboRepository.Name = EncodedStrings.Get(157052);
            headerComboRepository.PopupResizeMode = ResizeMode.LiveResize;
            headerComboRepository.PopupSizeable = true;
            headerComboRepository.TextEditStyle = TextEditStyles.DisableTextEditor;
            headerComboRepository.UseParentBackground = true;
            // 
            // openButton
            // 
            resources.ApplyResources(openButton, EncodedStrings.Get(157102));
            openButton.CategoryGuid = new Guid(EncodedStrings.Get(157156));
            openButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Open_16x16;
            openButton.Id = 92;
            openButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(157232));
            openButton.ItemAppearance.Hovered.Options.UseFont = true;
            openButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(157342));
            openButton.ItemAppearance.Normal.Options.UseFont = true;
            openButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Open_32x32;
            openButton.Name = EncodedStrings.Get(157450);
            openButton.RibbonStyle = RibbonItemStyles.SmallWithText;
            // 
            // colorEditItem
            // 
            resources.ApplyResources(colorEditItem, EncodedStrings.Get(157504));
            colorEditItem.CategoryGuid = new Guid(EncodedStrings.Get(157542));
            colorEditItem.Edit = colorEditRepository;
            colorEditItem.EditValue = EncodedStrings.Get(157618);
            colorEditItem.Id = 93;
            colorEditItem.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(157632));
            colorEditItem.ItemAppearance.Hovered.Options.UseFont = true;
            colorEditItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(157726));
            colorEditItem.ItemAppearance.Normal.Options.UseFont = true;
            colorEditItem.ItemClickFireMode = BarItemEventFireMode.Immediate;
            colorEditItem.Name = EncodedStrings.Get(157818);
            // 
            // colorEditRepository
            // 
            colorEditRepository.AllowFocused = false;
            resources.ApplyResources(colorEditRepository, EncodedStrings.Get(157856));
            colorEditRepository.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject(EncodedStrings.Get(157954)))});
            colorEditRepository.Mask.EditMask = resources.GetString(EncodedStrings.Get(158068));
            colorEditRepository.Name = EncodedStrings.Get(158194);
            colorEditRepository.UseParentBackground = true;
            // 
            // saveButton
            // 
            resources.ApplyResources(saveButton, EncodedStrings.Get(158292));
            saveButton.CategoryGuid = new Guid(EncodedStrings.Get(158346));
            saveButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Save_16x16;
            saveButton.Id = 94;
            saveButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(158422));
            saveButton.ItemAppearance.Hovered.Options.UseFont = true;
            saveButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(158532));
            saveButton.ItemAppearance.Normal.Options.UseFont = true;
            saveButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Save;
            saveButton.Name = EncodedStrings.Get(158640);
            saveButton.RibbonStyle = RibbonItemStyles.SmallWithText;
            // 
            // textCheckItem
            // 
            textCheckItem.AllowRightClickInMenu = false;
            textCheckItem.AutoHideEdit = false;
            resources.ApplyResources(textCheckItem, EncodedStrings.Get(158694));
            textCheckItem.CaptionAlignment = HorzAlignment.Far;
            textCheckItem.CategoryGuid = new Guid(EncodedStrings.Get(158714));
            textCheckItem.Edit = textCheckRepository;
            textCheckItem.EditorShowMode = EditorShowMode.Click;
            textCheckItem.Id = 96;
            textCheckItem.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(158790));
            textCheckItem.ItemAppearance.Hovered.Options.UseFont = true;
            textCheckItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(158866));
            textCheckItem.ItemAppearance.Normal.Options.UseFont = true;
            textCheckItem.ItemClickFireMode = BarItemEventFireMode.Immediate;
            textCheckItem.Name = EncodedStrings.Get(158940);
            // 
            // textCheckRepository
            // 
            textCheckRepository.AllowFocused = false;
            textCheckRepository.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(158960));
            textCheckRepository.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(textCheckRepository, EncodedStrings.Get(159062));
            textCheckRepository.Name = EncodedStrings.Get(159122);
            textCheckRepository.NullStyle = StyleIndeterminate.Unchecked;
            textCheckRepository.UseParentBackground = true;
            // 
            // fontEditItem
            // 
            resources.ApplyResources(fontEditItem, EncodedStrings.Get(159182));
            fontEditItem.CategoryGuid = new Guid(EncodedStrings.Get(159210));
            fontEditItem.Edit = fontEditRepository;
            fontEditItem.EditValue = EncodedStrings.Get(159286);
            fontEditItem.Id = 97;
            fontEditItem.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(159300));
            fontEditItem.ItemAppearance.Hovered.Options.UseFont = true;
            fontEditItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(159384));
            fontEditItem.ItemAppearance.Normal.Options.UseFont = true;
            fontEditItem.ItemClickFireMode = BarItemEventFireMode.Immediate;
            fontEditItem.Name = EncodedStrings.Get(159466);
            // 
            // fontEditRepository
            // 
            fontEditRepository.AllowFocused = false;
            resources.ApplyResources(fontEditRepository, EncodedStrings.Get(159494));
            fontEditRepository.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject(EncodedStrings.Get(159564)))});
            fontEditRepository.Name = EncodedStrings.Get(159650);
            fontEditRepository.UseParentBackground = true;
            // 
            // fontSizeItem
            // 
            resources.ApplyResources(fontSizeItem, EncodedStrings.Get(159720));
            fontSizeItem.CategoryGuid = new Guid(EncodedStrings.Get(159756));
            fontSizeItem.Edit = fontSizeRepository;
            fontSizeItem.EditValue = EncodedStrings.Get(159832);
            fontSizeItem.Id = 98;
            fontSizeItem.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(159840));
            fontSizeItem.ItemAppearance.Hovered.Options.UseFont = true;
            fontSizeItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(159932));
            fontSizeItem.ItemAppearance.Normal.Options.UseFont = true;
            fontSizeItem.ItemClickFireMode = BarItemEventFireMode.Immediate;
            fontSizeItem.Name = EncodedStrings.Get(160022);
            // 
            // fontSizeRepository
            // 
            fontSizeRepository.AllowFocused = false;
            resources.ApplyResources(fontSizeRepository, EncodedStrings.Get(160058));
            fontSizeRepository.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            fontSizeRepository.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject(EncodedStrings.Get(160152));
            fontSizeRepository.Mask.EditMask = resources.GetString(EncodedStrings.Get(160282));
            fontSizeRepository.Mask.SaveLiteral = (bool)resources.GetObject(EncodedStrings.Get(160404));
            fontSizeRepository.Mask.ShowPlaceHolders = (bool)resources.GetObject(EncodedStrings.Get(160532));
            fontSizeRepository.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject(EncodedStrings.Get(160670));
            fontSizeRepository.MaxLength = 3;
            fontSizeRepository.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            fontSizeRepository.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            fontSizeRepository.Name = EncodedStrings.Get(160820);
            fontSizeRepository.UseParentBackground = true;
            // 
            // optionCheckItem
            // 
            optionCheckItem.AllowRightClickInMenu = false;
            optionCheckItem.AutoHideEdit = false;
            resources.ApplyResources(optionCheckItem, EncodedStrings.Get(160914));
            optionCheckItem.CaptionAlignment = HorzAlignment.Far;
            optionCheckItem.CategoryGuid = new Guid(EncodedStrings.Get(160940));
            optionCheckItem.Edit = optionCheckRepository;
            optionCheckItem.EditorShowMode = EditorShowMode.Click;
            optionCheckItem.Id = 99;
            optionCheckItem.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(161016));
            optionCheckItem.ItemAppearance.Hovered.Options.UseFont = true;
            optionCheckItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(161098));
            optionCheckItem.ItemAppearance.Normal.Options.UseFont = true;
            optionCheckItem.ItemClickFireMode = BarItemEventFireMode.Immediate;
            optionCheckItem.Name = EncodedStrings.Get(161178);
            // 
            // optionCheckRepository
            // 
            optionCheckRepository.AllowFocused = false;
            optionCheckRepository.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(161204));
            optionCheckRepository.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(optionCheckRepository, EncodedStrings.Get(161312));
            optionCheckRepository.Name = EncodedStrings.Get(161378);
            optionCheckRepository.NullStyle = StyleIndeterminate.Unchecked;
            optionCheckRepository.UseParentBackground = true;
            // 
            // textCheckItem2
            // 
            textCheckItem2.AllowRightClickInMenu = false;
            textCheckItem2.AutoHideEdit = false;
            resources.ApplyResources(textCheckItem2, EncodedStrings.Get(161444));
            textCheckItem2.CaptionAlignment = HorzAlignment.Far;
            textCheckItem2.CategoryGuid = new Guid(EncodedStrings.Get(161466));
            textCheckItem2.Edit = textCheckRepository2;
            textCheckItem2.EditorShowMode = EditorShowMode.Click;
            textCheckItem2.Id = 100;
            textCheckItem2.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(161542));
            textCheckItem2.ItemAppearance.Hovered.Options.UseFont = true;
            textCheckItem2.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(161620));
            textCheckItem2.ItemAppearance.Normal.Options.UseFont = true;
            textCheckItem2.ItemClickFireMode = BarItemEventFireMode.Immediate;
            textCheckItem2.Name = EncodedStrings.Get(161696);
            // 
            // textCheckRepository2
            // 
            textCheckRepository2.AllowFocused = false;
            textCheckRepository2.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(161718));
            textCheckRepository2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(textCheckRepository2, EncodedStrings.Get(161822));
            textCheckRepository2.Name = EncodedStrings.Get(161884);
            textCheckRepository2.NullStyle = StyleIndeterminate.Unchecked;
            textCheckRepository2.UseParentBackground = true;
            // 
            // spacerItem
            // 
            spacerItem.AutoSize = BarStaticItemSize.None;
            resources.ApplyResources(spacerItem, EncodedStrings.Get(161946));
            spacerItem.Id = 101;
            spacerItem.Name = EncodedStrings.Get(161962);
            spacerItem.TextAlignment = StringAlignment.Near;
            // 
            // optionCheckItem2
            // 
            optionCheckItem2.AllowRightClickInMenu = false;
            optionCheckItem2.AutoHideEdit = false;
            resources.ApplyResources(optionCheckItem2, EncodedStrings.Get(161978));
            optionCheckItem2.CaptionAlignment = HorzAlignment.Far;
            optionCheckItem2.CategoryGuid = new Guid(EncodedStrings.Get(162012));
            optionCheckItem2.Edit = optionCheckRepository2;
            optionCheckItem2.EditorShowMode = EditorShowMode.Click;
            optionCheckItem2.Id = 102;
            optionCheckItem2.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(162088));
            optionCheckItem2.ItemAppearance.Hovered.Options.UseFont = true;
            optionCheckItem2.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(162178));
            optionCheckItem2.ItemAppearance.Normal.Options.UseFont = true;
            optionCheckItem2.ItemClickFireMode = BarItemEventFireMode.Immediate;
            optionCheckItem2.Name = EncodedStrings.Get(162266);
            // 
            // optionCheckRepository2
            // 
            optionCheckRepository2.AllowFocused = false;
            optionCheckRepository2.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(162300));
            optionCheckRepository2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(optionCheckRepository2, EncodedStrings.Get(162406));
            optionCheckRepository2.Name = EncodedStrings.Get(162470);
            optionCheckRepository2.NullStyle = StyleIndeterminate.Unchecked;
            optionCheckRepository2.UseParentBackground = true;
            // 
            // copiesItem
            // 
            resources.ApplyResources(copiesItem, EncodedStrings.Get(162534));
            copiesItem.CaptionAlignment = HorzAlignment.Far;
            copiesItem.CategoryGuid = new Guid(EncodedStrings.Get(162582));
            copiesItem.Edit = copiesRepository;
            copiesItem.EditValue = EncodedStrings.Get(162658);
            copiesItem.Id = 103;
            copiesItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(162664));
            copiesItem.ItemAppearance.Normal.Options.UseFont = true;
            copiesItem.Name = EncodedStrings.Get(162766);
            copiesItem.RibbonStyle = RibbonItemStyles.SmallWithText;
            // 
            // copiesRepository
            // 
            copiesRepository.AllowFocused = false;
            resources.ApplyResources(copiesRepository, EncodedStrings.Get(162814));
            copiesRepository.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            copiesRepository.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject(EncodedStrings.Get(162914));
            copiesRepository.Mask.EditMask = resources.GetString(EncodedStrings.Get(163050));
            copiesRepository.Mask.SaveLiteral = (bool)resources.GetObject(EncodedStrings.Get(163178));
            copiesRepository.Mask.ShowPlaceHolders = (bool)resources.GetObject(EncodedStrings.Get(163312));
            copiesRepository.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject(EncodedStrings.Get(163456));
            copiesRepository.MaxLength = 3;
            copiesRepository.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            copiesRepository.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            copiesRepository.Name = EncodedStrings.Get(163612);
            copiesRepository.UseParentBackground = true;
            // 
            // printButton
            // 
            resources.ApplyResources(printButton, EncodedStrings.Get(163712));
            printButton.CategoryGuid = new Guid(EncodedStrings.Get(163762));
            printButton.Id = 104;
            printButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(163838));
            printButton.ItemAppearance.Normal.Options.UseFont = true;
            printButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Print;
            printButton.Name = EncodedStrings.Get(163942);
            printButton.RibbonStyle = RibbonItemStyles.Large;
            // 
            // printCheckItem
            // 
            printCheckItem.AllowRightClickInMenu = false;
            printCheckItem.AutoHideEdit = false;
            resources.ApplyResources(printCheckItem, EncodedStrings.Get(163992));
            printCheckItem.CaptionAlignment = HorzAlignment.Far;
            printCheckItem.CategoryGuid = new Guid(EncodedStrings.Get(164022));
            printCheckItem.Edit = printCheckRepository;
            printCheckItem.EditorShowMode = EditorShowMode.Click;
            printCheckItem.Id = 105;
            printCheckItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(164098));
            printCheckItem.ItemAppearance.Normal.Options.UseFont = true;
            printCheckItem.ItemClickFireMode = BarItemEventFireMode.Immediate;
            printCheckItem.Name = EncodedStrings.Get(164182);
            // 
            // printCheckRepository
            // 
            printCheckRepository.AllowFocused = false;
            printCheckRepository.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(164212));
            printCheckRepository.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(printCheckRepository, EncodedStrings.Get(164324));
            printCheckRepository.Name = EncodedStrings.Get(164394);
            printCheckRepository.NullStyle = StyleIndeterminate.Unchecked;
            printCheckRepository.UseParentBackground = true;
            // 
            // saveAsButton
            // 
            resources.ApplyResources(saveAsButton, EncodedStrings.Get(164464));
            saveAsButton.CategoryGuid = new Guid(EncodedStrings.Get(164522));
            saveAsButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Save_16x16;
            saveAsButton.Id = 106;
            saveAsButton.ItemAppearance.Hovered.Font = (Font)resources.GetObject(EncodedStrings.Get(164598));
            saveAsButton.ItemAppearance.Hovered.Options.UseFont = true;
            saveAsButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(164712));
            saveAsButton.ItemAppearance.Normal.Options.UseFont = true;
            saveAsButton.Name = EncodedStrings.Get(164824);
            // 
            // openLargeButton
            // 
            resources.ApplyResources(openLargeButton, EncodedStrings.Get(164882));
            openLargeButton.CategoryGuid = new Guid(EncodedStrings.Get(164914));
            openLargeButton.Id = 107;
            openLargeButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(164990));
            openLargeButton.ItemAppearance.Normal.Options.UseFont = true;
            openLargeButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Open_32x32;
            openLargeButton.Name = EncodedStrings.Get(165076);
            // 
            // themesButton
            // 
            resources.ApplyResources(themesButton, EncodedStrings.Get(165108));
            themesButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.iconthemes;
            themesButton.Id = 108;
            themesButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(165144));
            themesButton.ItemAppearance.Normal.Options.UseFont = true;
            themesButton.Name = EncodedStrings.Get(165234);
            // 
            // closeButton
            // 
            resources.ApplyResources(closeButton, EncodedStrings.Get(165270));
            closeButton.CategoryGuid = new Guid(EncodedStrings.Get(165328));
            closeButton.Id = 109;
            closeButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(165404));
            closeButton.ItemAppearance.Normal.Options.UseFont = true;
            closeButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Close_32x32;
            closeButton.Name = EncodedStrings.Get(165516);
            // 
            // removeButton
            // 
            resources.ApplyResources(removeButton, EncodedStrings.Get(165574));
            removeButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Close_16x16;
            removeButton.Id = 111;
            removeButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(165610));
            removeButton.ItemAppearance.Normal.Options.UseFont = true;
            removeButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Close_32x32;
            removeButton.Name = EncodedStrings.Get(165700);
            // 
            // addButton
            // 
            resources.ApplyResources(addButton, EncodedStrings.Get(165736));
            addButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Add_16x16;
            addButton.Id = 112;
            addButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(165780));
            addButton.ItemAppearance.Normal.Options.UseFont = true;
            addButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Add_32x32;
            addButton.Name = EncodedStrings.Get(165878);
            // 
            // palettePrintButton
            // 
            resources.ApplyResources(palettePrintButton, EncodedStrings.Get(165922));
            palettePrintButton.Id = 113;
            palettePrintButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(165956));
            palettePrintButton.ItemAppearance.Normal.Options.UseFont = true;
            palettePrintButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Print;
            palettePrintButton.Name = EncodedStrings.Get(166044);
            // 
            // paletteModeItem
            // 
            paletteModeItem.Edit = paletteModeRepository;
            paletteModeItem.EditHeight = 70;
            paletteModeItem.EditValue = (short)0;
            paletteModeItem.Id = 114;
            paletteModeItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(166078));
            paletteModeItem.ItemAppearance.Normal.Options.UseFont = true;
            paletteModeItem.Name = EncodedStrings.Get(166166);
            resources.ApplyResources(paletteModeItem, EncodedStrings.Get(166200));
            // 
            // paletteModeRepository
            // 
            paletteModeRepository.AllowFocused = false;
            paletteModeRepository.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(resources.GetObject(EncodedStrings.Get(166234)), resources.GetString(EncodedStrings.Get(166330))),
                new RadioGroupItem(resources.GetObject(EncodedStrings.Get(166428)), resources.GetString(EncodedStrings.Get(166526))),
                new RadioGroupItem(resources.GetObject(EncodedStrings.Get(166624)), resources.GetString(EncodedStrings.Get(166722)))});
            paletteModeRepository.Name = EncodedStrings.Get(166820);
            paletteModeRepository.UseParentBackground = true;
            // 
            // applyPaletteButton
            // 
            resources.ApplyResources(applyPaletteButton, EncodedStrings.Get(166904));
            applyPaletteButton.Id = 115;
            applyPaletteButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(166948));
            applyPaletteButton.ItemAppearance.Normal.Options.UseFont = true;
            applyPaletteButton.LargeGlyph = global::Garderio.Workbench.UI.Properties.Resources.Palette_32x32;
            applyPaletteButton.Name = EncodedStrings.Get(167046);
            // 
            // helpButton
            // 
            helpButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Help_16x16;
            helpButton.Id = 116;
            helpButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(167090));
            helpButton.ItemAppearance.Normal.Options.UseFont = true;
            helpButton.Name = EncodedStrings.Get(167164);
            helpButton.ItemClick += new ItemClickEventHandler(helpButton_ItemClick);
            // 
            // refreshButton
            // 
            refreshButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Refresh_16x16;
            refreshButton.Id = 117;
            refreshButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(167184));
            refreshButton.ItemAppearance.Normal.Options.UseFont = true;
            refreshButton.Name = EncodedStrings.Get(167280);
            refreshButton.ItemClick += new ItemClickEventHandler(refreshButton_ItemClick);
            // 
            // filterButton
            // 
            resources.ApplyResources(filterButton, EncodedStrings.Get(167322));
            filterButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Filter;
            filterButton.Id = 118;
            filterButton.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(167354));
            filterButton.ItemAppearance.Normal.Options.UseFont = true;
            filterButton.Name = EncodedStrings.Get(167440);
            filterButton.ItemClick += new ItemClickEventHandler(filterButton_ItemClick);
            // 
            // btn_savePalette
            // 
            resources.ApplyResources(btn_savePalette, EncodedStrings.Get(167472));
            btn_savePalette.Glyph = global::Garderio.Workbench.UI.Properties.Resources.Save_16x16;
            btn_savePalette.Id = 120;
            btn_savePalette.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(167506));
            btn_savePalette.ItemAppearance.Normal.Options.UseFont = true;
            btn_savePalette.Name = EncodedStrings.Get(167594);
            // 
            // bar_saturation
            // 
            resources.ApplyResources(bar_saturation, EncodedStrings.Get(167628));
            bar_saturation.Edit = repo_saturaitonTrackBar;
            bar_saturation.EditValue = EncodedStrings.Get(167660);
            bar_saturation.Id = 121;
            bar_saturation.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(167670));
            bar_saturation.ItemAppearance.Normal.Options.UseFont = true;
            bar_saturation.Name = EncodedStrings.Get(167756);
            // 
            // repo_saturaitonTrackBar
            // 
            repo_saturaitonTrackBar.AllowFocused = false;
            repo_saturaitonTrackBar.Maximum = 255;
            repo_saturaitonTrackBar.Minimum = 1;
            repo_saturaitonTrackBar.Name = EncodedStrings.Get(167788);
            repo_saturaitonTrackBar.ShowValueToolTip = true;
            repo_saturaitonTrackBar.TickFrequency = 50;
            repo_saturaitonTrackBar.UseParentBackground = true;
            // 
            // bar_luminosity
            // 
            resources.ApplyResources(bar_luminosity, EncodedStrings.Get(167838));
            bar_luminosity.Edit = repo_luminosityTrackBar;
            bar_luminosity.EditValue = EncodedStrings.Get(167870);
            bar_luminosity.Id = 122;
            bar_luminosity.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(167880));
            bar_luminosity.ItemAppearance.Normal.Options.UseFont = true;
            bar_luminosity.Name = EncodedStrings.Get(167966);
            // 
            // repo_luminosityTrackBar
            // 
            repo_luminosityTrackBar.AllowFocused = false;
            repo_luminosityTrackBar.Maximum = 255;
            repo_luminosityTrackBar.Minimum = 1;
            repo_luminosityTrackBar.Name = EncodedStrings.Get(167998);
            repo_luminosityTrackBar.ShowValueToolTip = true;
            repo_luminosityTrackBar.TickFrequency = 50;
            repo_luminosityTrackBar.UseParentBackground = true;
            // 
            // progressItem
            // 
            progressItem.CaptionAlignment = HorzAlignment.Far;
            progressItem.Edit = progressRepository;
            progressItem.Id = 128;
            progressItem.Name = EncodedStrings.Get(168048);
            progressItem.Visibility = BarItemVisibility.Never;
            resources.ApplyResources(progressItem, EncodedStrings.Get(168096));
            // 
            // progressRepository
            // 
            progressRepository.BorderStyle = BorderStyles.NoBorder;
            progressRepository.MarqueeAnimationSpeed = 400;
            progressRepository.Name = EncodedStrings.Get(168144);
            progressRepository.ProgressViewStyle = ProgressViewStyle.Solid;
            progressRepository.UseParentBackground = true;
            // 
            // statusItem
            // 
            resources.ApplyResources(statusItem, EncodedStrings.Get(168214));
            statusItem.Id = 129;
            statusItem.ItemAppearance.Normal.Font = (Font)resources.GetObject(EncodedStrings.Get(168272));
            statusItem.ItemAppearance.Normal.Options.UseFont = true;
            statusItem.Name = EncodedStrings.Get(168384);
            statusItem.TextAlignment = StringAlignment.Near;
            statusItem.Visibility = BarItemVisibility.Never;
            // 
            // homePage
            // 
            homePage.Groups.AddRange(new RibbonPageGroup[] {
                mainGroup,
                featuresGroup});
            homePage.Name = EncodedStrings.Get(168442);
            resources.ApplyResources(homePage, EncodedStrings.Get(168474));
            // 
            // mainGroup
            // 
            mainGroup.ItemLinks.Add(homeButton);
            mainGroup.ItemLinks.Add(upgradeButton);
            mainGroup.ItemLinks.Add(cardsButton);
            mainGroup.ItemLinks.Add(paletteButton);
            mainGroup.ItemLinks.Add(previewButton);
            mainGroup.MergeOrder = 1;
            mainGroup.Name = EncodedStrings.Get(168506);
            mainGroup.ShowCaptionButton = false;
            resources.ApplyResources(mainGroup, EncodedStrings.Get(168578));
            // 
            // featuresGroup
            // 
            featuresGroup.ItemLinks.Add(infoButton);
            featuresGroup.ItemLinks.Add(smartChipButton);
            featuresGroup.ItemLinks.Add(secureImagingButton);
            featuresGroup.ItemLinks.Add(cardButton);
            featuresGroup.Name = EncodedStrings.Get(168650);
            featuresGroup.ShowCaptionButton = false;
            resources.ApplyResources(featuresGroup, EncodedStrings.Get(168718));
            // 
            // designPage
            // 
            designPage.Groups.AddRange(new RibbonPageGroup[] {
                fileGroup,
                textGroup,
                optionsGroup,
                printGroup});
            designPage.Name = EncodedStrings.Get(168786);
            resources.ApplyResources(designPage, EncodedStrings.Get(168836));
            designPage.Visible = false;
            // 
            // fileGroup
            // 
            fileGroup.ItemLinks.Add(openButton);
            fileGroup.ItemLinks.Add(saveButton);
            fileGroup.ItemLinks.Add(saveAsButton);
            fileGroup.Name = EncodedStrings.Get(168886);
            fileGroup.ShowCaptionButton = false;
            resources.ApplyResources(fileGroup, EncodedStrings.Get(168922));
            // 
            // textGroup
            // 
            textGroup.ItemLinks.Add(textCheckItem);
            textGroup.ItemLinks.Add(textCheckItem2);
            textGroup.ItemLinks.Add(fontEditItem, true);
            textGroup.ItemLinks.Add(colorEditItem);
            textGroup.ItemLinks.Add(fontSizeItem);
            textGroup.Name = EncodedStrings.Get(168958);
            textGroup.ShowCaptionButton = false;
            resources.ApplyResources(textGroup, EncodedStrings.Get(168994));
            // 
            // optionsGroup
            // 
            optionsGroup.ItemLinks.Add(optionCheckItem);
            optionsGroup.ItemLinks.Add(optionCheckItem2);
            optionsGroup.Name = EncodedStrings.Get(169030);
            optionsGroup.ShowCaptionButton = false;
            resources.ApplyResources(optionsGroup, EncodedStrings.Get(169066));
            // 
            // printGroup
            // 
            printGroup.ItemLinks.Add(printCheckItem);
            printGroup.ItemLinks.Add(copiesItem);
            printGroup.ItemLinks.Add(printButton);
            printGroup.Name = EncodedStrings.Get(169102);
            printGroup.ShowCaptionButton = false;
            resources.ApplyResources(printGroup, EncodedStrings.Get(169138));
            // 
            // palettePage
            // 
            palettePage.Groups.AddRange(new RibbonPageGroup[] {
                paletteFileGroup,
                paletteAdjustGroup,
                paletteEditGroup,
                palettePrintGroup});
            palettePage.Name = EncodedStrings.Get(169174);
            resources.ApplyResources(palettePage, EncodedStrings.Get(169222));
            palettePage.Visible = false;
            // 
            // paletteFileGroup
            // 
            paletteFileGroup.ItemLinks.Add(btn_savePalette);
            paletteFileGroup.ItemLinks.Add(themesButton);
            paletteFileGroup.Name = EncodedStrings.Get(169270);
            paletteFileGroup.ShowCaptionButton = false;
            resources.ApplyResources(paletteFileGroup, EncodedStrings.Get(169306));
            // 
            // paletteAdjustGroup
            // 
            paletteAdjustGroup.ItemLinks.Add(bar_saturation);
            paletteAdjustGroup.ItemLinks.Add(bar_luminosity);
            paletteAdjustGroup.ItemLinks.Add(applyPaletteButton);
            paletteAdjustGroup.Name = EncodedStrings.Get(169342);
            paletteAdjustGroup.ShowCaptionButton = false;
            resources.ApplyResources(paletteAdjustGroup, EncodedStrings.Get(169378));
            // 
            // paletteEditGroup
            // 
            paletteEditGroup.ItemLinks.Add(addButton);
            paletteEditGroup.ItemLinks.Add(removeButton);
            paletteEditGroup.Name = EncodedStrings.Get(169414);
            paletteEditGroup.ShowCaptionButton = false;
            resources.ApplyResources(paletteEditGroup, EncodedStrings.Get(169450));
            // 
            // palettePrintGroup
            // 
            palettePrintGroup.ItemLinks.Add(paletteModeItem);
            palettePrintGroup.ItemLinks.Add(palettePrintButton);
            palettePrintGroup.Name = EncodedStrings.Get(169486);
            palettePrintGroup.ShowCaptionButton = false;
            resources.ApplyResources(palettePrintGroup, EncodedStrings.Get(169522));
            // 
            // checkEditRepository
            // 
            checkEditRepository.AllowFocused = false;
            checkEditRepository.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(169558));
            checkEditRepository.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(checkEditRepository, EncodedStrings.Get(169672));
            checkEditRepository.Name = EncodedStrings.Get(169744);
            // 
            // imageComboRepository
            // 
            imageComboRepository.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject(EncodedStrings.Get(169816)))});
            imageComboRepository.Name = EncodedStrings.Get(169882);
            resources.ApplyResources(imageComboRepository, EncodedStrings.Get(169932));
            imageComboRepository.SelectedValueChanged += new EventHandler(imageComboRepository_SelectedValueChanged);
            // 
            // hyperLinkRepository
            // 
            hyperLinkRepository.Name = EncodedStrings.Get(169982);
            // 
            // marqueeRepository
            // 
            marqueeRepository.Name = EncodedStrings.Get(170066);
            marqueeRepository.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
            // 
            // repo_hueTrackBar
            // 
            repo_hueTrackBar.Maximum = 255;
            repo_hueTrackBar.Minimum = 1;
            repo_hueTrackBar.Name = EncodedStrings.Get(170136);
            repo_hueTrackBar.TickFrequency = 50;
            repo_hueTrackBar.UseParentBackground = true;
            // 
            // pictureRepository
            // 
            pictureRepository.AllowFocused = false;
            pictureRepository.BorderStyle = BorderStyles.NoBorder;
            pictureRepository.Name = EncodedStrings.Get(170172);
            pictureRepository.UseParentBackground = true;
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(progressItem);
            ribbonStatusBar.ItemLinks.Add(statusItem);
            ribbonStatusBar.ItemLinks.Add(rightStatusItem);
            resources.ApplyResources(ribbonStatusBar, EncodedStrings.Get(170228));
            ribbonStatusBar.Name = EncodedStrings.Get(170264);
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.ShowSizeGrip = false;
            // 
            // filterPopup
            // 
            resources.ApplyResources(filterPopup, EncodedStrings.Get(170300));
            filterPopup.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(170344));
            filterPopup.Appearance.Options.UseBackColor = true;
            filterPopup.BorderStyle = BorderStyles.Style3D;
            filterPopup.Controls.Add(selectAllCheckEdit);
            filterPopup.Controls.Add(filterListBox);
            filterPopup.Name = EncodedStrings.Get(170430);
            filterPopup.Ribbon = ribbon;
            filterPopup.MouseLeave += new EventHandler(filterPopup_MouseLeave);
            // 
            // selectAllCheckEdit
            // 
            resources.ApplyResources(selectAllCheckEdit, EncodedStrings.Get(170474));
            selectAllCheckEdit.MenuManager = ribbon;
            selectAllCheckEdit.Name = EncodedStrings.Get(170524);
            selectAllCheckEdit.Properties.AllowFocused = false;
            selectAllCheckEdit.Properties.Caption = resources.GetString(EncodedStrings.Get(170574));
            selectAllCheckEdit.CheckedChanged += new EventHandler(selectAllCheckEdit_CheckedChanged);
            // 
            // filterListBox
            // 
            resources.ApplyResources(filterListBox, EncodedStrings.Get(170662));
            filterListBox.Name = EncodedStrings.Get(170698);
            filterListBox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(filterListBox_ItemCheck);
            // 
            // applicationMenuGroup
            // 
            applicationMenuGroup.BorderStyle = BorderStyles.NoBorder;
            applicationMenuGroup.Controls.Add(applicationMenuFooter);
            resources.ApplyResources(applicationMenuGroup, EncodedStrings.Get(170734));
            applicationMenuGroup.LookAndFeel.SkinName = EncodedStrings.Get(170754);
            applicationMenuGroup.Name = EncodedStrings.Get(170766);
            applicationMenuGroup.ShowCaption = false;
            // 
            // loadingPanel
            // 
            loadingPanel.BorderStyle = BorderStyles.Office2003;
            loadingPanel.Controls.Add(loadingLabel);
            loadingPanel.Controls.Add(loadingPictureEdit);
            resources.ApplyResources(loadingPanel, EncodedStrings.Get(170786));
            loadingPanel.Name = EncodedStrings.Get(170832);
            // 
            // loadingLabel
            // 
            resources.ApplyResources(loadingLabel, EncodedStrings.Get(170878));
            loadingLabel.Name = EncodedStrings.Get(170924);
            // 
            // loadingPictureEdit
            // 
            resources.ApplyResources(loadingPictureEdit, EncodedStrings.Get(170970));
            loadingPictureEdit.EditValue = global::Garderio.Workbench.UI.Properties.Resources.LoadingBlue;
            loadingPictureEdit.MenuManager = ribbon;
            loadingPictureEdit.Name = EncodedStrings.Get(171016);
            loadingPictureEdit.Properties.AllowFocused = false;
            loadingPictureEdit.Properties.Appearance.BackColor = (Color)resources.GetObject(EncodedStrings.Get(171062));
            loadingPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            loadingPictureEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            // 
            // italianLanguageButton
            // 
            resources.ApplyResources(italianLanguageButton, EncodedStrings.Get(171172));
            italianLanguageButton.CategoryGuid = new Guid(EncodedStrings.Get(171198));
            italianLanguageButton.Glyph = global::Garderio.Workbench.UI.Properties.Resources.it;
            italianLanguageButton.Id = 74;
            italianLanguageButton.Name = EncodedStrings.Get(171274);
            // 
            // Workbench
            // 
            this.AllowFormGlass = DefaultBoolean.False;
            this.Appearance.Font = (Font)resources.GetObject(EncodedStrings.Get(171300));
            this.Appearance.Options.UseFont = true;
            this.AutoHideRibbon = false;
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, EncodedStrings.Get(171354));
            this.Controls.Add(loadingPanel);
            this.Controls.Add(ribbon);
            this.Controls.Add(applicationMenuGroup);
            this.Controls.Add(filterPopup);
            this.Controls.Add(ribbonStatusBar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = EncodedStrings.Get(171368);
            this.Ribbon = ribbon;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StatusBar = ribbonStatusBar;
            this.Activated += new EventHandler(Workbench_Activated);
            this.SizeChanged += new EventHandler(Workbench_SizeChanged);
            this.KeyDown += new KeyEventHandler(Workbench_KeyDown);
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)applicationMenu).EndInit();
            ((ISupportInitialize)applicationMenuFooter).EndInit();
            applicationMenuFooter.ResumeLayout(false);
            ((ISupportInitialize)viewsGalleryDropDown).EndInit();
            ((ISupportInitialize)headerComboRepository).EndInit();
            ((ISupportInitialize)colorEditRepository).EndInit();
            ((ISupportInitialize)textCheckRepository).EndInit();
            ((ISupportInitialize)fontEditRepository).EndInit();
            ((ISupportInitialize)fontSizeRepository).EndInit();
            ((ISupportInitialize)optionCheckRepository).EndInit();
            ((ISupportInitialize)textCheckRepository2).EndInit();
            ((ISupportInitialize)optionCheckRepository2).EndInit();
            ((ISupportInitialize)copiesRepository).EndInit();
            ((ISupportInitialize)printCheckRepository).EndInit();
            ((ISupportInitialize)paletteModeRepository).EndInit();
            ((ISupportInitialize)repo_saturaitonTrackBar).EndInit();
            ((ISupportInitialize)repo_luminosityTrackBar).EndInit();
            ((ISupportInitialize)progressRepository).EndInit();
            ((ISupportInitialize)checkEditRepository).EndInit();
            ((ISupportInitialize)imageComboRepository).EndInit();
            ((ISupportInitialize)hyperLinkRepository).EndInit();
            ((ISupportInitialize)marqueeRepository).EndInit();
            ((ISupportInitialize)repo_hueTrackBar).EndInit();
            ((ISupportInitialize)pictureRepository).EndInit();
            ((ISupportInitialize)filterPopup).EndInit();
            filterPopup.ResumeLayout(false);
            ((ISupportInitialize)selectAllCheckEdit.Properties).EndInit();
            ((ISupportInitialize)filterListBox).EndInit();
            ((ISupportInitialize)applicationMenuGroup).EndInit();
            applicationMenuGroup.ResumeLayout(false);
            ((ISupportInitialize)loadingPanel).EndInit();
            loadingPanel.ResumeLayout(false);
            loadingPanel.PerformLayout();
            ((ISupportInitialize)loadingPictureEdit.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
