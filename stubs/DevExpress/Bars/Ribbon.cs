// Stands in for DevExpress WinForms ribbon (DevExpress.XtraBars.Ribbon): ribbon form, ribbon drawn as a TabControl of ToolStrips, status bar, application menu.
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice }
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonVisibility { Auto, Visible, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonForm : XtraForm
    {
        private RibbonVisibility ribbonVisibility;

        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// AllowFormGlass is only stored and changes nothing here, while in DevExpress it decides
        /// whether the ribbon form uses the glass frame.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }

        public RibbonVisibility RibbonVisibility
        {
            get
            {
                return ribbonVisibility;
            }

            set
            {
                ribbonVisibility = value;
                if (Ribbon != null)
                {
                    Ribbon.Visible = value != RibbonVisibility.Hidden;
                }
            }
        }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>
    /// Ribbon drawn plainly: a top strip with the application button (showing ApplicationCaption) and the page header
    /// items, then one tab per visible page holding a ToolStrip with the page's groups (caption label, then the links).
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int ExpandedHeight = 125;
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton applicationButton = new ToolStripButton();
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private bool initializing;
        private bool rebuilding;
        private bool minimized;
        private string applicationCaption = "";
        private string documentCaption = "";
        private RibbonPage selectedPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = ExpandedHeight;
            Manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this);
            PageHeaderItemLinks.Changed += RequestRebuild;
            applicationButton.Click += (s, e) => OnApplicationButtonClick();
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (!rebuilding)
                {
                    selectedPage = tabs.SelectedTab?.Tag as RibbonPage;
                }
            };
            Controls.Add(tabs);
            Controls.Add(header);
            Rebuild();
        }

        public event EventHandler ApplicationButtonClick;

        public RibbonBarManager Manager { get; }
        public BarItems Items { get; } = new BarItems();
        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// The quick access toolbar is never drawn in this stub and has no links of its own, unlike
        /// DevExpress, where it shows its links above or below the ribbon.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarEditItem SearchEditItem { get; } = new BarEditItem { Visibility = BarItemVisibility.Never };
        public object ApplicationButtonDropDownControl { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// From here down to TransparentEditorsMode, the settings are only stored and change
        /// nothing in this stub, whereas DevExpress changes the ribbon's look and behaviour with
        /// each of them, including letting the user minimize the ribbon when AllowMinimizeRibbon is
        /// true.
        /// </summary>
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool AutoSizeItems { get; set; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowCategoryInCaption { get; set; } = true;
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }

        /// <summary>Shown before the application caption in the form's title.</summary>
        public string ApplicationDocumentCaption
        {
            get
            {
                return documentCaption;
            }

            set
            {
                documentCaption = value ?? "";
                Form form = FindForm();
                if (form != null)
                {
                    form.Text = documentCaption.Length > 0 ? documentCaption + " - " + applicationCaption : applicationCaption;
                }
            }
        }

        /// <summary>Caption shown on the application button.</summary>
        public string ApplicationCaption
        {
            get { return applicationCaption; }
            set { applicationCaption = value ?? ""; applicationButton.Text = applicationCaption; }
        }

        /// <summary>Selected page; a page that is not visible stays selected until it is shown.</summary>
        public RibbonPage SelectedPage
        {
            get
            {
                return selectedPage;
            }

            set
            {
                selectedPage = value;
                TabPage tab = tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == value);
                if (tab != null)
                {
                    tabs.SelectedTab = tab;
                }
            }
        }

        /// <summary>A minimized ribbon shows its page headers only.</summary>
        public bool Minimized
        {
            get
            {
                return minimized;
            }

            set
            {
                if (minimized == value)
                {
                    return;
                }

                minimized = value;
                // Minimizing here only shrinks the control to the header strip and the tab
                // headers, so a page's groups are cut off, whereas DevExpress shows a minimized
                // page as a popup when its header is clicked.
                Height = value ? header.Height + tabs.ItemSize.Height + 6 : ExpandedHeight;
            }
        }

        /// <summary>Pages shown as tabs, in order.</summary>
        internal IEnumerable<RibbonPage> VisiblePages => Pages.Where(p => p.Visible);

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        /// <summary>The page header is placed again with the ribbon: its editors get their size after the strip first placed them.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            header.PerformLayout();
        }

        public void HideApplicationButtonContentControl() => (ApplicationButtonDropDownControl as ApplicationMenu)?.HidePopup();

        internal void RequestRebuild()
        {
            if (!initializing)
            {
                Rebuild();
            }
        }

        internal void UpdatePageText(RibbonPage page)
        {
            TabPage tab = tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == page);
            if (tab != null)
            {
                tab.Text = page.Text;
            }
        }

        internal void CloseMenus()
        {
            HideApplicationButtonContentControl();
            foreach (ToolStripDropDownItem item in Items.SelectMany(i => i.Links).Select(l => l.View).OfType<ToolStripDropDownItem>())
            {
                item.HideDropDown();
            }
        }

        private void OnApplicationButtonClick()
        {
            ApplicationButtonClick?.Invoke(this, EventArgs.Empty);
            (ApplicationButtonDropDownControl as ApplicationMenu)?.ShowPopup(header.PointToScreen(new Point(applicationButton.Bounds.Left, applicationButton.Bounds.Bottom)));
        }

        /// <summary>Makes the tabs and ToolStrip items again from the pages, groups and links.</summary>
        private void Rebuild()
        {
            rebuilding = true;
            SuspendLayout();
            ToolStripItems.ClearAndDispose(header.Items, applicationButton);
            header.Items.Add(applicationButton);
            foreach (BarItemLink link in PageHeaderItemLinks.Reverse())
            {
                ToolStripItem view = link.CreateView(false);
                view.Alignment = ToolStripItemAlignment.Right;
                header.Items.Add(view);
            }

            List<TabPage> oldTabs = tabs.TabPages.Cast<TabPage>().ToList();
            tabs.TabPages.Clear();
            foreach (RibbonPage page in VisiblePages)
            {
                ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (strip.Items.Count > 0)
                    {
                        strip.Items.Add(new ToolStripSeparator());
                    }

                    // Each group is drawn as a grey caption label followed by its links in one
                    // flat ToolStrip, not as a framed group box with its caption along the bottom
                    // as in DevExpress.
                    strip.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText });
                    group.ItemLinks.CreateViews(strip.Items, false);
                }

                TabPage tab = new TabPage(page.Text) { Tag = page };
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }

            foreach (TabPage tab in oldTabs)
            {
                tab.Dispose();
            }

            TabPage selected = tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == selectedPage);
            if (selected != null)
            {
                tabs.SelectedTab = selected;
            }
            else if (selectedPage == null && tabs.TabCount > 0)
            {
                selectedPage = (RibbonPage)tabs.TabPages[0].Tag;
            }

            ResumeLayout();
            rebuilding = false;
        }
    }

    public class RibbonPage : Component
    {
        private string text = "";
        private bool visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Ribbon?.UpdatePageText(this); }
        }

        /// <summary>A page that is not visible has no tab.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Ribbon?.RequestRebuild(); }
        }
    }

    public class RibbonPageCollection : RangeCollection<RibbonPage>
    {
        internal RibbonPageCollection(RibbonControl ribbon)
        {
            Ribbon = ribbon;
        }

        internal RibbonControl Ribbon { get; }

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.Ribbon = Ribbon;
            Ribbon.RequestRebuild();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Ribbon.RequestRebuild();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Ribbon.RequestRebuild();
        }
    }

    public class RibbonPageGroup : Component
    {
        private string text = "";

        public RibbonPageGroup()
        {
            ItemLinks.Changed += () => Page?.Ribbon?.RequestRebuild();
        }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
        /// <summary>
        /// ShowCaptionButton, MergeOrder and AllowTextClipping are only stored in this stub and
        /// have no effect on how the group is drawn.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public int MergeOrder { get; set; }
        public bool AllowTextClipping { get; set; } = true;

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Page?.Ribbon?.RequestRebuild(); }
        }
    }

    public class RibbonPageGroupCollection : RangeCollection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            item.Page = page;
            page.Ribbon?.RequestRebuild();
        }
    }

    /// <summary>Status bar at the bottom of the form; its links are shown in a StatusStrip.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = strip.Height;
            Controls.Add(strip);
            ItemLinks.Changed += () =>
            {
                ToolStripItems.ClearAndDispose(strip.Items);
                ItemLinks.CreateViews(strip.Items, false);
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>Menu of the application button: its links, then the bottom pane container.</summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private ToolStripControlHost bottomPane;
        private ToolStripSeparator paneSeparator;

        public ApplicationMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public PopupControlContainer BottomPaneControlContainer { get; set; }
        public RibbonControl Ribbon { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// MenuDrawMode and AllowRibbonQATMenu are only stored and ignored here, and the menu is a
        /// plain ContextMenuStrip rather than the DevExpress application menu panel.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool AllowRibbonQATMenu { get; set; } = true;

        public void ShowPopup(Point screenPoint)
        {
            // The bottom pane stays in the menu: taken out and put back, its control is not shown again.
            foreach (ToolStripItem item in menu.Items.Cast<ToolStripItem>().Where(i => i != paneSeparator && i != bottomPane).ToList())
            {
                menu.Items.Remove(item);
                item.Dispose();
            }

            menu.MinimumSize = new Size(MinWidth, 0);
            ItemLinks.CreateViews(menu.Items, true, 0);
            if (BottomPaneControlContainer != null && bottomPane == null)
            {
                paneSeparator = new ToolStripSeparator();
                bottomPane = new ToolStripControlHost(BottomPaneControlContainer);
                menu.Items.Add(paneSeparator);
                menu.Items.Add(bottomPane);
            }

            if (BottomPaneControlContainer != null)
            {
                BottomPaneControlContainer.Visible = true;
            }

            menu.Show(screenPoint);
        }

        public void HidePopup() => menu.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                menu.Dispose();
            }

            base.Dispose(disposing);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
