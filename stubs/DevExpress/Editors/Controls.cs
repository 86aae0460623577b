// Stands in for DevExpress WinForms: DevExpress.XtraEditors.Controls and .Mask (enums, items, event args, localizer).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Supplies the enums, mask settings, list items, collections and event arguments the editors
    /// use. NotifyingCollection raises Changed after each insert, set, remove or clear and once per
    /// AddRange, so an owner can rebuild its native list from it. A CheckedListBoxItem that sits in
    /// its owner's list passes CheckState changes through to that list.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum StyleIndeterminate { Inactive, Unchecked, Grayed }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum ProgressViewStyle { Default, Broken, Solid }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Delete, Minus, Plus, OK, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Search, Clear, Separator }
    /// <summary>
    /// Only the two message box button ids exist in this stub, while DevExpress's StringId lists
    /// the texts of all its editors.
    /// </summary>
    public enum StringId { XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText }

    /// <summary>Texts of the editors; Active is the one in use.</summary>
    public class Localizer
    {
        private static Localizer active = new Localizer();

        public static Localizer Active
        {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }

        /// <summary>The button text in the id's name, as an access key: "&amp;Yes", "&amp;No".</summary>
        public virtual string GetLocalizedString(StringId id)
        {
            string name = id.ToString();
            return "&" + name.Substring(14, name.Length - 24);
        }
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        /// <summary>
        /// The kind is dropped in this stub, while DevExpress's EditorButton keeps it as its Kind
        /// and draws the button to match it.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : RangeCollection<EditorButton>
    {
    }

    /// <summary>Collection with the AddRange the designers call.</summary>
    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }
    }

    /// <summary>Collection that tells its owner of every change.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event Action Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                base.InsertItem(Count, item);
            }

            Changed?.Invoke();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem()
        {
        }

        public object Value { get; set; }

        public override string ToString() => Value?.ToString() ?? "";
    }

    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        /// <summary>True when the item or the Value of one of the ComboBoxItems equals value.</summary>
        public new bool Contains(object value)
        {
            return this.Any(i => Equals(i, value) || (i is ComboBoxItem c && Equals(c.Value, value)));
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }

        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
    }

    public class CheckedListBoxItem
    {
        private CheckState checkState;

        public CheckedListBoxItem(object value) : this(value, CheckState.Unchecked)
        {
        }

        public CheckedListBoxItem(object value, bool isChecked) : this(value, isChecked ? CheckState.Checked : CheckState.Unchecked)
        {
        }

        public CheckedListBoxItem(object value, string description) : this(value)
        {
            Description = description;
        }

        public CheckedListBoxItem(object value, CheckState checkState)
        {
            Value = value;
            this.checkState = checkState;
        }

        internal CheckedListBoxControl Owner { get; set; }

        public object Value { get; set; }
        public string Description { get; set; }

        /// <summary>Setting it on a listed item changes the list and raises its ItemCheck.</summary>
        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                int index = Owner == null ? -1 : Owner.Items.IndexOf(this);
                if (index >= 0)
                {
                    Owner.SetItemCheckState(index, value);
                }
                else
                {
                    checkState = value;
                }
            }
        }

        internal void SetState(CheckState state) => checkState = state;

        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class CheckedListBoxItemCollection : NotifyingCollection<CheckedListBoxItem>
    {
        public CheckedListBoxItem Add(object value) => Add(value, false);

        public CheckedListBoxItem Add(object value, bool isChecked)
        {
            CheckedListBoxItem item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value, isChecked);
            base.Add(item);
            return item;
        }

        public void AddRange(object[] values)
        {
            base.AddRange(values.Select(v => v as CheckedListBoxItem ?? new CheckedListBoxItem(v)).ToArray());
        }

        public List<object> GetCheckedValues()
        {
            return this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
        }

        public int IndexOf(object value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (ReferenceEquals(this[i], value) || Equals(this[i].Value, value))
                {
                    return i;
                }
            }

            return -1;
        }
    }

    /// <summary>Items of a ListBoxControl; null is in no list.</summary>
    public class ListBoxItemCollection : ListBox.ObjectCollection
    {
        public ListBoxItemCollection(ListBox owner) : base(owner)
        {
        }

        public new bool Contains(object value) => value != null && base.Contains(value);
    }

    public class OpenLinkEventArgs : EventArgs
    {
        /// <summary>
        /// DevExpress's OpenLinkEventArgs also carries Handled, which stops the link from being
        /// opened; this stub has no such flag.
        /// </summary>
        public OpenLinkEventArgs(object link)
        {
            EditValue = link;
        }

        public object EditValue { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
