// Stands in for DevExpress WinForms tile control (DevExpress.XtraEditors.TileControl) and the Windows UI view namespace.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Lays tiles out as a scrolled grid and paints them. TileControl holds groups and each group
    /// holds items. Adding to either collection points the child back at its owner and, when there
    /// is a control, makes it lay out and repaint. Each layout, paint and click recomputes the tile
    /// bounds, filling columns of up to RowCount rows group by group, and a click on a tile raises
    /// that item's ItemClick.
    /// </summary>
    public enum TileItemCheckMode { Default, None, Single, Multiple }
    public enum TileItemContentShowMode { Default, Always, Hover, Never }
    public enum TileControlScrollMode { Default, None, ScrollButtons, ScrollBar }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; }
    }

    public class TileItemElement
    {
        public string Text { get; set; } = "";
        public TileItemContentAlignment TextAlignment { get; set; }
        public StateAppearances Appearance { get; } = new StateAppearances();
    }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
    }

    /// <summary>Square tile: filled with AppearanceItem.Normal.BackColor, elements' texts drawn at their alignment.</summary>
    public class TileItem
    {
        private bool isChecked;

        public event TileItemClickEventHandler ItemClick;

        public object Tag { get; set; }
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileGroup Group { get; internal set; }

        /// <summary>The normal-state appearance.</summary>
        public AppearanceObject Appearance => AppearanceItem.Normal;

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Group?.Control?.Invalidate(); }
        }

        internal void OnClick() => ItemClick?.Invoke(this, new TileItemEventArgs(this));
    }

    public class TileItemCollection : Collection<TileItem>
    {
        private readonly TileGroup group;

        internal TileItemCollection(TileGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, TileItem item)
        {
            base.InsertItem(index, item);
            item.Group = group;
            group.Control?.OnPropertiesChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Group = null;
            base.RemoveItem(index);
            group.Control?.OnPropertiesChanged();
        }

        protected override void ClearItems()
        {
            foreach (TileItem item in this)
            {
                item.Group = null;
            }

            base.ClearItems();
            group.Control?.OnPropertiesChanged();
        }
    }

    public class TileGroup
    {
        public TileGroup()
        {
            Items = new TileItemCollection(this);
        }

        public string Name { get; set; }
        public TileItemCollection Items { get; }
        public TileControl Control { get; internal set; }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        private readonly TileControl control;

        internal TileGroupCollection(TileControl control)
        {
            this.control = control;
        }

        protected override void InsertItem(int index, TileGroup item)
        {
            base.InsertItem(index, item);
            item.Control = control;
            control.OnPropertiesChanged();
        }
    }

    /// <summary>Tiles laid out in columns of up to RowCount rows, group after group; a click raises the tile's ItemClick.</summary>
    public class TileControl : ScrollableControl
    {
        private const int Pad = 6;

        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            AutoScroll = true;
        }

        public TileGroupCollection Groups { get; }
        public bool AllowItemHover { get; set; }
        public bool AllowSelectedItem { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public int IndentBetweenGroups { get; set; } = 56;
        public int IndentBetweenItems { get; set; } = 12;
        /// <summary>
        /// ItemCheckMode, ItemTextShowMode, ScrollMode, ItemPadding and the content alignments are
        /// only stored here: nothing in this layout or painting reads them, while DevExpress's
        /// TileControl applies them.
        /// </summary>
        public TileItemCheckMode ItemCheckMode { get; set; }
        public Padding ItemPadding { get; set; }
        public int ItemSize { get; set; } = 120;
        public TileItemContentShowMode ItemTextShowMode { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public int MaxId { get; set; }
        public int RowCount { get; set; } = 3;
        public int ScrollButtonFadeAnimationTime { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public Color SelectionColor { get; set; }

        /// <summary>Lays the tiles out again and repaints them.</summary>
        public void OnPropertiesChanged()
        {
            int right = Arrange().Select(p => p.Value.Right).DefaultIfEmpty(0).Max();
            AutoScrollMinSize = new Size(right - AutoScrollPosition.X + Pad, 0);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            OnPropertiesChanged();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Arrange().FirstOrDefault(p => p.Value.Contains(e.Location)).Key?.OnClick();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<TileItem, Rectangle> tile in Arrange())
            {
                TileItem item = tile.Key;
                Rectangle bounds = tile.Value;
                using (SolidBrush back = new SolidBrush(item.AppearanceItem.Normal.BackColor.IsEmpty ? SystemColors.Highlight : item.AppearanceItem.Normal.BackColor))
                {
                    e.Graphics.FillRectangle(back, bounds);
                }

                if (!item.AppearanceItem.Normal.BorderColor.IsEmpty)
                {
                    using (Pen border = new Pen(item.AppearanceItem.Normal.BorderColor))
                    {
                        e.Graphics.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    }
                }

                if (item.Checked)
                {
                    using (Pen mark = new Pen(SelectionColor.IsEmpty ? SystemColors.Highlight : SelectionColor, 4))
                    {
                        e.Graphics.DrawRectangle(mark, bounds.X + 2, bounds.Y + 2, bounds.Width - 4, bounds.Height - 4);
                    }
                }

                Rectangle content = new Rectangle(bounds.X + 4, bounds.Y + 4, bounds.Width - 8, bounds.Height - 8);
                foreach (TileItemElement element in item.Elements)
                {
                    Color fore = item.Checked && !element.Appearance.Selected.ForeColor.IsEmpty ? element.Appearance.Selected.ForeColor : element.Appearance.Normal.ForeColor;
                    TextRenderer.DrawText(e.Graphics, element.Text, Font, content, fore.IsEmpty ? ForeColor : fore, TextFlags(element.TextAlignment));
                }
            }
        }

        private static TextFormatFlags TextFlags(TileItemContentAlignment alignment)
        {
            string name = alignment.ToString();
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            flags |= name.StartsWith("Top") ? TextFormatFlags.Top : name.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            flags |= name.EndsWith("Left") ? TextFormatFlags.Left : name.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            return flags;
        }

        /// <summary>Bounds of the visible tiles in client coordinates of the scrolled view.</summary>
        private List<KeyValuePair<TileItem, Rectangle>> Arrange()
        {
            List<KeyValuePair<TileItem, Rectangle>> tiles = new List<KeyValuePair<TileItem, Rectangle>>();
            int step = ItemSize + IndentBetweenItems;
            int rows = Math.Max(1, Math.Min(RowCount, (ClientSize.Height - 2 * Pad + IndentBetweenItems) / step));
            int x = AutoScrollPosition.X + Pad;
            foreach (TileGroup group in Groups)
            {
                List<TileItem> items = group.Items.ToList();
                for (int i = 0; i < items.Count; i++)
                {
                    // Every tile here is a square of the control's ItemSize; in DevExpress a
                    // tile's own ItemSize setting can make it wide or large instead.
                    tiles.Add(new KeyValuePair<TileItem, Rectangle>(items[i], new Rectangle(x + i / rows * step, AutoScrollPosition.Y + Pad + i % rows * step, ItemSize, ItemSize)));
                }

                x += (items.Count + rows - 1) / rows * step + IndentBetweenGroups;
            }

            return tiles;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    /// <summary>Windows UI document view; the callers only import its namespace.</summary>
    public class WindowsUIView : Component
    {
    }
}
