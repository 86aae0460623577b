// Stands in for DevExpress WinForms: DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (splash and wait forms).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public class SplashFormBase : XtraForm
    {
        public SplashFormBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// This is only kept. Unlike in DevExpress, nothing here uses it to hold the form above
        /// other windows.
        /// </summary>
        public ShowFormOnTopMode ShowOnTopMode { get; set; }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }

    public class SplashScreen : SplashFormBase
    {
    }

    /// <summary>Shows one splash or wait form at a time; Default is the manager of the form shown, else null.</summary>
    public class SplashScreenManager : Component
    {
        private readonly Form parent;
        private Form form;

        /// <summary>
        /// The form type and both fade flags are ignored. Show takes the type from ShowForm, and
        /// forms appear and close without the fading DevExpress gives.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            parent = parentForm;
        }

        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Type type) => ShowForm(null, type, true, true, false);

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (Default != null && Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened)
                {
                    throw new InvalidOperationException("A splash form is already shown.");
                }

                return;
            }

            new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut).Show(type);
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null || !Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed)
                {
                    throw new InvalidOperationException("No splash form is shown.");
                }

                Default = null;
                return;
            }

            Default.CloseWaitForm();
        }

        public void CloseWaitForm()
        {
            Form shown = form;
            if (shown != null && !shown.IsDisposed)
            {
                OnFormThread(() => { shown.Close(); shown.Dispose(); });
            }

            form = null;
            if (Default == this)
            {
                Default = null;
            }
        }

        public void SetWaitFormDescription(string description) => OnFormThread(() => (form as WaitForm)?.SetDescription(description));

        /// <summary>Runs the action on the thread that owns the form shown (callers may be on worker threads).</summary>
        private void OnFormThread(Action action)
        {
            Form shown = form;
            if (shown != null && !shown.IsDisposed && shown.InvokeRequired)
            {
                shown.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// The form is made and shown on the parent's thread, or on the caller's thread when there
        /// is no parent, whereas DevExpress runs splash and wait forms on a thread of their own.
        /// </summary>
        private void Show(Type type)
        {
            if (parent != null && !parent.IsDisposed && parent.InvokeRequired)
            {
                parent.Invoke((Action)(() => Show(type)));
                return;
            }

            CloseWaitForm();
            form = (Form)Activator.CreateInstance(type);
            if (parent != null && !parent.IsDisposed)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.Show(parent);
            }
            else
            {
                form.Show();
            }

            form.Refresh();
            Default = this;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public enum ShowFormOnTopMode { Default, None, AboveParent, AboveAll }

    public class WaitForm : DevExpress.XtraSplashScreen.SplashFormBase
    {
        public virtual void SetCaption(string caption)
        {
        }

        public virtual void SetDescription(string description)
        {
        }
    }

    /// <summary>Caption over description, beside a marquee bar.</summary>
    public class ProgressPanel : UserControl
    {
        private readonly Label caption = new Label { AutoSize = true, Location = new Point(20, 6) };
        private readonly Label description = new Label { AutoSize = true, Location = new Point(20, 26) };

        public ProgressPanel()
        {
            Controls.Add(caption);
            Controls.Add(description);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 8 });
        }

        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        /// <summary>
        /// AutoHeight and the appearance and look-and-feel objects are only kept, whereas
        /// DevExpress uses them to size and paint the panel.
        /// </summary>
        public bool AutoHeight { get; set; }
        public int TextHorzOffset { get { return caption.Left; } set { caption.Left = description.Left = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>The plain wait form, as named from this namespace (MainForm.PrinterList passes typeof(WaitForm)).</summary>
    public class WaitForm : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
