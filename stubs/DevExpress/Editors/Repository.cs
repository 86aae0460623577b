// Stands in for DevExpress WinForms: DevExpress.XtraEditors.Repository (editor settings shared by editors, bar and grid cells).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; the owning editor applies the ones that change behaviour when told.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public event EventHandler EditValueChanged;

        /// <summary>Raised by the owning editor after a setting that changes behaviour was set.</summary>
        internal event Action PropertiesChanged;

        public string Name { get; set; }
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        /// <summary>
        /// BeginInit suspends nothing in this stub, unlike DevExpress: every setter that calls
        /// OnChanged still raises PropertiesChanged before EndInit, and EndInit then raises it once
        /// more.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() => OnChanged();
        /// <summary>
        /// BeginUpdate is empty in this stub, whereas DevExpress holds back change notifications
        /// until the matching EndUpdate. Here each setter between the two calls still raises
        /// PropertiesChanged at once, and EndUpdate raises it once more.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnChanged();

        /// <summary>Raises EditValueChanged for the editor or bar item showing these settings.</summary>
        public void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);

        protected void OnChanged() => PropertiesChanged?.Invoke();
    }

    public class RepositoryItemCollection : RangeCollection<RepositoryItem>
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private bool useSystemPasswordChar;

        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += OnChanged;
        }

        public event EventHandler SelectedValueChanged;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public bool PopupSizeable { get; set; }
        public ResizeMode PopupResizeMode { get; set; }

        /// <summary>Raises SelectedValueChanged for the editor or bar item showing these settings.</summary>
        public void RaiseSelectedValueChanged(object sender, EventArgs e) => SelectedValueChanged?.Invoke(sender, e);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue;
        private decimal maxValue;

        public decimal MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private string caption = "";

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool SingleClick { get; set; }
        public bool StartLinkOnClickingEmptySpace { get; set; } = true;
        public Color LinkColor { get; set; }
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        private CheckStyles checkStyle;
        private int radioGroupIndex = -1;

        public event EventHandler CheckedChanged;

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnChanged(); } }
        public int RadioGroupIndex { get { return radioGroupIndex; } set { radioGroupIndex = value; OnChanged(); } }
        public object DisplayValueChecked { get; set; }
        public object DisplayValueGrayed { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public StyleIndeterminate NullStyle { get; set; }

        /// <summary>Raises CheckedChanged for the editor or bar item showing these settings.</summary>
        public void RaiseCheckedChanged(object sender, EventArgs e) => CheckedChanged?.Invoke(sender, e);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public PictureStoreMode PictureStoreMode { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.Changed += OnChanged;
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AllowAsyncSelection { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int minimum;
        private int maximum = 10;

        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
        public int TickFrequency { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public int SmallChange { get; set; } = 1;
        public bool ShowValueToolTip { get; set; }
        public bool HighlightSelectedRange { get; set; }
        public Orientation Orientation { get; set; }
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public bool AutoSize { get; set; } = true;
    }

    public class RepositoryItemRangeTrackBar : RepositoryItemTrackBar
    {
    }

    public struct TrackBarRange
    {
        public TrackBarRange(int minimum, int maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; set; }
        public int Maximum { get; set; }

        public override string ToString() => Minimum + ", " + Maximum;
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public ProgressAnimationMode ProgressAnimationMode { get; set; }
    }
}
