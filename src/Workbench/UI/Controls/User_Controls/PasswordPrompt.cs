/*
 * Shows a modal prompt that asks for a printer's current password, a new password, or both. The
 * constructor picks which fields and which title appear from a PasswordTextOption. The OK handler
 * checks that the new and confirm fields match and, when the current password is shown, verifies
 * it against the printer. Results go back through public fields: Canceled, Verified, OldPassword
 * and NewPassword. These are read after the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Workbench.Core.Printers;
using Workbench.UI.Properties;

namespace Workbench.UI.Controls.User_Controls
{
	/// <summary>
	/// Prompt for a password.
	///
	/// To use:
	/// - Show the form modally, then:
	///     - Check the Canceled property.  If it's true then the user hit the Cancel button.
	///     - Check the NewPassword property.  If it's empty and Canceled is false then you should try again if empty passwords are not allowed.
	/// </summary>
	public class PasswordPrompt : XtraForm
	{
		/// <summary>
		/// Set only by the Cancel button. OK never sets it, so false after close means the user
		/// confirmed.
		/// </summary>
		public bool Canceled;
		/// <summary>
		/// Holds the result of the printer's Password.Verify. In NewPassword mode nothing verifies,
		/// so it stays false.
		/// </summary>
		public bool Verified;
		public string NewPassword;
		public string OldPassword;
        /// <summary>
        /// Supplies InstalledName for the title and the Password object that OK verifies against.
        /// </summary>
        private IWorkbenchPrinter currentPrinter;
		public PasswordTextOption passwordTextOption;


		/// <summary>
		/// Constructor for password prompt.  Initializes form defaults.
		/// </summary>
		public PasswordPrompt(PasswordTextOption option, IWorkbenchPrinter currentPrinter)
		{
			// Must run first, because the switch below changes the visibility of controls that
			// this call creates.
			InitializeComponent();
			Canceled = false;
			Verified = false;
			NewPassword = string.Empty;
			OldPassword = string.Empty;
			passwordTextOption = option;
			this.currentPrinter = currentPrinter;
			switch (passwordTextOption)
			{
				// The new and confirm boxes are hidden here, so both stay empty ("" == ""). The
				// match check in OK therefore always passes in this mode.
				case PasswordTextOption.CurrentPassword:
					Text = string.Format(Workbench.UI.Properties.Resources.EnterCurrentPassword, this.currentPrinter.InstalledName);
					lblCurrentPassword.Visible = true;
					txtCurrentPassword.Visible = true;
					lblNewPassword.Visible = false;
					txtNewPassword.Visible = false;
					lblConfirmNewPassword.Visible = false;
					txtConfirmNewPassword.Visible = false;
					break;
				case PasswordTextOption.NewPassword:
					Text = string.Format(Workbench.UI.Properties.Resources.EnterNewPassword, this.currentPrinter.InstalledName);
					lblCurrentPassword.Visible = false;
					txtCurrentPassword.Visible = false;
					lblNewPassword.Visible = true;
					txtNewPassword.Visible = true;
					lblConfirmNewPassword.Visible = true;
					txtConfirmNewPassword.Visible = true;
					break;
				// Shows all three fields and uses the new-password title. OK still verifies the
				// current password before closing.
				case PasswordTextOption.ChangePassword:
					Text = string.Format(Workbench.UI.Properties.Resources.EnterNewPassword, this.currentPrinter.InstalledName);
					lblCurrentPassword.Visible = true;
					txtCurrentPassword.Visible = true;
					lblNewPassword.Visible = true;
					txtNewPassword.Visible = true;
					lblConfirmNewPassword.Visible = true;
					txtConfirmNewPassword.Visible = true;
					break;
			}
		}


        /// <summary>
		/// Event handler for the OK button being clicked.
		/// Set our properties to the widget values and close the form.
		/// </summary>
		/// <param name="sender">The button.</param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Clears any earlier error, so a retry that succeeds leaves no old message on screen.
			SetPasswordVisible(string.Empty, false);
			// On a mismatch the handler returns with the form still open. No result field is
			// updated.
			if (txtNewPassword.Text != txtConfirmNewPassword.Text)
			{
				SetPasswordVisible(Properties.Resources.PasswordConfirmDoesNotMatch, true);
				return;
			}
			else
			{
				// A null or empty box becomes string.Empty, so callers never see null.
				OldPassword = string.IsNullOrEmpty(txtCurrentPassword.Text) ? string.Empty : txtCurrentPassword.Text;
				NewPassword = string.IsNullOrEmpty(txtNewPassword.Text) ? string.Empty : txtNewPassword.Text;
				if (passwordTextOption == PasswordTextOption.CurrentPassword || passwordTextOption == PasswordTextOption.ChangePassword)
				{
					// If verification fails, the form stays open and shows an error so the user
					// can retry. OldPassword and NewPassword already hold the rejected entry.
					Verified = this.currentPrinter.Password.Verify(OldPassword);
					if (Verified)
					{
						Close();
					}
					else
					{
						SetPasswordVisible(Properties.Resources.IncorrectPassword, true);
					}
				}
				else
					Close();
			}
		}

		/// <summary>
		/// One label serves both the mismatch and the incorrect-password messages. Calling this
		/// with empty text and false hides it.
		/// </summary>
		private void SetPasswordVisible(string text, bool visible)
		{
			lblPasswordVerify.Text = text;
			lblPasswordVerify.Visible = visible;
		}
		
		/// <summary>
		/// Cancel button event handler.  Clear the password and close form.
		/// </summary>
		/// <param name="sender">The button.</param>
		/// <param name="e">Event args.</param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Canceled = true;
			// Empties NewPassword so a caller that reads it after Cancel sees no password.
			NewPassword = string.Empty;
			Close();
		}

		#region Windows Form Designer generated code

		private IContainer components = null;
		private LabelControl lblNewPassword;
		private TextEdit txtNewPassword;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		private System.Windows.Forms.Label lblTitle;
		private LabelControl lblPasswordVerify;
		private TextEdit txtCurrentPassword;
		private LabelControl lblCurrentPassword;
		private TextEdit txtConfirmNewPassword;
		private LabelControl lblConfirmNewPassword;

		/// <summary>
		/// Clean up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls from the form's resources and wires btnOK and btnCancel to their
		/// Click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PasswordPrompt));
			this.lblNewPassword = new LabelControl();
			this.txtNewPassword = new TextEdit();
			this.btnOK = new SimpleButton();
			this.btnCancel = new SimpleButton();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblPasswordVerify = new LabelControl();
			this.txtCurrentPassword = new TextEdit();
			this.lblCurrentPassword = new LabelControl();
			this.txtConfirmNewPassword = new TextEdit();
			this.lblConfirmNewPassword = new LabelControl();
			((ISupportInitialize)(this.txtNewPassword.Properties)).BeginInit();
			((ISupportInitialize)(this.txtCurrentPassword.Properties)).BeginInit();
			((ISupportInitialize)(this.txtConfirmNewPassword.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblNewPassword
			// 
			resources.ApplyResources(this.lblNewPassword, "lblNewPassword");
			this.lblNewPassword.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblNewPassword.Appearance.DisabledImage")));
			this.lblNewPassword.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblNewPassword.Appearance.GradientMode")));
			this.lblNewPassword.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblNewPassword.Appearance.HoverImage")));
			this.lblNewPassword.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblNewPassword.Appearance.Image")));
			this.lblNewPassword.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblNewPassword.Appearance.PressedImage")));
			this.lblNewPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.lblNewPassword.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			// 
			// txtNewPassword
			// 
			resources.ApplyResources(this.txtNewPassword, "txtNewPassword");
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.Properties.AccessibleDescription = resources.GetString("txtNewPassword.Properties.AccessibleDescription");
			this.txtNewPassword.Properties.AccessibleName = resources.GetString("txtNewPassword.Properties.AccessibleName");
			this.txtNewPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtNewPassword.Properties.AutoHeight")));
			this.txtNewPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtNewPassword.Properties.Mask.AutoComplete")));
			this.txtNewPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.BeepOnError")));
			this.txtNewPassword.Properties.Mask.EditMask = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtNewPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.IgnoreMaskBlank")));
			this.txtNewPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtNewPassword.Properties.Mask.MaskType")));
			this.txtNewPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtNewPassword.Properties.Mask.PlaceHolder")));
			this.txtNewPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.SaveLiteral")));
			this.txtNewPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.ShowPlaceHolders")));
			this.txtNewPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtNewPassword.Properties.NullValuePrompt = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtNewPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtNewPassword.Properties.NullValuePromptShowForEmptyValue")));
			this.txtNewPassword.Properties.PasswordChar = '*';
			this.txtNewPassword.Properties.UseSystemPasswordChar = true;
			this.txtNewPassword.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtNewPassword.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.btnOK.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.btnCancel.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.ImageKey = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.lblTitle.Name = "lblTitle";
			// 
			// lblPasswordVerify
			// 
			resources.ApplyResources(this.lblPasswordVerify, "lblPasswordVerify");
			this.lblPasswordVerify.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblPasswordVerify.Appearance.DisabledImage")));
			this.lblPasswordVerify.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblPasswordVerify.Appearance.GradientMode")));
			this.lblPasswordVerify.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblPasswordVerify.Appearance.HoverImage")));
			this.lblPasswordVerify.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblPasswordVerify.Appearance.Image")));
			this.lblPasswordVerify.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblPasswordVerify.Appearance.PressedImage")));
			this.lblPasswordVerify.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblPasswordVerify.Name = "lblPasswordVerify";
			this.lblPasswordVerify.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.lblPasswordVerify.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			// 
			// txtCurrentPassword
			// 
			resources.ApplyResources(this.txtCurrentPassword, "txtCurrentPassword");
			this.txtCurrentPassword.Name = "txtCurrentPassword";
			this.txtCurrentPassword.Properties.AccessibleDescription = resources.GetString("txtCurrentPassword.Properties.AccessibleDescription");
			this.txtCurrentPassword.Properties.AccessibleName = resources.GetString("txtCurrentPassword.Properties.AccessibleName");
			this.txtCurrentPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtCurrentPassword.Properties.AutoHeight")));
			this.txtCurrentPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtCurrentPassword.Properties.Mask.AutoComplete")));
			this.txtCurrentPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtCurrentPassword.Properties.Mask.BeepOnError")));
			this.txtCurrentPassword.Properties.Mask.EditMask = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtCurrentPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtCurrentPassword.Properties.Mask.IgnoreMaskBlank")));
			this.txtCurrentPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCurrentPassword.Properties.Mask.MaskType")));
			this.txtCurrentPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtCurrentPassword.Properties.Mask.PlaceHolder")));
			this.txtCurrentPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtCurrentPassword.Properties.Mask.SaveLiteral")));
			this.txtCurrentPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtCurrentPassword.Properties.Mask.ShowPlaceHolders")));
			this.txtCurrentPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCurrentPassword.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtCurrentPassword.Properties.NullValuePrompt = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtCurrentPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCurrentPassword.Properties.NullValuePromptShowForEmptyValue")));
			this.txtCurrentPassword.Properties.PasswordChar = '*';
			this.txtCurrentPassword.Properties.UseSystemPasswordChar = true;
			this.txtCurrentPassword.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtCurrentPassword.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			// 
			// lblCurrentPassword
			// 
			resources.ApplyResources(this.lblCurrentPassword, "lblCurrentPassword");
			this.lblCurrentPassword.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblCurrentPassword.Appearance.DisabledImage")));
			this.lblCurrentPassword.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblCurrentPassword.Appearance.GradientMode")));
			this.lblCurrentPassword.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblCurrentPassword.Appearance.HoverImage")));
			this.lblCurrentPassword.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblCurrentPassword.Appearance.Image")));
			this.lblCurrentPassword.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblCurrentPassword.Appearance.PressedImage")));
			this.lblCurrentPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCurrentPassword.Name = "lblCurrentPassword";
			this.lblCurrentPassword.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.lblCurrentPassword.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			// 
			// txtConfirmNewPassword
			// 
			resources.ApplyResources(this.txtConfirmNewPassword, "txtConfirmNewPassword");
			this.txtConfirmNewPassword.Name = "txtConfirmNewPassword";
			this.txtConfirmNewPassword.Properties.AccessibleDescription = resources.GetString("txtConfirmNewPassword.Properties.AccessibleDescription");
			this.txtConfirmNewPassword.Properties.AccessibleName = resources.GetString("txtConfirmNewPassword.Properties.AccessibleName");
			this.txtConfirmNewPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.AutoHeight")));
			this.txtConfirmNewPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.AutoComplete")));
			this.txtConfirmNewPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.BeepOnError")));
			this.txtConfirmNewPassword.Properties.Mask.EditMask = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtConfirmNewPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.IgnoreMaskBlank")));
			this.txtConfirmNewPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.MaskType")));
			this.txtConfirmNewPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.PlaceHolder")));
			this.txtConfirmNewPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.SaveLiteral")));
			this.txtConfirmNewPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.ShowPlaceHolders")));
			this.txtConfirmNewPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.UseMaskAsDisplayFormat")));
			this.txtConfirmNewPassword.Properties.NullValuePrompt = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtConfirmNewPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.NullValuePromptShowForEmptyValue")));
			this.txtConfirmNewPassword.Properties.PasswordChar = '*';
			this.txtConfirmNewPassword.Properties.UseSystemPasswordChar = true;
			this.txtConfirmNewPassword.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.txtConfirmNewPassword.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			// 
			// lblConfirmNewPassword
			// 
			resources.ApplyResources(this.lblConfirmNewPassword, "lblConfirmNewPassword");
			this.lblConfirmNewPassword.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lblConfirmNewPassword.Appearance.DisabledImage")));
			this.lblConfirmNewPassword.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblConfirmNewPassword.Appearance.GradientMode")));
			this.lblConfirmNewPassword.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lblConfirmNewPassword.Appearance.HoverImage")));
			this.lblConfirmNewPassword.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblConfirmNewPassword.Appearance.Image")));
			this.lblConfirmNewPassword.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lblConfirmNewPassword.Appearance.PressedImage")));
			this.lblConfirmNewPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblConfirmNewPassword.Cursor = Cursors.Arrow;
			this.lblConfirmNewPassword.Name = "lblConfirmNewPassword";
			this.lblConfirmNewPassword.ToolTip = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			this.lblConfirmNewPassword.ToolTipTitle = Workbench.UI.Properties.Resources.FirmwareStatus_UpgradeRequired;
			// 
			// PasswordPrompt
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.txtConfirmNewPassword);
			this.Controls.Add(this.lblConfirmNewPassword);
			this.Controls.Add(this.txtCurrentPassword);
			this.Controls.Add(this.lblCurrentPassword);
			this.Controls.Add(this.lblPasswordVerify);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtNewPassword);
			this.Controls.Add(this.lblNewPassword);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "PasswordPrompt";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((ISupportInitialize)(this.txtNewPassword.Properties)).EndInit();
			((ISupportInitialize)(this.txtCurrentPassword.Properties)).EndInit();
			((ISupportInitialize)(this.txtConfirmNewPassword.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #endregion
	}
}
