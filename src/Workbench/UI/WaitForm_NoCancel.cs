/*
 * Wait form with a progress panel that shows localized please-wait and loading texts, kept above
 * all windows with a wait cursor. Caption and description changes go both to the base WaitForm and
 * to the panel, because the panel is what displays them. ParentForm resolves to an explicitly set
 * MainForm, or else to the first open MainForm. The constructor uses it to copy that form's UI
 * culture to the current thread before creating controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraWaitForm;

namespace Workbench.UI
{
    public class WaitForm_NoCancel : WaitForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        /// <summary>
        /// Set through ParentForm. While null, ParentForm falls back to the first open MainForm.
        /// </summary>
        private MainForm parentForm;

        /// <summary>
        /// Constructor
        /// </summary>
        public WaitForm_NoCancel()
        {
            // Set the "current thread's" current UI culture to the parent form's CurrentUICulture
            // This will fix the message box captions that display in English when the UI does not
            if (this.ParentForm != null)
            {
                Thread.CurrentThread.CurrentUICulture = this.ParentForm.CurrentUICulture;
            }

            // Runs after the culture is set, so ApplyResources resolves localized resources in
            // that culture.
            InitializeComponent();

            // Set caption and description
            this.progressPanel1.Caption = Workbench.UI.Properties.Resources.PleaseWait;

            this.progressPanel1.Description = Workbench.UI.Properties.Resources.Loading;

            // Lets the panel's height follow its text, including longer localized captions.
            this.progressPanel1.AutoHeight = true;
        }

        /// <summary>
        /// Find or set the parent form
        /// </summary>
        public MainForm ParentForm
        {
            // Returns the assigned form, else the first open MainForm, or null when none is open yet.
            get
            {
                return this.parentForm ?? System.Windows.Forms.Application.OpenForms.OfType<MainForm>()
                    .Select(currentForm => currentForm)
                    .FirstOrDefault();
            }
            set
            {
                this.parentForm = value;
            }
        }

        /// <summary>
        /// Update the caption
        /// </summary>
        /// <param name="caption"></param>
        public override void SetCaption(string caption)
        {
            // The base call keeps the WaitForm's own caption, and the panel assignment updates
            // what is shown.
            base.SetCaption(caption);
            this.progressPanel1.Caption = caption;
        }

        /// <summary>
        /// Update the description
        /// </summary>
        /// <param name="description"></param>
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel1.Description = description;
        }

        /// <summary>
        /// Catch command messages
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        /// <summary>
        /// Cancel the loading in the parent form
        /// </summary>
        private void linkLabel1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Cancellation is delegated to whichever MainForm ParentForm resolves to.
            this.ParentForm.CancelLoading();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitForm_NoCancel));
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("progressPanel1.Appearance.BackColor")));
            this.progressPanel1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("progressPanel1.Appearance.Font")));
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Appearance.Options.UseFont = true;
            this.progressPanel1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("progressPanel1.AppearanceCaption.Font")));
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = ((System.Drawing.Font)(resources.GetObject("progressPanel1.AppearanceDescription.Font")));
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.AutoHeight = true;
            resources.ApplyResources(this.progressPanel1, "progressPanel1");
            this.progressPanel1.LookAndFeel.SkinName = "Office 2013";
            this.progressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.TextHorzOffset = 20;
            this.progressPanel1.UseWaitCursor = true;
            // 
            // WaitForm_NoCancel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.progressPanel1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.DoubleBuffered = true;
            this.Name = "WaitForm_NoCancel";
            this.ShowOnTopMode = DevExpress.XtraWaitForm.ShowFormOnTopMode.AboveAll;
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
