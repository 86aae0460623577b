/*
 * Shows the pages of a printer job (PRN) file as pictures, using the printer platform chosen in
 * the combo box. The open button runs the file dialog and passes the chosen file to OpenFile,
 * which parses the file with PRNConvert into a list of pages and shows page 1. After that, each
 * change of the page spinner calls ShowPage. The parsed list is shared by these methods and is
 * null when no file parsed, which ShowPage checks.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Garderio.Common.PrinterJobDataParser;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Properties;

namespace Workbench.UI
{
    /// <summary>
    /// Spool PRN viewer: opens a printer job file and shows the pages PRNConvert finds in it.
    /// </summary>
    public class PRNViewer : WorkbenchControl, IWorkbenchControl
    {
        private System.ComponentModel.IContainer components = null;
        private Panel toolPanel;
        private ComboBox platformComboBox;
        private Button openButton;
        private NumericUpDown pageSpin;
        private Label pageLabel;
        private PictureBox pagePicture;
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Each entry is a CParallelPrinterPage; the list is null before a file is opened and after
        /// a failed parse.
        /// </summary>
        private ArrayList pages;

        public PRNViewer()
        {
            InitializeComponent();
            platformComboBox.DataSource = Enum.GetValues(typeof(GarderioPrinterPlatformType));
            platformComboBox.SelectedItem = GarderioPrinterPlatformType.HDP600;
        }

        public void UpdateControl(CancellationToken cancelToken)
        {
        }

        /// <summary>
        /// Parses the file for the chosen platform and shows its first page. A file that does not
        /// parse leaves no pages and shows a message.
        /// </summary>
        public void OpenFile(string fileName)
        {
            PRNConvert convert = new PRNConvert();
            convert.PrinterPlatform = (GarderioPrinterPlatformType)platformComboBox.SelectedItem;
            // The file is read outside the try, so a missing or unreadable file throws to the
            // caller instead of showing the parse message.
            convert.ImageData = File.ReadAllBytes(fileName);
            try
            {
                pages = convert.parsePrnToPages();
            }
            catch (ApplicationException)
            {
                // An ApplicationException from the parser is handled like a parse that found no
                // pages.
                pages = null;
            }
            if (pages == null || pages.Count == 0)
            {
                pages = null;
                // Lowering Maximum to 1 also pulls the spinner's Value down to 1, since Minimum is
                // 1 as well.
                pageSpin.Maximum = 1;
                pagePicture.Image = null;
                pageLabel.Text = string.Empty;
                XtraMessageBox.Show(string.Format(Resources.UnableToParsePRNFile, fileName));
                return;
            }
            // Setting Value raises ValueChanged only when the value changes, so ShowPage(1) is
            // still called below for a spinner that was already at 1.
            pageSpin.Value = 1;
            pageSpin.Maximum = pages.Count;
            ShowPage(1);
        }

        private void ShowPage(int number)
        {
            if (pages == null) return;
            // The spinner counts from 1 while the list counts from 0; Minimum 1 and Maximum Count
            // keep the index in range.
            pagePicture.Image = ((CParallelPrinterPage)pages[number - 1]).PageBitmap;
            pageLabel.Text = string.Format(Resources.PageNumOfNum, number, pages.Count);
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                OpenFile(openFileDialog.FileName);
        }

        private void OnPageChanged(object sender, EventArgs e)
        {
            ShowPage((int)pageSpin.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture is added before the top panel, so the panel is docked first and takes its 40
        /// pixels, and the picture fills the space that is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolPanel = new Panel();
            this.platformComboBox = new ComboBox();
            this.openButton = new Button();
            this.pageSpin = new NumericUpDown();
            this.pageLabel = new Label();
            this.pagePicture = new PictureBox();
            this.openFileDialog = new OpenFileDialog();
            this.toolPanel.SuspendLayout();
            this.SuspendLayout();
            this.platformComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.platformComboBox.SetBounds(8, 8, 140, 24);
            this.openButton.Text = Resources.RibbonPRNViewierCaption;
            this.openButton.SetBounds(156, 7, 140, 26);
            this.openButton.Click += new EventHandler(this.OnOpenClick);
            this.pageSpin.Minimum = 1;
            this.pageSpin.Maximum = 1;
            this.pageSpin.SetBounds(304, 8, 60, 24);
            this.pageSpin.ValueChanged += new EventHandler(this.OnPageChanged);
            this.pageLabel.AutoSize = true;
            this.pageLabel.Location = new System.Drawing.Point(372, 12);
            this.toolPanel.Controls.Add(this.platformComboBox);
            this.toolPanel.Controls.Add(this.openButton);
            this.toolPanel.Controls.Add(this.pageSpin);
            this.toolPanel.Controls.Add(this.pageLabel);
            this.toolPanel.Dock = DockStyle.Top;
            this.toolPanel.Height = 40;
            this.pagePicture.Dock = DockStyle.Fill;
            this.pagePicture.SizeMode = PictureBoxSizeMode.Zoom;
            this.openFileDialog.Filter = "PRN|*.prn|" + Resources.AllFiles;
            this.Controls.Add(this.pagePicture);
            this.Controls.Add(this.toolPanel);
            this.Name = "PRNViewer";
            this.Size = new System.Drawing.Size(800, 500);
            this.toolPanel.ResumeLayout(false);
            this.toolPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
