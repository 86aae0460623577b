/*
 * Lets the user lay out picture, text and secure ID objects on front and back card canvases for
 * the current printer, then stores the layout in per-printer XML files along with one rendered
 * bitmap per side. Saving runs CaptureImage, then SaveSecureImagingConfiguration. That method
 * first rewrites the layout entries through UpdateLayoutSettings, then serializes each checked
 * side's canvas and calls CaptureControlImage, which stores the object list via SaveSecureID and
 * renders the bitmap. LoadConfiguration reads the same files back and sets each side's checkbox
 * from its layout's datasource attribute. DuplexConfig, greyscalePrinting and SecDesginChangeFlag
 * are shared state set by loading and by edits; a printer change clears both canvases and reloads.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Threading;
using Workbench.UI.Controls;
using Workbench.UI.Classes;
using Workbench.Core.Printers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using System.IO;
using NLog;


namespace Workbench.UI
{
    /// <summary>
    /// Only one instance is set up; the constructor records it in Global.SecureImagingApp, and any
    /// later instance skips all initialization.
    /// </summary>
    public class SecureImaging : WorkbenchControl, Controls.User_Controls.IWorkbenchControl
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set by every edit action (draw-object buttons, checkbox toggles, canvas clicks);
        /// CheckConfig and the closing handler read it to decide whether to save first.
        /// </summary>
        private bool SecDesginChangeFlag;
        /// <summary>
        /// Copied from the printer model in LoadConfiguration; selects which layout names are
        /// written and read, and whether the back group box is enabled.
        /// </summary>
        private bool DuplexConfig;
        /// <summary>
        /// Copied from the printer model; when true, CaptureControlImage passes the rendered bitmap
        /// through Global.ConvertTo1Bit before saving it.
        /// </summary>
        private bool greyscalePrinting;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtSecIdDec;
        private DevExpress.XtraEditors.SimpleButton btnConvert;
        private DevExpress.XtraEditors.TextEdit txtSecIdEnc;
        private DevExpress.XtraEditors.TextEdit txtFullDate;
        private DevExpress.XtraEditors.TextEdit txtTimeStr;
        private DevExpress.XtraEditors.GroupControl gbFront;
        private DevExpress.XtraEditors.SimpleButton btnLoadFront;
        private DevExpress.XtraEditors.SimpleButton btnSetSampleFront;
        private DevExpress.XtraEditors.CheckEdit chkEditFront;
        private DevExpress.XtraEditors.SimpleButton btnAddSecIdFront;
        private Workbench.UI.Controls.CardImageControl cbFront;
        private DevExpress.XtraEditors.GroupControl gbBack;
        private DevExpress.XtraEditors.SimpleButton btnLoadBack;
        private DevExpress.XtraEditors.SimpleButton btnSetSampleBack;
        private DevExpress.XtraEditors.CheckEdit chkEditBack;
        private DevExpress.XtraEditors.SimpleButton btnAddSecIdBack;
        private Workbench.UI.Controls.CardImageControl cbBack;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.HyperLinkEdit SettingsLink;


        public SecureImaging()
        {
            components = null;

            // A second construction finds the global already set and leaves the control unbuilt,
            // with no controls created and no printer event subscribed.
            if (Global.SecureImagingApp == null)
            {
                InitializeComponent();
                // Both sides start disabled and grey, and LoadConfiguration then re-enables a side
                // whose saved layout is marked embedded.
                chkEditFront_CheckedChanged(false);
                chkEditBack_CheckedChanged(false);
                LoadConfiguration();

                // This subscription is what lets a printer switch reset the canvases and reload
                // the settings for the new printer.
                ParentForm.OnPrinterChanged += new MainForm.PrinterChangedEventHandler(MainForm_OnPrinterChanged);

                Global.SecureImagingApp = this;

            }
        }

        private void MainForm_OnPrinterChanged(object sender, PrinterEventArgs e)
        {
            // Assigning Checked raises the CheckedChanged handlers when the value changes, and
            // those handlers also set SecDesginChangeFlag.
            chkEditBack.Checked = chkEditFront.Checked = false;
            // Both canvases are emptied before reloading, so objects from the previous printer
            // cannot be saved into the new printer's files.
            cbFront.RemoveAllItems();
            cbBack.RemoveAllItems();
            chkEditFront_CheckedChanged(false);
            chkEditBack_CheckedChanged(false);
            
            LoadConfiguration();

        }

        /// <summary>
        /// Builds the fallback per-printer config path by inserting the printer folder combined
        /// with the installed printer name into a looked-up format string.
        /// </summary>
        private string GetSecIDConfigFileName()
        {
            return string.Format(StringLookup.StringLookup.rJY0uIy91Q(55364), System.IO.Path.Combine(Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName));
        }

        /// <summary>
        /// Sends a test print of the enabled sides, saving pending design changes first so the
        /// stored files match the canvases.
        /// </summary>
        private void CheckConfig()
        {
            if (SecDesginChangeFlag)
            {
                CaptureImage(); 
            }

            using (PrintDocument pd = new System.Drawing.Printing.PrintDocument())
            {
                pd.PrinterSettings.PrinterName = CurrentPrinter.InstalledName;
                // The page handler prints the range: it asks for one more page until ToPage is reached.
                pd.PrinterSettings.PrintRange = PrintRange.SomePages;
                int printed = 0;
                // PrintPage keeps asking for pages while FromPage plus the pages already printed
                // stays below ToPage. For example, with FromPage 1 and ToPage 2 the first call
                // gives 1+0<2 (more pages) and the second gives 1+1<2 (stop), so two pages print;
                // with 2 to 2 only one page prints.
                pd.PrintPage += (s, e) => e.HasMorePages = pd.PrinterSettings.FromPage + printed++ < pd.PrinterSettings.ToPage;

                // Front checked prints pages 1 to 1, or 1 to 2 when the back is also checked. Back
                // alone prints page 2 only. With neither side checked, nothing prints.
                if (chkEditFront.Checked)
                {
                    pd.PrinterSettings.FromPage = 1;

                    if (chkEditBack.Checked == false)
                        pd.PrinterSettings.ToPage = 1;
                    else
                        pd.PrinterSettings.ToPage = 2;

                    pd.Print();
                }
                // If only printing the "Back"
                else if (chkEditBack.Checked)
                {
                    pd.PrinterSettings.FromPage = 2;
                    pd.PrinterSettings.ToPage = 2;
                    pd.Print();
                }
            }
        }


        /// <summary>
        /// Each of these six button handlers picks the kind of object the side's card control will
        /// place next and marks the design as changed.
        /// </summary>
        private void btnSetSampleFront_Click(object sender, System.EventArgs e)
        {
            cbFront.DrawObject = Workbench.UI.Controls.DrawObject.SecureId;
            SecDesginChangeFlag = true;
        }

        private void btnSetSampleBack_Click(object sender, System.EventArgs e)
        {
            cbBack.DrawObject = Workbench.UI.Controls.DrawObject.SecureId;
            SecDesginChangeFlag = true;
        }


        private void btnLoadFront_Click(object sender, System.EventArgs e)
        {
            cbFront.DrawObject = Workbench.UI.Controls.DrawObject.Picture;
            SecDesginChangeFlag = true;
        }

        private void btnLoadBack_Click(object sender, System.EventArgs e)
        {
            cbBack.DrawObject = Workbench.UI.Controls.DrawObject.Picture;
            SecDesginChangeFlag = true;
        }

        private void btnAddSecIdFont_Click(object sender, System.EventArgs e)
        {
            cbFront.DrawObject = Workbench.UI.Controls.DrawObject.Text;
            SecDesginChangeFlag = true;
        }

        private void btnAddSecIdBack_Click(object sender, System.EventArgs e)
        {
            cbBack.DrawObject = Workbench.UI.Controls.DrawObject.Text;
            SecDesginChangeFlag = true;
        }

        /// <summary>
        /// Event path for the front checkbox: it applies the enable state and marks the design as
        /// changed, unlike the bool overload called during load.
        /// </summary>
        private void chkEditFront_CheckedChanged(object sender, System.EventArgs e)
        {
            chkEditFront_CheckedChanged(chkEditFront.Checked);
            SecDesginChangeFlag = true;
            cbFront.EditMode = chkEditFront.Checked;
        }

        private void chkEditBack_CheckedChanged(object sender, System.EventArgs e)
        {
            chkEditBack_CheckedChanged(chkEditBack.Checked);
            SecDesginChangeFlag = true;
            cbBack.EditMode = chkEditBack.Checked;
        }

        /// <summary>
        /// Enables the front buttons and canvas with a white background when chk is true; otherwise
        /// disables them, turns the canvas grey and turns off edit mode.
        /// </summary>
        private void chkEditFront_CheckedChanged(bool chk)
        {
            if (chk == true)
            {
                this.btnLoadFront.Enabled = true;
                this.btnSetSampleFront.Enabled = true;
                this.btnAddSecIdFront.Enabled = true;
                this.cbFront.BackColor = Color.White;
                this.cbFront.Enabled = true;
                cbFront.EditMode = true;
            }
            else
            {
                this.btnLoadFront.Enabled = false;
                this.btnSetSampleFront.Enabled = false;
                this.btnAddSecIdFront.Enabled = false;
                this.cbFront.BackColor = Color.Gray;
                this.cbFront.Enabled = false;
                cbFront.EditMode = false;
            }  

        }
        /// <summary>
        /// Back-side counterpart of the front overload, switching the back buttons, canvas colour
        /// and edit mode together.
        /// </summary>
        private void chkEditBack_CheckedChanged(bool chk)
        {
            if (chk == true)
            {
                this.btnLoadBack.Enabled = true;
                this.btnSetSampleBack.Enabled = true;
                this.btnAddSecIdBack.Enabled = true;
                this.cbBack.BackColor = Color.White;
                this.cbBack.Enabled = true;
                cbBack.EditMode = true;
            }
            else
            {
                this.btnLoadBack.Enabled = false;
                this.btnSetSampleBack.Enabled = false;
                this.btnAddSecIdBack.Enabled = false;
                this.cbBack.BackColor = Color.Gray;
                this.cbBack.Enabled = false;
                cbBack.EditMode = false;
            }

        }

        /// <summary>
        /// Single save entry point, used by the save buttons, the settings link, CheckConfig and
        /// the closing prompt.
        /// </summary>
        private void CaptureImage()
        {
            SaveSecureImagingConfiguration();
        }

        /// <summary>
        /// Works out which config file to update, refreshes its layout entries, then serializes and
        /// renders each checked side while clearing the image path of an unchecked side.
        /// </summary>
        private void SaveSecureImagingConfiguration()
        {
            Workbench.Core.Printers.SDKSecurity SecurityObj = new Workbench.Core.Printers.SDKSecurity(CurrentPrinter);

            string configFile = Workbench.Core.Printers.SDKSecurity.GetConfigFile(CurrentPrinter);

            // An existing SDK config path is updated in place; otherwise the per-printer fallback
            // file is written and then recorded as the SDK config file.
            if (!string.IsNullOrEmpty(configFile))
            {
                UpdateLayoutSettings(configFile);
            }
            else
            {
                string secIdConfigFile = GetSecIDConfigFileName();
                UpdateLayoutSettings(secIdConfigFile);
                SecurityObj.ConfigFile = secIdConfigFile;
            }

            if (!Directory.Exists(Global.ApplicationDataPrinterConfigFolder))
            {
                Directory.CreateDirectory(Global.ApplicationDataPrinterConfigFolder);
            }

            if (chkEditFront.Checked)
            {
                string imageFile = SecurityObj.ImageFileFront;
                string layoutFile = string.Format(Properties.Resources.XMLSecureImagingConfigFile, Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);

                // An existing front image path is reused unless it is null, empty or equal to a
                // looked-up sentinel string. Failures in this branch are logged as fatal and
                // swallowed, while the new-path branch below has no such catch.
                if (imageFile != null && imageFile != "" && !string.Equals(StringLookup.StringLookup.rJY0uIy91Q(28514), imageFile))
                {
                    try
                    {
                        // Called with false, this serializes the front canvas to the layout file
                        // rather than reading it.
                        controlimageDeserialize(layoutFile, false);
                        CaptureControlImage(imageFile, "FRONT");
                    }
                    catch (Exception ex)
                    {
                        logger.Log<Exception>(NLog.LogLevel.Fatal, ex.Message, ex);
                    }
                }
                else
                {
                    string newImageFile = string.Format(StringLookup.StringLookup.rJY0uIy91Q(55444), Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);
                    controlimageDeserialize(layoutFile, false);
                    CaptureControlImage(newImageFile, "FRONT");
                    // The new path is stored only after a successful capture, so a failed capture
                    // leaves the previous front image path unchanged.
                    SecurityObj.ImageFileFront = newImageFile;
                }
            }
            else
            {
                SecurityObj.ImageFileFront = string.Empty;
            }

            // Same sequence for the back side, using the back layout resource,
            // controlimageDeserialize1 and the back image path.
            if (chkEditBack.Checked)
            {
                string imageFile = SecurityObj.ImageFileBack;
                string layoutFile = string.Format(Properties.Resources.XMLSecureImagingConfigFile_SS, Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);

                if (imageFile != null && imageFile != "" && !string.Equals(StringLookup.StringLookup.rJY0uIy91Q(28514), imageFile))
                {
                    try
                    {
                        controlimageDeserialize1(layoutFile, false);
                        CaptureControlImage(imageFile, StringLookup.StringLookup.rJY0uIy91Q(55538));
                    }
                    catch (Exception ex)
                    {
                        logger.Log<Exception>(NLog.LogLevel.Fatal, ex.Message, ex);
                    }
                }
                else
                {
                    string newImageFile = string.Format(StringLookup.StringLookup.rJY0uIy91Q(55550), Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);
                    controlimageDeserialize1(layoutFile, false);
                    CaptureControlImage(newImageFile, StringLookup.StringLookup.rJY0uIy91Q(55538));
                    SecurityObj.ImageFileBack = newImageFile;
                }
            }
            else
            {
                SecurityObj.ImageFileBack = string.Empty;
            }
        }

        /// <summary>
        /// Loads the XML config, creating it with a processing instruction and an empty root
        /// element when the file or its folder is missing. It then replaces or appends the layout
        /// element for the front (or single) side and, in duplex mode, for the back side, and saves
        /// the file.
        /// </summary>
        private void UpdateLayoutSettings(string fileName)
        {
            XmlDocument PrinterConfig = new XmlDocument();
            string fn = fileName;

            try
            {
                // The folder is created up front, so a missing file normally surfaces as
                // FileNotFoundException and is handled by the second catch.
                if (!Directory.Exists(new FileInfo(fileName).DirectoryName))
                    Directory.CreateDirectory(new FileInfo(fileName).DirectoryName);

                PrinterConfig.Load(fn);
            }
            catch (DirectoryNotFoundException)
            {
                Directory.CreateDirectory(new FileInfo(fn).DirectoryName);

                XmlTextWriter writer = new XmlTextWriter(fn, System.Text.Encoding.UTF8);
                writer.Formatting = System.Xml.Formatting.Indented;
                using (writer)
                {
                    writer.WriteProcessingInstruction(StringLookup.StringLookup.rJY0uIy91Q(29164), StringLookup.StringLookup.rJY0uIy91Q(29174));
                    writer.WriteStartElement(StringLookup.StringLookup.rJY0uIy91Q(29238));
                    writer.Close();
                }
                PrinterConfig.Load(fn);
            }
            catch (FileNotFoundException)
            {
                XmlTextWriter writer = new XmlTextWriter(fn, System.Text.Encoding.UTF8);
                writer.Formatting = System.Xml.Formatting.Indented;
                using (writer)
                {
                    writer.WriteProcessingInstruction(StringLookup.StringLookup.rJY0uIy91Q(29164), StringLookup.StringLookup.rJY0uIy91Q(29174));
                    writer.WriteStartElement(StringLookup.StringLookup.rJY0uIy91Q(29238));
                    writer.Close();
                }
                PrinterConfig.Load(fn);
            }

            string embedded = "embedded";
            string notEmbedded = StringLookup.StringLookup.rJY0uIy91Q(29270);

            // The new element carries only attributes, so replacing an existing one also drops any
            // children it held; SaveSecureID adds those again afterwards.
            XmlElement layoutElement = PrinterConfig.CreateElement(StringLookup.StringLookup.rJY0uIy91Q(29284));

            if (DuplexConfig)
                layoutElement.SetAttribute(StringLookup.StringLookup.rJY0uIy91Q(29314), StringLookup.StringLookup.rJY0uIy91Q(55596));
            else
                layoutElement.SetAttribute(StringLookup.StringLookup.rJY0uIy91Q(29314), StringLookup.StringLookup.rJY0uIy91Q(55640));

            // The first element's datasource follows the front checkbox in both duplex and
            // single-side modes.
            if (chkEditFront.Checked)
                layoutElement.SetAttribute("datasource", embedded);
            else
                layoutElement.SetAttribute("datasource", notEmbedded);

            string rootPath = StringLookup.StringLookup.rJY0uIy91Q(29396);
            XmlNode existingNode;

            if (DuplexConfig)
                existingNode = PrinterConfig.SelectSingleNode(string.Format(StringLookup.StringLookup.rJY0uIy91Q(55676), rootPath));
            else
                existingNode = PrinterConfig.SelectSingleNode(string.Format(StringLookup.StringLookup.rJY0uIy91Q(55786), rootPath));

            XmlNode rootNode = PrinterConfig.SelectSingleNode(rootPath);

            // The replace-or-append step keeps at most one element for each layout name when the
            // existing element is found by its XPath.
            if (existingNode != null)
                rootNode.ReplaceChild(layoutElement, existingNode);
            else
                rootNode.AppendChild(layoutElement);

            if (DuplexConfig)
            {
                layoutElement = PrinterConfig.CreateElement(StringLookup.StringLookup.rJY0uIy91Q(29284));
                layoutElement.SetAttribute(StringLookup.StringLookup.rJY0uIy91Q(29314), StringLookup.StringLookup.rJY0uIy91Q(55888));

                if (chkEditBack.Checked)
                    layoutElement.SetAttribute("datasource", embedded);
                else
                    layoutElement.SetAttribute("datasource", notEmbedded);

                existingNode = PrinterConfig.SelectSingleNode(string.Format(StringLookup.StringLookup.rJY0uIy91Q(55930), rootPath));
                rootNode = PrinterConfig.SelectSingleNode(rootPath);

                if (existingNode != null)
                    rootNode.ReplaceChild(layoutElement, existingNode);
                else
                    rootNode.AppendChild(layoutElement);
            }

            PrinterConfig.Save(fn);
        }


        /// <summary>
        /// Records the side's secure ID objects in the config file, draws the canvas into a bitmap
        /// of the control's size, and stretches that onto a bitmap sized to the printer's printable
        /// area. The result is saved as a BMP. Any side other than "FRONT" (case-insensitive) uses
        /// the back canvas.
        /// </summary>
        protected void CaptureControlImage(string filename, string side)
        {
            Workbench.UI.Controls.DrawSecureId[] drawObj;
            Size size;

            if (side.ToUpper() == "FRONT")
            {
                drawObj = cbFront.GetSecureID();
                size = cbFront.Size;
            }
            else
            {
                drawObj = cbBack.GetSecureID();
                size = cbBack.Size;
            }

            // Writes to the same file that SaveSecureImagingConfiguration just updated: the SDK
            // config when one is set, otherwise the fallback file.
            string configFile = Workbench.Core.Printers.SDKSecurity.GetConfigFile(CurrentPrinter);

            if (configFile != null && configFile != "")
            {
                SaveSecureID(ref drawObj, configFile, side);
            }
            else
            {
                string filename1 = GetSecIDConfigFileName();
                SaveSecureID(ref drawObj, filename1, side);
            }

            Bitmap drawingImage = new Bitmap(size.Width, size.Height);

            Graphics g = Graphics.FromImage(drawingImage);
            if (side.ToUpper() == "FRONT")
                cbFront.DrawPrintImage(ref g);
            else
                cbBack.DrawPrintImage(ref g);
            PrintDocument d = new PrintDocument();
            d.PrinterSettings = new PrinterSettings();
            d.PrinterSettings.PrinterName = CurrentPrinter.InstalledName;
            // PrintableArea is in hundredths of an inch, so multiplying by 6 gives pixels at 600
            // per inch and multiplying by 3 gives pixels at 300 per inch.
            RectangleF pa = d.DefaultPageSettings.PrintableArea;

            int imageWidth;
            int imageHeight;

            // The larger dimension always becomes the width. For example, a 212.5 by 337.5 area at
            // 300 per inch gives imageWidth (int)(337.5*3+0.5)=1013 and imageHeight
            // (int)(212.5*3+0.5)=638.
            if (CurrentPrinter.Has600DPIHeader)
            {
                if (pa.Height > pa.Width)
                {
                    //  Landscape
                    imageWidth = (int)(pa.Height * 6f + 0.50);
                    imageHeight = (int)(pa.Width * 6f + 0.50);
                }
                else
                {
                    // Vertical
                    imageWidth = (int)(pa.Width * 6f + 0.50);
                    imageHeight = (int)(pa.Height * 6f + 0.50);
                }
            }
            else
            {
                if (pa.Height > pa.Width)
                {
                    //  Landscape
                    imageWidth = (int)(pa.Height * 3f + 0.50);
                    imageHeight = (int)(pa.Width * 3f + 0.50);
                }
                else
                {
                    // Vertical
                    imageWidth = (int)(pa.Width * 3f + 0.50);
                    imageHeight = (int)(pa.Height * 3f + 0.50);
                }

            }

            Bitmap bitMap = new Bitmap(imageWidth, imageHeight);
            Graphics graphics = Graphics.FromImage(bitMap);
            graphics.Clear(Color.White);

            // The three points map the image's top-left, top-right and bottom-left corners onto a
            // rectangle covering the whole bitmap, scaling the canvas drawing to the print size.
            PointF[] parallelogramPoints = 
            {
                new PointF(0.0f, 0.00f), // TopLeft 
                new PointF((float)imageWidth, 0.0f), // TopRight
                new PointF(0.0f, (float)imageHeight) // BottomLeft 
            };

            graphics.DrawImage(drawingImage, parallelogramPoints);

            if (greyscalePrinting)
            {
                bitMap = Global.ConvertTo1Bit(bitMap);

            }
            bitMap.Save(filename, System.Drawing.Imaging.ImageFormat.Bmp);
        }

        /// <summary>
        /// Rewrites the nested layout element under the chosen layout with one obj entry per secure
        /// ID object. Any exception, including a missing file or a missing parent layout, is logged
        /// at info level and the file is left unsaved.
        /// </summary>
        protected void SaveSecureID(ref Workbench.UI.Controls.DrawSecureId[] aObj, string filename, string side)
        {
            try
            {
                string fn = filename;
                XmlDocument PrinterConfig = new XmlDocument();
                PrinterConfig.Load(fn);

                string xpath, xpath1;
                // Duplex front uses Printer_Secure_ID and duplex back uses
                // Printer_Secure_ID_Side2; single-side printers use Printer_Secure_ID_Side1
                // whatever side is passed.
                if (DuplexConfig)
                {
                    if (side.ToUpper() == "FRONT")
                    {
                        xpath = "//layout[@name='Printer_Secure_ID']";
                        xpath1 = "//layout[@name='Printer_Secure_ID']";
                    }
                    else
                    {
                        xpath = "//layout[@name='Printer_Secure_ID_Side2']";
                        xpath1 = "//layout[@name='Printer_Secure_ID_Side2']";
                    }
                }
                else
                {
                    xpath = "//layout[@name='Printer_Secure_ID_Side1']";
                    xpath1 = "//layout[@name='Printer_Secure_ID_Side1']";
                }

                XmlNode printerFaceNode = PrinterConfig.SelectSingleNode(xpath);
                XmlElement SFaceElement = PrinterConfig.CreateElement("layout");
                XmlNode printerFaceNode1 = PrinterConfig.SelectSingleNode(xpath1 + "/layout");

                XmlNode printerLayoutNode = PrinterConfig.SelectSingleNode(xpath1);

                // An existing nested layout is replaced by a new empty one, so objects from an
                // earlier save never accumulate; an empty array leaves it empty.
                if (printerFaceNode1 != null)
                    printerLayoutNode.ReplaceChild(SFaceElement, printerFaceNode1);
                else
                    printerLayoutNode.AppendChild(SFaceElement);

                for (int i = aObj.GetLowerBound(0); i <= aObj.GetUpperBound(0); i++)
                {
                    XmlElement SIdElement = PrinterConfig.CreateElement("obj");
                    SIdElement.SetAttribute("type", (aObj[i].FPanel) ? ("Text") : ("IDPanel"));
                    SFaceElement.AppendChild(SIdElement);

                    XmlElement SIDElementFont = PrinterConfig.CreateElement("Font");

                    SIDElementFont.SetAttribute("name", aObj[i].Font.Name);
                    SIDElementFont.SetAttribute("fontsize", Convert.ToString(aObj[i].Font.SizeInPoints));

                    // The angle is negated and scaled by ten, so a RotateAngle of 90 is stored as
                    // -900.
                    int nRotationAngle = -aObj[i].RotateAngle;
                    nRotationAngle = nRotationAngle * 10;
                    SIDElementFont.SetAttribute("rotate", nRotationAngle.ToString());
                    SIdElement.AppendChild(SIDElementFont);

                    XmlElement SIDElementPoint = PrinterConfig.CreateElement("Point");
                    // Positions are scaled by the same factor as the bitmap: TopLeft (10, 20)
                    // becomes x=60, y=120 at 600 per inch, or x=30, y=60 at 300 per inch.
                    if (CurrentPrinter.Has600DPIHeader)
                    {
                        SIDElementPoint.SetAttribute("y", Convert.ToString(aObj[i].TopLeft.Y * 6));
                        SIDElementPoint.SetAttribute("x", Convert.ToString(aObj[i].TopLeft.X * 6)); 
                    }
                    else
                    {
                        SIDElementPoint.SetAttribute("y", Convert.ToString(aObj[i].TopLeft.Y * 3));
                        SIDElementPoint.SetAttribute("x", Convert.ToString(aObj[i].TopLeft.X * 3));
                    }
                    SIdElement.AppendChild(SIDElementPoint);

                }

                PrinterConfig.Save(fn);
            }
            catch (Exception ex)
            {
                logger.InfoException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reads duplex and greyscale settings from the printer model and adjusts the back group.
        /// If the SDK config file exists, it deserializes each side's canvas and sets its checkbox
        /// from the layout's datasource attribute. With no config file, the canvases and checkboxes
        /// keep their current state.
        /// </summary>
        protected void LoadConfiguration()
        {
            // Setting this flag makes UpdateControl skip further reloads until something outside
            // this class resets it.
            UpdatedSincePrinterChanged = true;

            PrinterManager.MoveConfigFileToNewDataFolder(CurrentPrinter, Global.ApplicationDataPrinterConfigFolder);

            DuplexConfig = CurrentPrinter.Model.Secure_Imaging_FrontBack; 
            greyscalePrinting = CurrentPrinter.Model.Secure_Imaging_Greyscale; 

            if (!DuplexConfig)
            {
                this.gbBack.Enabled = false;
                this.chkEditBack.Checked = false;
            }
            else
            {
                this.gbBack.Enabled = true;
            }

            string configCheck = string.Format(Properties.Resources.XMLSecureImagingConfigFile, Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);


            // Collapses a doubled "\config\config\printers" segment that the resource format can
            // produce when combined with the config folder path.
            if (configCheck.Contains(@"\config\config\printers"))
            {
                  configCheck = configCheck.Replace(@"\config\config\printers", @"\config\printers");
            }

            string configCheck2 = string.Format(Properties.Resources.XMLSecureImagingConfigFile_SS, Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);


            if (configCheck2.Contains(@"\config\config\printers"))
            {
                configCheck2 = configCheck2.Replace(@"\config\config\printers", @"\config\printers");
            }

            string configFile = Workbench.Core.Printers.SDKSecurity.GetConfigFile(CurrentPrinter);

            if (!string.IsNullOrEmpty(configFile))
            {
                System.IO.FileInfo fstuffs = new System.IO.FileInfo(configFile);
                if (!fstuffs.Exists)
                    configFile = null;
            }

            if (!string.IsNullOrEmpty(configFile))
            {
                try
                {

                    XPathDocument Doc = new XPathDocument(configFile);
                    XPathNavigator nav = Doc.CreateNavigator();
                    XPathNodeIterator node;
                    
                    if (DuplexConfig)
                    {
                        node = nav.Select("//layout[@name='Printer_Secure_ID']");
                        node.MoveNext();
                    }
                    else
                    {
                        node = nav.Select("//layout[@name='Printer_Secure_ID_Side1']");
                        node.MoveNext();
                    }

                    // Count is the total number of matches, so the front canvas is loaded only
                    // when the front or single layout element exists.
                    if (node.Count > 0)
                    {
                        try
                        {
                            bool imagebuttonChecked = false;
                            controlimageDeserialize(configCheck, true);

                            if (node.Current.GetAttribute("datasource", node.Current.NamespaceURI) == "embedded")
                            {
                                imagebuttonChecked = true;
                            }

                            // The enable state is applied directly before Checked is assigned, so
                            // the buttons match even when the assignment does not change the value
                            // and no event fires.
                            this.chkEditFront_CheckedChanged(imagebuttonChecked);
                            this.chkEditFront.Checked = imagebuttonChecked;
                        }

                        catch (System.Exception e)
                        {
                            logger.Debug("Secure Imaging " + e.ToString());
                            // A failure while loading the front side returns early, so the back
                            // side is not loaded either.
                            return;
                        }
                    }

                    // The back layout is looked up whether or not the printer is duplex; on a
                    // single-side printer the back group is already disabled.
                    node = nav.Select("//layout[@name='Printer_Secure_ID_Side2']");
                    node.MoveNext();

                    if (node.Count > 0)
                    {
                        try
                        {
                            bool imagebuttonChecked = false;
                            controlimageDeserialize1(configCheck2, true);

                            if (node.Current.GetAttribute("datasource", node.Current.NamespaceURI) == "embedded")
                            {
                                imagebuttonChecked = true;
                            }

                            this.chkEditBack_CheckedChanged(imagebuttonChecked);
                            this.chkEditBack.Checked = imagebuttonChecked;
                        }

                        catch (System.Exception e)
                        {
                            logger.Debug("Secure Imaging " + e.ToString());
                            return;
                        }
                    }



                }
                catch (System.Exception ee)
                {
                    // A read or parse error of the config file leaves both sides disabled, though
                    // the checkboxes keep their current values.
                    logger.Debug("Secure imaging " + ee.ToString());

                    chkEditFront_CheckedChanged(false);
                    chkEditBack_CheckedChanged(false);
                }
            }
        }


        /// <summary>
        /// Despite the name, flag true reads the front canvas from the XML file and flag false
        /// writes the canvas to it.
        /// </summary>
        private void controlimageDeserialize(string XMLFileName, bool flag)
        {
            if (flag)
            {
                cbFront.Deserialize(XMLFileName);
            }
            else
            {
                cbFront.Serialize(XMLFileName);
            }
        }

        /// <summary>
        /// Back-canvas counterpart: true reads from the file, false writes to it.
        /// </summary>
        private void controlimageDeserialize1(string XMLFileName, bool flag)
        {
            if (flag)
            {
                cbBack.Deserialize(XMLFileName);
            }
            else
            {
                cbBack.Serialize(XMLFileName);
            }
        }

        /// <summary>
        /// Decrypts the text in the encrypted ID box into the plain ID and a timestamp, showing the
        /// date and the time of day in separate boxes. Only an exactly empty input gets the prompt;
        /// any other text goes to decryption, and any exception shows the invalid-ID message.
        /// </summary>
        private void btnConvert_Click(object sender, System.EventArgs e)
        {
            Workbench.Core.Printers.SDKSecurity SecurityObj = new Workbench.Core.Printers.SDKSecurity(CurrentPrinter);

            string str = string.Empty;

            if (txtSecIdEnc.Text != "")
            {

                try
                {

                    System.DateTime dt;
                    
                    SecurityObj.DecryptSecureID(txtSecIdEnc.Text, out str, out dt);

                    txtSecIdDec.Text = str;
                    txtFullDate.Text = dt.Date.ToShortDateString();
                    txtTimeStr.Text = dt.TimeOfDay.ToString();
                }
                catch
                {
                    XtraMessageBox.Show(Properties.Resources.InvalidSecureID, Properties.Resources.InvalidSecureID, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show(Properties.Resources.EnterValidSecureID, Properties.Resources.ValidSecureIDRequired, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
        }


        /// <summary>
        /// Yes saves before closing, Cancel keeps the form open, and No closes without saving.
        /// </summary>
        private void SecureImaging_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (SecDesginChangeFlag)
            {
                DialogResult result = XtraMessageBox.Show(Properties.Resources.SaveChangesQuestion, Properties.Resources.SaveChangesQuestion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    CaptureImage();
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CaptureImage();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckConfig();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            CaptureImage();
        }

        private void cbCard_Click(object sender, System.EventArgs e)
        {
            SecDesginChangeFlag = true;
        }

        private void cbBack_Load(object sender, System.EventArgs e)
        {
        }

        private void SecureImaging_Load(object sender, System.EventArgs e)
        {

        }


        private void cbFront_Click(object sender, System.EventArgs e)
        {
            SecDesginChangeFlag = true;
        }

        private void cbBack_Click(object sender, System.EventArgs e)
        {
            SecDesginChangeFlag = true;
        }

        private void SettingsLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Saving from the link requires the current printer to be online; otherwise nothing is
            // saved.
            if (!VerifyCurrentPrinterOnline()) return;

            CaptureImage();

        }


        /// <summary>
        /// Reloads only when UpdatedSincePrinterChanged is false, so repeated updates after a load
        /// do no work.
        /// </summary>
        public void UpdateControl(System.Threading.CancellationToken cancelToken)
        {
            if (!UpdatedSincePrinterChanged)
                LoadConfiguration();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds all controls from the resource file. Each side gets a group box with three
        /// draw-object buttons and a card control, and both card controls route clicks to
        /// cbCard_Click, which marks the design as changed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecureImaging));
            this.txtSecIdDec = new DevExpress.XtraEditors.TextEdit();
            this.btnConvert = new DevExpress.XtraEditors.SimpleButton();
            this.txtSecIdEnc = new DevExpress.XtraEditors.TextEdit();
            this.txtFullDate = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeStr = new DevExpress.XtraEditors.TextEdit();
            this.gbFront = new DevExpress.XtraEditors.GroupControl();
            this.btnAddSecIdFront = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadFront = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetSampleFront = new DevExpress.XtraEditors.SimpleButton();
            this.cbFront = new Workbench.UI.Controls.CardImageControl();
            this.chkEditFront = new DevExpress.XtraEditors.CheckEdit();
            this.gbBack = new DevExpress.XtraEditors.GroupControl();
            this.btnAddSecIdBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetSampleBack = new DevExpress.XtraEditors.SimpleButton();
            this.cbBack = new Workbench.UI.Controls.CardImageControl();
            this.chkEditBack = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SettingsLink = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecIdDec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecIdEnc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFront)).BeginInit();
            this.gbFront.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditFront.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBack)).BeginInit();
            this.gbBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsLink.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSecIdDec
            // 
            resources.ApplyResources(this.txtSecIdDec, "txtSecIdDec");
            this.txtSecIdDec.Name = "txtSecIdDec";
            this.txtSecIdDec.Properties.AccessibleDescription = resources.GetString("txtSecIdDec.Properties.AccessibleDescription");
            this.txtSecIdDec.Properties.AccessibleName = resources.GetString("txtSecIdDec.Properties.AccessibleName");
            this.txtSecIdDec.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSecIdDec.Properties.Appearance.Font")));
            this.txtSecIdDec.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtSecIdDec.Properties.Appearance.GradientMode")));
            this.txtSecIdDec.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtSecIdDec.Properties.Appearance.Image")));
            this.txtSecIdDec.Properties.Appearance.Options.UseFont = true;
            this.txtSecIdDec.Properties.AutoHeight = ((bool)(resources.GetObject("txtSecIdDec.Properties.AutoHeight")));
            this.txtSecIdDec.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSecIdDec.Properties.Mask.AutoComplete")));
            this.txtSecIdDec.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSecIdDec.Properties.Mask.BeepOnError")));
            this.txtSecIdDec.Properties.Mask.EditMask = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtSecIdDec.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSecIdDec.Properties.Mask.IgnoreMaskBlank")));
            this.txtSecIdDec.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSecIdDec.Properties.Mask.MaskType")));
            this.txtSecIdDec.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSecIdDec.Properties.Mask.PlaceHolder")));
            this.txtSecIdDec.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSecIdDec.Properties.Mask.SaveLiteral")));
            this.txtSecIdDec.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSecIdDec.Properties.Mask.ShowPlaceHolders")));
            this.txtSecIdDec.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSecIdDec.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtSecIdDec.Properties.NullValuePrompt = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtSecIdDec.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSecIdDec.Properties.NullValuePromptShowForEmptyValue")));
            this.txtSecIdDec.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtSecIdDec.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            // 
            // btnConvert
            // 
            resources.ApplyResources(this.btnConvert, "btnConvert");
            this.btnConvert.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnConvert.Appearance.Font")));
            this.btnConvert.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnConvert.Appearance.GradientMode")));
            this.btnConvert.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnConvert.Appearance.Image")));
            this.btnConvert.Appearance.Options.UseFont = true;
            this.btnConvert.Appearance.Options.UseTextOptions = true;
            this.btnConvert.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnConvert.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // txtSecIdEnc
            // 
            resources.ApplyResources(this.txtSecIdEnc, "txtSecIdEnc");
            this.txtSecIdEnc.Name = "txtSecIdEnc";
            this.txtSecIdEnc.Properties.AccessibleDescription = resources.GetString("txtSecIdEnc.Properties.AccessibleDescription");
            this.txtSecIdEnc.Properties.AccessibleName = resources.GetString("txtSecIdEnc.Properties.AccessibleName");
            this.txtSecIdEnc.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSecIdEnc.Properties.Appearance.Font")));
            this.txtSecIdEnc.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtSecIdEnc.Properties.Appearance.GradientMode")));
            this.txtSecIdEnc.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtSecIdEnc.Properties.Appearance.Image")));
            this.txtSecIdEnc.Properties.Appearance.Options.UseFont = true;
            this.txtSecIdEnc.Properties.AutoHeight = ((bool)(resources.GetObject("txtSecIdEnc.Properties.AutoHeight")));
            this.txtSecIdEnc.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSecIdEnc.Properties.Mask.AutoComplete")));
            this.txtSecIdEnc.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSecIdEnc.Properties.Mask.BeepOnError")));
            this.txtSecIdEnc.Properties.Mask.EditMask = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtSecIdEnc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSecIdEnc.Properties.Mask.IgnoreMaskBlank")));
            this.txtSecIdEnc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSecIdEnc.Properties.Mask.MaskType")));
            this.txtSecIdEnc.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSecIdEnc.Properties.Mask.PlaceHolder")));
            this.txtSecIdEnc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSecIdEnc.Properties.Mask.SaveLiteral")));
            this.txtSecIdEnc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSecIdEnc.Properties.Mask.ShowPlaceHolders")));
            this.txtSecIdEnc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSecIdEnc.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtSecIdEnc.Properties.NullValuePrompt = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtSecIdEnc.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSecIdEnc.Properties.NullValuePromptShowForEmptyValue")));
            this.txtSecIdEnc.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtSecIdEnc.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            // 
            // txtFullDate
            // 
            resources.ApplyResources(this.txtFullDate, "txtFullDate");
            this.txtFullDate.Name = "txtFullDate";
            this.txtFullDate.Properties.AccessibleDescription = resources.GetString("txtFullDate.Properties.AccessibleDescription");
            this.txtFullDate.Properties.AccessibleName = resources.GetString("txtFullDate.Properties.AccessibleName");
            this.txtFullDate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtFullDate.Properties.Appearance.Font")));
            this.txtFullDate.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtFullDate.Properties.Appearance.GradientMode")));
            this.txtFullDate.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtFullDate.Properties.Appearance.Image")));
            this.txtFullDate.Properties.Appearance.Options.UseFont = true;
            this.txtFullDate.Properties.AutoHeight = ((bool)(resources.GetObject("txtFullDate.Properties.AutoHeight")));
            this.txtFullDate.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFullDate.Properties.Mask.AutoComplete")));
            this.txtFullDate.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFullDate.Properties.Mask.BeepOnError")));
            this.txtFullDate.Properties.Mask.EditMask = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtFullDate.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFullDate.Properties.Mask.IgnoreMaskBlank")));
            this.txtFullDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFullDate.Properties.Mask.MaskType")));
            this.txtFullDate.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFullDate.Properties.Mask.PlaceHolder")));
            this.txtFullDate.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFullDate.Properties.Mask.SaveLiteral")));
            this.txtFullDate.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFullDate.Properties.Mask.ShowPlaceHolders")));
            this.txtFullDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFullDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFullDate.Properties.NullValuePrompt = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtFullDate.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFullDate.Properties.NullValuePromptShowForEmptyValue")));
            this.txtFullDate.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtFullDate.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            // 
            // txtTimeStr
            // 
            resources.ApplyResources(this.txtTimeStr, "txtTimeStr");
            this.txtTimeStr.Name = "txtTimeStr";
            this.txtTimeStr.Properties.AccessibleDescription = resources.GetString("txtTimeStr.Properties.AccessibleDescription");
            this.txtTimeStr.Properties.AccessibleName = resources.GetString("txtTimeStr.Properties.AccessibleName");
            this.txtTimeStr.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTimeStr.Properties.Appearance.Font")));
            this.txtTimeStr.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtTimeStr.Properties.Appearance.GradientMode")));
            this.txtTimeStr.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtTimeStr.Properties.Appearance.Image")));
            this.txtTimeStr.Properties.Appearance.Options.UseFont = true;
            this.txtTimeStr.Properties.AutoHeight = ((bool)(resources.GetObject("txtTimeStr.Properties.AutoHeight")));
            this.txtTimeStr.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtTimeStr.Properties.Mask.AutoComplete")));
            this.txtTimeStr.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtTimeStr.Properties.Mask.BeepOnError")));
            this.txtTimeStr.Properties.Mask.EditMask = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtTimeStr.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtTimeStr.Properties.Mask.IgnoreMaskBlank")));
            this.txtTimeStr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtTimeStr.Properties.Mask.MaskType")));
            this.txtTimeStr.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtTimeStr.Properties.Mask.PlaceHolder")));
            this.txtTimeStr.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtTimeStr.Properties.Mask.SaveLiteral")));
            this.txtTimeStr.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtTimeStr.Properties.Mask.ShowPlaceHolders")));
            this.txtTimeStr.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtTimeStr.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtTimeStr.Properties.NullValuePrompt = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtTimeStr.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtTimeStr.Properties.NullValuePromptShowForEmptyValue")));
            this.txtTimeStr.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.txtTimeStr.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            // 
            // gbFront
            // 
            resources.ApplyResources(this.gbFront, "gbFront");
            this.gbFront.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gbFront.AppearanceCaption.Font")));
            this.gbFront.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gbFront.AppearanceCaption.GradientMode")));
            this.gbFront.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("gbFront.AppearanceCaption.Image")));
            this.gbFront.AppearanceCaption.Options.UseFont = true;
            this.gbFront.Controls.Add(this.btnAddSecIdFront);
            this.gbFront.Controls.Add(this.btnLoadFront);
            this.gbFront.Controls.Add(this.btnSetSampleFront);
            this.gbFront.Controls.Add(this.cbFront);
            this.gbFront.Name = "gbFront";
            // 
            // btnAddSecIdFront
            // 
            resources.ApplyResources(this.btnAddSecIdFront, "btnAddSecIdFront");
            this.btnAddSecIdFront.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAddSecIdFront.Appearance.Font")));
            this.btnAddSecIdFront.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnAddSecIdFront.Appearance.GradientMode")));
            this.btnAddSecIdFront.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSecIdFront.Appearance.Image")));
            this.btnAddSecIdFront.Appearance.Options.UseFont = true;
            this.btnAddSecIdFront.Name = "btnAddSecIdFront";
            this.btnAddSecIdFront.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnAddSecIdFront.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnAddSecIdFront.Click += new System.EventHandler(this.btnAddSecIdFont_Click);
            // 
            // btnLoadFront
            // 
            resources.ApplyResources(this.btnLoadFront, "btnLoadFront");
            this.btnLoadFront.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnLoadFront.Appearance.Font")));
            this.btnLoadFront.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnLoadFront.Appearance.GradientMode")));
            this.btnLoadFront.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadFront.Appearance.Image")));
            this.btnLoadFront.Appearance.Options.UseFont = true;
            this.btnLoadFront.Name = "btnLoadFront";
            this.btnLoadFront.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnLoadFront.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnLoadFront.Click += new System.EventHandler(this.btnLoadFront_Click);
            // 
            // btnSetSampleFront
            // 
            resources.ApplyResources(this.btnSetSampleFront, "btnSetSampleFront");
            this.btnSetSampleFront.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetSampleFront.Appearance.Font")));
            this.btnSetSampleFront.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnSetSampleFront.Appearance.GradientMode")));
            this.btnSetSampleFront.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnSetSampleFront.Appearance.Image")));
            this.btnSetSampleFront.Appearance.Options.UseFont = true;
            this.btnSetSampleFront.Name = "btnSetSampleFront";
            this.btnSetSampleFront.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnSetSampleFront.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnSetSampleFront.Click += new System.EventHandler(this.btnSetSampleFront_Click);
            // 
            // cbFront
            // 
            resources.ApplyResources(this.cbFront, "cbFront");
            this.cbFront.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.cbFront.DrawObject = Workbench.UI.Controls.DrawObject.none;
            this.cbFront.EditMode = false;
            this.cbFront.Name = "cbFront";
            this.cbFront.Click += new System.EventHandler(this.cbCard_Click);
            // 
            // chkEditFront
            // 
            resources.ApplyResources(this.chkEditFront, "chkEditFront");
            this.chkEditFront.Name = "chkEditFront";
            this.chkEditFront.Properties.AccessibleDescription = resources.GetString("chkEditFront.Properties.AccessibleDescription");
            this.chkEditFront.Properties.AccessibleName = resources.GetString("chkEditFront.Properties.AccessibleName");
            this.chkEditFront.Properties.AllowFocused = false;
            this.chkEditFront.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkEditFront.Properties.Appearance.BackColor")));
            this.chkEditFront.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkEditFront.Properties.Appearance.Font")));
            this.chkEditFront.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("chkEditFront.Properties.Appearance.GradientMode")));
            this.chkEditFront.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("chkEditFront.Properties.Appearance.Image")));
            this.chkEditFront.Properties.Appearance.Options.UseBackColor = true;
            this.chkEditFront.Properties.Appearance.Options.UseFont = true;
            this.chkEditFront.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("chkEditFront.Properties.AppearanceDisabled.BackColor")));
            this.chkEditFront.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("chkEditFront.Properties.AppearanceDisabled.GradientMode")));
            this.chkEditFront.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("chkEditFront.Properties.AppearanceDisabled.Image")));
            this.chkEditFront.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.chkEditFront.Properties.AutoHeight = ((bool)(resources.GetObject("chkEditFront.Properties.AutoHeight")));
            this.chkEditFront.Properties.Caption = resources.GetString("chkEditFront.Properties.Caption");
            this.chkEditFront.Properties.DisplayValueChecked = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditFront.Properties.DisplayValueGrayed = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditFront.Properties.DisplayValueUnchecked = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditFront.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditFront.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditFront.CheckedChanged += new System.EventHandler(this.chkEditFront_CheckedChanged);
            // 
            // gbBack
            // 
            resources.ApplyResources(this.gbBack, "gbBack");
            this.gbBack.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gbBack.AppearanceCaption.Font")));
            this.gbBack.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gbBack.AppearanceCaption.GradientMode")));
            this.gbBack.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("gbBack.AppearanceCaption.Image")));
            this.gbBack.AppearanceCaption.Options.UseFont = true;
            this.gbBack.Controls.Add(this.btnAddSecIdBack);
            this.gbBack.Controls.Add(this.btnLoadBack);
            this.gbBack.Controls.Add(this.btnSetSampleBack);
            this.gbBack.Controls.Add(this.cbBack);
            this.gbBack.Name = "gbBack";
            // 
            // btnAddSecIdBack
            // 
            resources.ApplyResources(this.btnAddSecIdBack, "btnAddSecIdBack");
            this.btnAddSecIdBack.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAddSecIdBack.Appearance.Font")));
            this.btnAddSecIdBack.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnAddSecIdBack.Appearance.GradientMode")));
            this.btnAddSecIdBack.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSecIdBack.Appearance.Image")));
            this.btnAddSecIdBack.Appearance.Options.UseFont = true;
            this.btnAddSecIdBack.Name = "btnAddSecIdBack";
            this.btnAddSecIdBack.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnAddSecIdBack.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnAddSecIdBack.Click += new System.EventHandler(this.btnAddSecIdBack_Click);
            // 
            // btnLoadBack
            // 
            resources.ApplyResources(this.btnLoadBack, "btnLoadBack");
            this.btnLoadBack.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnLoadBack.Appearance.Font")));
            this.btnLoadBack.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnLoadBack.Appearance.GradientMode")));
            this.btnLoadBack.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadBack.Appearance.Image")));
            this.btnLoadBack.Appearance.Options.UseFont = true;
            this.btnLoadBack.Name = "btnLoadBack";
            this.btnLoadBack.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnLoadBack.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnLoadBack.Click += new System.EventHandler(this.btnLoadBack_Click);
            // 
            // btnSetSampleBack
            // 
            resources.ApplyResources(this.btnSetSampleBack, "btnSetSampleBack");
            this.btnSetSampleBack.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetSampleBack.Appearance.Font")));
            this.btnSetSampleBack.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnSetSampleBack.Appearance.GradientMode")));
            this.btnSetSampleBack.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnSetSampleBack.Appearance.Image")));
            this.btnSetSampleBack.Appearance.Options.UseFont = true;
            this.btnSetSampleBack.Name = "btnSetSampleBack";
            this.btnSetSampleBack.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnSetSampleBack.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.btnSetSampleBack.Click += new System.EventHandler(this.btnSetSampleBack_Click);
            // 
            // cbBack
            // 
            resources.ApplyResources(this.cbBack, "cbBack");
            this.cbBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.cbBack.DrawObject = Workbench.UI.Controls.DrawObject.none;
            this.cbBack.EditMode = false;
            this.cbBack.Name = "cbBack";
            this.cbBack.Load += new System.EventHandler(this.cbBack_Load);
            this.cbBack.Click += new System.EventHandler(this.cbCard_Click);
            // 
            // chkEditBack
            // 
            resources.ApplyResources(this.chkEditBack, "chkEditBack");
            this.chkEditBack.Name = "chkEditBack";
            this.chkEditBack.Properties.AccessibleDescription = resources.GetString("chkEditBack.Properties.AccessibleDescription");
            this.chkEditBack.Properties.AccessibleName = resources.GetString("chkEditBack.Properties.AccessibleName");
            this.chkEditBack.Properties.AllowFocused = false;
            this.chkEditBack.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkEditBack.Properties.Appearance.BackColor")));
            this.chkEditBack.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkEditBack.Properties.Appearance.Font")));
            this.chkEditBack.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("chkEditBack.Properties.Appearance.GradientMode")));
            this.chkEditBack.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("chkEditBack.Properties.Appearance.Image")));
            this.chkEditBack.Properties.Appearance.Options.UseBackColor = true;
            this.chkEditBack.Properties.Appearance.Options.UseFont = true;
            this.chkEditBack.Properties.Appearance.Options.UseTextOptions = true;
            this.chkEditBack.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.chkEditBack.Properties.AutoHeight = ((bool)(resources.GetObject("chkEditBack.Properties.AutoHeight")));
            this.chkEditBack.Properties.Caption = resources.GetString("chkEditBack.Properties.Caption");
            this.chkEditBack.Properties.DisplayValueChecked = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditBack.Properties.DisplayValueGrayed = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditBack.Properties.DisplayValueUnchecked = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditBack.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditBack.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.chkEditBack.CheckedChanged += new System.EventHandler(this.chkEditBack_CheckedChanged);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControl1.AppearanceCaption.GradientMode")));
            this.groupControl1.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.AppearanceCaption.Image")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnConvert);
            this.groupControl1.Controls.Add(this.txtTimeStr);
            this.groupControl1.Controls.Add(this.txtSecIdDec);
            this.groupControl1.Controls.Add(this.txtFullDate);
            this.groupControl1.Controls.Add(this.txtSecIdEnc);
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.DisabledImage")));
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl4.Appearance.GradientMode")));
            this.labelControl4.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.HoverImage")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.PressedImage")));
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.labelControl4.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.DisabledImage")));
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.PressedImage")));
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.labelControl3.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.DisabledImage")));
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.PressedImage")));
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.labelControl2.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.DisabledImage")));
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.PressedImage")));
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.labelControl1.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            // 
            // SettingsLink
            // 
            resources.ApplyResources(this.SettingsLink, "SettingsLink");
            this.SettingsLink.Name = "SettingsLink";
            this.SettingsLink.Properties.AccessibleDescription = resources.GetString("SettingsLink.Properties.AccessibleDescription");
            this.SettingsLink.Properties.AccessibleName = resources.GetString("SettingsLink.Properties.AccessibleName");
            this.SettingsLink.Properties.AllowFocused = false;
            this.SettingsLink.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SettingsLink.Properties.Appearance.BackColor")));
            this.SettingsLink.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("SettingsLink.Properties.Appearance.Font")));
            this.SettingsLink.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("SettingsLink.Properties.Appearance.GradientMode")));
            this.SettingsLink.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("SettingsLink.Properties.Appearance.Image")));
            this.SettingsLink.Properties.Appearance.Options.UseBackColor = true;
            this.SettingsLink.Properties.Appearance.Options.UseFont = true;
            this.SettingsLink.Properties.AutoHeight = ((bool)(resources.GetObject("SettingsLink.Properties.AutoHeight")));
            this.SettingsLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SettingsLink.Properties.Caption = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.SettingsLink.Properties.Image = Properties.Resources.Save_16x16;
            this.SettingsLink.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SettingsLink.Properties.Mask.AutoComplete")));
            this.SettingsLink.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SettingsLink.Properties.Mask.BeepOnError")));
            this.SettingsLink.Properties.Mask.EditMask = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.SettingsLink.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SettingsLink.Properties.Mask.IgnoreMaskBlank")));
            this.SettingsLink.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SettingsLink.Properties.Mask.MaskType")));
            this.SettingsLink.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SettingsLink.Properties.Mask.PlaceHolder")));
            this.SettingsLink.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SettingsLink.Properties.Mask.SaveLiteral")));
            this.SettingsLink.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SettingsLink.Properties.Mask.ShowPlaceHolders")));
            this.SettingsLink.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SettingsLink.Properties.Mask.UseMaskAsDisplayFormat")));
            this.SettingsLink.Properties.NullValuePrompt = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.SettingsLink.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SettingsLink.Properties.NullValuePromptShowForEmptyValue")));
            this.SettingsLink.ToolTip = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.SettingsLink.ToolTipTitle = Properties.Resources.FirmwareStatus_UpgradeRequired;
            this.SettingsLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.SettingsLink_OpenLink);
            // 
            // SecureImaging
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.SettingsLink);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.chkEditBack);
            this.Controls.Add(this.chkEditFront);
            this.Controls.Add(this.gbBack);
            this.Controls.Add(this.gbFront);
            this.MinimumSize = new System.Drawing.Size(818, 450);
            this.Name = "SecureImaging";
            this.Load += new System.EventHandler(this.SecureImaging_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSecIdDec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecIdEnc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFront)).EndInit();
            this.gbFront.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEditFront.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBack)).EndInit();
            this.gbBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEditBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsLink.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
