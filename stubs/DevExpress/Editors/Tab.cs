// Stands in for DevExpress WinForms: DevExpress.XtraTab (tab control whose pages can be hidden and shown in place).
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// These arguments carry no pages, unlike the DevExpress ones, which give the new and the
    /// previous page.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        /// <summary>False takes the page out of the tab control; true puts it back in its place.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                Owner?.ShowPages();
            }
        }

        public bool PageEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public string Tooltip
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }

        /// <summary>
        /// This is only kept, and the tab header shows no image, as it would in DevExpress.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraTabPageCollection : RangeCollection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.ShowPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.ShowPages();
        }

        protected override void ClearItems()
        {
            foreach (XtraTabPage page in this)
            {
                page.Owner = null;
            }

            base.ClearItems();
            owner.ShowPages();
        }
    }

    public class XtraTabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>TabPages holds every page; the WinForms tab control shows the visible ones in that order.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage shownPage;
        private XtraTabPage pendingPage;
        private bool showing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraTabPageAppearance AppearancePage { get; } = new XtraTabPageAppearance();

        /// <summary>
        /// Both do nothing here, whereas DevExpress holds back layout between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                pendingPage = base.TabPages.Contains(value) ? null : value;
                if (pendingPage == null)
                {
                    SelectedTab = value;
                }
            }
        }

        internal void ShowPages()
        {
            XtraTabPage selected = pendingPage ?? SelectedTabPage;
            XtraTabPage[] visible = TabPages.Where(p => p.PageVisible).ToArray();
            if (visible.SequenceEqual(base.TabPages.Cast<TabPage>()))
            {
                return;
            }

            showing = true;
            base.TabPages.Clear();
            base.TabPages.AddRange(visible);
            if (selected != null && visible.Contains(selected))
            {
                SelectedTab = selected;
                pendingPage = null;
            }

            showing = false;
            RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            XtraTabPage page = SelectedTabPage;
            if (page != shownPage)
            {
                shownPage = page;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!showing)
            {
                RaiseIfChanged();
            }
        }
    }
}
