/*
 * Dialog where the user picks how many cards to erase, from 1 to 50. Clicking the button asks the
 * parent form's current printer to erase that count, posts a status message on the parent and
 * closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace Workbench.UI.Forms
{
    public class CardEraser : Form
    {
        public CardEraser(MainForm parentForm)
        {
            this.components = null;
            // Set before InitializeComponent so the resource manager loads text in the parent's UI
            // culture; this changes the culture for the whole thread.
            Thread.CurrentThread.CurrentUICulture = parentForm.CurrentUICulture;
            this.InitializeComponent();
            this._myForm = parentForm;
        }

        private void CmdDoEraseClick(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds the decimal, but the editor's bounds keep it between 1 and
            // 50.
            this._myForm.CurrentPrinter.EraseCards(Convert.ToInt32(this.spinEditCardsToErase.Value));
            this._myForm.SetStatusBar(string.Format(Properties.Resources.ErasingCards, this.spinEditCardsToErase.Value), 6000, null);
            // Closes as soon as the erase call returns, whatever the result.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CardEraser));
            this.spinEditCardsToErase = new SpinEdit();
            this.cmdDoErase = new SimpleButton();
            this.labelCardsToErase = new LabelControl();
            ((ISupportInitialize)this.spinEditCardsToErase.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditCardsToErase
            // 
            resources.ApplyResources(this.spinEditCardsToErase, StringLookup.StringLookup.rJY0uIy91Q(~-860326107 ^ 860200460));
            this.spinEditCardsToErase.Name = StringLookup.StringLookup.rJY0uIy91Q(1048348257 ^ 1048481975);
            this.spinEditCardsToErase.Properties.AccessibleDescription = resources.GetString(StringLookup.StringLookup.rJY0uIy91Q(665751600 ^ -1310157082 ^ -1773924310));
            this.spinEditCardsToErase.Properties.AccessibleName = resources.GetString(StringLookup.StringLookup.rJY0uIy91Q(1211680486 ^ 1211814274));
            this.spinEditCardsToErase.Properties.Appearance.Font = (Font)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(-392191051 ^ -392317941));
            this.spinEditCardsToErase.Properties.Appearance.GradientMode = (LinearGradientMode)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(unchecked(-(988197544)) ^ -988064446));
            this.spinEditCardsToErase.Properties.Appearance.Image = (Image)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(-1456385076 >> 2 ^ -363967371));
            this.spinEditCardsToErase.Properties.Appearance.Options.UseFont = true;
            this.spinEditCardsToErase.Properties.AutoHeight = (bool)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(1661852716 ^ 1661977800));
            this.spinEditCardsToErase.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinEditCardsToErase.Properties.Mask.AutoComplete = (AutoCompleteType)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(unchecked(-(-1923422909)) ^ 1923548043));
            this.spinEditCardsToErase.Properties.Mask.BeepOnError = (bool)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(-1473869147 ^ -1473998029));
            this.spinEditCardsToErase.Properties.Mask.EditMask = resources.GetString(StringLookup.StringLookup.rJY0uIy91Q(unchecked(-40866773 + 557073173) ^ 516339380));
            this.spinEditCardsToErase.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(~-860326107 ^ 860197526));
            this.spinEditCardsToErase.Properties.Mask.MaskType = (MaskType)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(1909203737 ^ 1909340587));
            this.spinEditCardsToErase.Properties.Mask.PlaceHolder = (char)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(1852389611 << 4 ^ -426666566));
            this.spinEditCardsToErase.Properties.Mask.SaveLiteral = (bool)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(2026848104 ^ 2026710016));
            this.spinEditCardsToErase.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(unchecked(-(-866853707)) ^ 866728077));
            this.spinEditCardsToErase.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(939297811 ^ 939429949));
            this.spinEditCardsToErase.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.spinEditCardsToErase.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditCardsToErase.Properties.NullValuePrompt = resources.GetString(StringLookup.StringLookup.rJY0uIy91Q(-2033811806 ^ -2033950208));
            this.spinEditCardsToErase.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(-745597766 ^ -745732028));
            // 
            // cmdDoErase
            // 
            resources.ApplyResources(this.cmdDoErase, StringLookup.StringLookup.rJY0uIy91Q(661934104 << 6 ^ -585753732));
            this.cmdDoErase.Appearance.Font = (Font)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(1413775801 ^ 1413913637));
            this.cmdDoErase.Appearance.GradientMode = (LinearGradientMode)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(31435994 ^ 31305990));
            this.cmdDoErase.Appearance.Image = (Image)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(31435994 ^ 31306486));
            this.cmdDoErase.Appearance.Options.UseFont = true;
            this.cmdDoErase.Name = StringLookup.StringLookup.rJY0uIy91Q(1661852716 ^ 1661976912);
            this.cmdDoErase.Click += new EventHandler(this.CmdDoEraseClick);
            // 
            // labelCardsToErase
            // 
            resources.ApplyResources(this.labelCardsToErase, StringLookup.StringLookup.rJY0uIy91Q(unchecked(-178103707 + -997907135) ^ -1175996628));
            this.labelCardsToErase.Appearance.DisabledImage = (Image)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(481400743 ^ 481337235));
            this.labelCardsToErase.Appearance.Font = (Font)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(unchecked(35655088 - 833140615) ^ -797467035));
            this.labelCardsToErase.Appearance.ForeColor = (Color)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(-884514377 ^ -884637735));
            this.labelCardsToErase.Appearance.GradientMode = (LinearGradientMode)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(1521813552 ^ 1521746100));
            this.labelCardsToErase.Appearance.HoverImage = (Image)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(-1711773576 ^ -1711710038));
            this.labelCardsToErase.Appearance.Image = (Image)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(290624296 ^ 290691636));
            this.labelCardsToErase.Appearance.PressedImage = (Image)resources.GetObject(StringLookup.StringLookup.rJY0uIy91Q(unchecked(-1660612815 + 747829578) ^ -912719577));
            this.labelCardsToErase.Name = StringLookup.StringLookup.rJY0uIy91Q(unchecked(338384827 + -909593591) ^ -571161778);
            // 
            // CardEraser
            // 
            resources.ApplyResources(this, StringLookup.StringLookup.rJY0uIy91Q(unchecked(1484383231 + -1068108617) ^ 416274846));
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.spinEditCardsToErase);
            this.Controls.Add(this.cmdDoErase);
            this.Controls.Add(this.labelCardsToErase);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringLookup.StringLookup.rJY0uIy91Q(-1098731267 ^ -1098863029);
            ((ISupportInitialize)this.spinEditCardsToErase.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MainForm _myForm;

        private IContainer components;

        private SpinEdit spinEditCardsToErase;

        private SimpleButton cmdDoErase;

        private LabelControl labelCardsToErase;
    }
}
