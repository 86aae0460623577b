// Stands in for DevExpress WinForms bars (DevExpress.XtraBars): bar items and their links, shown as ToolStrip items.
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemEventFireMode { Default, Immediate, Postponed }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText, LargeImagesTextDescription }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// This stub drops the link argument and offers no Link property, unlike DevExpress, whose
        /// ItemClickEventArgs also gives the link that was clicked.
        /// </summary>
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        private Image image;
        private Image largeImage;

        internal event Action Changed;

        public Image Image { get { return image; } set { image = value; Changed?.Invoke(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; Changed?.Invoke(); } }
    }

    /// <summary>Base of the bar items. Each link (place in a page group, menu or status bar) shows the item as a ToolStrip item.</summary>
    public abstract class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        private SuperToolTip superTip;
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();

        protected BarItem()
        {
            ImageOptions.Changed += UpdateLinks;
        }

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public object Tag { get; set; }
        public int MergeOrder { get; set; }
        /// <summary>
        /// This stub stores the mode but ignores it and always raises ItemClick at once from the
        /// click, unlike DevExpress, where Postponed delays the event until the menu has closed.
        /// </summary>
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        /// <summary>
        /// This stub keeps these appearances but never applies them to the ToolStrip items, unlike
        /// DevExpress, which paints items with them.
        /// </summary>
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateLinks(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateLinks(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLinks(); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateLinks(); } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }

        /// <summary>Clicks the item as its first link would.</summary>
        public void PerformClick() => OnClick(Links.FirstOrDefault());

        protected virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        internal virtual BarItemLink CreateLink() => new BarItemLink(this);

        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnClick(link);
            return view;
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            bool large = RibbonStyle == RibbonItemStyles.Large || (RibbonStyle == RibbonItemStyles.Default && Glyph == null);
            Image image = large ? LargeGlyph ?? Glyph : Glyph ?? LargeGlyph;
            view.Text = Caption;
            view.Image = image;
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            view.ToolTipText = SuperTip?.ToString();
            if (Alignment != BarItemLinkAlignment.Default)
            {
                view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            }

            if (image != null && image.Height > 16 && !(view is ToolStripMenuItem))
            {
                view.ImageScaling = ToolStripItemImageScaling.None;
                view.TextImageRelation = TextImageRelation.ImageAboveText;
            }
        }

        /// <summary>Shows the current state in every link's ToolStrip item.</summary>
        internal void UpdateLinks()
        {
            foreach (BarItemLink link in Links)
            {
                if (link.View != null)
                {
                    UpdateView(link.View);
                }
            }
        }
    }

    /// <summary>One place where an item is shown.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        internal ToolStripItem View { get; private set; }

        internal ToolStripItem CreateView(bool inMenu)
        {
            View = Item.CreateView(this, inMenu);
            Item.UpdateView(View);
            return View;
        }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        internal event Action Changed;

        public int Count => links.Count;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = item.CreateLink();
            link.BeginGroup = beginGroup;
            item.Links.Add(link);
            links.Add(link);
            Changed?.Invoke();
            return link;
        }

        /// <summary>Makes the ToolStrip items of all links, with separators before the links that begin a group.</summary>
        internal void CreateViews(ToolStripItemCollection target, bool inMenu) => CreateViews(target, inMenu, target.Count);

        internal void CreateViews(ToolStripItemCollection target, bool inMenu, int index)
        {
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && index > 0)
                {
                    target.Insert(index++, new ToolStripSeparator());
                }

                target.Insert(index++, link.CreateView(inMenu));
            }
        }

        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => links.GetEnumerator();
    }

    public class BarItems : RangeCollection<BarItem>
    {
    }

    /// <summary>Push button; with ButtonStyle Check a click toggles Down before ItemClick is raised.</summary>
    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public object DropDownControl { get; set; }

        public bool Down
        {
            get { return down; }
            set { down = value; UpdateLinks(); }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                Down = !Down;
            }

            base.OnClick(link);
        }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            if (!(DropDownControl is GalleryDropDown gallery))
            {
                return base.CreateView(link, inMenu);
            }

            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            gallery.Gallery.CreateMenuItems(view.DropDownItems);
            view.DropDownOpening += (s, e) => gallery.Gallery.CreateMenuItems(view.DropDownItems);
            return view;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button)
            {
                button.Checked = Down;
            }
            else if (view is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = Down;
            }
        }
    }

    /// <summary>Text (and glyph) shown in a bar or status bar.</summary>
    public class BarStaticItem : BarItem
    {
        private int width;

        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;

        public int Width
        {
            get { return width; }
            set { width = value; UpdateLinks(); }
        }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripLabel view = new ToolStripStatusLabel();
            view.Click += (s, e) => OnClick(link);
            return view;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            view.TextImageRelation = TextImageRelation.ImageBeforeText;
            // A Spring item only sizes to its content in this stub, unlike DevExpress, where a
            // Spring item stretches over the free width of the status bar.
            view.AutoSize = AutoSize != BarStaticItemSize.None || Width == 0;
            if (!view.AutoSize)
            {
                view.Width = Width;
            }
        }
    }

    /// <summary>Sub-menu of item links.</summary>
    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            FillDropDown(view);
            view.DropDownOpening += (s, e) => FillDropDown(view);
            return view;
        }

        private void FillDropDown(ToolStripDropDownItem view)
        {
            ToolStripItems.ClearAndDispose(view.DropDownItems);
            ItemLinks.CreateViews(view.DropDownItems, true);
        }
    }

    /// <summary>In-place editor in a bar: the repository item in Edit decides the editor, EditValue is shared by all links.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        public int EditHeight { get; set; }
        public bool AutoHideEdit { get; set; } = true;
        public bool AllowRightClickInMenu { get; set; } = true;
        public HorzAlignment CaptionAlignment { get; set; }
        public EditorShowMode EditorShowMode { get; set; }

        public object EditValue
        {
            get
            {
                return editValue;
            }

            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }

                editValue = value;
                foreach (BarItemLink link in Links)
                {
                    (link as BarEditItemLink)?.Editor?.SetValue(value);
                }

                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate() => UpdateLinks();

        internal override BarItemLink CreateLink() => new BarEditItemLink(this);

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            BarEditItemLink editLink = (BarEditItemLink)link;
            InPlaceEditor editor = InPlaceEditor.Create(Edit);
            editor.SetValue(EditValue);
            editor.ValueChanged += () => EditValue = editor.GetValue();
            editLink.Editor = editor;

            Label label = new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
            label.Click += (s, e) => OnClick(link);
            editor.Control.Width = Math.Max(editor.Control.Width, 100);
            if (EditHeight > 0)
            {
                editor.Control.Height = EditHeight;
            }

            EditorPanel panel = new EditorPanel(label, editor.Control);
            return new ToolStripControlHost(panel);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            Control label = ((ToolStripControlHost)view).Control.Controls[0];
            label.Text = Caption;
            label.Visible = Caption.Length > 0;
            ((ToolStripControlHost)view).Control.PerformLayout();
        }
    }

    /// <summary>Caption label followed by the editor, sized to fit both.</summary>
    internal class EditorPanel : Panel
    {
        private readonly Label label;
        private readonly Control editor;

        public EditorPanel(Label label, Control editor)
        {
            this.label = label;
            this.editor = editor;
            Margin = Padding.Empty;
            Controls.Add(label);
            Controls.Add(editor);
            Size = GetPreferredSize(Size.Empty);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = label.Text.Length > 0 ? label.PreferredSize : Size.Empty;
            return new Size(text.Width + (text.Width > 0 ? 4 : 0) + editor.Width, Math.Max(text.Height, editor.Height));
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Size size = GetPreferredSize(Size.Empty);
            Size text = label.Text.Length > 0 ? label.PreferredSize : Size.Empty;
            label.Bounds = new Rectangle(0, (Height - text.Height) / 2, text.Width, text.Height);
            editor.Location = new Point(size.Width - editor.Width, (Height - editor.Height) / 2);
            if (Size != size && Parent is ToolStrip)
            {
                Size = size;
            }
        }
    }

    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarEditItem item) : base(item)
        {
        }

        internal InPlaceEditor Editor { get; set; }

        /// <summary>Takes the editor's value into the item and moves the focus away from the editor.</summary>
        public void CloseEditor()
        {
            if (Editor == null)
            {
                return;
            }

            ((BarEditItem)Item).EditValue = Editor.GetValue();
            Form form = Editor.Control.FindForm();
            if (form != null && Editor.Control.ContainsFocus)
            {
                form.ActiveControl = null;
            }
        }
    }

    internal static class ToolStripItems
    {
        /// <summary>Clears the items and disposes them (but keep): items left to their finalizers crash Mono.</summary>
        internal static void ClearAndDispose(ToolStripItemCollection items, params ToolStripItem[] keep)
        {
            List<ToolStripItem> old = items.Cast<ToolStripItem>().Except(keep).ToList();
            items.Clear();
            old.ForEach(i => i.Dispose());
        }
    }

    /// <summary>Bar manager of a ribbon: active editor and open menus.</summary>
    public class RibbonBarManager
    {
        private readonly RibbonControl ribbon;

        internal RibbonBarManager(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        /// <summary>The edit link whose editor has the focus, or null.</summary>
        public BarEditItemLink ActiveEditItemLink =>
            ribbon.Items.OfType<BarEditItem>().SelectMany(i => i.Links).OfType<BarEditItemLink>()
                .FirstOrDefault(l => l.Editor != null && l.Editor.Control.ContainsFocus);

        /// <summary>
        /// This does nothing in this stub, unlike DevExpress, where EndUpdate ends a batch of
        /// changes begun by BeginUpdate and then refreshes the bars.
        /// </summary>
        public void EndUpdate()
        {
        }

        public void CloseMenus() => ribbon.CloseMenus();
    }

    /// <summary>Panel that stays hidden until it is shown as a pop-up (or in an application menu's bottom pane).</summary>
    public class PopupControlContainer : XtraEditors.PanelControl, ISupportInitialize
    {
        public PopupControlContainer()
        {
            Visible = false;
        }

        public PopupControlContainer(IContainer container) : this()
        {
            container?.Add(this);
        }

        public RibbonControl Ribbon { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController()
        {
        }

        public DefaultBarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }
    }
}
