/*
 * Provides a panel where the user draws inhibit masks for the front and back of a card on two
 * CardImageControl canvases, and stores them for the current printer. The constructor builds the
 * controls once, subscribes to printer changes and calls LoadConfiguration. LoadConfiguration
 * reads the Inhibit flags from the printer's registered config XML and the drawn shapes from XML
 * files beside the mask images. The save link runs m_SaveMaskImagesNow, which writes PrintFeature
 * entries through WriteConfigFile, serializes the shapes and renders each checked side to a 1-bit
 * BMP sized to the printer's printable area. On a printer change, UpdateControl clears the panel
 * and reloads it, but only for ModelFamily.Utopia printers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Workbench.UI.Classes;
using Workbench.UI.Controls;
using Workbench.UI.Controls.User_Controls;
using NLog;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Workbench.Core.Enums;
using Workbench.Core.Printers;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Workbench.UI
{
    /// <summary>
    /// Front controls are m_ThermalPhotoUserControl, checkEdit1 and simpleButton1/2. Back controls
    /// are m_CardPhotoUserControl, checkEdit2 and simpleButton3/4. Each checkbox both enables its
    /// canvas and decides whether that side is marked Inhibit="1" on save.
    /// </summary>
    public class InhibitPanel : WorkbenchControl, IWorkbenchControl  
    {
        #region "Data Members"

        static Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Scratch path reused by m_SaveMaskImagesNow: it holds the front shape XML path and is
        /// then overwritten with the back one.
        /// </summary>
        private string m_sConfigPath = string.Empty;
        private IContainer m_components;
        private CardImageControl m_ThermalPhotoUserControl;
        private CardImageControl m_CardPhotoUserControl;
        private CheckEdit checkEdit1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private CheckEdit checkEdit2;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private HyperLinkEdit link_EditCardHyperLinkEdit;
        #endregion

        /// <summary>
        /// A second instance returns before InitializeComponent when Global.InhibitPanelApp is
        /// already set, so its child controls are never created and it is not wired to printer
        /// changes.
        /// </summary>
        public InhibitPanel()
        {
            m_components = null;
            
            if (Global.InhibitPanelApp != null)
            {
                return;
            }

            InitializeComponent();

            // Printer changes re-run UpdateControl, which reloads both sides for the newly
            // selected printer.
            ParentForm.OnPrinterChanged += new MainForm.PrinterChangedEventHandler(InhibitPanel_PrinterChanged);
            // Both sides start disabled, and LoadConfiguration then re-enables only the sides
            // whose config entry carries Inhibit="1".
            SetFrontEditMode(false);
            SetBackEditMode(false);
            LoadConfiguration();

            // The instance is registered only after setup and loading have finished without
            // throwing.
            Global.InhibitPanelApp = this;
        }

        void simpleButton1_Click(object sender, EventArgs e)
        {
            m_ThermalPhotoUserControl.DrawObject = Workbench.UI.Controls.DrawObject.Rectangle;
        }

        void simpleButton2_Click(object sender, EventArgs e)
        {
            m_ThermalPhotoUserControl.DrawObject = Workbench.UI.Controls.DrawObject.Picture;
        }

        void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            SetFrontEditMode(checkEdit1.Checked);
        }

        void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            SetBackEditMode(checkEdit2.Checked);
        }

        /// <summary>
        /// Keeps the front canvas's colour, Enabled state, edit mode and both front drawing buttons
        /// in step with one flag: white and editable, or gray and locked.
        /// </summary>
        private void SetFrontEditMode(bool enable)
        {

            if (enable)
                m_ThermalPhotoUserControl.BackColor = Color.White;
            else
                m_ThermalPhotoUserControl.BackColor = Color.Gray;

            m_ThermalPhotoUserControl.Enabled = enable;
            m_ThermalPhotoUserControl.EditMode = enable;
            simpleButton1.Enabled = simpleButton2.Enabled = enable;
        }

        /// <summary>
        /// The chained assignment copies enable into the canvas's Enabled, _bool and simpleButton4,
        /// then into EditMode and simpleButton3. Unlike the front version it leaves BackColor
        /// alone, and EnableBackPanel sets that.
        /// </summary>
        private void SetBackEditMode(bool enable)
        {
            bool _bool;
            simpleButton4.Enabled = _bool = m_CardPhotoUserControl.Enabled = enable;
            simpleButton3.Enabled = m_CardPhotoUserControl.EditMode = _bool;
        }

        void simpleButton4_Click(object sender, EventArgs e)
        {
            m_CardPhotoUserControl.DrawObject = Workbench.UI.Controls.DrawObject.Rectangle;
        }

        void simpleButton3_Click(object sender, EventArgs e)
        {
            m_CardPhotoUserControl.DrawObject = Workbench.UI.Controls.DrawObject.Picture;
        }

        /// <summary>
        /// Saves in a fixed order: the config file first, so the PrintFeature flags exist, then
        /// each side's shapes and bitmap. An unchecked side has its registered inhibit file cleared
        /// instead.
        /// </summary>
        private void m_SaveMaskImagesNow()
        {
            string _str = SDKSecurity.GetConfigFile(CurrentPrinter);
            // With no registered config, the default Config.xml under the printer's folder is
            // written first and only then registered, so the registered path points at a file that
            // already exists.
            if (_str != null && _str != "")
                WriteConfigFile(_str);
            else // If there is no config file set yet, use the default one
            {
                string _configFile = string.Format(@"{0}\{1}\Config.xml", Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);
                // Any literal text u0427 in the built path is replaced by the character Ч. Every
                // path built in this class gets the same substitution.
                if (_configFile.Contains("u0427"))
                    _configFile = _configFile.Replace("u0427", "Ч");
                WriteConfigFile(_configFile);
                new SDKSecurity(CurrentPrinter).ConfigFile = _configFile;
            }

            if (checkEdit1.Checked)
            {
                string _frontFilename = new SDKSecurity(CurrentPrinter).InhibitFileFront;

                // The drawn shapes are serialized beside the side's mask image, whichever file
                // received the PrintFeature entries.
                m_sConfigPath = string.Format(@"{0}\{1}\Mask Images\Mask Image Front.xml", Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);
                if (m_sConfigPath.Contains("u0427"))
                    m_sConfigPath = m_sConfigPath.Replace("u0427", "Ч");

                // An existing registered front file other than "None" is overwritten in place, and
                // failures there are only logged. The else branch has no try/catch, so its
                // exceptions reach the save-link handler.
                if (_frontFilename != null && _frontFilename != "" && !string.Equals(@"None", _frontFilename))
                {
                    try
                    {
                        SerializeFront(m_sConfigPath, false);
                        CaptureControlImage(_frontFilename, @"FRONT");
                    }
                    catch (Exception _exception)
                    {
                        s_logger.Log<Exception>(LogLevel.Fatal, _exception.Message, _exception);
                    }
                }
                else
                {
                    string _imagesFilename = string.Format(@"{0}\{1}\Mask Images\Mask Image Front.bmp", Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);       
                    if (_imagesFilename.Contains("u0427"))
                        _imagesFilename = _imagesFilename.Replace("u0427", "Ч");

                    SerializeFront(m_sConfigPath, false);
                    CaptureControlImage(_imagesFilename, @"FRONT");

                    // The default bitmap path is registered only after the shapes and the image
                    // have been written.
                    new SDKSecurity(CurrentPrinter).InhibitFileFront = _imagesFilename;
                }
            }
            else
            {
                // Clearing the registration leaves the XML and BMP files on disk; only the
                // registered path is emptied.
                new SDKSecurity(CurrentPrinter).InhibitFileFront = string.Empty;
            }
        
            if (checkEdit2.Checked)
            {
                string _backFilename = new SDKSecurity(CurrentPrinter).InhibitFileBack;

                m_sConfigPath = string.Format(@"{0}\{1}\Mask Images\Mask Image Back.xml", Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);
                if (m_sConfigPath.Contains("u0427"))
                    m_sConfigPath = m_sConfigPath.Replace("u0427", "Ч");

                if (_backFilename != null && _backFilename != "" && !string.Equals(@"None", _backFilename))
                {
                    try
                    {
                        SerializeBack(m_sConfigPath, false);
                        CaptureControlImage(_backFilename, @"BACK");
                    }
                    catch (Exception _exception)
                    {
                        s_logger.Log<Exception>(LogLevel.Fatal, _exception.Message, _exception);
                    }
                }
                else
                {
                    string _imagesFilename = string.Format(@"{0}\{1}\Mask Images\Mask Image Back.bmp", Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);   
                    if (_imagesFilename.Contains("u0427"))
                        _imagesFilename = _imagesFilename.Replace("u0427", "Ч");
       
                    SerializeBack(m_sConfigPath, false);
                    CaptureControlImage(_imagesFilename, @"BACK");

                    new SDKSecurity(CurrentPrinter).InhibitFileBack = _imagesFilename;
                }
            }
            else
            {
                new SDKSecurity(CurrentPrinter).InhibitFileBack = string.Empty;
            }
        }
        
		/// <summary>
		/// The side's shapes are drawn into a bitmap the size of the front canvas, whichever side
		/// is captured. The bitmap is stretched to the printer's printable area and saved as a
		/// 1-bit BMP. side is compared upper-cased, and any value other than FRONT draws the back
		/// canvas.
		/// </summary>
		protected void CaptureControlImage(String filename, String side)
		{
			// Capture the mask image
            Size sz = m_ThermalPhotoUserControl.Size;
            Bitmap bm = new Bitmap(sz.Width, sz.Height);
            Graphics gr = Graphics.FromImage(bm);
            if (side.ToUpper() == "FRONT")
                m_ThermalPhotoUserControl.DrawPrintImage(ref gr);
            else
                m_CardPhotoUserControl.DrawPrintImage(ref gr);

            // set the size of the printered image based on the landscape or portrait of the current printer
            int width;
            int height;
            // PrintableArea is in hundredths of an inch, so multiplying by 6 or by 3 gives pixels
            // at 600 or 300 DPI.
            PrintDocument doc = new PrintDocument();
            doc.PrinterSettings = new PrinterSettings();
            doc.PrinterSettings.PrinterName = CurrentPrinter.InstalledName;
            RectangleF rectangle = doc.DefaultPageSettings.PrintableArea;
            // The longer edge always becomes width, so the mask is landscape whatever the
            // printer's page orientation. Example: a 212.5 x 337.5 area on a 600 DPI head gives
            // width (int)(337.5*6+0.5)=2025 and height (int)(212.5*6+0.5)=1275. At 300 DPI the
            // same area gives 1013 x 638.
            if (CurrentPrinter.Has600DPIHeader)
            {
                if (rectangle.Height > rectangle.Width)
                {
                    width = (int)((rectangle.Height * 6) + 0.5);
                    height = (int)((rectangle.Width * 6) + 0.5);
                }
                else
                {
                    width = (int)((rectangle.Width * 6) + 0.5);
                    height = (int)((rectangle.Height * 6) + 0.5);
                }
            }
            else
            {
                if (rectangle.Height > rectangle.Width)
                {
                    width = (int)((rectangle.Height * 3) + 0.5);
                    height = (int)((rectangle.Width * 3) + 0.5);
                }
                else
                {
                    width = (int)((rectangle.Width * 3) + 0.5);
                    height = (int)((rectangle.Height * 3) + 0.5);
                }
            }

            // Resize the image to fit the printed area
            Image imgPhotoSave = new Bitmap(width, height);
            Graphics gfxPhotoSave = Graphics.FromImage(imgPhotoSave);
            // Areas the stretched drawing leaves untouched stay white rather than transparent
            // before the 1-bit conversion.
            gfxPhotoSave.Clear(Color.White);
            PointF point1_DestPara = new PointF(0, 0);
			PointF point2_DestPara = new PointF(width, 0);
			PointF point3_DestPara = new PointF(0, height);
			// With three points, DrawImage maps the source's upper-left, upper-right and
			// lower-left corners onto them, which stretches bm to exactly width x height.
			PointF[] DestPara = { point1_DestPara, point2_DestPara, point3_DestPara };
            gfxPhotoSave.DrawImage(bm, DestPara);
            // The result of Global.ConvertTo1Bit replaces the resized image, and that converted
            // image is what gets saved.
            imgPhotoSave = Global.ConvertTo1Bit((Bitmap)imgPhotoSave);
            imgPhotoSave.Save(filename, ImageFormat.Bmp);
		}

        /// <summary>
        /// load picks the direction: true reads shapes from path into the front canvas, false
        /// writes the canvas's shapes to path.
        /// </summary>
        private void SerializeFront(string path, bool load)
        {
            if (load) // Load
            {
                m_ThermalPhotoUserControl.Deserialize(path);
            }
            else // Save it
            {
                m_ThermalPhotoUserControl.Serialize(path);
            }
        }

        private void SerializeBack(string path, bool load)
        {
            if (load) // Load
            {
                m_CardPhotoUserControl.Deserialize(path);
            }
            else // Save it
            {
                m_CardPhotoUserControl.Serialize(path);
            }
        }

        void backRectangleButton_Click(object sender, EventArgs e)
        {
            m_CardPhotoUserControl.DrawObject = Workbench.UI.Controls.DrawObject.Rectangle;
        }

        /// <summary>
        /// Used by LoadConfiguration to put the front canvas, its edit mode and its buttons into
        /// one enabled or disabled state taken from the saved Inhibit flag.
        /// </summary>
        private void EnableFrontPanel(bool enable)
        {
            m_ThermalPhotoUserControl.Enabled = enable;
            SetFrontEditMode(enable);
            if (enable)
                m_ThermalPhotoUserControl.BackColor = Color.White;
            else
                m_ThermalPhotoUserControl.BackColor = Color.Gray;
        }

        /// <summary>
        /// Adds the white/gray background that SetBackEditMode does not set.
        /// </summary>
        private void EnableBackPanel(bool enable)
        {
            SetBackEditMode(enable);
            m_CardPhotoUserControl.Enabled = enable;
            if (enable)
                m_CardPhotoUserControl.BackColor = Color.White;
            else
                m_CardPhotoUserControl.BackColor = Color.Gray;
        }

        /// <summary>
        /// The Inhibit flags come from the registered SDK config file, and the shapes come from the
        /// Mask Image Front/Back.xml files. When no registered file exists, nothing is loaded and
        /// both sides keep the state the caller left them in.
        /// </summary>
        protected void LoadConfiguration()
        {
            UpdatedSincePrinterChanged = true;
            // The move runs before any path is built, so the paths below refer to the data folder
            // the config now lives in.
            PrinterManager.MoveConfigFileToNewDataFolder(CurrentPrinter, Global.ApplicationDataPrinterConfigFolder);

            string _sConfigPath = string.Format(@"{0}\{1}\Mask Images\Mask Image Front.xml", Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);
            if (_sConfigPath.Contains("u0427"))
                _sConfigPath = _sConfigPath.Replace("u0427", "Ч");

            string _backConfigPath = string.Format(@"{0}\{1}\Mask Images\Mask Image Back.xml", Global.ApplicationDataPrinterConfigFolder, CurrentPrinter.InstalledName);
            if (_backConfigPath.Contains("u0427"))
                _backConfigPath = _backConfigPath.Replace("u0427", "Ч");

            string _configPath = SDKSecurity.GetConfigFile(CurrentPrinter);
            if (_configPath != null && _configPath != "")
            {
                System.IO.FileInfo _file = new System.IO.FileInfo(_configPath);
                // A registered path whose file is missing is treated like no registration at all.
                if (!_file.Exists)
                    _configPath = null;
            }

            if (_configPath != null && _configPath != "")
            {
                try
                {
                    XPathDocument _doc;
                    // DTDs are ignored and no resolver is set, so the reader fetches no external
                    // DTD or entity while parsing.
                    using (XmlReader _reader = XmlReader.Create(_configPath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                    {
                        _doc = new XPathDocument(_reader);
                    }
                    XPathNavigator _navigator = _doc.CreateNavigator();
                    XPathNodeIterator _iterator;
                    string _sMatchString = @"//*[@Type='ThermalPhotoText']";
                    _iterator = _navigator.Select(_sMatchString);
                    // MoveNext positions Current on the first match, while Count counts every
                    // match. If several elements match, only the first one's Inhibit attribute is
                    // used.
                    _iterator.MoveNext();
                    if (_iterator.Count > 0)
                    {
                        try
                        {
                            // Load the configs
                            bool _bChecked = false;
                            // Shapes come from the file beside the mask image, while the Inhibit flag
                            // is read from the registered SDK file.
                            SerializeFront(_sConfigPath, true); // true=Load
                            // Shapes are loaded even when Inhibit is not "1"; the side is then
                            // shown but left disabled.
                            if (_iterator.Current.GetAttribute(@"Inhibit", _iterator.Current.NamespaceURI) == @"1")
                                _bChecked = true;      // if the Inhibit attribute is 1, it's enabled.
                            checkEdit1.Checked = _bChecked;
                            EnableFrontPanel(_bChecked);

                        }
                        catch (Exception _exception)
                        {
                            s_logger.DebugException(@"TDR SDK ERROR - loading the config file", _exception);
                            // A front load failure returns here, so the back side is not loaded
                            // either.
                            return;
                        }
                    }

                    // A back load failure is logged and does not affect the front side, which has
                    // already been set.
                    _sMatchString = @"//*[@Type='CardPhotoMask']";
                    _iterator = _navigator.Select(_sMatchString);
                    _iterator.MoveNext();
                    if (_iterator.Count > 0)
                    {
                        try
                        {
                            // Load the configs
                            bool _bChecked = false;
                            SerializeBack(_backConfigPath, true); // true=Load
                            if (_iterator.Current.GetAttribute(@"Inhibit", _iterator.Current.NamespaceURI) == @"1")
                                _bChecked = true;      // if the Inhibit attribute is 1, it's enabled.
                            checkEdit2.Checked = _bChecked;
                            EnableBackPanel(_bChecked);

                        }
                        catch (Exception _exception)
                        {
                            s_logger.DebugException(@"TDR SDK ERROR - loading the config file", _exception);
                        }
                    }
                }
                catch (Exception _exception)
                {
                    // Reached when the config cannot be read or parsed; both sides are disabled.
                    s_logger.DebugException(@"Couldn't find configuration file.", _exception);
                    EnableFrontPanel(false);
                    EnableBackPanel(false);
                }
            }
        }

        /// <summary>
        /// Loads the config at path, or creates a stub PrintJob/PrintFeatureList document when the
        /// file or its folder is missing. It then sets one ThermalPhotoText and one CardPhotoMask
        /// PrintFeature from the two checkboxes and saves the file back to path.
        /// </summary>
        private void WriteConfigFile(string path)
        {
            System.Xml.XmlDocument _xmlDocument = new System.Xml.XmlDocument();
            _xmlDocument.XmlResolver = null;
            string _sConfigPath = path;

            // Load the config file
            try
            {
                // The two catch blocks write the same stub. Only the DirectoryNotFoundException
                // branch creates folders, because in the FileNotFoundException case the folder
                // already exists.
                _xmlDocument.Load(_sConfigPath);
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                // Creates every missing folder on the path, then writes a stub holding only the
                // XML declaration and a PrintJob root with an empty PrintFeatureList.
                System.IO.Directory.CreateDirectory(new System.IO.FileInfo(_sConfigPath).DirectoryName);
                using (System.Xml.XmlTextWriter _temp = new System.Xml.XmlTextWriter(_sConfigPath, System.Text.Encoding.UTF8))
                {
                    _temp.Formatting = System.Xml.Formatting.Indented;
                    _temp.WriteProcessingInstruction(@"xml", @"version=""1.0"" encoding=""UTF-8""");
                    _temp.WriteStartElement(@"PrintJob");
                    _temp.WriteStartElement(@"PrintFeatureList");
                    // Close ends the open elements, so the stub is well-formed before it
                    // is loaded.
                    _temp.Close();
                }
                _xmlDocument.Load(_sConfigPath);
            }
            catch (System.IO.FileNotFoundException)
            {
                System.Xml.XmlTextWriter _xmltemp = new System.Xml.XmlTextWriter(_sConfigPath, System.Text.Encoding.UTF8);
                _xmltemp.Formatting = System.Xml.Formatting.Indented;
                _xmltemp.WriteProcessingInstruction(@"xml", @"version=""1.0"" encoding=""UTF-8""");
                _xmltemp.WriteStartElement(@"PrintJob");
                _xmltemp.WriteStartElement(@"PrintFeatureList");
                _xmltemp.Close();
                _xmlDocument.Load(_sConfigPath);
            }

            // Create the ThermalPhoto element
            string guid = @"49afb33b-ec9c-4a04-b21a-25405335e84c";
            string guidnull = @"00000000-0000-0000-0000-000000000000";
            System.Xml.XmlElement _ThermalPhoto = _xmlDocument.CreateElement(@"PrintFeature");
            _ThermalPhoto.SetAttribute(@"Type", @"ThermalPhotoText");

            // A checked side gets the fixed Revision GUID above and Inhibit="1", which
            // LoadConfiguration reads back. An unchecked side gets the nil GUID.
            if (checkEdit1.Checked)
            {
                _ThermalPhoto.SetAttribute(@"Revision", guid);
                _ThermalPhoto.SetAttribute(@"Inhibit", @"1");
            }
            else
            {
                _ThermalPhoto.SetAttribute(@"Revision", guidnull);
            }

            // Create the CardPhotoMask element
            System.Xml.XmlElement _CardPhotoMask = _xmlDocument.CreateElement(@"PrintFeature");
            _CardPhotoMask.SetAttribute(@"Type", @"CardPhotoMask");
            if (checkEdit2.Checked)
            {
                _CardPhotoMask.SetAttribute(@"Revision", guid);
                _CardPhotoMask.SetAttribute(@"Inhibit", @"1");
            }
            else
            {
                _CardPhotoMask.SetAttribute(@"Revision", guidnull);
            }

            // Add any new nodes into the PrintJob
            string sMatchString = "//PrintJob/PrintFeatureList";
            // SelectSingleNode returns the first matching element, so only that one is replaced;
            // any later duplicates are left in place.
            System.Xml.XmlNode _missingThermalPhoto = _xmlDocument.SelectSingleNode(sMatchString + "/PrintFeature[@Type='ThermalPhotoText']");
            System.Xml.XmlNode _parent = _xmlDocument.SelectSingleNode(sMatchString);
            if (_missingThermalPhoto != null)
            {
                // ReplaceChild swaps in the whole new element, so any attributes the old entry had
                // beyond Type, Revision and Inhibit are dropped. An unchecked side also loses
                // Inhibit this way.
                _parent.ReplaceChild(_ThermalPhoto, _missingThermalPhoto);
            }
            else
            {
                _parent.AppendChild(_ThermalPhoto);
            }

            System.Xml.XmlNode _missingCardPhotoMask = _xmlDocument.SelectSingleNode(sMatchString + "/PrintFeature[@Type='CardPhotoMask']");
            System.Xml.XmlNode _parentCardPhotoOverlay = _xmlDocument.SelectSingleNode(sMatchString);
            if (_missingCardPhotoMask != null)
            {
                _parentCardPhotoOverlay.ReplaceChild(_CardPhotoMask, _missingCardPhotoMask);
            }
            else
            {
                _parentCardPhotoOverlay.AppendChild(_CardPhotoMask);
            }
            _xmlDocument.Save(_sConfigPath);
        }

        #region "Dispose"

        /// <summary>
        /// Disposes the component container only when called from Dispose(true) and one exists,
        /// then lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (m_components != null))
            {
                m_components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "IWorkbenchControl Members"

        /// <summary>
        /// Only ModelFamily.Utopia printers get the editor. Any other printer has the panel cleared
        /// and disabled and returns before LoadConfiguration. For Utopia both canvases are emptied
        /// and locked, so they start empty before LoadConfiguration adds any saved shapes and
        /// enables the flagged sides.
        /// </summary>
        public void UpdateControl(System.Threading.CancellationToken cancelToken)
        {
            if (CurrentPrinter.Model.ModelFamily == ModelFamily.Utopia)
            {
                EnableInhibitControls(true);
            }
            else
            {
                EnableInhibitControls(false);
                return;
            }
            m_CardPhotoUserControl.RemoveAllItems();
            m_ThermalPhotoUserControl.RemoveAllItems();
            SetFrontEditMode(false);
            SetBackEditMode(false);
            LoadConfiguration();
        }

        /// <summary>
        /// Disabling also empties and locks both canvases. Enabling touches only the two checkboxes
        /// and the save link, and leaves the canvases to LoadConfiguration.
        /// </summary>
        private void EnableInhibitControls(bool enable)
        {
            if (!enable)
            {
                m_CardPhotoUserControl.RemoveAllItems();
                m_ThermalPhotoUserControl.RemoveAllItems();
                SetFrontEditMode(false);
                SetBackEditMode(false);
            }

            bool _bool;
            // The chained assignment copies enable into the save link, _bool and checkEdit2, then
            // into checkEdit1.
            checkEdit2.Enabled = _bool = link_EditCardHyperLinkEdit.Enabled = enable;
            checkEdit1.Enabled = _bool;
        }

        #endregion

        /// <summary>
        /// Saving runs only when VerifyCurrentPrinterOnline returns true; otherwise nothing is
        /// written.
        /// </summary>
        private void link_EditCardHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (VerifyCurrentPrinterOnline() == false)
                return;
            m_SaveMaskImagesNow();
        }

        private void m_ThermalPhotoUserControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads with the cancellation token taken from ControlManager's shared token source.
        /// </summary>
        private void InhibitPanel_PrinterChanged(object sender, PrinterEventArgs e)
        {
            UpdateControl(ControlManager.Instance.CancelTokenSource.Token);
        }

        /// <summary>
        /// Creates the controls, applies their layout and text from the resource file, and wires
        /// the checkbox, button and save-link events. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so that layout runs once, after every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InhibitPanel));
            m_ThermalPhotoUserControl = new CardImageControl();
            m_CardPhotoUserControl = new CardImageControl();
            checkEdit1 = new CheckEdit();
            simpleButton1 = new SimpleButton();
            simpleButton2 = new SimpleButton();
            simpleButton3 = new SimpleButton();
            simpleButton4 = new SimpleButton();
            checkEdit2 = new CheckEdit();
            groupControl1 = new GroupControl();
            groupControl2 = new GroupControl();
            link_EditCardHyperLinkEdit = new HyperLinkEdit();
            ((ISupportInitialize)(checkEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(checkEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)(link_EditCardHyperLinkEdit.Properties)).BeginInit();
            SuspendLayout();
            // 
            // m_ThermalPhotoUserControl
            // 
            m_ThermalPhotoUserControl.DrawObject = Workbench.UI.Controls.DrawObject.none;
            m_ThermalPhotoUserControl.EditMode = false;
            resources.ApplyResources(m_ThermalPhotoUserControl, "m_ThermalPhotoUserControl");
            m_ThermalPhotoUserControl.Name = "m_ThermalPhotoUserControl";
            m_ThermalPhotoUserControl.Load += new EventHandler(m_ThermalPhotoUserControl_Load);
            // 
            // m_CardPhotoUserControl
            // 
            m_CardPhotoUserControl.DrawObject = Workbench.UI.Controls.DrawObject.none;
            m_CardPhotoUserControl.EditMode = false;
            resources.ApplyResources(m_CardPhotoUserControl, "m_CardPhotoUserControl");
            m_CardPhotoUserControl.Name = "m_CardPhotoUserControl";
            // 
            // checkEdit1
            // 
            resources.ApplyResources(checkEdit1, "checkEdit1");
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.AllowFocused = false;
            checkEdit1.Properties.Appearance.Font = (Font)resources.GetObject("checkEdit1.Properties.Appearance.Font");
            checkEdit1.Properties.Appearance.Options.UseFont = true;
            checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            checkEdit1.CheckedChanged += new EventHandler(checkEdit1_CheckedChanged);
            // 
            // simpleButton1
            // 
            simpleButton1.AllowFocus = false;
            simpleButton1.Appearance.Font = (Font)resources.GetObject("simpleButton1.Appearance.Font");
            simpleButton1.Appearance.Options.UseFont = true;
            resources.ApplyResources(simpleButton1, "simpleButton1");
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            // 
            // simpleButton2
            // 
            simpleButton2.AllowFocus = false;
            simpleButton2.Appearance.Font = (Font)resources.GetObject("simpleButton2.Appearance.Font");
            simpleButton2.Appearance.Options.UseFont = true;
            resources.ApplyResources(simpleButton2, "simpleButton2");
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Click += new EventHandler(simpleButton2_Click);
            // 
            // simpleButton3
            // 
            simpleButton3.AllowFocus = false;
            simpleButton3.Appearance.Font = (Font)resources.GetObject("simpleButton3.Appearance.Font");
            simpleButton3.Appearance.Options.UseFont = true;
            resources.ApplyResources(simpleButton3, "simpleButton3");
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Click += new EventHandler(simpleButton3_Click);
            // 
            // simpleButton4
            // 
            simpleButton4.AllowFocus = false;
            simpleButton4.Appearance.Font = (Font)resources.GetObject("simpleButton4.Appearance.Font");
            simpleButton4.Appearance.Options.UseFont = true;
            resources.ApplyResources(simpleButton4, "simpleButton4");
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Click += new EventHandler(simpleButton4_Click);
            // 
            // checkEdit2
            // 
            resources.ApplyResources(checkEdit2, "checkEdit2");
            checkEdit2.Name = "checkEdit2";
            checkEdit2.Properties.AllowFocused = false;
            checkEdit2.Properties.Appearance.Font = (Font)resources.GetObject("checkEdit2.Properties.Appearance.Font");
            checkEdit2.Properties.Appearance.Options.UseFont = true;
            checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            checkEdit2.CheckedChanged += new EventHandler(checkEdit2_CheckedChanged);
            // 
            // groupControl1
            // 
            groupControl1.Appearance.Font = (Font)resources.GetObject("groupControl1.Appearance.Font");
            groupControl1.Appearance.Options.UseFont = true;
            groupControl1.AppearanceCaption.Font = (Font)resources.GetObject("groupControl1.AppearanceCaption.Font");
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(m_ThermalPhotoUserControl);
            groupControl1.Controls.Add(simpleButton1);
            groupControl1.Controls.Add(simpleButton2);
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Name = "groupControl1";
            // 
            // groupControl2
            // 
            resources.ApplyResources(groupControl2, "groupControl2");
            groupControl2.Appearance.Font = (Font)resources.GetObject("groupControl2.Appearance.Font");
            groupControl2.Appearance.Options.UseFont = true;
            groupControl2.AppearanceCaption.Font = (Font)resources.GetObject("groupControl2.AppearanceCaption.Font");
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(m_CardPhotoUserControl);
            groupControl2.Controls.Add(simpleButton3);
            groupControl2.Controls.Add(simpleButton4);
            groupControl2.Name = "groupControl2";
            // 
            // link_EditCardHyperLinkEdit
            // 
            resources.ApplyResources(link_EditCardHyperLinkEdit, "link_EditCardHyperLinkEdit");
            link_EditCardHyperLinkEdit.Name = "link_EditCardHyperLinkEdit";
            link_EditCardHyperLinkEdit.Properties.AllowFocused = false;
            link_EditCardHyperLinkEdit.Properties.Appearance.BackColor = (Color)resources.GetObject("link_EditCardHyperLinkEdit.Properties.Appearance.BackColor");
            link_EditCardHyperLinkEdit.Properties.Appearance.Font = (Font)resources.GetObject("link_EditCardHyperLinkEdit.Properties.Appearance.Font");
            link_EditCardHyperLinkEdit.Properties.Appearance.Options.UseBackColor = true;
            link_EditCardHyperLinkEdit.Properties.Appearance.Options.UseFont = true;
            link_EditCardHyperLinkEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            link_EditCardHyperLinkEdit.Properties.Image = Workbench.UI.Properties.Resources.Save_16x16;
            link_EditCardHyperLinkEdit.OpenLink += new OpenLinkEventHandler(link_EditCardHyperLinkEdit_OpenLink);
            // 
            // InhibitPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(link_EditCardHyperLinkEdit);
            Controls.Add(groupControl2);
            Controls.Add(checkEdit2);
            Controls.Add(checkEdit1);
            Controls.Add(groupControl1);
            MinimumSize = new Size(818, 450);
            Name = "InhibitPanel";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(checkEdit1.Properties)).EndInit();
            ((ISupportInitialize)(checkEdit2.Properties)).EndInit();
            ((ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(link_EditCardHyperLinkEdit.Properties)).EndInit();
            ResumeLayout(false);
        }

    }
}
