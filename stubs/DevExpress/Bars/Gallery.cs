// Stands in for DevExpress WinForms galleries (DevExpress.XtraBars.Ribbon): gallery drop-downs, gallery control, skin gallery helper.
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleRadioInGroup, SingleCheckInGroup }
    public enum ShowScrollBar { Auto, Show, Hide }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonHitInfo
    {
        internal RibbonHitInfo(Point hitPoint, GalleryItem item)
        {
            HitPoint = hitPoint;
            GalleryItem = item;
        }

        public Point HitPoint { get; }
        public GalleryItem GalleryItem { get; }
        public bool InGalleryItem => GalleryItem != null;
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }

        public BaseGallery Gallery { get; }
        public GalleryItem Item { get; }
    }

    public class GalleryItem
    {
        private bool isChecked;

        public string Caption { get; set; } = "";
        public Image Image { get; set; }
        public object Tag { get; set; }
        public GalleryItemGroup Group { get; internal set; }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Group?.Gallery?.OnChanged(); }
        }

        public override string ToString() => Caption;
    }

    public class GalleryItemCollection : RangeCollection<GalleryItem>
    {
        private readonly GalleryItemGroup group;

        internal GalleryItemCollection(GalleryItemGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, GalleryItem item)
        {
            base.InsertItem(index, item);
            item.Group = group;
            group.Gallery?.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            group.Gallery?.OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            group.Gallery?.OnChanged();
        }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection(this);
        }

        public string Caption { get; set; } = "";
        public GalleryItemCollection Items { get; }
        public BaseGallery Gallery { get; internal set; }
    }

    public class GalleryItemGroupCollection : RangeCollection<GalleryItemGroup>
    {
        private readonly BaseGallery gallery;

        internal GalleryItemGroupCollection(BaseGallery gallery)
        {
            this.gallery = gallery;
        }

        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            base.InsertItem(index, item);
            item.Gallery = gallery;
            gallery.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            gallery.OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            gallery.OnChanged();
        }
    }

    /// <summary>Groups of items; a click checks the item (SingleRadio) and raises ItemClick.</summary>
    public class BaseGallery
    {
        private bool showGroupCaption = true;

        public BaseGallery()
        {
            Groups = new GalleryItemGroupCollection(this);
        }

        public event GalleryItemClickEventHandler ItemClick;
        internal event Action Changed;

        public GalleryItemGroupCollection Groups { get; }
        /// <summary>
        /// Of these settings only ItemCheckMode, ColumnCount, ImageSize, FixedImageSize and
        /// ShowGroupCaption are read anywhere in this stub; the others, such as AllowFilter,
        /// AutoFitColumns, HoverImageSize and ShowScrollBar, are only stored, whereas DevExpress
        /// uses them for layout, hover images and scrolling.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
        public bool AutoFitColumns { get; set; } = true;
        public int ColumnCount { get; set; }
        public bool DrawImageBackground { get; set; } = true;
        public bool FixedHoverImageSize { get; set; } = true;
        public bool FixedImageSize { get; set; } = true;
        public Size HoverImageSize { get; set; }
        public Size ImageSize { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public ImageLayoutMode ItemImageLayout { get; set; }
        public ShowScrollBar ShowScrollBar { get; set; }

        public bool ShowGroupCaption
        {
            get { return showGroupCaption; }
            set { showGroupCaption = value; OnChanged(); }
        }

        internal void OnChanged() => Changed?.Invoke();

        internal void OnItemClick(GalleryItem item)
        {
            // A click changes check state only in SingleRadio and SingleCheck modes, across all
            // groups; Multiple and the in-group modes leave every item unchecked on click here,
            // while DevExpress toggles items in Multiple mode and limits single checking to the
            // clicked item's group in the in-group modes.
            if (ItemCheckMode == ItemCheckMode.SingleRadio || ItemCheckMode == ItemCheckMode.SingleCheck)
            {
                foreach (GalleryItem other in Groups.SelectMany(g => g.Items))
                {
                    other.Checked = other == item && (ItemCheckMode == ItemCheckMode.SingleRadio || !item.Checked);
                }
            }

            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
        }

        /// <summary>Shows the groups as menu entries: an optional caption, then one entry per item.</summary>
        internal void CreateMenuItems(ToolStripItemCollection target)
        {
            ToolStripItems.ClearAndDispose(target);
            foreach (GalleryItemGroup group in Groups)
            {
                if (ShowGroupCaption && group.Caption.Length > 0)
                {
                    target.Add(new ToolStripLabel(group.Caption) { ForeColor = SystemColors.GrayText });
                }

                foreach (GalleryItem item in group.Items)
                {
                    ToolStripMenuItem entry = new ToolStripMenuItem(item.Caption, item.Image) { Checked = item.Checked };
                    entry.Click += (s, e) => OnItemClick(item);
                    target.Add(entry);
                }
            }
        }
    }

    public class GalleryDropDown : Component, ISupportInitialize
    {
        public GalleryDropDown()
        {
            Gallery.ItemClick += (s, e) => GalleryItemClick?.Invoke(this, e);
        }

        public GalleryDropDown(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event GalleryItemClickEventHandler GalleryItemClick;

        public BaseGallery Gallery { get; } = new BaseGallery();
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Client area of a gallery control; the stand-in draws in the gallery control itself, so this stays hidden.</summary>
    public class GalleryControlClient : Control
    {
        public GalleryControlClient()
        {
            Visible = false;
        }

        public GalleryControl GalleryControl { get; set; }
    }

    /// <summary>Gallery drawn as a scrolling grid of item images, group captions above the groups.</summary>
    public class GalleryControl : ScrollableControl, ISupportInitialize
    {
        private const int Pad = 4;
        private const int CaptionHeight = 20;

        public GalleryControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Gallery.Changed += () =>
            {
                UpdateScrollSize();
                Invalidate();
            };
        }

        public BaseGallery Gallery { get; } = new BaseGallery();
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }

        public RibbonHitInfo CalcHitInfo(Point hitPoint)
        {
            GalleryItem item = Arrange().Where(p => p.Key is GalleryItem && p.Value.Contains(hitPoint)).Select(p => (GalleryItem)p.Key).FirstOrDefault();
            return new RibbonHitInfo(hitPoint, item);
        }

        public void BeginInit()
        {
        }

        public void EndInit() => UpdateScrollSize();

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollSize();
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            RibbonHitInfo hit = CalcHitInfo(e.Location);
            if (hit.InGalleryItem)
            {
                Gallery.OnItemClick(hit.GalleryItem);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<object, Rectangle> part in Arrange())
            {
                if (part.Key is GalleryItemGroup group)
                {
                    TextRenderer.DrawText(e.Graphics, group.Caption, Font, part.Value, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                    continue;
                }

                GalleryItem item = (GalleryItem)part.Key;
                Rectangle cell = part.Value;
                if (item.Checked)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, cell);
                }

                if (item.Image != null)
                {
                    Size size = ImageSizeOf(item);
                    float scale = Math.Min(1f, Math.Min((float)(cell.Width - 2 * Pad) / size.Width, (float)(cell.Height - 2 * Pad) / size.Height));
                    Size drawn = new Size((int)(size.Width * scale), (int)(size.Height * scale));
                    e.Graphics.DrawImage(item.Image, new Rectangle(cell.X + (cell.Width - drawn.Width) / 2, cell.Y + (cell.Height - drawn.Height) / 2, drawn.Width, drawn.Height));
                }
                else
                {
                    TextRenderer.DrawText(e.Graphics, item.Caption, Font, cell, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                }
            }
        }

        private Size ImageSizeOf(GalleryItem item)
        {
            if ((Gallery.FixedImageSize || item.Image == null) && !Gallery.ImageSize.IsEmpty)
            {
                return Gallery.ImageSize;
            }

            return item.Image?.Size ?? new Size(32, 32);
        }

        private void UpdateScrollSize()
        {
            int bottom = Arrange().Select(p => p.Value.Bottom).DefaultIfEmpty(0).Max();
            AutoScrollMinSize = new Size(0, bottom - AutoScrollPosition.Y + Pad);
        }

        /// <summary>Places the group captions and item cells, in client coordinates of the scrolled view.</summary>
        private List<KeyValuePair<object, Rectangle>> Arrange()
        {
            List<KeyValuePair<object, Rectangle>> parts = new List<KeyValuePair<object, Rectangle>>();
            int x = AutoScrollPosition.X + Pad;
            int y = AutoScrollPosition.Y + Pad;
            int width = Math.Max(1, ClientSize.Width - 2 * Pad);
            foreach (GalleryItemGroup group in Gallery.Groups)
            {
                if (Gallery.ShowGroupCaption)
                {
                    parts.Add(new KeyValuePair<object, Rectangle>(group, new Rectangle(x, y, width, CaptionHeight)));
                    y += CaptionHeight;
                }

                if (group.Items.Count == 0)
                {
                    continue;
                }

                Size cell = new Size(group.Items.Max(i => ImageSizeOf(i).Width) + 2 * Pad, group.Items.Max(i => ImageSizeOf(i).Height) + 2 * Pad);
                int columns = Gallery.ColumnCount > 0 ? Gallery.ColumnCount : Math.Max(1, width / cell.Width);
                for (int i = 0; i < group.Items.Count; i++)
                {
                    parts.Add(new KeyValuePair<object, Rectangle>(group.Items[i], new Rectangle(new Point(x + i % columns * cell.Width, y + i / columns * cell.Height), cell)));
                }

                y += (group.Items.Count + columns - 1) / columns * cell.Height + Pad;
            }

            return parts;
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>Gallery bar item; the designer makes one that no page shows.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>
        /// Fills the drop-down with the registered skins in three groups (the first skin, then the others split in two)
        /// and applies a skin when its item is clicked.
        /// </summary>
        public static void InitSkinGalleryDropDown(GalleryDropDown dropDown)
        {
            List<string> names = SkinManager.Default.Skins.Select(s => s.SkinName).ToList();
            int rest = names.Count - 1;
            // These groups are cut by position in the skin list (the first name, then the rest
            // halved), not by the skin categories DevExpress uses to group this gallery.
            string[] captions = { "Default", "Skins", "More Skins" };
            int[] starts = { 0, 1, 1 + rest / 2, names.Count };
            dropDown.Gallery.Groups.Clear();
            for (int g = 0; g < captions.Length; g++)
            {
                GalleryItemGroup group = new GalleryItemGroup { Caption = captions[g] };
                for (int i = starts[g]; i < starts[g + 1]; i++)
                {
                    group.Items.Add(new GalleryItem { Caption = names[i], Tag = names[i], Checked = names[i] == UserLookAndFeel.Default.SkinName });
                }

                dropDown.Gallery.Groups.Add(group);
            }

            dropDown.GalleryItemClick += (s, e) => UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
        }
    }
}
