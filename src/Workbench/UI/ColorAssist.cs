/*
 * Runs a color assist panel where a color can come from a hosted picker, a screen sampler, a
 * clickable ColorWheel, typed RGB, HSL or hex values, or a clicked swatch. Most of these routes go
 * through UpdateColorPanel(Color), which keeps the picker, the text boxes, the preview panel and
 * the wheel's base color in step. The ColorWheel is given that base color, an adjust option with a
 * step taken from the sensitivity slider, and a cell count of twice the swatch-size slider plus
 * one. Chosen colors become checkable tiles that can be removed, saved to application settings and
 * loaded again. Printing builds a new ColorWheel for each page in DisplayColorPanel, and
 * printIndex and checkedItems carry the position from one page to the next.
 */
using ColorVariants;
using ColorPicking;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Workbench.UI.Controls.Main_Panel_Controls;
using Workbench.UI.Controls.User_Controls;
// ReSharper disable SpecifyACultureInStringConversionExplicitly

namespace Workbench.UI
{
    /// <summary>
    /// Color assist panel for building, saving and printing color swatches.
    /// </summary>
    public class ColorAssist : WorkbenchControl, IWorkbenchControl
    {
        #region Fields

        /// <summary>
        /// Written to only when DisplayColorPanel finds printIndex past the collected checked
        /// items.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// After the constructor runs, this is the same object as colorPickerControl, read back
        /// from the element host's Child.
        /// </summary>
        private ColorPicker colorPicker;
       
        /// <summary>
        /// Re-entry guard for removeColors, which can be reached from the ribbon button and from
        /// keys; it is set for the whole removal and cleared on every exit path.
        /// </summary>
        private bool locked = false;
        /// <summary>
        /// Page cursor for printing. PrintSwatchesPanel resets it to 0, and DisplayColorPanel
        /// advances it by one for each page that is followed by another.
        /// </summary>
        private int printIndex = 0;
        /// <summary>
        /// Tile indexes of the checked swatches, filled on the first printed page in mode 1 and
        /// reused by the later pages of the same job.
        /// </summary>
        private List<int> checkedItems;
        /// <summary>
        /// The current variation mode. The adjust-type radio handler sets it, and DisplayColorPanel
        /// reads it for the footer text and for mode 0.
        /// </summary>
        private Classes.ColorAssist.AdjustOption adjustOption = Classes.ColorAssist.AdjustOption.Luminosity;
        /// <summary>
        /// The last color given to UpdateHexColor, kept in HSL form and passed to the channel as
        /// its base color.
        /// </summary>
        private Classes.ColorAssist.HSLColor HSLcolor = new Classes.ColorAssist.HSLColor(System.Drawing.Color.DodgerBlue);

        /// <summary>
        /// The on-screen wheel. It is built in the constructor before any slider value is assigned,
        /// because the slider handlers call into it.
        /// </summary>
        private ColorWheel channel = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ColorDialog colorDialog;
        private PanelControl colorWheelPanel;
        private ElementHost elementHost_colorPicker;
        private ColorPicker colorPickerControl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private GroupControl groupControl_swatches;
        private System.Windows.Forms.Label label3;
        private ColorSampler colorSampler;
        private TrackBarControl trackBarControl_Sensitivity;
        private TileControl tileControl_swatches;
        private GroupControl groupControl_colorSettings;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private TextEdit tbx_ColorCode;
        private TextEdit tbx_Luminosity;
        private System.Windows.Forms.Label label4;
        private TextEdit tbx_Saturation;
        private System.Windows.Forms.Label label5;
        private TextEdit tbx_Hue;
        private System.Windows.Forms.Label label6;
        private TextEdit tbx_Blue;
        private System.Windows.Forms.Label label7;
        private TextEdit tbx_Green;
        private System.Windows.Forms.Label label8;
        private TextEdit tbx_Red;
        private System.Windows.Forms.Label label9;
        private PanelControl pnl_SelectedColor;
        private TrackBarControl trackBarControl_SwatchSize;
        private TileGroup tileGroup_swatches;
        private LabelControl lbl_Sensitivity;
        private LabelControl lbl_SwatchSize;
        private RadioGroup radioGroup_adjustType;
        private GroupControl groupControl_colorWheel;
        
        #endregion

        #region Native methods

        [DllImport("gdi32.dll", EntryPoint = "GetPixel")]
        public static extern int GetPixel(IntPtr hdc, int nXPos, int nYPos);

        [DllImport("user32.dll", EntryPoint = "GetDC")]
        public static extern IntPtr GetDC(IntPtr wnd);

        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        public static extern void ReleaseDC(IntPtr dc);

        #endregion

        #region Construction

        /// <summary> 
        /// Construct the control.
        /// </summary>
        public ColorAssist()
        {
            // Stays null when setup is skipped, so Dispose then has no container to dispose.
            components = null;

            // Only the first instance gets a UI. A later instance skips InitializeComponent and
            // every subscription, because the first instance sets Global.ColorAssistApp at the end
            // of this block.
            if (Workbench.UI.Classes.Global.ColorAssistApp == null)
            {
                InitializeComponent();

                // The ribbon buttons below belong to the parent form, so these handlers work on
                // this panel even while another panel has focus.
                AssociatedRibbonPage = ParentForm.page_colorAssist;

                ParentForm.btn_addCustomColor.ItemClick += AddSwatch;
                ParentForm.btn_deleteSwatch.ItemClick += RemoveSwatchClick;
                ParentForm.btn_DevSwatchesLoadPalette.ItemClick += loadPaletteClick;
                ParentForm.barBtn_AddSwatchesPanel.ItemClick += AddSwatchesPanel;
                ParentForm.btn_printSwatchesPanel.ItemClick += PrintSwatchesPanel;
                ParentForm.btn_savePalette.ItemClick += SavePaletteClick;

                //set the color of the panel to match the graydient of the control
                if (groupControl_colorSettings.BackColor != System.Drawing.Color.Transparent)
                    tileControl_swatches.BackColor = groupControl_colorSettings.BackColor;
                // A skin image on the settings group is tiled behind the swatches so the two areas
                // look the same.
                if (groupControl_colorSettings.ContentImage != null)
                {
                    tileControl_swatches.BackgroundImage = groupControl_colorSettings.ContentImage;
                    tileControl_swatches.BackgroundImageLayout = ImageLayout.Tile;
                }

                // Later methods such as UpdateColorPanel and AddSwatch(object, ...) call
                // colorPicker directly, so they depend on this child being a ColorPicker.
                if (elementHost_colorPicker.Child is ColorPicker)
                {
                    colorPicker = (ColorPicker)elementHost_colorPicker.Child;
                    // Subscribe to the event from the color picker
                    colorPicker.ColorChanged += this.colorPicker_ColorChanged;
                    // ReSharper disable once RedundantAssignment
                    colorPicker.colorPicker.ColorChanging += this.colorPicker_ColorChanging;
                }// end if 
                 // Setup our color wheel event handlers
                colorWheelPanel.Resize += new EventHandler(ColorWheelPanel_Resize);
                // The designer code also attaches ColorWheelDisplay_Paint to the same Paint event,
                // and both handlers draw the same channel.
                colorWheelPanel.Paint += new PaintEventHandler(ColorWheelPanel_Paint);
                // A click on the wheel is handled on mouse up, converted to wheel units, and may
                // raise the channel's color-picked event handled by channel_ColorChanged.
                colorWheelPanel.MouseUp += new MouseEventHandler(ColorWheelPanel_MouseUp);
                // The size is in 1/300-inch units. At 96 DPI a 480-pixel-wide panel gives a width
                // of 480 × 300 / 96 = 1500.
                SizeF size = GetDrawableSize();
                channel = new ColorWheel(size.Width, size.Height);
                channel.AddColorPickedHandler(new EventHandler<ColorWheel.ColorPickedEventArgs>(channel_ColorChanged));
                // Listen up in case someone wants to change the swatch count or sensitivity
                ParentForm.KeyDown += ColorAssist_KeyDown;
                // Initialize slider and color settings
                // with default values

                trackBarControl_SwatchSize.Value = Properties.Settings.Default.ColorAssistSwatchCount;
                // Colors are actually generated 1 swatch more than we set 
                // If it isn't odd numbered then the transition from the first to last is uneven  
                // This preserves the range clicked color in the center of the palette, so it isn't a change
                channel.SetCellCount((Convert.ToInt32(trackBarControl_SwatchSize.Value) * 2) + 1);
                // Assigning the slider values can raise their EditValueChanged handlers, which use
                // channel and save settings. For that reason channel has to exist before these
                // lines run.
                trackBarControl_Sensitivity.Value = Properties.Settings.Default.ColorAssistSwatchSensitivity;

                // Runs before the adjust option is applied. It needs channel and colorPicker to be
                // ready, because it loads the last saved color through UpdateColorPanel.
                LoadSavedSwatches();

                // Set default color and element on panel

                radioGroup_adjustType.EditValue = Properties.Settings.Default.ColorAssistAdjustOption;

                // The radio handler called two lines below sets adjustOption again from the radio
                // group's char value, so that value takes precedence over this cast.
                adjustOption = (Classes.ColorAssist.AdjustOption)Properties.Settings.Default.ColorAssistAdjustOption;

                channel.SetAdjustOption(adjustOption);
                // Rebuilds the cells once with the stored option, cell count and step, before the
                // first paint.
                channel.RebuildCells();

                // Trigger the redraw and calculation of colors
                UpdateColorPanel();
                // The handler ignores its arguments. It sets the option and step on the channel
                // and takes the base color from the preview panel.
                radioGroup_adjustType_SelectedIndexChanged(null, null);
                Workbench.UI.Classes.Global.ColorAssistApp = this;
            }// end if   
        }// end constructor

        #endregion

        #region Public methods

        /// <summary>
        /// Writes the current tiles to settings, replacing the whole saved list.
        /// </summary>
        private void SavePaletteClick(object sender, ItemClickEventArgs e)
        {
            SaveSwatches();
        }

        /// <summary>
        /// Fills the swatch panel with a range of hues using the
        /// luminosity and saturation set in the ribbon
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddSwatchesPanel(object sender, ItemClickEventArgs e)
        {
            // Replaces every existing tile. Unsaved swatches are lost.
            tileGroup_swatches.Items.Clear();
            double lumin = System.Convert.ToDouble(ParentForm.bar_luminosity.EditValue);
            double sat = System.Convert.ToDouble(ParentForm.bar_saturation.EditValue);
            double clrCount = 48;
            // 240 / 48 = 5, so the loop builds hues 0, 5, 10 … 235, which is 48 tiles. Because
            // each AddSwatch leaves only the new tile checked, the hue-235 tile ends up checked.
            double distance = 240.0 / clrCount;
            for (double numValue = 0; numValue < 240; numValue += distance)
            {
                AddSwatch((System.Drawing.Color)new Classes.ColorAssist.HSLColor(numValue, sat, lumin));
            }// end for
        }// end method

        /// <summary>
        /// Sets up the checked elements from the swatch panel to print
        /// and sends them to the current printer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintSwatchesPanel(object sender, ItemClickEventArgs e)
        {
            // The checks run in a fixed order: no printer, then unsupported model, then
            // disconnected. Only the first one that fails shows a message.
            if (CurrentPrinter == null)
            {
                XtraMessageBox.Show(Properties.Resources.SelectAPrinterToEnablePrinting);
                return;
            }
            else if (CurrentPrinter.Model.ModelType == PrinterModelType.C50CardPrinter)
            {
                XtraMessageBox.Show(Properties.Resources.FeaturesNotSupportedOnThisModel);
                return;
            }
            else if (CurrentPrinter.Connected == false)
            {
                XtraMessageBox.Show(Properties.Resources.PrinterCommunicationError);
                return;
            }
            else
            {
                // Mode 1 prints only checked swatches, so at least one must be checked. Mode 0
                // prints the preview color, and mode 2 prints every tile.
                if (Convert.ToInt32(ParentForm.btn_packageSetting.EditValue) == 1)
                {
                    bool atLeastOneChecked = false;
                    foreach (TileItem ti in tileGroup_swatches.Items)
                    {
                        if (ti.Checked) atLeastOneChecked = true;
                    }// end foreach

                    if (!atLeastOneChecked)
                    {
                        XtraMessageBox.Show(Properties.Resources.SelectSwatchesToPrint);
                        return;
                    }// end if
                }// End If

                // DisplayColorPanel fills the list on the first page only when it is empty.
                // Clearing it here keeps a previous job's indexes out of this one.
                if (this.checkedItems == null) this.checkedItems = new List<int>();
                this.checkedItems.Clear();
                // Each print job starts at the first page.
                printIndex = 0;
                var pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(DisplayColorPanel);
                pd.PrinterSettings.PrinterName = CurrentPrinter.InstalledName;
                // Landscape is set on both the printer settings' defaults and the document's
                // defaults, so the page bounds seen in DisplayColorPanel are landscape.
                pd.PrinterSettings.DefaultPageSettings.Landscape = true;
                pd.DefaultPageSettings.Landscape = true;
                // Print calls DisplayColorPanel once per page until it leaves HasMorePages false.
                pd.Print();
            }// End If
        }

        /// <summary>
        /// Rebuilds the tiles from the saved hex strings in their saved order, then leaves only the
        /// first tile checked and loads its color. When nothing is saved it returns without
        /// touching the current color.
        /// </summary>
        private void loadPaletteClick(object sender, ItemClickEventArgs e)
        {
            tileGroup_swatches.Items.Clear();
            foreach (String s in Properties.Settings.Default.ColorAssistSavedColors)
            {
                AddSwatch(ColorTranslator.FromHtml(s));
            }//end foreach
            foreach (TileItem item in tileGroup_swatches.Items)
            {
                item.Checked = false;
            }//end foreach
            if (tileGroup_swatches.Items.Count > 0) tileGroup_swatches.Items[0].Checked = true;
            else return;
            UpdateColorPanel(tileGroup_swatches.Items[0].Appearance.BackColor);
        }// end method

        private void RemoveSwatchClick(object sender, ItemClickEventArgs e)
        {
            removeColors();
        }

        /// <summary>
        /// Adds the picker's current color as a new tile, which becomes the only checked one.
        /// </summary>
        private void AddSwatch(object sender, ItemClickEventArgs e)
        {
            AddSwatch(colorPicker.Color);
        }

        private void colorPicker_ColorChanging(object sender, Kaxaml.Plugins.ColorPicker.PickerColorChangedEventArgs e)
        {
        }

        /// <summary>
        /// The text box handlers are detached while the picker's color is copied into the boxes,
        /// then attached again, so the programmatic text changes do not start a second update.
        /// </summary>
        private void colorPicker_ColorChanged(object sender, EventArgs e)
        {
            UpdateColorEvents(false);
            UpdateColorPanel(colorPicker.Color);
            UpdateColorEvents(true);

        }

        #endregion

        #region Utility functions

        /// <summary>
        /// Fills the hex, RGB and HSL boxes from one color. The HSL values are shown as HSLColor
        /// gives them, without rounding.
        /// </summary>
        private void UpdateRGBInputControls(System.Drawing.Color newC)
        {
            tbx_ColorCode.Text = GetHexColor(newC);
            tbx_Red.Text = newC.R.ToString();
            tbx_Green.Text = newC.G.ToString();
            tbx_Blue.Text = newC.B.ToString();
            Classes.ColorAssist.HSLColor HSLC = new Classes.ColorAssist.HSLColor(newC);
            tbx_Hue.Text = HSLC.Hue.ToString();
            tbx_Saturation.Text = HSLC.Saturation.ToString();
            tbx_Luminosity.Text = HSLC.Luminosity.ToString();
        }

        /// <summary>
        /// Converts the color to HSL and makes it the channel's base color, then asks the wheel to
        /// repaint with it.
        /// </summary>
        private void UpdateHexColor(System.Drawing.Color newC)
        {
            HSLcolor = (Classes.ColorAssist.HSLColor)newC;
            tbx_ColorCode.Text = GetHexColor(newC);
            channel.SetBaseColor(HSLcolor);
            UpdateColorPanel();
        }// End Method

        /// <summary>
        /// Updates the Hex and RGB text boxes as well as the UI color panel and the swatch panel
        /// With an indexed color
        /// </summary>
        /// <param name="newC"></param>
        private void UpdateColorPanel(System.Drawing.Color newC)
        {
            // Alpha is forced to 255, so a translucent sample or swatch is shown and stored as
            // opaque.
            System.Drawing.Color c = System.Drawing.Color.FromArgb(255, newC);
            colorPicker.colorPicker.SetColor(c);
            UpdateHexColor(c);
            UpdateRGBInputControls(c);
            pnl_SelectedColor.BackColor = c;
        }// End Method

        /// <summary>
        /// Converts a System.Drawing.Color to a hex color code
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private static string GetHexColor(System.Drawing.Color a)
        {
            // Each channel is written as two uppercase hex digits. For example, DodgerBlue (30,
            // 144, 255) gives "#1E90FF".
            return '#' + a.R.ToString("X2") + a.G.ToString("X2") + a.B.ToString("X2");
        }// end method

        #endregion

        #region colorwheel

        /// <summary>
        /// Only invalidates. The drawing happens in the Paint handlers, so several changes in a row
        /// cause a single repaint.
        /// </summary>
        private void UpdateColorPanel()
        {
            colorWheelPanel.Invalidate(); // force redraw
        }

        private void ColorWheelPanel_Paint(object sender, PaintEventArgs e)
        {
            // Update the mixer
            channel.Draw(e.Graphics);
        }// end method

        private void ColorWheelPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Converts pixels to 1/300-inch units with a fixed 96 DPI, so a click at x = 96
            // becomes 300.
            PointF location = new PointF((float)e.X * 300 / 96, (float)e.Y * 300 / 96);
            channel.HandleClick(location);
            UpdateColorPanel();
        }// end method

        /// <summary>
        /// Keeps the wheel's size in the same 1/300-inch units that GetDrawableSize produces, so
        /// clicks still match the drawn cells after a resize.
        /// </summary>
        private void ColorWheelPanel_Resize(object sender, EventArgs e)
        {
            channel.SetTotalSize(GetDrawableSize());
            UpdateColorPanel();
        }// end method

        private System.Drawing.SizeF GetDrawableSize()
        {
            using (Graphics g = this.CreateGraphics())
            {
                // Pixels × 300 / DPI turns the panel size into the 300-per-inch units the
                // ColorWheel uses both on screen and on paper.
                float width = colorWheelPanel.Width * 300 / g.DpiX;
                float height = colorWheelPanel.Height * 300 / g.DpiY;
                return new SizeF { Width = width, Height = height };
            }
        }// end method

        #endregion

        #region Print Preview Methods 

        private void DisplayColorPanel(object sender, PrintPageEventArgs e)
        {
            // PageBounds is in hundredths of an inch and GraphicsUnit.Document is 1/300 inch, so
            // each is multiplied by 3. A landscape letter page of 1100 × 850 becomes 3300 × 2550.
            float areaWidth = e.PageBounds.Width * 3;
            float areaButton = e.PageBounds.Height * 3;
            // 125 document units is 125/300 inch. It is the downward shift applied before the
            // wheel is drawn.
            float margin = 125;

            // The wheel gets the full page width and half the height. The header sits above it and
            // the footer lines are placed near the bottom.
            ColorWheel cW = new ColorWheel(areaWidth, areaButton / 2);
            string label = String.Empty;

            // EditValue must hold a boxed char, or the cast throws. A value other than 'h', 's' or
            // 'l' leaves the new wheel with its own default option.
            switch ((char)radioGroup_adjustType.EditValue)
            {
                case 'h':
                    cW.SetAdjustOption(Classes.ColorAssist.AdjustOption.Hue);
                    cW.SetHueStep(trackBarControl_Sensitivity.Value);
                    break;
                case 's':
                    cW.SetAdjustOption(Classes.ColorAssist.AdjustOption.Saturation);
                    cW.SetSaturationStep(trackBarControl_Sensitivity.Value);
                    break;
                case 'l':
                    cW.SetAdjustOption(Classes.ColorAssist.AdjustOption.Luminosity);
                    cW.SetLuminosityStep(trackBarControl_Sensitivity.Value);
                    break;
            }// End switch
            // Same odd-count rule as on screen. A slider value of 6 gives 13 cells.
            cW.SetCellCount((Convert.ToInt32(trackBarControl_SwatchSize.EditValue) * 2) + 1);

            switch (Convert.ToInt32(ParentForm.btn_packageSetting.EditValue))
            {
                // Mode 0 prints one page with the preview panel's color. The option is set again
                // from adjustOption, and the cells are rebuilt here.
                case 0:
                    e.HasMorePages = false;
                    label = ColorTranslator.ToHtml(pnl_SelectedColor.BackColor);
                    cW.SetBaseColor((Classes.ColorAssist.HSLColor)pnl_SelectedColor.BackColor);
                    cW.SetAdjustOption(adjustOption);
                    cW.RebuildCells();
                    break;
                case 1:
                    // Collected only when the list is empty, which is on the first page after
                    // PrintSwatchesPanel cleared it. Later pages reuse the same indexes.
                    if (checkedItems.Count == 0)
                    {
                        foreach (TileItem ti in tileGroup_swatches.Items)
                        {
                            if (ti.Checked) { checkedItems.Add(tileGroup_swatches.Items.IndexOf(ti)); }
                        }// end foreach
                    }// End If

                    // When printIndex is past the list, the page is still drawn with the default
                    // label, and only a log entry is written.
                    if (printIndex > checkedItems.Count)
                    {
                        logger.Info(Properties.Resources.ColorAssistPrintFailed);
                    }
                    else
                    {
                        if (checkedItems.Count > 0)
                        {
                            cW.SetBaseColor((Classes.ColorAssist.HSLColor)tileGroup_swatches.Items[checkedItems[printIndex]].AppearanceItem.Normal.BackColor);
                            // The tile's Tag holds its "#RRGGBB" text, which AddSwatch set. It
                            // becomes the label in the footer.
                            label = tileGroup_swatches.Items[checkedItems[printIndex]].Tag.ToString();
                        }// end if
                    }// End If
                    break;

                case 2:
                    // With no tiles, the page prints with an empty label and the wheel's default
                    // base color.
                    if (tileGroup_swatches.Items.Count > 0)
                    {
                        cW.SetBaseColor((Classes.ColorAssist.HSLColor)tileGroup_swatches.Items[printIndex].AppearanceItem.Normal.BackColor);
                        label = tileGroup_swatches.Items[printIndex].Tag.ToString();
                    }// end if
                    break;
            }// End Switch

            Graphics g = e.Graphics;
            // After this line, every string position and the wheel are in 1/300-inch units,
            // matching areaWidth and areaButton.
            g.PageUnit = GraphicsUnit.Document;
            String header = String.Format(Properties.Resources.ColorAssistPrintHeader, Classes.Global.ProductName, System.DateTime.Now.Year.ToString());
            String date = System.DateTime.Now.ToString("d");
            String printerName = e.PageSettings.PrinterSettings.PrinterName;
            // The footer combines the color label, the sensitivity value and the name of the
            // adjustOption field's current value.
            String footer = String.Format(Properties.Resources.ColorAssistPrintColorLine, label, trackBarControl_Sensitivity.EditValue, Enum.GetName(typeof(Classes.ColorAssist.AdjustOption), adjustOption));

            Font InfoFont = new Font("Arial", 8);
            Brush blackBrush = new SolidBrush(System.Drawing.Color.Black);
            // Measure strings.
            SizeF headerSize = g.MeasureString(header, InfoFont);
            SizeF dateSize = g.MeasureString(date, InfoFont);
            SizeF printerNameSize = g.MeasureString(printerName, InfoFont);
            SizeF footerSize = g.MeasureString(footer, InfoFont);
            // Set locations.
            PointF headerLocation = new PointF((areaWidth - headerSize.Width) / 2, 0.8f * headerSize.Height);
            PointF dateLocation = new PointF((areaWidth - dateSize.Width) / 2, 1.8f * dateSize.Height);
            PointF printerNameLocation = new PointF((areaWidth - printerNameSize.Width) / 2, areaButton - (3 * footerSize.Height));
            PointF footerLocation = new PointF((areaWidth - footerSize.Width) / 2, areaButton - (2 * footerSize.Height));

            g.DrawString(header, InfoFont, blackBrush, headerLocation);
            g.DrawString(date, InfoFont, blackBrush, dateLocation);
            g.DrawString(printerName, InfoFont, blackBrush, printerNameLocation);
            g.DrawString(footer, InfoFont, blackBrush, footerLocation);
            //The graphics wheel draws in pixels so this moves the print area so it's not the upper left corner
            g.TranslateTransform(0, margin);


            cW.Draw(g);


            // Paging in mode 1: with three checked swatches, pages 1 and 2 advance printIndex to 1
            // and then 2, and page 3 stops because 2 is not less than 2.
            if (Convert.ToInt32(ParentForm.btn_packageSetting.EditValue) == 1)
            {
                if (printIndex < checkedItems.Count - 1)
                {
                    e.HasMorePages = true;
                    printIndex++;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            else if (Convert.ToInt32(ParentForm.btn_packageSetting.EditValue) == 2)
            {
                // Mode 2 pages the same way through every tile, so n tiles give n pages.
                if (printIndex < tileGroup_swatches.Items.Count - 1)
                {
                    printIndex++;
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }//End If
        }// end void

        #endregion

        #region Helpers

        /// <summary>
        /// Used to temporarily disable updates to the color when events fire. This 
        /// method is used to break the event cycles that our Html and sliders create. 
        /// </summary>
        private void UpdateColorEvents(bool enable)
        {
            // A false call followed by a true call keeps exactly one subscription per box, the one
            // made in InitializeComponent. A true call without a matching false call would attach
            // each handler a second time.
            if (enable)
            {
                tbx_Red.EditValueChanged += RGBTextbox_EditValueChanged;
                tbx_Green.EditValueChanged += RGBTextbox_EditValueChanged;
                tbx_Blue.EditValueChanged += RGBTextbox_EditValueChanged;
                tbx_Hue.EditValueChanged += HSLTextbox_EditValueChanged;
                tbx_Saturation.EditValueChanged += HSLTextbox_EditValueChanged;
                tbx_Luminosity.EditValueChanged += HSLTextbox_EditValueChanged;
                tbx_ColorCode.EditValueChanged += ColorCodeTextbox_EditValueChanged;
            }
            else
            {
                tbx_Red.EditValueChanged -= RGBTextbox_EditValueChanged;
                tbx_Green.EditValueChanged -= RGBTextbox_EditValueChanged;
                tbx_Blue.EditValueChanged -= RGBTextbox_EditValueChanged;
                tbx_Hue.EditValueChanged -= HSLTextbox_EditValueChanged;
                tbx_Saturation.EditValueChanged -= HSLTextbox_EditValueChanged;
                tbx_Luminosity.EditValueChanged -= HSLTextbox_EditValueChanged;
                tbx_ColorCode.EditValueChanged -= ColorCodeTextbox_EditValueChanged;
            }// end if
        }// end method

        /// <summary>
        /// Runs when the wheel reports a picked cell. The text box handlers act only on the focused
        /// box, so these text updates do not feed back into the color.
        /// </summary>
        private void channel_ColorChanged(object sender, ColorWheel.ColorPickedEventArgs e)
        {
            UpdateHexColor(e.GetColor());
            UpdateRGBInputControls(e.GetColor());
            colorPicker.colorPicker.SetColor(e.GetColor());
        }

        /// <summary>
        /// Attached in the designer code. The constructor attaches ColorWheelPanel_Paint to the
        /// same event, and both draw the same channel.
        /// </summary>
        private void ColorWheelDisplay_Paint(object sender, PaintEventArgs e)
        {
            channel.Draw(e.Graphics);
        }// end method

        /// <summary>
        /// Same detach, update and attach sequence as the picker handler, for colors taken from the
        /// screen sampler.
        /// </summary>
        private void colorSampler_SampleChanged(object sender, EventArgs e)
        {
            UpdateColorEvents(false);
            UpdateColorPanel(colorSampler.GetSampleColor());
            UpdateColorEvents(true);
        }// end method

        /// <summary>
        /// Keeps the swatch area's background in line with the settings group whenever the panel
        /// repaints.
        /// </summary>
        private void ColorAssist_Paint(object sender, PaintEventArgs e)
        {
            if (groupControl_colorSettings.BackColor != System.Drawing.Color.Transparent)
                tileControl_swatches.BackColor = groupControl_colorSettings.BackColor;
        }// end method

        /// <summary>
        /// Subscribed on the parent form, so it sees keys for the whole form. The Visible check
        /// keeps it from acting while this panel is hidden.
        /// </summary>
        void ColorAssist_KeyDown(object sender, KeyEventArgs e)
        {
            if (Visible)
            {
                // Either Subtract or a key value of 45 removes the checked swatches.
                if (e.KeyCode == Keys.Subtract || e.KeyValue == 45) removeColors();
                // Ctrl+A checks every tile without changing the current color.
                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Control)
                {
                    foreach (TileItem item in tileGroup_swatches.Items)
                    {
                        item.Checked = true;
                    }// End If
                }
                if (e.KeyCode == Keys.Delete)
                {
                    removeColors();
                }
            }// End If
        }// end method

        /// <summary>
        /// The new step goes only to the channel's current adjust option. After that the cells are
        /// rebuilt and repainted, and the value is saved at once. The designer code limits the
        /// slider to 2–14.
        /// </summary>
        private void trackBarControl_Sensitivity_ValueChanged(object sender, EventArgs e)
        {
            lbl_Sensitivity.Text = trackBarControl_Sensitivity.Value.ToString();

            switch (channel.GetAdjustOption())
            {
                case Classes.ColorAssist.AdjustOption.Hue:
                    channel.SetHueStep(trackBarControl_Sensitivity.Value);
                    break;
                case Classes.ColorAssist.AdjustOption.Saturation:
                    channel.SetSaturationStep(trackBarControl_Sensitivity.Value);
                    break;
                case Classes.ColorAssist.AdjustOption.Luminosity:
                    channel.SetLuminosityStep(trackBarControl_Sensitivity.Value);
                    break;
            }// End If

            channel.RebuildCells();
            UpdateColorPanel();
            Properties.Settings.Default.ColorAssistSwatchSensitivity = trackBarControl_Sensitivity.Value;
            Properties.Settings.Default.Save();
        }

        private void trackBarControl_SwatchSize_ValueChanged(object sender, EventArgs e)
        {
            // The slider runs from 1 to 6, so the label and cell count go from 3 to 13. For
            // example, 4 gives 9.
            lbl_SwatchSize.Text = ((Convert.ToInt32(trackBarControl_SwatchSize.Value) * 2) + 1).ToString();
            // Colors are actually generated 1 swatch more than we set 
            // If it isn't odd numbered then the transition from the first to last is uneven from center  
            // This preserves the range clicked color in the center of the palette, so it isn't a change
            channel.SetCellCount((Convert.ToInt32(trackBarControl_SwatchSize.Value) * 2) + 1);
            // The raw slider value is stored, not the cell count, and the constructor doubles it
            // again when it reloads.
            Properties.Settings.Default.ColorAssistSwatchCount = trackBarControl_SwatchSize.Value;
            Properties.Settings.Default.Save();
            UpdateColorPanel();
        }

        #endregion

        #region Color group swatch handlers

        /// <summary>
        /// Builds one tile for the color. The tile's background is set for the normal, selected and
        /// hovered states, its text color is chosen for contrast, and the tile is added as the only
        /// checked one.
        /// </summary>
        private void AddSwatch(System.Drawing.Color c1)
        {
            ParentForm.btn_deleteSwatch.Enabled = true;
            TileItem customColor = new TileItem();
            customColor.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(255, c1);
            customColor.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(255, c1);
            customColor.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(255, c1);
            Classes.ColorAssist.HSLColor colText = (Classes.ColorAssist.HSLColor)System.Drawing.Color.FromArgb(255, c1);
            // Picks a text luminosity from the swatch's luminosity and RGB sum. For example,
            // luminosity 100 with R+G+B of 300 falls into the last branch and gives 360 − 100 =
            // 260.
            if (colText.Luminosity < 50)
            { colText.Luminosity = 255; }
            else if (colText.Luminosity > 120)
            { colText.Luminosity = 0; }
            else {// HSL rotation 
                if (c1.R + c1.G + c1.B > 475)
                    colText.Luminosity = 0;
                else if (c1.R + c1.G + c1.B < 200)
                    colText.Luminosity = 255;
                else
                    colText.Luminosity = 360 - colText.Luminosity;
            }// end if
            customColor.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.FromArgb(255, c1);

            TileItemElement customColorHex = new TileItemElement();
            customColorHex.TextAlignment = TileItemContentAlignment.TopLeft;

            customColorHex.Appearance.Normal.ForeColor = (System.Drawing.Color)colText;
            customColorHex.Appearance.Selected.ForeColor = (System.Drawing.Color)colText;

            TileItemElement customColorRGB = new TileItemElement();
            // The second element shows the hex digits without '#'. The first element only carries
            // the text color and has no text.
            customColorRGB.Text = GetHexColor(c1).TrimStart(new Char[] { '#' });
            customColorRGB.TextAlignment = TileItemContentAlignment.BottomLeft;
            customColorRGB.Appearance.Normal.ForeColor = (System.Drawing.Color)colText;


            customColor.Elements.Add(customColorHex);
            customColor.Elements.Add(customColorRGB);

            // The Tag keeps "#RRGGBB". DisplayColorPanel reads it back as the print label.
            customColor.Tag = GetHexColor(c1);

            // All tiles share one click handler, which reads the clicked item from the event
            // arguments.
            customColor.ItemClick += customColorsClicking;

            customColor.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Black;

            // Add custom colors to the color group
            tileGroup_swatches.Items.Add(customColor);
            // The new tile is checked, and the loop below unchecks the rest, so adding always
            // leaves a single selection.
            tileGroup_swatches.Items[tileGroup_swatches.Items.IndexOf(customColor)].Checked = true;
            tileControl_swatches.OnPropertiesChanged();
            //Turn off all other checked swatches
            foreach (TileItem ti in tileGroup_swatches.Items)
            {
                if (ti != customColor) { ti.Checked = false; }
            }// end foreach
        }// end method

        /// <summary>
        /// Removes every checked tile, checks the first remaining one, and turns off the delete
        /// button once none are left.
        /// </summary>
        private void removeColors()
        {
            if (locked) { return; }
            // prevent layout changes while we're processing
            locked = true;
            // With no tiles, the delete button is disabled and the lock is released before
            // returning, so a later call is not blocked.
            if (tileGroup_swatches.Items.Count == 0)
            { 
                ParentForm.btn_deleteSwatch.Enabled = false;
                locked = false;
                return;
            }// end if
            else
            { 
                ParentForm.btn_deleteSwatch.Enabled = true;
            }
            //stop any layout changes while we work
            tileControl_swatches.SuspendLayout();
            TileItemCollection swatchItems = tileGroup_swatches.Items;
            List<int> itemsToDelete = swatchItems.Cast<TileItem>().Where(item => item.Checked == true)
            .Select(items => swatchItems.IndexOf(items)).ToList();
            // Indexes are removed from highest to lowest, so earlier removals do not shift the
            // ones still waiting. With 1 and 3 checked, 3 is removed first and then 1.
            itemsToDelete.Sort();
            itemsToDelete.Reverse();
            foreach (int item in itemsToDelete)
            {
                    tileGroup_swatches.Items.RemoveAt(item);
            }// end foreach
            //Set the first one to the selected item since we've deleted the old one
            if (tileGroup_swatches.Items.Count > 0) { tileGroup_swatches.Items[0].Checked = true; }
            else if (tileGroup_swatches.Items.Count == 0) { ParentForm.btn_deleteSwatch.Enabled = false; }
            tileControl_swatches.ResumeLayout();
            locked = false;
        } // End Method

        /// <summary>
        /// Handles a click on a tile. A plain click selects one tile and loads its color, Shift
        /// extends the checks, and Ctrl toggles one tile.
        /// </summary>
        private void customColorsClicking(object sender, TileItemEventArgs e)
        {
            
            // The modifiers are compared for equality. Ctrl+Shift therefore matches neither test
            // and is treated as a plain click.
            Keys ctrlKey = ModifierKeys;
            if (ctrlKey != Keys.Control && ctrlKey != Keys.Shift)
            {
                // Uncheck all other items
                foreach (TileItem item in tileGroup_swatches.Items)
                {
                    if (item != e.Item)
                    {
                        item.Checked = false;
                    }
                }// end foreach
                // Clicking the only checked tile unchecks it, but its color is still loaded into
                // the panel.
                e.Item.Checked = !e.Item.Checked;
                UpdateColorPanel(e.Item.Appearance.BackColor);
            }
            else if (ctrlKey == Keys.Shift)
            {
                // Finds the lowest checked index. With nothing checked it stays -1.
                int prevSelected = -1;
                for (int i = 0; i < tileGroup_swatches.Items.Count; i++)
                {
                    if (tileGroup_swatches.Items[i].Checked)
                    {
                        prevSelected = tileGroup_swatches.Items.IndexOf(tileGroup_swatches.Items[i]);
                        break;
                    }

                }// end for
                // Range forward: with 2 checked and a click on 5, tiles 3, 4 and 5 are checked.
                // Otherwise it walks down from the anchor. With 4 checked and a click on 1, tiles
                // 4, 3, 2 and 1 are checked. With an anchor of -1, nothing is checked.
                if (prevSelected != -1 && prevSelected < tileGroup_swatches.Items.IndexOf(e.Item))

                {
                    for (int i = prevSelected + 1; i <= tileGroup_swatches.Items.IndexOf(e.Item); i++)
                    {
                        tileGroup_swatches.Items[i].Checked = true;
                    }
                }
                else
                {
                    for (int i = prevSelected; i >= tileGroup_swatches.Items.IndexOf(e.Item); i--)
                    {
                        if (i >= 0) tileGroup_swatches.Items[i].Checked = true;
                        else { break; }
                    }
                }// End If
            }
            else
            {
                // Ctrl toggles only the clicked tile and leaves the current color as it is.
                e.Item.Checked = !e.Item.Checked;
            }// End if
            
        }// end method
        #endregion

        #region RGB + HSL textboxes

        /// <summary>
        /// The pattern accepts 0 to 3 digits, so an empty box passes it. The update is tried even
        /// after an error is shown.
        /// </summary>
        private void RGBTextbox_EditValueChanged(object sender, EventArgs e)
        {
            {
                if (!(sender is TextEdit)) return;
                dxErrorProvider.ClearErrors();
                Regex digitsOnly = new Regex(@"^\d{0,3}$");

                if (!digitsOnly.IsMatch(((TextEdit)sender).Text))
                {
                    dxErrorProvider.SetError((TextEdit)sender, Properties.Resources.NotValidRGBEntry);
                }

                // Acts only on the box with focus, so programmatic text changes are ignored here.
                if (((TextEdit)sender).ContainsFocus)
                {
                    try
                    {
                        // An empty or non-numeric box makes Convert.ToInt32 throw, and a value
                        // above 255 makes FromArgb throw. Either one is swallowed, and the color
                        // stays as it was.
                        UpdateColorPanel(GetRGBEntryField());
                    }// end process user input
                    catch
                    {
                    }// end try
                }// end if
            }// End Method
        }

        /// <summary>
        /// Same focus rule as the RGB boxes. Text that does not parse is swallowed, and the color
        /// is left as it was.
        /// </summary>
        private void HSLTextbox_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is TextEdit)) return;
            if (((TextEdit)sender).ContainsFocus)
            {
                try
                {
                    UpdateColorPanel(GetHSLEntryField());
                }
                catch
                {
                }// end try
            }// end if
        }

        /// <summary>
        /// Reads all three boxes together, so a change to one box uses the current text of the
        /// other two.
        /// </summary>
        private System.Drawing.Color GetRGBEntryField()
        {
            System.Drawing.Color c = System.Drawing.Color.FromArgb(Convert.ToInt32(tbx_Red.Text), Convert.ToInt32(tbx_Green.Text), Convert.ToInt32(tbx_Blue.Text));

            return c;
        }

        /// <summary>
        /// Builds the color from the text of the three HSL boxes. How the values are scaled is up
        /// to HSLColor.
        /// </summary>
        private System.Drawing.Color GetHSLEntryField()
        {
            Classes.ColorAssist.HSLColor hsl = new Classes.ColorAssist.HSLColor();
            hsl.Hue = Convert.ToDouble(tbx_Hue.Text);
            hsl.Saturation = Convert.ToDouble(tbx_Saturation.Text);
            hsl.Luminosity = Convert.ToDouble(tbx_Luminosity.Text);

            return (System.Drawing.Color)hsl;
        }

        #endregion

        #region Hex adjustment handlers

        /// <summary>
        /// Selects everything after the first character. "#1E90FF" has "1E90FF" selected, so typing
        /// replaces the digits and keeps the '#'.
        /// </summary>
        private void tbx_ColorCode_Enter(object sender, EventArgs e)
        {
            if (tbx_ColorCode.Text.Length > 1) tbx_ColorCode.Select(1, (tbx_ColorCode.Text.Length - 1));
        }

        private void ColorCodeTextbox_EditValueChanged(object sender, EventArgs e)
        {
            if (tbx_ColorCode.ContainsFocus)
            {
                // See if the value is acceptable
                dxErrorProvider.ClearErrors();
                // Requires exactly six hex digits, with or without a leading '#'. Anything else only
                // shows an error, and the color stays unchanged.
                Regex hexValue = new Regex(@"^#?[A-Fa-f0-9]{6}$");

                // Any leading '#' is removed and one is added back, so "1e90ff" and "#1e90ff" both
                // reach FromHtml as "#1e90ff".
                if (hexValue.IsMatch(tbx_ColorCode.Text))
                    UpdateColorPanel(ColorTranslator.FromHtml("#" + tbx_ColorCode.Text.TrimStart('#')));
                else
                    dxErrorProvider.SetError(tbx_ColorCode, Properties.Resources.NotValidHexColor);
            }// end if
        }

        #endregion

        #region Adjust Type Channel

        /// <summary>
        /// Sets the option and step on the channel, resets the base color to the preview panel's
        /// color, repaints, and saves the choice. The constructor also calls it once with null
        /// arguments.
        /// </summary>
        private void radioGroup_adjustType_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // EditValue must hold a boxed char. 'l' and any other value fall through to
            // luminosity.
            switch ((char)radioGroup_adjustType.EditValue)
            {
                case 'h':
                    channel.SetAdjustOption((adjustOption = Classes.ColorAssist.AdjustOption.Hue));
                    channel.SetHueStep(trackBarControl_Sensitivity.Value);
                    break;
                case 's':
                    channel.SetAdjustOption((adjustOption = Classes.ColorAssist.AdjustOption.Saturation));
                    channel.SetSaturationStep(trackBarControl_Sensitivity.Value);
                    break;
                case 'l':
                default:
                    channel.SetAdjustOption((adjustOption = Classes.ColorAssist.AdjustOption.Luminosity));
                    channel.SetLuminosityStep(trackBarControl_Sensitivity.Value);
                    break;
            }// End If

            // The base color comes from the preview panel, not from HSLcolor. The two match
            // whenever the color was set through UpdateColorPanel(Color).
            channel.SetBaseColor((Classes.ColorAssist.HSLColor)pnl_SelectedColor.BackColor);
            
            UpdateColorPanel();
            // Saved as a char. The constructor gives it back to the radio group as its EditValue.
            Properties.Settings.Default.ColorAssistAdjustOption = Convert.ToChar(radioGroup_adjustType.EditValue);
            Properties.Settings.Default.Save();
        }

        #endregion

        #region IWorkbechControl

        /// <summary>
        /// UpdateControl for IWorkbechControl interface. 
        /// </summary>
        /// <param name="cancelToken"></param>
        public void UpdateControl(CancellationToken cancelToken)
        {
        }

        #endregion

        #region Persistent Swatches

        /// <summary>
        /// Overwrites the whole saved list with each tile's background as "#RRGGBB", in tile order,
        /// and saves the settings at once.
        /// </summary>
        public void SaveSwatches()
        {
            Properties.Settings.Default.ColorAssistSavedColors.Clear();

            foreach (TileItem ti in tileGroup_swatches.Items)
            {
                Properties.Settings.Default.ColorAssistSavedColors.Add(GetHexColor(ti.AppearanceItem.Normal.BackColor));
            }// end foreach
            Properties.Settings.Default.Save();
        }// end method

        /// <summary>
        /// Called from the constructor. A null or empty list leaves the tiles and the default color
        /// unchanged.
        /// </summary>
        public void LoadSavedSwatches()
        {
            if (Properties.Settings.Default.ColorAssistSavedColors == null || Properties.Settings.Default.ColorAssistSavedColors.Count <= 0) return;
            {
                foreach (String s in Properties.Settings.Default.ColorAssistSavedColors)
                {
                    // Each AddSwatch leaves only its new tile checked, so after the loop the last
                    // saved color is the checked one, and it is also the color loaded next.
                    AddSwatch(ColorTranslator.FromHtml(s));
                }//end foreach

                if (Properties.Settings.Default.ColorAssistSavedColors.Count > 0)
                {
                    UpdateColorPanel(ColorTranslator.FromHtml(Properties.Settings.Default.ColorAssistSavedColors[Properties.Settings.Default.ColorAssistSavedColors.Count - 1]));
                }//end if
            }//end if
        }// end method

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// components is only non-null when InitializeComponent ran, so an instance that skipped
        /// setup disposes only its base.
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
        /// Designer layout. It wires the first subscriptions of the text box handlers, sets the
        /// sensitivity slider to 2–14 and the swatch-size slider to 1–6, and allows several
        /// swatches to be checked at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorAssist));
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.colorWheelPanel = new DevExpress.XtraEditors.PanelControl();
            this.elementHost_colorPicker = new System.Windows.Forms.Integration.ElementHost();
            this.colorPickerControl = new Workbench.UI.Controls.Main_Panel_Controls.ColorPicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupControl_swatches = new DevExpress.XtraEditors.GroupControl();
            this.tileControl_swatches = new DevExpress.XtraEditors.TileControl();
            this.tileGroup_swatches = new DevExpress.XtraEditors.TileGroup();
            this.pnl_SelectedColor = new DevExpress.XtraEditors.PanelControl();
            this.trackBarControl_Sensitivity = new DevExpress.XtraEditors.TrackBarControl();
            this.colorSampler = new ColorPicking.ColorSampler();
            this.label3 = new System.Windows.Forms.Label();
            this.groupControl_colorSettings = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_adjustType = new DevExpress.XtraEditors.RadioGroup();
            this.tbx_Luminosity = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_Sensitivity = new DevExpress.XtraEditors.LabelControl();
            this.tbx_Blue = new DevExpress.XtraEditors.TextEdit();
            this.lbl_SwatchSize = new DevExpress.XtraEditors.LabelControl();
            this.tbx_ColorCode = new DevExpress.XtraEditors.TextEdit();
            this.trackBarControl_SwatchSize = new DevExpress.XtraEditors.TrackBarControl();
            this.tbx_Saturation = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.tbx_Red = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.tbx_Green = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.tbx_Hue = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupControl_colorWheel = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.colorWheelPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_swatches)).BeginInit();
            this.groupControl_swatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_SelectedColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Sensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Sensitivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_colorSettings)).BeginInit();
            this.groupControl_colorSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_adjustType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Luminosity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Blue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_ColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_SwatchSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_SwatchSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Saturation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Red.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Green.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Hue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_colorWheel)).BeginInit();
            this.groupControl_colorWheel.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorDialog
            // 
            this.colorDialog.FullOpen = true;
            // 
            // colorWheelPanel
            // 
            resources.ApplyResources(this.colorWheelPanel, "colorWheelPanel");
            this.colorWheelPanel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("colorWheelPanel.Appearance.Font")));
            this.colorWheelPanel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colorWheelPanel.Appearance.GradientMode")));
            this.colorWheelPanel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("colorWheelPanel.Appearance.Image")));
            this.colorWheelPanel.Appearance.Options.UseFont = true;
            this.colorWheelPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.colorWheelPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.colorWheelPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.colorWheelPanel.Name = "colorWheelPanel";
            this.colorWheelPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ColorWheelDisplay_Paint);
            // 
            // elementHost_colorPicker
            // 
            resources.ApplyResources(this.elementHost_colorPicker, "elementHost_colorPicker");
            this.elementHost_colorPicker.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.elementHost_colorPicker.BackColorTransparent = true;
            this.elementHost_colorPicker.ForeColor = System.Drawing.Color.Transparent;
            this.elementHost_colorPicker.Name = "elementHost_colorPicker";
            this.elementHost_colorPicker.Child = this.colorPickerControl;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label2.Name = "label2";
            // 
            // groupControl_swatches
            // 
            resources.ApplyResources(this.groupControl_swatches, "groupControl_swatches");
            this.groupControl_swatches.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl_swatches.Controls.Add(this.tileControl_swatches);
            this.groupControl_swatches.Name = "groupControl_swatches";
            this.groupControl_swatches.ShowCaption = false;
            // 
            // tileControl_swatches
            // 
            resources.ApplyResources(this.tileControl_swatches, "tileControl_swatches");
            this.tileControl_swatches.AllowItemHover = true;
            this.tileControl_swatches.AllowSelectedItem = true;
            this.tileControl_swatches.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tileControl_swatches.Groups.Add(this.tileGroup_swatches);
            this.tileControl_swatches.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl_swatches.IndentBetweenGroups = 0;
            this.tileControl_swatches.IndentBetweenItems = 3;
            this.tileControl_swatches.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Multiple;
            this.tileControl_swatches.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileControl_swatches.ItemSize = 50;
            this.tileControl_swatches.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.tileControl_swatches.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.tileControl_swatches.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControl_swatches.MaxId = 37;
            this.tileControl_swatches.Name = "tileControl_swatches";
            this.tileControl_swatches.RowCount = 8;
            this.tileControl_swatches.ScrollButtonFadeAnimationTime = 1;
            this.tileControl_swatches.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControl_swatches.SelectionColor = System.Drawing.SystemColors.ActiveBorder;
            this.tileControl_swatches.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup_swatches
            // 
            this.tileGroup_swatches.Name = "tileGroup_swatches";
            // 
            // pnl_SelectedColor
            // 
            resources.ApplyResources(this.pnl_SelectedColor, "pnl_SelectedColor");
            this.pnl_SelectedColor.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnl_SelectedColor.Appearance.GradientMode")));
            this.pnl_SelectedColor.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pnl_SelectedColor.Appearance.Image")));
            this.pnl_SelectedColor.Appearance.Options.UseBackColor = true;
            this.pnl_SelectedColor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_SelectedColor.LookAndFeel.SkinName = "SKIN_NAME";
            this.pnl_SelectedColor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnl_SelectedColor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnl_SelectedColor.Name = "pnl_SelectedColor";
            // 
            // trackBarControl_Sensitivity
            // 
            resources.ApplyResources(this.trackBarControl_Sensitivity, "trackBarControl_Sensitivity");
            this.trackBarControl_Sensitivity.Name = "trackBarControl_Sensitivity";
            this.trackBarControl_Sensitivity.Properties.AccessibleDescription = resources.GetString("trackBarControl_Sensitivity.Properties.AccessibleDescription");
            this.trackBarControl_Sensitivity.Properties.AccessibleName = resources.GetString("trackBarControl_Sensitivity.Properties.AccessibleName");
            this.trackBarControl_Sensitivity.Properties.AllowFocused = false;
            this.trackBarControl_Sensitivity.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("trackBarControl_Sensitivity.Properties.Appearance.Font")));
            this.trackBarControl_Sensitivity.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("trackBarControl_Sensitivity.Properties.Appearance.GradientMode")));
            this.trackBarControl_Sensitivity.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("trackBarControl_Sensitivity.Properties.Appearance.Image")));
            this.trackBarControl_Sensitivity.Properties.Appearance.Options.UseFont = true;
            this.trackBarControl_Sensitivity.Properties.AutoSize = false;
            this.trackBarControl_Sensitivity.Properties.HighlightSelectedRange = false;
            this.trackBarControl_Sensitivity.Properties.LargeChange = 4;
            this.trackBarControl_Sensitivity.Properties.Maximum = 14;
            this.trackBarControl_Sensitivity.Properties.Minimum = 2;
            this.trackBarControl_Sensitivity.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarControl_Sensitivity.Properties.Orientation")));
            this.trackBarControl_Sensitivity.Properties.ShowValueToolTip = true;
            this.trackBarControl_Sensitivity.Properties.TickFrequency = 2;
            this.trackBarControl_Sensitivity.Value = 8;
            this.trackBarControl_Sensitivity.EditValueChanged += new System.EventHandler(this.trackBarControl_Sensitivity_ValueChanged);
            // 
            // colorSampler
            // 
            resources.ApplyResources(this.colorSampler, "colorSampler");
            this.colorSampler.Name = "colorSampler";
            this.colorSampler.SetSampleColor(System.Drawing.Color.Empty);
            this.colorSampler.SetZoom(4);
            this.colorSampler.AddSampleChangedHandler(new System.EventHandler(this.colorSampler_SampleChanged));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label3.Name = "label3";
            // 
            // groupControl_colorSettings
            // 
            resources.ApplyResources(this.groupControl_colorSettings, "groupControl_colorSettings");
            this.groupControl_colorSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl_colorSettings.Controls.Add(this.radioGroup_adjustType);
            this.groupControl_colorSettings.Controls.Add(this.pnl_SelectedColor);
            this.groupControl_colorSettings.Controls.Add(this.colorSampler);
            this.groupControl_colorSettings.Controls.Add(this.label2);
            this.groupControl_colorSettings.Controls.Add(this.tbx_Luminosity);
            this.groupControl_colorSettings.Controls.Add(this.trackBarControl_Sensitivity);
            this.groupControl_colorSettings.Controls.Add(this.label4);
            this.groupControl_colorSettings.Controls.Add(this.lbl_Sensitivity);
            this.groupControl_colorSettings.Controls.Add(this.label3);
            this.groupControl_colorSettings.Controls.Add(this.label1);
            this.groupControl_colorSettings.Controls.Add(this.tbx_Blue);
            this.groupControl_colorSettings.Controls.Add(this.lbl_SwatchSize);
            this.groupControl_colorSettings.Controls.Add(this.tbx_ColorCode);
            this.groupControl_colorSettings.Controls.Add(this.trackBarControl_SwatchSize);
            this.groupControl_colorSettings.Controls.Add(this.tbx_Saturation);
            this.groupControl_colorSettings.Controls.Add(this.label8);
            this.groupControl_colorSettings.Controls.Add(this.tbx_Red);
            this.groupControl_colorSettings.Controls.Add(this.label5);
            this.groupControl_colorSettings.Controls.Add(this.tbx_Green);
            this.groupControl_colorSettings.Controls.Add(this.label7);
            this.groupControl_colorSettings.Controls.Add(this.tbx_Hue);
            this.groupControl_colorSettings.Controls.Add(this.label9);
            this.groupControl_colorSettings.Controls.Add(this.label6);
            this.groupControl_colorSettings.Controls.Add(this.elementHost_colorPicker);
            this.groupControl_colorSettings.Name = "groupControl_colorSettings";
            this.groupControl_colorSettings.ShowCaption = false;
            // 
            // radioGroup_adjustType
            // 
            resources.ApplyResources(this.radioGroup_adjustType, "radioGroup_adjustType");
            this.radioGroup_adjustType.Name = "radioGroup_adjustType";
            this.radioGroup_adjustType.Properties.AccessibleDescription = resources.GetString("radioGroup_adjustType.Properties.AccessibleDescription");
            this.radioGroup_adjustType.Properties.AccessibleName = resources.GetString("radioGroup_adjustType.Properties.AccessibleName");
            this.radioGroup_adjustType.Properties.AllowFocused = false;
            this.radioGroup_adjustType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup_adjustType.Properties.Appearance.BackColor")));
            this.radioGroup_adjustType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioGroup_adjustType.Properties.Appearance.Font")));
            this.radioGroup_adjustType.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroup_adjustType.Properties.Appearance.GradientMode")));
            this.radioGroup_adjustType.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroup_adjustType.Properties.Appearance.Image")));
            this.radioGroup_adjustType.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup_adjustType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_adjustType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup_adjustType.Properties.Columns = 3;
            this.radioGroup_adjustType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroup_adjustType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup_adjustType.Properties.Items"), resources.GetString("radioGroup_adjustType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup_adjustType.Properties.Items2"), resources.GetString("radioGroup_adjustType.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup_adjustType.Properties.Items4"), resources.GetString("radioGroup_adjustType.Properties.Items5"))});
            this.radioGroup_adjustType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_adjustType_SelectedIndexChanged);
            // 
            // tbx_Luminosity
            // 
            resources.ApplyResources(this.tbx_Luminosity, "tbx_Luminosity");
            this.dxErrorProvider.SetIconAlignment(this.tbx_Luminosity, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tbx_Luminosity.Name = "tbx_Luminosity";
            this.tbx_Luminosity.Properties.AccessibleDescription = resources.GetString("tbx_Luminosity.Properties.AccessibleDescription");
            this.tbx_Luminosity.Properties.AccessibleName = resources.GetString("tbx_Luminosity.Properties.AccessibleName");
            this.tbx_Luminosity.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbx_Luminosity.Properties.Appearance.Font")));
            this.tbx_Luminosity.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tbx_Luminosity.Properties.Appearance.GradientMode")));
            this.tbx_Luminosity.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tbx_Luminosity.Properties.Appearance.Image")));
            this.tbx_Luminosity.Properties.Appearance.Options.UseFont = true;
            this.tbx_Luminosity.Properties.AutoHeight = ((bool)(resources.GetObject("tbx_Luminosity.Properties.AutoHeight")));
            this.tbx_Luminosity.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tbx_Luminosity.Properties.Mask.AutoComplete")));
            this.tbx_Luminosity.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tbx_Luminosity.Properties.Mask.BeepOnError")));
            this.tbx_Luminosity.Properties.Mask.EditMask = resources.GetString("tbx_Luminosity.Properties.Mask.EditMask");
            this.tbx_Luminosity.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tbx_Luminosity.Properties.Mask.IgnoreMaskBlank")));
            this.tbx_Luminosity.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tbx_Luminosity.Properties.Mask.MaskType")));
            this.tbx_Luminosity.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tbx_Luminosity.Properties.Mask.PlaceHolder")));
            this.tbx_Luminosity.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tbx_Luminosity.Properties.Mask.SaveLiteral")));
            this.tbx_Luminosity.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tbx_Luminosity.Properties.Mask.ShowPlaceHolders")));
            this.tbx_Luminosity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tbx_Luminosity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tbx_Luminosity.Properties.NullValuePrompt = resources.GetString("tbx_Luminosity.Properties.NullValuePrompt");
            this.tbx_Luminosity.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tbx_Luminosity.Properties.NullValuePromptShowForEmptyValue")));
            this.tbx_Luminosity.EditValueChanged += new System.EventHandler(this.HSLTextbox_EditValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label4.Name = "label4";
            // 
            // lbl_Sensitivity
            // 
            resources.ApplyResources(this.lbl_Sensitivity, "lbl_Sensitivity");
            this.lbl_Sensitivity.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lbl_Sensitivity.Appearance.DisabledImage")));
            this.lbl_Sensitivity.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Sensitivity.Appearance.Font")));
            this.lbl_Sensitivity.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lbl_Sensitivity.Appearance.ForeColor")));
            this.lbl_Sensitivity.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lbl_Sensitivity.Appearance.GradientMode")));
            this.lbl_Sensitivity.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lbl_Sensitivity.Appearance.HoverImage")));
            this.lbl_Sensitivity.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Sensitivity.Appearance.Image")));
            this.lbl_Sensitivity.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lbl_Sensitivity.Appearance.PressedImage")));
            this.lbl_Sensitivity.Name = "lbl_Sensitivity";
            // 
            // tbx_Blue
            // 
            resources.ApplyResources(this.tbx_Blue, "tbx_Blue");
            this.dxErrorProvider.SetIconAlignment(this.tbx_Blue, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tbx_Blue.Name = "tbx_Blue";
            this.tbx_Blue.Properties.AccessibleDescription = resources.GetString("tbx_Blue.Properties.AccessibleDescription");
            this.tbx_Blue.Properties.AccessibleName = resources.GetString("tbx_Blue.Properties.AccessibleName");
            this.tbx_Blue.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbx_Blue.Properties.Appearance.Font")));
            this.tbx_Blue.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tbx_Blue.Properties.Appearance.GradientMode")));
            this.tbx_Blue.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tbx_Blue.Properties.Appearance.Image")));
            this.tbx_Blue.Properties.Appearance.Options.UseFont = true;
            this.tbx_Blue.Properties.AutoHeight = ((bool)(resources.GetObject("tbx_Blue.Properties.AutoHeight")));
            this.tbx_Blue.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tbx_Blue.Properties.Mask.AutoComplete")));
            this.tbx_Blue.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tbx_Blue.Properties.Mask.BeepOnError")));
            this.tbx_Blue.Properties.Mask.EditMask = resources.GetString("tbx_Blue.Properties.Mask.EditMask");
            this.tbx_Blue.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tbx_Blue.Properties.Mask.IgnoreMaskBlank")));
            this.tbx_Blue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tbx_Blue.Properties.Mask.MaskType")));
            this.tbx_Blue.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tbx_Blue.Properties.Mask.PlaceHolder")));
            this.tbx_Blue.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tbx_Blue.Properties.Mask.SaveLiteral")));
            this.tbx_Blue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tbx_Blue.Properties.Mask.ShowPlaceHolders")));
            this.tbx_Blue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tbx_Blue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tbx_Blue.Properties.MaxLength = 3;
            this.tbx_Blue.Properties.NullValuePrompt = resources.GetString("tbx_Blue.Properties.NullValuePrompt");
            this.tbx_Blue.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tbx_Blue.Properties.NullValuePromptShowForEmptyValue")));
            this.tbx_Blue.EditValueChanged += new System.EventHandler(this.RGBTextbox_EditValueChanged);
            // 
            // lbl_SwatchSize
            // 
            resources.ApplyResources(this.lbl_SwatchSize, "lbl_SwatchSize");
            this.lbl_SwatchSize.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("lbl_SwatchSize.Appearance.DisabledImage")));
            this.lbl_SwatchSize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl_SwatchSize.Appearance.Font")));
            this.lbl_SwatchSize.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lbl_SwatchSize.Appearance.ForeColor")));
            this.lbl_SwatchSize.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lbl_SwatchSize.Appearance.GradientMode")));
            this.lbl_SwatchSize.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("lbl_SwatchSize.Appearance.HoverImage")));
            this.lbl_SwatchSize.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lbl_SwatchSize.Appearance.Image")));
            this.lbl_SwatchSize.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("lbl_SwatchSize.Appearance.PressedImage")));
            this.lbl_SwatchSize.Name = "lbl_SwatchSize";
            // 
            // tbx_ColorCode
            // 
            resources.ApplyResources(this.tbx_ColorCode, "tbx_ColorCode");
            this.dxErrorProvider.SetIconAlignment(this.tbx_ColorCode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tbx_ColorCode.Name = "tbx_ColorCode";
            this.tbx_ColorCode.Properties.AccessibleDescription = resources.GetString("tbx_ColorCode.Properties.AccessibleDescription");
            this.tbx_ColorCode.Properties.AccessibleName = resources.GetString("tbx_ColorCode.Properties.AccessibleName");
            this.tbx_ColorCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbx_ColorCode.Properties.Appearance.Font")));
            this.tbx_ColorCode.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tbx_ColorCode.Properties.Appearance.GradientMode")));
            this.tbx_ColorCode.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tbx_ColorCode.Properties.Appearance.Image")));
            this.tbx_ColorCode.Properties.Appearance.Options.UseFont = true;
            this.tbx_ColorCode.Properties.AutoHeight = ((bool)(resources.GetObject("tbx_ColorCode.Properties.AutoHeight")));
            this.tbx_ColorCode.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tbx_ColorCode.Properties.Mask.AutoComplete")));
            this.tbx_ColorCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tbx_ColorCode.Properties.Mask.BeepOnError")));
            this.tbx_ColorCode.Properties.Mask.EditMask = resources.GetString("tbx_ColorCode.Properties.Mask.EditMask");
            this.tbx_ColorCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tbx_ColorCode.Properties.Mask.IgnoreMaskBlank")));
            this.tbx_ColorCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tbx_ColorCode.Properties.Mask.MaskType")));
            this.tbx_ColorCode.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tbx_ColorCode.Properties.Mask.PlaceHolder")));
            this.tbx_ColorCode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tbx_ColorCode.Properties.Mask.SaveLiteral")));
            this.tbx_ColorCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tbx_ColorCode.Properties.Mask.ShowPlaceHolders")));
            this.tbx_ColorCode.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tbx_ColorCode.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tbx_ColorCode.Properties.NullValuePrompt = resources.GetString("tbx_ColorCode.Properties.NullValuePrompt");
            this.tbx_ColorCode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tbx_ColorCode.Properties.NullValuePromptShowForEmptyValue")));
            this.tbx_ColorCode.EditValueChanged += new System.EventHandler(this.ColorCodeTextbox_EditValueChanged);
            this.tbx_ColorCode.Enter += new System.EventHandler(this.tbx_ColorCode_Enter);
            // 
            // trackBarControl_SwatchSize
            // 
            resources.ApplyResources(this.trackBarControl_SwatchSize, "trackBarControl_SwatchSize");
            this.trackBarControl_SwatchSize.Name = "trackBarControl_SwatchSize";
            this.trackBarControl_SwatchSize.Properties.AccessibleDescription = resources.GetString("trackBarControl_SwatchSize.Properties.AccessibleDescription");
            this.trackBarControl_SwatchSize.Properties.AccessibleName = resources.GetString("trackBarControl_SwatchSize.Properties.AccessibleName");
            this.trackBarControl_SwatchSize.Properties.AllowFocused = false;
            this.trackBarControl_SwatchSize.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("trackBarControl_SwatchSize.Properties.Appearance.Font")));
            this.trackBarControl_SwatchSize.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("trackBarControl_SwatchSize.Properties.Appearance.GradientMode")));
            this.trackBarControl_SwatchSize.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("trackBarControl_SwatchSize.Properties.Appearance.Image")));
            this.trackBarControl_SwatchSize.Properties.Appearance.Options.UseFont = true;
            this.trackBarControl_SwatchSize.Properties.AutoSize = false;
            this.trackBarControl_SwatchSize.Properties.HighlightSelectedRange = false;
            this.trackBarControl_SwatchSize.Properties.LargeChange = 2;
            this.trackBarControl_SwatchSize.Properties.Maximum = 6;
            this.trackBarControl_SwatchSize.Properties.Minimum = 1;
            this.trackBarControl_SwatchSize.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarControl_SwatchSize.Properties.Orientation")));
            this.trackBarControl_SwatchSize.Properties.SmallChange = 2;
            this.trackBarControl_SwatchSize.Properties.TickFrequency = 2;
            this.trackBarControl_SwatchSize.Value = 6;
            this.trackBarControl_SwatchSize.EditValueChanged += new System.EventHandler(this.trackBarControl_SwatchSize_ValueChanged);
            // 
            // tbx_Saturation
            // 
            resources.ApplyResources(this.tbx_Saturation, "tbx_Saturation");
            this.tbx_Saturation.EnterMoveNextControl = true;
            this.dxErrorProvider.SetIconAlignment(this.tbx_Saturation, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tbx_Saturation.Name = "tbx_Saturation";
            this.tbx_Saturation.Properties.AccessibleDescription = resources.GetString("tbx_Saturation.Properties.AccessibleDescription");
            this.tbx_Saturation.Properties.AccessibleName = resources.GetString("tbx_Saturation.Properties.AccessibleName");
            this.tbx_Saturation.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbx_Saturation.Properties.Appearance.Font")));
            this.tbx_Saturation.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tbx_Saturation.Properties.Appearance.GradientMode")));
            this.tbx_Saturation.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tbx_Saturation.Properties.Appearance.Image")));
            this.tbx_Saturation.Properties.Appearance.Options.UseFont = true;
            this.tbx_Saturation.Properties.AutoHeight = ((bool)(resources.GetObject("tbx_Saturation.Properties.AutoHeight")));
            this.tbx_Saturation.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tbx_Saturation.Properties.Mask.AutoComplete")));
            this.tbx_Saturation.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tbx_Saturation.Properties.Mask.BeepOnError")));
            this.tbx_Saturation.Properties.Mask.EditMask = resources.GetString("tbx_Saturation.Properties.Mask.EditMask");
            this.tbx_Saturation.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tbx_Saturation.Properties.Mask.IgnoreMaskBlank")));
            this.tbx_Saturation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tbx_Saturation.Properties.Mask.MaskType")));
            this.tbx_Saturation.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tbx_Saturation.Properties.Mask.PlaceHolder")));
            this.tbx_Saturation.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tbx_Saturation.Properties.Mask.SaveLiteral")));
            this.tbx_Saturation.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tbx_Saturation.Properties.Mask.ShowPlaceHolders")));
            this.tbx_Saturation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tbx_Saturation.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tbx_Saturation.Properties.NullValuePrompt = resources.GetString("tbx_Saturation.Properties.NullValuePrompt");
            this.tbx_Saturation.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tbx_Saturation.Properties.NullValuePromptShowForEmptyValue")));
            this.tbx_Saturation.EditValueChanged += new System.EventHandler(this.HSLTextbox_EditValueChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label8.Name = "label8";
            // 
            // tbx_Red
            // 
            resources.ApplyResources(this.tbx_Red, "tbx_Red");
            this.dxErrorProvider.SetIconAlignment(this.tbx_Red, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tbx_Red.Name = "tbx_Red";
            this.tbx_Red.Properties.AccessibleDescription = resources.GetString("tbx_Red.Properties.AccessibleDescription");
            this.tbx_Red.Properties.AccessibleName = resources.GetString("tbx_Red.Properties.AccessibleName");
            this.tbx_Red.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbx_Red.Properties.Appearance.Font")));
            this.tbx_Red.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tbx_Red.Properties.Appearance.GradientMode")));
            this.tbx_Red.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tbx_Red.Properties.Appearance.Image")));
            this.tbx_Red.Properties.Appearance.Options.UseFont = true;
            this.tbx_Red.Properties.AutoHeight = ((bool)(resources.GetObject("tbx_Red.Properties.AutoHeight")));
            this.tbx_Red.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tbx_Red.Properties.Mask.AutoComplete")));
            this.tbx_Red.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tbx_Red.Properties.Mask.BeepOnError")));
            this.tbx_Red.Properties.Mask.EditMask = resources.GetString("tbx_Red.Properties.Mask.EditMask");
            this.tbx_Red.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tbx_Red.Properties.Mask.IgnoreMaskBlank")));
            this.tbx_Red.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tbx_Red.Properties.Mask.MaskType")));
            this.tbx_Red.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tbx_Red.Properties.Mask.PlaceHolder")));
            this.tbx_Red.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tbx_Red.Properties.Mask.SaveLiteral")));
            this.tbx_Red.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tbx_Red.Properties.Mask.ShowPlaceHolders")));
            this.tbx_Red.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tbx_Red.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tbx_Red.Properties.MaxLength = 3;
            this.tbx_Red.Properties.NullValuePrompt = resources.GetString("tbx_Red.Properties.NullValuePrompt");
            this.tbx_Red.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tbx_Red.Properties.NullValuePromptShowForEmptyValue")));
            this.tbx_Red.EditValueChanged += new System.EventHandler(this.RGBTextbox_EditValueChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label5.Name = "label5";
            // 
            // tbx_Green
            // 
            resources.ApplyResources(this.tbx_Green, "tbx_Green");
            this.dxErrorProvider.SetIconAlignment(this.tbx_Green, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tbx_Green.Name = "tbx_Green";
            this.tbx_Green.Properties.AccessibleDescription = resources.GetString("tbx_Green.Properties.AccessibleDescription");
            this.tbx_Green.Properties.AccessibleName = resources.GetString("tbx_Green.Properties.AccessibleName");
            this.tbx_Green.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbx_Green.Properties.Appearance.Font")));
            this.tbx_Green.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tbx_Green.Properties.Appearance.GradientMode")));
            this.tbx_Green.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tbx_Green.Properties.Appearance.Image")));
            this.tbx_Green.Properties.Appearance.Options.UseFont = true;
            this.tbx_Green.Properties.AutoHeight = ((bool)(resources.GetObject("tbx_Green.Properties.AutoHeight")));
            this.tbx_Green.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tbx_Green.Properties.Mask.AutoComplete")));
            this.tbx_Green.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tbx_Green.Properties.Mask.BeepOnError")));
            this.tbx_Green.Properties.Mask.EditMask = resources.GetString("tbx_Green.Properties.Mask.EditMask");
            this.tbx_Green.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tbx_Green.Properties.Mask.IgnoreMaskBlank")));
            this.tbx_Green.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tbx_Green.Properties.Mask.MaskType")));
            this.tbx_Green.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tbx_Green.Properties.Mask.PlaceHolder")));
            this.tbx_Green.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tbx_Green.Properties.Mask.SaveLiteral")));
            this.tbx_Green.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tbx_Green.Properties.Mask.ShowPlaceHolders")));
            this.tbx_Green.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tbx_Green.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tbx_Green.Properties.MaxLength = 3;
            this.tbx_Green.Properties.NullValuePrompt = resources.GetString("tbx_Green.Properties.NullValuePrompt");
            this.tbx_Green.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tbx_Green.Properties.NullValuePromptShowForEmptyValue")));
            this.tbx_Green.EditValueChanged += new System.EventHandler(this.RGBTextbox_EditValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label7.Name = "label7";
            // 
            // tbx_Hue
            // 
            resources.ApplyResources(this.tbx_Hue, "tbx_Hue");
            this.dxErrorProvider.SetIconAlignment(this.tbx_Hue, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tbx_Hue.Name = "tbx_Hue";
            this.tbx_Hue.Properties.AccessibleDescription = resources.GetString("tbx_Hue.Properties.AccessibleDescription");
            this.tbx_Hue.Properties.AccessibleName = resources.GetString("tbx_Hue.Properties.AccessibleName");
            this.tbx_Hue.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tbx_Hue.Properties.Appearance.Font")));
            this.tbx_Hue.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tbx_Hue.Properties.Appearance.GradientMode")));
            this.tbx_Hue.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tbx_Hue.Properties.Appearance.Image")));
            this.tbx_Hue.Properties.Appearance.Options.UseFont = true;
            this.tbx_Hue.Properties.AutoHeight = ((bool)(resources.GetObject("tbx_Hue.Properties.AutoHeight")));
            this.tbx_Hue.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("tbx_Hue.Properties.Mask.AutoComplete")));
            this.tbx_Hue.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("tbx_Hue.Properties.Mask.BeepOnError")));
            this.tbx_Hue.Properties.Mask.EditMask = resources.GetString("tbx_Hue.Properties.Mask.EditMask");
            this.tbx_Hue.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("tbx_Hue.Properties.Mask.IgnoreMaskBlank")));
            this.tbx_Hue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("tbx_Hue.Properties.Mask.MaskType")));
            this.tbx_Hue.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("tbx_Hue.Properties.Mask.PlaceHolder")));
            this.tbx_Hue.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("tbx_Hue.Properties.Mask.SaveLiteral")));
            this.tbx_Hue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("tbx_Hue.Properties.Mask.ShowPlaceHolders")));
            this.tbx_Hue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("tbx_Hue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.tbx_Hue.Properties.MaxLength = 3;
            this.tbx_Hue.Properties.NullValuePrompt = resources.GetString("tbx_Hue.Properties.NullValuePrompt");
            this.tbx_Hue.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("tbx_Hue.Properties.NullValuePromptShowForEmptyValue")));
            this.tbx_Hue.EditValueChanged += new System.EventHandler(this.HSLTextbox_EditValueChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label9.Name = "label9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.label6.Name = "label6";
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // groupControl_colorWheel
            // 
            resources.ApplyResources(this.groupControl_colorWheel, "groupControl_colorWheel");
            this.groupControl_colorWheel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl_colorWheel.Controls.Add(this.groupControl_colorSettings);
            this.groupControl_colorWheel.Controls.Add(this.colorWheelPanel);
            this.groupControl_colorWheel.Name = "groupControl_colorWheel";
            this.groupControl_colorWheel.ShowCaption = false;
            // 
            // ColorAssist
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupControl_colorWheel);
            this.Controls.Add(this.groupControl_swatches);
            this.MinimumSize = new System.Drawing.Size(818, 450);
            this.Name = "ColorAssist";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ColorAssist_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.colorWheelPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_swatches)).EndInit();
            this.groupControl_swatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_SelectedColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Sensitivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_Sensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_colorSettings)).EndInit();
            this.groupControl_colorSettings.ResumeLayout(false);
            this.groupControl_colorSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_adjustType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Luminosity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Blue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_ColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_SwatchSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_SwatchSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Saturation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Red.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Green.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Hue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_colorWheel)).EndInit();
            this.groupControl_colorWheel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }// end class
}// End namespace
