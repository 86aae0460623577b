// Stands in for DevExpress WinForms: DevExpress.XtraEditors editors, built on System.Windows.Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Builds each editor on the matching WinForms control. Each editor owns a Properties
    /// repository item and subscribes to its PropertiesChanged to copy the settings onto the native
    /// control. EditValue converts to and from the native value, and native change events are
    /// raised again under the editor names. Radio check edits, the radio group and the range track
    /// bar keep their own selection or ordering state in step across their native controls.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum NavigatorButtonsTextLocation { None, Center, Begin, End }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties.PropertiesChanged += ApplyProperties;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public bool EnterMoveNextControl { get; set; }

        /// <summary>
        /// EditValue here is always the text, so a number set into it reads back as a string, while
        /// DevExpress's TextEdit keeps the object that was assigned.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value?.ToString() ?? ""; }
        }

        private void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 becomes the TextBox default of 32767 characters, while in
            // DevExpress 0 means no limit.
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            PasswordChar = Properties.PasswordChar;
            UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !Multiline)
            {
                Parent?.SelectNextControl(this, true, true, true, true);
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The image and its location are only stored; this button never shows them, unlike
        /// DevExpress's SimpleButton.
        /// </summary>
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public bool AllowFocus { get; set; } = true;
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored: tags in the text show as plain characters here, while DevExpress's
        /// LabelControl renders them as formatting when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        /// <summary>None keeps the size that was set; the other modes size the label to its text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical here also sizes the label to its text's width, while in DevExpress it keeps
            // the width and wraps the text, growing only the height.
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public enum LabelAutoSizeMode { None, Default, Horizontal, Vertical }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get; set; }
        public Image ContentImage { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;
    }

    /// <summary>Panel with its caption drawn over the content.</summary>
    public class GroupControl : PanelControl
    {
        private bool showCaption = true;

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; PerformLayout(); Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = showCaption ? Font.Height + 6 : 0;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (showCaption)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 3), ForeColor);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>Check box; with CheckStyle Radio the edits of one RadioGroupIndex under one parent are exclusive.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.PropertiesChanged += ApplyProperties;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object MenuManager { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool b ? b : value != null && Convert.ToBoolean(value); }
        }

        /// <summary>The caption; the same text as Properties.Caption.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (Properties.Caption != (value ?? ""))
                {
                    Properties.Caption = value;
                }
            }
        }

        private bool IsRadio => Properties.CheckStyle == CheckStyles.Radio;

        private void ApplyProperties()
        {
            Text = Properties.Caption;
            AutoCheck = !IsRadio;
        }

        protected override void OnClick(EventArgs e)
        {
            if (IsRadio)
            {
                Checked = true;
            }

            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && IsRadio && Parent != null)
            {
                foreach (CheckEdit other in Parent.Controls.OfType<CheckEdit>())
                {
                    if (other != this && other.IsRadio && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                    {
                        other.Checked = false;
                    }
                }
            }

            base.OnCheckedChanged(e);
            Properties.RaiseCheckedChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>Decimal spin editor; MinValue and MaxValue both 0 mean no limits.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Properties.PropertiesChanged += ApplyProperties;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Min(Maximum, Math.Max(Minimum, value)); }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null ? 0m : Convert.ToDecimal(value); }
        }

        private void ApplyProperties()
        {
            bool limited = Properties.MinValue != 0m || Properties.MaxValue != 0m;
            Minimum = limited ? Properties.MinValue : decimal.MinValue;
            Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
            ReadOnly = Properties.ReadOnly;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
    }

    /// <summary>Combo box whose items are Properties.Items; DisableTextEditor makes it a drop-down list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties.PropertiesChanged += ApplyProperties;
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        public object EditValue
        {
            get { return SelectedItem ?? Text; }
            set
            {
                int index = Properties.Items.IndexOf(value);
                if (index >= 0 || value == null)
                {
                    SelectedIndex = index;
                }
                else if (DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    Text = value.ToString();
                }
            }
        }

        private void ApplyProperties()
        {
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            if (!Items.Cast<object>().SequenceEqual(Properties.Items))
            {
                object selected = SelectedItem;
                base.Items.Clear();
                base.Items.AddRange(Properties.Items.ToArray());
                SelectedIndex = selected == null ? -1 : Items.IndexOf(selected);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Properties.RaiseSelectedValueChanged(this, e);
        }
    }

    /// <summary>Link text; a click raises OpenLink. Properties.Caption, when set, is shown and clicked instead of the text
    /// (Text is what shows, as Mono's LinkLabel paints and hit-tests from it; EditValue keeps the text).</summary>
    public class HyperLinkEdit : LinkLabel
    {
        private string editText = "";

        public HyperLinkEdit()
        {
            Properties.PropertiesChanged += ShowText;
        }

        public event OpenLinkEventHandler OpenLink;

        public RepositoryItemHyperLinkEdit Properties { get; } = new RepositoryItemHyperLinkEdit();
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }

        public override string Text
        {
            get { return Properties.Caption.Length > 0 ? Properties.Caption : editText; }
            set
            {
                editText = value ?? "";
                ShowText();
            }
        }

        public object EditValue
        {
            get { return editText; }
            set { Text = value?.ToString(); }
        }

        private void ShowText()
        {
            base.Text = Text;
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            // DevExpress's HyperLinkEdit also opens the link through the shell unless a handler
            // marks the event handled; here the click only raises OpenLink and nothing is opened.
            OpenLink?.Invoke(this, new OpenLinkEventArgs(EditValue));
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.PropertiesChanged += () => SizeMode = ToSizeMode(Properties.SizeMode);
        }

        public event EventHandler ImageChanged;

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object MenuManager { get; set; }

        public new Image Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value;
                ImageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>An Image or the bytes of one.</summary>
        public object EditValue
        {
            // This returns the Image even when bytes were assigned, while DevExpress's PictureEdit
            // with the default store mode gives back a value of the type it was given.
            get { return Image; }
            set
            {
                if (value is byte[] bytes)
                {
                    Image = Image.FromStream(new System.IO.MemoryStream(bytes));
                }
                else
                {
                    Image = value as Image;
                }
            }
        }

        private static PictureBoxSizeMode ToSizeMode(PictureSizeMode mode)
        {
            switch (mode)
            {
                case PictureSizeMode.Stretch: return PictureBoxSizeMode.StretchImage;
                // Squeeze here enlarges small images as Zoom does, while in DevExpress it shows an
                // image smaller than the box at its own size. StretchHorizontal and
                // StretchVertical fall to the default and are clipped.
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze: return PictureBoxSizeMode.Zoom;
                default: return PictureBoxSizeMode.Normal;
            }
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int ItemCount => Items.Count;
        public new ListBoxItemCollection Items => (ListBoxItemCollection)base.Items;

        protected override ObjectCollection CreateItemCollection() => new ListBoxItemCollection(this);

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Checked list of CheckedListBoxItems; ItemCheck is raised after the item's CheckState changed.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private bool syncing;

        public CheckedListBoxControl()
        {
            Items.Changed += SyncItems;
        }

        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new List<CheckedListBoxItem> CheckedItems => Items.Where(i => i.CheckState == CheckState.Checked).ToList();
        public new List<int> CheckedIndices => Enumerable.Range(0, Items.Count).Where(i => Items[i].CheckState == CheckState.Checked).ToList();
        public int CheckedItemsCount => CheckedIndices.Count;

        public object GetItemValue(int index) => Items[index].Value;

        public void BeginInit() { }
        public void EndInit() { }

        private void SyncItems()
        {
            syncing = true;
            base.Items.Clear();
            foreach (CheckedListBoxItem item in Items)
            {
                item.Owner = this;
                base.Items.Add(item, item.CheckState);
            }

            syncing = false;
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (syncing || ice.Index < 0 || ice.Index >= Items.Count)
            {
                return;
            }

            Items[ice.Index].SetState(ice.NewValue);
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index));
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the Value of the chosen item, kept until items match it.</summary>
    public class RadioGroup : Panel
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private object editValue;
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties.PropertiesChanged += BuildButtons;
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value >= -1 && value < Properties.Items.Count)
                {
                    Select(value, value >= 0 ? Properties.Items[value].Value : null);
                }
            }
        }

        public object EditValue
        {
            get { return editValue; }
            set { Select(IndexOf(value), value); }
        }

        private int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                if (Equals(Properties.Items[i].Value, value))
                {
                    return i;
                }
            }

            return -1;
        }

        private void Select(int index, object value)
        {
            bool valueChanged = !Equals(editValue, value);
            bool indexChanged = index != selectedIndex;
            editValue = value;
            selectedIndex = index;
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Checked = i == index;
            }

            if (indexChanged)
            {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }

            if (valueChanged)
            {
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void BuildButtons()
        {
            if (buttons.Select(b => b.Tag).SequenceEqual(Properties.Items))
            {
                return;
            }

            Controls.Clear();
            buttons.Clear();
            int columns = Properties.Columns > 0 ? Properties.Columns : 1;
            int width = Math.Max(60, Width / columns);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].ToString(), Tag = Properties.Items[i], AutoSize = true };
                button.Location = new Point(4 + (i % columns) * width, 2 + (i / columns) * 22);
                button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
                buttons.Add(button);
                Controls.Add(button);
            }

            Select(IndexOf(editValue), editValue);
        }
    }

    public class TrackBarControl : TrackBar
    {
        public TrackBarControl()
        {
            Properties.PropertiesChanged += ApplyProperties;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();

        public new int Value
        {
            get { return base.Value; }
            set { base.Value = Math.Min(Maximum, Math.Max(Minimum, value)); }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToInt32(value); }
        }

        private void ApplyProperties()
        {
            SetRange(Properties.Minimum, Properties.Maximum);
            TickFrequency = Properties.TickFrequency;
            LargeChange = Properties.LargeChange;
            SmallChange = Properties.SmallChange;
            Orientation = Properties.Orientation;
            TickStyle = Properties.TickStyle;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>Two track bars, the lower and upper end of a TrackBarRange.</summary>
    public class RangeTrackBarControl : Control, ISupportInitialize
    {
        /// <summary>
        /// DevExpress's RangeTrackBarControl draws one bar with two thumbs; here the range uses two
        /// stacked track bars.
        /// </summary>
        private readonly TrackBar low = new TrackBar { Dock = DockStyle.Top };
        private readonly TrackBar high = new TrackBar { Dock = DockStyle.Top };
        private bool setting;

        public RangeTrackBarControl()
        {
            Controls.Add(high);
            Controls.Add(low);
            low.ValueChanged += (s, e) => OnMoved(true);
            high.ValueChanged += (s, e) => OnMoved(false);
            Properties.PropertiesChanged += ApplyProperties;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemRangeTrackBar Properties { get; } = new RepositoryItemRangeTrackBar();

        public void BeginInit() { }
        public void EndInit() { }

        public TrackBarRange Value
        {
            get { return new TrackBarRange(low.Value, high.Value); }
            set
            {
                // the lower end is the minimum, whichever order the range gives them in
                int min = Math.Min(Properties.Maximum, Math.Max(Properties.Minimum, Math.Min(value.Minimum, value.Maximum)));
                int max = Math.Min(Properties.Maximum, Math.Max(min, Math.Max(value.Minimum, value.Maximum)));
                if (min == low.Value && max == high.Value)
                {
                    return;
                }

                setting = true;
                low.Value = min;
                high.Value = max;
                setting = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = value is TrackBarRange r ? r : default(TrackBarRange); }
        }

        private void ApplyProperties()
        {
            low.SetRange(Properties.Minimum, Properties.Maximum);
            high.SetRange(Properties.Minimum, Properties.Maximum);
            low.TickFrequency = high.TickFrequency = Properties.TickFrequency;
            low.TickStyle = high.TickStyle = Properties.TickStyle;
        }

        private void OnMoved(bool lowMoved)
        {
            if (setting)
            {
                return;
            }

            if (low.Value > high.Value)
            {
                setting = true;
                if (lowMoved)
                {
                    high.Value = low.Value;
                }
                else
                {
                    low.Value = high.Value;
                }

                setting = false;
            }

            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider(IContainer container) : base(container)
        {
        }

        public void ClearErrors() => Clear();
    }
}
