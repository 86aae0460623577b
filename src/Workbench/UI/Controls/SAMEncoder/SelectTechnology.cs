/*
 * Shows a dialog with a checked list of technologies and OK and Cancel buttons that set the form's
 * DialogResult. Callers preselect items by assigning GetSelectedTechnology, which matches values
 * by equality. They read the checked values back through the same property. A hyperlink checks or
 * clears every item, and its own text records which of the two it will do next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Workbench.Core;
using Workbench.Core.Enums;

namespace Workbench.UI.Controls.SAMEncoder
{
    public class SelectTechnology : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckedListBoxControl chkListTechnology;
        private DevExpress.XtraEditors.HyperLinkEdit lnkSelectAll;

        public SelectTechnology()
        {
            this.components = null;
            this.InitializeComponent();
            // Compares the checked count with the item count to pick the link's first label; with
            // zero items the counts match and the link starts in unselect-all form.
            if (this.chkListTechnology.Items.GetCheckedValues().Count == this.chkListTechnology.Items.Count)
            {
                this.lnkSelectAll.Text = Properties.Resources.chkSelectAll_UnSelectAll;
            }
            else
            {
                this.lnkSelectAll.Text = Properties.Resources.chkSelectAll_SelectAll;
            }
        }

        public List<object> GetSelectedTechnology
        {
            get
            {
                return this.chkListTechnology.Items.GetCheckedValues();
            }
            set
            {
                // A null list leaves the checks as they are, values with no matching item are
                // ignored, and assigning never unchecks an item that is already checked.
                if (value != null)
                {
                    foreach (object obj2 in value)
                    {
                        // Each value is compared with every item, so a value equal to several
                        // items checks all of them.
                        for (int i = 0; i < this.chkListTechnology.Items.Count; i++)
                        {
                            if (this.chkListTechnology.GetItemValue(i).Equals(obj2))
                            {
                                this.chkListTechnology.Items[i].CheckState = CheckState.Checked;
                            }
                        }
                    }
                }
            }
        }

        private void lnkSelectAll_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The label is the toggle state: select-all text means check everything and switch to
            // unselect-all, while any other text clears everything and switches back.
            if (this.lnkSelectAll.Text == Properties.Resources.chkSelectAll_SelectAll)
            {
                for (int i = 0; i < this.chkListTechnology.Items.Count; i++)
                {
                    this.chkListTechnology.Items[i].CheckState = CheckState.Checked;
                }
                this.lnkSelectAll.Text = Properties.Resources.chkSelectAll_UnSelectAll;
            }
            else
            {
                for (int i = 0; i < this.chkListTechnology.Items.Count; i++)
                {
                    this.chkListTechnology.Items[i].CheckState = CheckState.Unchecked;
                }
                this.lnkSelectAll.Text = Properties.Resources.chkSelectAll_SelectAll;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkListTechnology = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lnkSelectAll = new DevExpress.XtraEditors.HyperLinkEdit();
            this.chkListTechnology.BeginInit();
            this.lnkSelectAll.Properties.BeginInit();
            base.SuspendLayout();
            this.lblTitle.Location = new System.Drawing.Point(13, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTitle.Name = StringLookup.StringLookup.Get(unchecked(987705740 - 553071092) ^ 434612578);
            this.lblTitle.Size = new System.Drawing.Size(0x106, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = StringLookup.StringLookup.Get(unchecked(-422069856 - 608615635) ^ -1030571881);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(13, 0x8B);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOk.Name = StringLookup.StringLookup.Get(~-860326107 ^ 860212234);
            this.btnOk.Size = new System.Drawing.Size(0x57, 0x13);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = StringLookup.StringLookup.Get(unchecked(-763439909 + -366840072) ^ -1130164431);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0xC3, 0x8B);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = StringLookup.StringLookup.Get(225555543 ^ 225555781);
            this.btnCancel.Size = new System.Drawing.Size(0x55, 0x13);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = StringLookup.StringLookup.Get(unchecked(-(1535212868)) ^ -1535326638);
            this.chkListTechnology.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { 
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(StringLookup.StringLookup.Get(-474615181 ^ -474499443)), 
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(StringLookup.StringLookup.Get(unchecked(-2143788472 + 1100842870) ^ -1042830160)), 
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(StringLookup.StringLookup.Get(-40397572 ^ -40513078)), 
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(StringLookup.StringLookup.Get(1661852716 ^ 1661966714)), 
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(StringLookup.StringLookup.Get(unchecked(-178103707 + -997907135) ^ -1176159548))
             });
            this.chkListTechnology.Location = new System.Drawing.Point(13, 0x1C);
            this.chkListTechnology.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkListTechnology.Name = StringLookup.StringLookup.Get(unchecked(-596103796 ^ -595957520));
            this.chkListTechnology.Size = new System.Drawing.Size(0x10B, 0x53);
            this.chkListTechnology.TabIndex = 8;
            this.lnkSelectAll.EditValue = StringLookup.StringLookup.Get(-1546470356 ^ -1546585718);
            this.lnkSelectAll.Location = new System.Drawing.Point(13, 0x74);
            this.lnkSelectAll.Name = StringLookup.StringLookup.Get(1216729567 ^ 1216844831);
            this.lnkSelectAll.Properties.AllowFocused = false;
            this.lnkSelectAll.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lnkSelectAll.Properties.Appearance.Font = new System.Drawing.Font(StringLookup.StringLookup.Get(unchecked(-923795074 ^ -923795432)), 8.25f, System.Drawing.FontStyle.Underline);
            this.lnkSelectAll.Properties.Appearance.Options.UseBackColor = true;
            this.lnkSelectAll.Properties.Appearance.Options.UseFont = true;
            this.lnkSelectAll.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkSelectAll.Size = new System.Drawing.Size(200, 0x12);
            this.lnkSelectAll.TabIndex = 0x24;
            this.lnkSelectAll.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkSelectAll_OpenLink);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x124, 0xA5);
            base.Controls.Add(this.lnkSelectAll);
            base.Controls.Add(this.chkListTechnology);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblTitle);
            base.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringLookup.StringLookup.Get(unchecked(-(1396916687)) ^ -1396769811);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringLookup.StringLookup.Get(~-267923575 ^ 268072566);
            this.chkListTechnology.EndInit();
            this.lnkSelectAll.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
