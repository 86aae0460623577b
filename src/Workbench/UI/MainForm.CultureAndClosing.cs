/*
 * Builds ribbon buttons for switching the UI culture, saves the chosen culture to application
 * settings and offers a restart so it takes effect. Each button's Tag holds its culture name,
 * which the click handler passes to ChangeCulture; that saves settings and then calls
 * ConfirmRestart. On Yes, a new process of the executable starts and this form closes. On closing,
 * the form saves whether it was maximized and calls Global.ReturnWindowsDefaultPrinter.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NLog;
using Workbench.UI.Classes;


namespace Workbench.UI
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private BarButtonItem CreateCultureButton(string cultureName)
        {
            BarButtonItem item = new BarButtonItem();
            var flagFile = "í¡ãàâê";
            var flagExtension = ".úáé";

            // GetCultureInfo throws for an unknown culture name, so the button is only built for
            // valid names.
            var cultureInfo = System.Globalization.CultureInfo.GetCultureInfo(cultureName);
            var resource = System.Reflection.Assembly.GetEntryAssembly()
                .GetManifestResourceStream(String.Format("íñ¡¢àæëóòñôá¢áé¢ôöñ",
                    flagFile, cultureName, flagExtension));

            // GetManifestResourceStream returns null when no embedded resource matches the
            // formatted name, and the Bitmap constructor then fails.
            var img = new System.Drawing.Bitmap(resource);
            item = new BarButtonItem();
            // OnCultureItemClick reads the culture name back from this Tag.
            item.Tag = cultureName;
            item.ItemClick += OnCultureItemClick;
            // The first formatted argument capitalises only the first letter of the native name,
            // so "español" becomes "Español".
            item.Caption = String.Format("äå ¥æåñû ",
                (cultureInfo.NativeName.First().ToString().ToUpper() +
                String.Join("", cultureInfo.NativeName.Skip(1))), cultureInfo.DisplayName);
            item.Glyph = img;
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            return item;
        }


        void OnCultureItemClick(object sender, ItemClickEventArgs e)
        {
            // Items without a Tag are ignored.
            if (e.Item.Tag == null) return;
            ChangeCulture(e.Item.Tag.ToString());
        }

        private void ChangeCulture(string name)
        {
            // The setting is saved before the prompt, so even after No the new culture applies at
            // the next start.
            Properties.Settings.Default.Culture = name;
            Properties.Settings.Default.Save();
            ConfirmRestart();
        }

        private void ConfirmRestart()
        {
            if (XtraMessageBox.Show("òºÿÁÿÞëÊÉ¥à«ùîÆ¹¹¥" + Properties.Resources.RestartNow, Properties.Resources.RestartRequired, MessageBoxButtons.YesNo)
                == DialogResult.Yes)
            {
                logger.Info("ý³ìÿÿÇÂ²¡æºýñ¶°¯", Properties.Settings.Default.Culture);
                // Start a new application instance with the selected culture
                Process.Start(Application.ExecutablePath);
                this.Close();
            }
            else
            {
                logger.Info("å¼®áÞÜÎÎÚÿ×¶Ùö©ª", Properties.Settings.Default.Culture);
            }
        }

        private void OnMainFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the maximized flag is stored, not the window size or position.
            Properties.Settings.Default.WindowMaximized = (this.WindowState == FormWindowState.Maximized);
            Properties.Settings.Default.Save();

            Global.ReturnWindowsDefaultPrinter();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
