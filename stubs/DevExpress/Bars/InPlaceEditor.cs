// Stands in for DevExpress WinForms bars: the in-place editors that bar edit items make from their repository items.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A control editing one value. Repository item events are raised with the editor as sender, and only for changes
    /// the user makes, not for values set from code.
    /// </summary>
    internal sealed class InPlaceEditor
    {
        private readonly Func<object> get;
        private readonly Action<object> set;
        private bool setting;

        private InPlaceEditor(Control control, Func<object> get, Action<object> set)
        {
            Control = control;
            this.get = get;
            this.set = set;
        }

        public event Action ValueChanged;

        public Control Control { get; }
        private bool ByUser => !setting;

        public object GetValue() => get();

        public void SetValue(object value)
        {
            setting = true;
            try
            {
                set(value);
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                // A value the editor cannot show leaves it as it was; the bar item keeps the value.
            }
            finally
            {
                setting = false;
            }
        }

        private void OnChanged()
        {
            if (ByUser)
            {
                ValueChanged?.Invoke();
            }
        }

        public static InPlaceEditor Create(RepositoryItem item)
        {
            switch (item)
            {
                case RepositoryItemCheckEdit check:
                {
                    CheckEdit editor = new CheckEdit { AutoSize = true, Text = "" };
                    InPlaceEditor result = FromEditor(editor, item);
                    editor.CheckedChanged += (s, e) =>
                    {
                        if (result.ByUser)
                        {
                            check.RaiseCheckedChanged(editor, e);
                        }
                    };
                    return result;
                }

                case RepositoryItemSpinEdit spin:
                {
                    SpinEdit editor = new SpinEdit { Width = 60 };
                    editor.Properties.MinValue = spin.MinValue;
                    editor.Properties.MaxValue = spin.MaxValue;
                    return FromEditor(editor, item);
                }

                case RepositoryItemTrackBar track:
                {
                    TrackBarControl editor = new TrackBarControl { AutoSize = false, Height = 30, Width = 120 };
                    editor.Properties.Minimum = track.Minimum;
                    editor.Properties.Maximum = track.Maximum;
                    editor.Properties.TickFrequency = track.TickFrequency;
                    return FromEditor(editor, item);
                }

                case RepositoryItemRadioGroup radio:
                {
                    RadioGroup editor = new RadioGroup { Height = 24 * Math.Max(1, radio.Items.Count) };
                    editor.Properties.Items.AddRange(radio.Items.ToArray());
                    return FromEditor(editor, item);
                }

                case RepositoryItemMarqueeProgressBar _:
                    return new InPlaceEditor(new ProgressBar { Width = 100, Height = 14, Style = ProgressBarStyle.Marquee }, () => null, v => { });

                case RepositoryItemColorEdit _:
                    return CreateColorEditor(item);

                case RepositoryItemComboBox combo:
                    return CreateComboBox(combo);

                // Any repository item type without its own case here gets a plain TextEdit in this
                // stub, whereas DevExpress bars create the editor that the repository item itself
                // defines.
                default:
                    return FromEditor(new TextEdit { Width = 100 }, item);
            }
        }

        /// <summary>Wraps an editor of the stand-in; all of them have EditValue and EditValueChanged.</summary>
        private static InPlaceEditor FromEditor(Control editor, RepositoryItem item)
        {
            PropertyInfo editValue = editor.GetType().GetProperty("EditValue");
            InPlaceEditor result = new InPlaceEditor(editor, () => editValue.GetValue(editor), v => editValue.SetValue(editor, v));
            EventHandler handler = (s, e) =>
            {
                if (result.ByUser)
                {
                    item?.RaiseEditValueChanged(editor, e);
                }

                result.OnChanged();
            };
            editor.GetType().GetEvent("EditValueChanged").AddEventHandler(editor, handler);
            return result;
        }

        /// <summary>Drop-down of the repository items (font names for a font edit); any value can be shown as text.</summary>
        private static InPlaceEditor CreateComboBox(RepositoryItemComboBox item)
        {
            // A WinForms ComboBox stands in for the DevExpress combo and font editors, and its
            // list is filled only when it drops down, so a font item lists bare family names where
            // DevExpress previews each font.
            ComboBox editor = new ComboBox { Width = 160, DropDownStyle = ComboBoxStyle.DropDown };
            object value = null;
            InPlaceEditor result = null;
            result = new InPlaceEditor(editor, () => value, v =>
            {
                value = v;
                editor.Text = v?.ToString() ?? "";
            });
            editor.DropDown += (s, e) =>
            {
                editor.Items.Clear();
                if (item is RepositoryItemFontEdit)
                {
                    editor.Items.AddRange(FontFamily.Families.Select(f => (object)f.Name).ToArray());
                }
                else
                {
                    editor.Items.AddRange(item.Items.ToArray());
                }
            };
            editor.SelectionChangeCommitted += (s, e) =>
            {
                value = editor.SelectedItem;
                item.RaiseSelectedValueChanged(editor, e);
                item.RaiseEditValueChanged(editor, e);
                result.OnChanged();
            };
            return result;
        }

        /// <summary>Button filled with the colour; a click opens a colour dialog.</summary>
        private static InPlaceEditor CreateColorEditor(RepositoryItem item)
        {
            // A colour item is a flat button that opens the Windows colour dialog, not the
            // DevExpress ColorEdit with its drop-down palette.
            Button editor = new Button { Width = 60, Height = 22, FlatStyle = FlatStyle.Flat };
            object value = null;
            InPlaceEditor result = new InPlaceEditor(editor, () => value, v =>
            {
                value = v;
                editor.BackColor = v is Color c ? c : SystemColors.Control;
            });
            editor.Click += (s, e) =>
            {
                using (ColorDialog dialog = new ColorDialog { Color = editor.BackColor })
                {
                    if (dialog.ShowDialog(editor.FindForm()) == DialogResult.OK)
                    {
                        value = dialog.Color;
                        editor.BackColor = dialog.Color;
                        item.RaiseEditValueChanged(editor, e);
                        result.OnChanged();
                    }
                }
            };
            return result;
        }
    }
}
