/*
 * Fixed-size dialog with a wrapping, ellipsised information label and OK and Cancel buttons whose
 * DialogResult values close the form when it is shown modally; texts, sizes and positions come
 * from its resources.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace Workbench.Core.Encoding.SAMEncoder
{
    public class SamFirmwareUpgradeForm
        : XtraForm
    {
        private IContainer components = null;
        private LabelControl lblInfo;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public SamFirmwareUpgradeForm()
        {
            InitializeComponent();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SamFirmwareUpgradeForm));
            lblInfo = new LabelControl();
            btnOk = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();

            lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblInfo.AutoEllipsis = true;
            resources.ApplyResources(lblInfo, "lblInfo");
            lblInfo.Name = "lblInfo";

            btnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(btnOk, "btnOk");
            btnOk.Name = "btnOk";

            btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lblInfo);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SamFirmwareUpgradeForm";

            ResumeLayout(false);
        }
    }
}
