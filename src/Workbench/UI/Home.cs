/*
 * Home is a static home screen. The constructor builds the designer layout, then replaces the
 * version text, the lower group's background color and all three images with values from Global.
 * Clicking the version link shows the product version and name in a message box. UpdateControl
 * does nothing, and Dispose releases the component container before the base disposal.
 */
using System;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Properties;

namespace Workbench.UI
{
    /// <summary>
    /// Home screen showing the product version, logos and copyright.
    /// </summary>
    public class Home : WorkbenchControl, IWorkbenchControl
    {
// ReSharper disable InconsistentNaming
// ReSharper disable NotAccessedField.Local
        private System.ComponentModel.IContainer components = null;
// ReSharper restore NotAccessedField.Local
        private HyperLinkEdit lblProductVersion;
        private PictureEdit picWorkbenchLogo;
        private PictureEdit picCompanyLogo;
        private PictureEdit picCopyright;
        private GroupControl grpHomeInformation;
        private GroupControl grpWorkbenchIcon;
// ReSharper restore InconsistentNaming

        //-------------------------------------------------------------------
        /// <summary>
        /// Class constructor
        /// </summary>
        public Home()
        {
            // This must run first, because it creates every control that the lines below assign
            // to.
            InitializeComponent();

            lblProductVersion.Text = Global.Version;
            grpHomeInformation.BackColor = Global.HomeBottomGroupBackgroundColor;
            // The designer already loaded these images from Resources; these lines overwrite them
            // so that Global decides what is finally shown.
            picCopyright.Image = Global.HomeCopyrightImage;
            picCompanyLogo.Image = Global.HomeCompanyLogo;
            picWorkbenchLogo.Image = Global.HomeWorkbenchLogo;
        }
        //-------------------------------------------------------------------
        /// <summary>
        /// Update this control.
        /// Since the home screen doesn't have any interactive logic,
        /// this method does nothing.
        /// </summary>
        public void UpdateControl(CancellationToken cancelToken)
        {
        }
        //-------------------------------------------------------------------
        /// <summary>
        /// OpenLink event handler for lblProductVersion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblProductVersion_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Each Global value is passed through string.Format with no arguments, so it acts as
            // its own format string. ProductVersion becomes the message body and ProductName the
            // caption.
            XtraMessageBox.Show(string.Format(Global.ProductVersion), string.Format(Global.ProductName));
        }
        //-------------------------------------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal and only when it exists.
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base call runs in every case, so the child controls and the base resources are
            // still released.
            base.Dispose(disposing);
        }
        //-------------------------------------------------------------------
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.lblProductVersion = new DevExpress.XtraEditors.HyperLinkEdit();
            this.picWorkbenchLogo = new DevExpress.XtraEditors.PictureEdit();
            this.picCompanyLogo = new DevExpress.XtraEditors.PictureEdit();
            this.picCopyright = new DevExpress.XtraEditors.PictureEdit();
            this.grpHomeInformation = new DevExpress.XtraEditors.GroupControl();
            this.grpWorkbenchIcon = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWorkbenchLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompanyLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCopyright.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHomeInformation)).BeginInit();
            this.grpHomeInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpWorkbenchIcon)).BeginInit();
            this.grpWorkbenchIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProductVersion
            // 
            resources.ApplyResources(this.lblProductVersion, "lblProductVersion");
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Properties.AllowFocused = false;
            this.lblProductVersion.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblProductVersion.Properties.Appearance.BackColor")));
            this.lblProductVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblProductVersion.Properties.Appearance.Font")));
            this.lblProductVersion.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblProductVersion.Properties.Appearance.ForeColor")));
            this.lblProductVersion.Properties.Appearance.Options.UseBackColor = true;
            this.lblProductVersion.Properties.Appearance.Options.UseFont = true;
            this.lblProductVersion.Properties.Appearance.Options.UseForeColor = true;
            this.lblProductVersion.Properties.Appearance.Options.UseTextOptions = true;
            this.lblProductVersion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblProductVersion.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProductVersion.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("lblProductVersion.Properties.AppearanceDisabled.BackColor")));
            this.lblProductVersion.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lblProductVersion.Properties.AutoHeight = ((bool)(resources.GetObject("lblProductVersion.Properties.AutoHeight")));
            this.lblProductVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblProductVersion.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblProductVersion.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblProductVersion.OpenLink += new OpenLinkEventHandler(this.lblProductVersion_OpenLink);
            // 
            // picWorkbenchLogo
            // 
            this.picWorkbenchLogo.EditValue = global::Workbench.UI.Properties.Resources.HomeWorkbenchLogo;
            resources.ApplyResources(this.picWorkbenchLogo, "picWorkbenchLogo");
            this.picWorkbenchLogo.Name = "picWorkbenchLogo";
            this.picWorkbenchLogo.Properties.AllowFocused = false;
            this.picWorkbenchLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // picCompanyLogo
            // 
            this.picCompanyLogo.EditValue = global::Workbench.UI.Properties.Resources.HomeCompanyLogo;
            resources.ApplyResources(this.picCompanyLogo, "picCompanyLogo");
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.Properties.AllowFocused = false;
            this.picCompanyLogo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picCompanyLogo.Properties.Appearance.BackColor")));
            this.picCompanyLogo.Properties.Appearance.Options.UseBackColor = true;
            this.picCompanyLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // picCopyright
            // 
            resources.ApplyResources(this.picCopyright, "picCopyright");
            this.picCopyright.EditValue = global::Workbench.UI.Properties.Resources.HomeCopyrightImage;
            this.picCopyright.Name = "picCopyright";
            this.picCopyright.Properties.AllowFocused = false;
            this.picCopyright.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picCopyright.Properties.Appearance.BackColor")));
            this.picCopyright.Properties.Appearance.Options.UseBackColor = true;
            this.picCopyright.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // grpHomeInformation
            // 
            this.grpHomeInformation.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grpHomeInformation.Appearance.BackColor")));
            this.grpHomeInformation.Appearance.Options.UseBackColor = true;
            this.grpHomeInformation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpHomeInformation.Controls.Add(this.picCompanyLogo);
            this.grpHomeInformation.Controls.Add(this.picCopyright);
            resources.ApplyResources(this.grpHomeInformation, "grpHomeInformation");
            this.grpHomeInformation.Name = "grpHomeInformation";
            this.grpHomeInformation.ShowCaption = false;
            this.grpHomeInformation.UseDisabledStatePainter = false;
            // 
            // grpWorkbenchIcon
            // 
            this.grpWorkbenchIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpWorkbenchIcon.Controls.Add(this.picWorkbenchLogo);
            this.grpWorkbenchIcon.Controls.Add(this.lblProductVersion);
            resources.ApplyResources(this.grpWorkbenchIcon, "grpWorkbenchIcon");
            this.grpWorkbenchIcon.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.grpWorkbenchIcon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpWorkbenchIcon.Name = "grpWorkbenchIcon";
            this.grpWorkbenchIcon.ShowCaption = false;
            this.grpWorkbenchIcon.UseDisabledStatePainter = false;
            // 
            // Home
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpWorkbenchIcon);
            this.Controls.Add(this.grpHomeInformation);
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(818, 450);
            this.Name = "Home";
            ((System.ComponentModel.ISupportInitialize)(this.lblProductVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWorkbenchLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompanyLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCopyright.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHomeInformation)).EndInit();
            this.grpHomeInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpWorkbenchIcon)).EndInit();
            this.grpWorkbenchIcon.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
