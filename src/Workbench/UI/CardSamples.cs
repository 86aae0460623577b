/*
 * Builds and prints sample cards. Gallery thumbnails of embedded card images are dragged onto
 * front and back picture editors, and the front is overlaid with sample text, a Code 39 barcode
 * and magnetic-track data before it is previewed, saved, loaded or printed. Each preview redraw
 * clones CardPreviewImageFrontOriginal into CardPreviewImageFrontModified, draws the overlays onto
 * the copy and puts the copy into picUploadFront. Guard flags tell the ImageChanged handlers which
 * image changes the code made itself. The shared printingAltImage flag switches drawing from
 * screen to print layout and is cleared after each print pass or magnetic overlay, and settings
 * travel to and from disk as an XML SampleCardConfiguration.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Workbench.Core.Encoding.Magnetic;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Properties;

namespace Workbench.UI
{
    /// <summary>
    /// Only the first instance builds its controls and registers itself in Global.CardSamplesApp.
    /// The ribbon items it drives live on ParentForm, so its handlers keep those ribbon edit values
    /// and this control's properties in step with each other.
    /// </summary>
    public class CardSamples : WorkbenchControl, IWorkbenchControl
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Used in the card print path to release the lock on a devmode block from an earlier job
        /// before that block is freed and a fresh one is fetched.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock(IntPtr hMem);
        /// <summary>
        /// Manifest resource name of the front image picked from the gallery or restored from a
        /// saved configuration, empty when none. pD_PrintPage tests it for emptiness and for the
        /// "embed" substring to decide whether the front base image is printed.
        /// </summary>
        private string picFront;
        /// <summary>
        /// Manifest resource name of the back image, loaded through GetEmbeddedImage for the back
        /// picture and the second printed page. It is empty when the back came from a user image
        /// instead of the gallery.
        /// </summary>
        private string picBack;
        /// <summary>
        /// Gallery item under the pointer at the last mouse down in either gallery, shared by both
        /// MouseMove handlers to start a drag. Null means the press was not on an item, and then no
        /// drag starts.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo hitInfo;
        /// <summary>
        /// Set only by loading a settings file; LogCardSettingsFromSampleCardConfig copies it into
        /// the controls.
        /// </summary>
        private SampleCardConfiguration sampleCardConfiguration;
        /// <summary>
        /// File used by Save without prompting. It stays empty until Save, Save As or Load sets it.
        /// </summary>
        private string cardFilePath;
        private bool _showText;
        private bool _showBarcode;
        private bool _useResinText;
        private bool _showFPanelImage;
        private bool _dualSided;
        private bool _includeMagneticEncoding;
        private bool _printEncodingData;
        /// <summary>
        /// True while drawing for the printer. It selects smaller print coordinates, a 90% text
        /// font, a Document-unit barcode and the tilde commands. DrawMagneticEncoding and the print
        /// handlers reset it to false, so it has to be set again before every job.
        /// </summary>
        private bool printingAltImage;
        /// <summary>
        /// Raised just before DrawCardPreview assigns the overlaid image to picUploadFront, so that
        /// picUploadFront_ImageChanged clears it instead of treating the overlaid image as a new
        /// user picture.
        /// </summary>
        private bool _internalSetEdit;
        /// <summary>
        /// True only while a gallery item is being dropped on the front picture, so that the
        /// resulting ImageChanged event is ignored.
        /// </summary>
        private bool eventSourcePicFrontLoad;
        /// <summary>
        /// Raised before the code assigns picUploadBack.Image, so that picUploadBack_ImageChanged
        /// does not flip DualSided or mark changes; the handler clears it again.
        /// </summary>
        private bool internalSetPictureDualSided;
        /// <summary>
        /// Makes picUploadBack_ImageChanged return at once. It is held only for the duration of a
        /// back-side gallery drop.
        /// </summary>
        private bool suppressNotifications;
        /// <summary>
        /// Set once the front comes from a user image or from base64 data in a configuration rather
        /// than from a gallery resource. In that mode DrawCardPreview may rebuild the original from
        /// picUploadFront, and GetCurrentCardData saves the front image bytes.
        /// </summary>
        private bool suppressNotificationsForModifiedImages;
        /// <summary>
        /// Marks that the user, not the code, changed the back picture; only then does
        /// GetCurrentCardData save the back image bytes.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// Page counter inside one card print job. btnExportCardImage_ItemClick resets it to 0,
        /// pD_PrintPage increments it, and the value 0 means the front page.
        /// </summary>
        private int _validationScore;
        private int _fontSize;
        [LocalizableAttribute(false)]
        private string _fontName;
        private Color _fontColor;
        /// <summary>
        /// Last non-black text colour, remembered when resin text forces black and restored when
        /// resin text is turned off.
        /// </summary>
        private Color nonResinColor;
        private string _printerFriendlyName;
        private int _printCopies;
        private MagneticEncoding _magEncoding;
        /// <summary>
        /// Handle returned by PrinterSettings.GetHdevmode for the current card job.
        /// </summary>
        private IntPtr hDevMode;
        /// <summary>
        /// Pointer from PrinterHelper.GlobalLock on hDevMode. A non-zero value means a block from
        /// an earlier job is still locked and must be released first.
        /// </summary>
        private IntPtr hGarderioDevMode;
        /// <summary>
        /// Barcode height written by GetBarcode as a side effect and then applied to the barcode
        /// object; it changes with print or screen mode and with orientation.
        /// </summary>
        private float heightForMagCommand;
        /// <summary>
        /// Barcode width, set together with heightForMagCommand by GetBarcode.
        /// </summary>
        private float widthForMagCommand;
        private bool _printOnBackSideOnly;
        /// <summary>
        /// Backing field of the overlay-free front image at preview size.
        /// </summary>
        private Image _cardPreviewImageFrontOriginal;
        /// <summary>
        /// Backing field of the overlaid copy that picUploadFront shows.
        /// </summary>
        private Image _cardPreviewImageFrontModified;


        /// <summary>
        /// Base front image with no overlays. DrawCardPreview draws only into clones of it, so
        /// repeated redraws never stack text or barcodes on top of each other.
        /// </summary>
        public Image CardPreviewImageFrontOriginal
        {
            get => _cardPreviewImageFrontOriginal;
            set => _cardPreviewImageFrontOriginal = value;
        }

        /// <summary>
        /// Latest overlaid copy of the front, replaced on every redraw and assigned to
        /// picUploadFront.
        /// </summary>
        public Image CardPreviewImageFrontModified
        {
            get => _cardPreviewImageFrontModified;
            set => _cardPreviewImageFrontModified = value;
        }

        /// <summary>
        /// The text, barcode, panel, font and colour setters each redraw the preview at once.
        /// Setting several in a row, as LogCardSettingsFromSampleCardConfig does, therefore redraws
        /// once per property.
        /// </summary>
        public bool ShowText
        {
            get { return _showText; }
            set
            {
                _showText = value;
                DrawCardPreview();
            }
        }

        public bool ShowBarcode
        {
            get { return _showBarcode; }
            set
            {

                _showBarcode = value;
                DrawCardPreview();
            }
        }

        /// <summary>
        /// Unlike the text setters, this one does not redraw. The resin handlers also set the
        /// ribbon colour editor, and its EditValueChanged reaches the TextColor setter, which does
        /// redraw.
        /// </summary>
        public bool UseResinText
        {
            get { return _useResinText; }
            set { _useResinText = value; }
        }

        public bool ShowFPanelImage
        {
            get { return _showFPanelImage; }
            set { _showFPanelImage = value; DrawCardPreview(); }
        }

        /// <summary>
        /// Turning this on or off also loads or clears the back picture through
        /// CheckSecondaryPicture.
        /// </summary>
        public bool DualSided
        {
            get { return _dualSided; }
            set
            {
                _dualSided = value;
                // While PrintOnBackSideOnly is set, the preview and the back picture are left
                // untouched; negatives_CheckChanged makes up for that by calling
                // CheckSecondaryPicture itself.
                if (!PrintOnBackSideOnly)
                    CheckSecondaryPicture();
            }
        }

        /// <summary>
        /// Copied into PrinterSettings.Copies as a short when a card job starts. It is kept in step
        /// with the ribbon spin editor by This_PrintCopiesChanged.
        /// </summary>
        public int PrintCopies
        {
            get { return _printCopies; }
            set { _printCopies = value; }
        }

        public string FontName
        {
            get { return _fontName; }
            set
            {
                _fontName = value;
                DrawCardPreview();
            }
        }

        public int FontSize
        {
            get { return _fontSize; }
            set
            {
                _fontSize = value;
                DrawCardPreview();
            }
        }

        public Color TextColor
        {
            get { return _fontColor; }
            set
            {
                _fontColor = value;
                DrawCardPreview();
            }
        }

        /// <summary>
        /// DrawMagneticEncoding reads the backing field to decide whether track labels and decoded
        /// data are printed as text. Setting it here does not redraw.
        /// </summary>
        public bool PrintEncodingData
        {
            get { return _printEncodingData; }
            set { _printEncodingData = value; }
        }

        /// <summary>
        /// Stored only. Drawing reads ckbIncludeMagEncoding.Checked directly, so the checkbox, not
        /// this flag, decides whether tracks are drawn.
        /// </summary>
        public bool IncludeMagneticEncoding
        {
            get { return _includeMagneticEncoding; }
            set
            {

                _includeMagneticEncoding = value;
            }
        }

        /// <summary>
        /// When true, pD_PrintPage treats the first page as the back side, and the DualSided setter
        /// stops refreshing the pictures.
        /// </summary>
        public bool PrintOnBackSideOnly
        {
            get { return _printOnBackSideOnly; }
            set
            {
                _printOnBackSideOnly = value;
            }
        }

        /// <summary>
        /// Field defaults are set before the instance check, so even a second instance has
        /// consistent state. Only the first one gets controls.
        /// </summary>
        public CardSamples()
        {
            picFront = string.Empty;
            picBack = string.Empty;
            printingAltImage = false;
            _internalSetEdit = false;
            internalSetPictureDualSided = false;
            eventSourcePicFrontLoad = false;
            suppressNotifications = false;
            suppressNotificationsForModifiedImages = false;
            _hasChanges = false;
            _validationScore = 0;
            // Default 12 pt text in the resource font and black. DrawPreviewText uses these until
            // the ribbon or a loaded configuration changes them.
            _fontSize = 12;
            _fontName = Resources.CardSampleFontName;
            _fontColor = Color.Black;
            nonResinColor = Color.Black;
            _printerFriendlyName = string.Empty;
            // One copy unless the ribbon spin editor or a loaded configuration says otherwise.
            _printCopies = 1;
            _magEncoding = new MagneticEncoding();
            hDevMode = IntPtr.Zero;
            hGarderioDevMode = IntPtr.Zero;
            heightForMagCommand = 0;
            widthForMagCommand = 0;
            _printOnBackSideOnly = false;
            components = null;
            // InitializeComponent must run before the ribbon wiring and gallery loading, because
            // both touch the designer controls. Registering in Global.CardSamplesApp last keeps
            // later instances from rebuilding the shared ribbon handlers.
            if (Global.CardSamplesApp == null)
            {
                InitializeComponent();
                AssociatedRibbonPage = ParentForm.ribbonPageCategory2;
                InitializeRibbonComponent();
                LoadGalleryGroups();
                // The track data boxes are editable only when custom magnetic values are allowed
                // globally. The Advanced level below makes them editable in any case.
                btnST_Track1Data.Properties.ReadOnly = btnST_Track2Data.Properties.ReadOnly = btnST_Track3Data.Properties.ReadOnly = !Global.AllowCustomMagValues;

                ParentForm.btnEnableImaging.Enabled = Global.SecureImagingEnabled;
                // The Advanced level also enables the picture context menus, which is how a user
                // can put an arbitrary image into either picture editor.
                if (ParentForm.ActiveOperationLevel.HasFlag(OperationLevel.Advanced))
                {
                    picUploadFront.Properties.ShowMenu = true;
                    picUploadBack.Properties.ShowMenu = true;
                    btnST_Track1Data.Properties.ReadOnly = btnST_Track2Data.Properties.ReadOnly = btnST_Track3Data.Properties.ReadOnly = false;
                }



                Global.CardSamplesApp = this;
            }
        }

        /// <summary>
        /// Fills the front gallery with the portrait card images and the back gallery with the
        /// landscape ones. Each item's Tag is the resource name, which the drop handlers read back.
        /// </summary>
        private void LoadGalleryGroups()
        {
            // Thumbnail bounds in pixels: portrait thumbnails are 110 high and landscape ones are
            // 70 high, with the other side scaled by the aspect ratio.
            int largeSize = 110,
                smallSize = 70;
            gcCardStockSize.Gallery.Groups.Clear();
            GalleryItemGroup grpPortrait = new GalleryItemGroup();
            grpPortrait.Caption = Resources.PortraitCards;
            GalleryItemGroup grpLandscape = new GalleryItemGroup();
            grpLandscape.Caption = Resources.LandscapeCards;
            foreach (var d in ListEmbeddedResources())
            {
                Image originalImage = GetEmbeddedImage(d),
                      thumbImage;
                GalleryItem item = new GalleryItem();
                item.Tag = d;
                double aspect;
                if (originalImage.Height > originalImage.Width)
                {
                    aspect = Convert.ToDouble(originalImage.Height) / Convert.ToDouble(originalImage.Width);
                    // For example, a 600x1000 image has aspect 1.667 and gives a 66x110 thumbnail.
                    // The callback that never aborts is the one GetThumbnailImage requires.
                    thumbImage = GetEmbeddedImage(d).GetThumbnailImage(Convert.ToInt32(largeSize / aspect), largeSize, delegate { return false; }, IntPtr.Zero);
                    item.Image = thumbImage;
                    grpPortrait.Items.Add(item);
                }
                else
                {
                    aspect = Convert.ToDouble(originalImage.Width) / Convert.ToDouble(originalImage.Height);
                    // For example, a 1000x600 image has aspect 1.667 and gives a 117x70 thumbnail.
                    // A square image lands in this landscape branch.
                    thumbImage = originalImage.GetThumbnailImage(Convert.ToInt32(smallSize * aspect), smallSize, delegate { return false; }, IntPtr.Zero);
                    item.Image = thumbImage;
                    grpLandscape.Items.Add(item);
                }
            }
            // The portrait group goes to gcCardStockSize and the landscape group to galBackPicAlt,
            // so the two galleries feed the front and back pictures respectively.
            gcCardStockSize.Gallery.Groups.Add(grpPortrait);
            galBackPicAlt.Gallery.Groups.Add(grpLandscape);
        }

        /// <summary>
        /// Writes a placeholder describing each track's format into the three data boxes. In
        /// Advanced mode this runs only for magnetic-only calls, so that typed Advanced data is not
        /// overwritten elsewhere.
        /// </summary>
        private void SetHasChangesState(bool magEncodingOnly)
        {

            if (ParentForm.ActiveOperationLevel.HasFlag(OperationLevel.Advanced) && !magEncodingOnly) //no magEncoding on Adv
                return;
            ConfigureMagTrack(btnST_Track1Data, _magEncoding.Track1);
            ConfigureMagTrack(btnST_Track2Data, _magEncoding.Track2);
            ConfigureMagTrack(btnST_Track3Data, _magEncoding.Track3);
        }

        /// <summary>
        /// Maps a track's format to the placeholder text. None and Unknown clear the box, ISO gives
        /// alphanumeric for track one and numeric for the others, Raw and JISII have their own
        /// texts, and any other format leaves the box unchanged.
        /// </summary>
        private void ConfigureMagTrack(TextEdit textEdit, MagneticEncodingTrack track)
        {
            switch (track.EncodingFormat)
            {
                case TrackEncodingFormat.None:
                    textEdit.Text = string.Empty;
                    break;
                case TrackEncodingFormat.Unknown:
                    textEdit.Text = string.Empty;
                    break;
                case TrackEncodingFormat.ISO:
                    textEdit.Text = track.TrackNumber == MagneticTrackNumber.One ? Resources.Mag_TrackDataAlphaNumeric : Resources.Mag_TrackDataNumeric;
                    break;
                case TrackEncodingFormat.Raw:
                    textEdit.Text = Resources.Mag_TrackDataDEC;
                    break;
                case TrackEncodingFormat.JISII:
                    textEdit.Text = Resources.Mag_TrackDataJIS;
                    break;
            }
        }

        /// <summary>
        /// Clears the three data boxes. In the Assignment order shown, track 1 is cleared last, but
        /// all three end up empty.
        /// </summary>
        private void ResetEncodingData()
        {
            btnST_Track2Data.Text = btnST_Track3Data.Text = btnST_Track1Data.Text = string.Empty;
        }

        /// <summary>
        /// Copies the sentinel boxes into the tracks only for tracks whose format is ISO; other
        /// tracks keep whatever sentinels they had. The formats must already be set by SetMagTrack,
        /// so callers run LogChoiceToMagEncoding or SetMagTrack first.
        /// </summary>
        private void SetAndValidateMagneticEncoding()
        {
            if (_magEncoding.Track1.EncodingFormat == TrackEncodingFormat.ISO)
            {
                _magEncoding.Track1.StartSentinel = btnST_Track1StartSentinel.Text;
                _magEncoding.Track1.EndSentinel = btnST_Track1EndSentinel.Text;
            }
            if (_magEncoding.Track2.EncodingFormat == TrackEncodingFormat.ISO)
            {
                _magEncoding.Track2.StartSentinel = btnST_Track2StartSentinel.Text;
                _magEncoding.Track2.EndSentinel = btnST_Track2EndSentinel.Text;
            }
            if (_magEncoding.Track3.EncodingFormat == TrackEncodingFormat.ISO)
            {
                _magEncoding.Track3.StartSentinel = btnST_Track3StartSentinel.Text;
                _magEncoding.Track3.EndSentinel = btnST_Track3EndSentinel.Text;
            }
        }

        /// <summary>
        /// Copies the three format combos into _magEncoding in the order One, Two, Three.
        /// </summary>
        private void LogChoiceToMagEncoding()
        {
            SetMagTrack(MagneticTrackNumber.One, cbxST_Track1EncodingSelection.SelectedIndex);
            SetMagTrack(MagneticTrackNumber.Two, cbxST_Track2EncodingSelection.SelectedIndex);
            SetMagTrack(MagneticTrackNumber.Three, cbxST_Track3EncodingSelection.SelectedIndex);
        }

        /// <summary>
        /// Applies one combo index to one track. Index 0 gives None, 1 ISO, 2 JISII and 3 Raw. Any
        /// other index, such as -1 for an empty combo, leaves the track's format as it was.
        /// </summary>
        private void SetMagTrack(MagneticTrackNumber track, int setFormatSelectedIndex)
        {
            MagneticEncodingTrack magEncodingdTrack = null;
            switch (track)
            {
                case MagneticTrackNumber.One:
                    magEncodingdTrack = _magEncoding.Track1;
                    // The sentinel boxes are usable only while the combo shows ISO at index 1. The
                    // same rule is repeated for tracks two and three.
                    btnST_Track1EndSentinel.Enabled = btnST_Track1StartSentinel.Enabled = cbxST_Track1EncodingSelection.SelectedIndex == 1;
                    break;
                case MagneticTrackNumber.Two:
                    magEncodingdTrack = _magEncoding.Track2;
                    btnST_Track2EndSentinel.Enabled = btnST_Track2StartSentinel.Enabled = cbxST_Track2EncodingSelection.SelectedIndex == 1;

                    break;
                case MagneticTrackNumber.Three:
                    magEncodingdTrack = _magEncoding.Track3;
                    btnST_Track3EndSentinel.Enabled = btnST_Track3StartSentinel.Enabled = cbxST_Track3EncodingSelection.SelectedIndex == 1;

                    break;
            }

            // Reached only if the track number is none of the three handled values; nothing is
            // changed then.
            if (magEncodingdTrack == null)
                return;
            switch (setFormatSelectedIndex)
            {
                case 0:
                    magEncodingdTrack.EncodingFormat = TrackEncodingFormat.None;
                    break;
                case 1:
                    magEncodingdTrack.EncodingFormat = TrackEncodingFormat.ISO;
                    break;
                case 2:
                    magEncodingdTrack.EncodingFormat = TrackEncodingFormat.JISII;
                    break;
                case 3:
                    magEncodingdTrack.EncodingFormat = TrackEncodingFormat.Raw;
                    break;
            }
            // JISII is used on one track at a time, so choosing it resets the other two combos to
            // None. Because LogChoiceToMagEncoding walks the tracks in order, a JISII choice on
            // track one is already seen as None by the calls for tracks two and three in the same
            // pass.
            if (magEncodingdTrack.EncodingFormat == TrackEncodingFormat.JISII)
            {
                switch (track)
                {
                    case MagneticTrackNumber.One:
                        cbxST_Track3EncodingSelection.SelectedIndex = cbxST_Track2EncodingSelection.SelectedIndex = 0;
                        break;
                    case MagneticTrackNumber.Two:
                        cbxST_Track3EncodingSelection.SelectedIndex = cbxST_Track1EncodingSelection.SelectedIndex = 0;
                        break;
                    case MagneticTrackNumber.Three:
                        cbxST_Track2EncodingSelection.SelectedIndex = cbxST_Track1EncodingSelection.SelectedIndex = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Pushes a loaded configuration into the ribbon editors, the properties and the magnetic
        /// tab. Each property setter redraws, so the preview is rebuilt several times on the way. A
        /// null configuration is ignored.
        /// </summary>
        private void LogCardSettingsFromSampleCardConfig()
        {
            if (sampleCardConfiguration == null)
                return;
            ParentForm.ckbPrimarySettings.EditValue = ShowText = sampleCardConfiguration.HasText;
            ParentForm.CkbDualSided.EditValue = DualSided = sampleCardConfiguration.IsDualSided;
            ParentForm.ckbResinText.EditValue = UseResinText = sampleCardConfiguration.HasResinText;
            ParentForm.btnEnableImaging.EditValue = ShowFPanelImage = sampleCardConfiguration.HasFPanelImage;
            ParentForm.ckbShowBarcode.EditValue = ShowBarcode = sampleCardConfiguration.HasBarcode;

            // An empty font name or a zero font size in the file keeps the current value instead
            // of overwriting it.
            if (!string.IsNullOrEmpty(sampleCardConfiguration.FontName))
                ParentForm.rpeFontNameSelector.EditValue = FontName = sampleCardConfiguration.FontName;
            if (sampleCardConfiguration.FontSize != 0)
                ParentForm.rpeFontSize.EditValue = FontSize = sampleCardConfiguration.FontSize;
            ParentForm.rpeTextColor.EditValue = TextColor = ColorTranslator.FromHtml(sampleCardConfiguration.FontHTMLColor);


            // A gallery resource name restores the front from the embedded image; the picture
            // editor is refreshed by the later redraws.
            if (!string.IsNullOrEmpty(sampleCardConfiguration.FrontImagePath))
            {
                picFront = sampleCardConfiguration.FrontImagePath;
                CardPreviewImageFrontOriginal = GetEmbeddedImage(picFront);
            }

            // The back resource name is restored only for dual-sided cards; the back picture
            // itself is loaded by CheckSecondaryPicture at the end.
            if (!string.IsNullOrEmpty(sampleCardConfiguration.BackImagePath) && sampleCardConfiguration.IsDualSided)
            {
                picBack = sampleCardConfiguration.BackImagePath;
            }

            // Saved image bytes take priority over the resource path. They switch to
            // modified-image mode and are resized to preview proportions, for example a 1024x640
            // image becomes 515x300.
            if (!string.IsNullOrEmpty(sampleCardConfiguration.FrontImage))
            {
                byte[] bt = Convert.FromBase64String(sampleCardConfiguration.FrontImage);
                suppressNotificationsForModifiedImages = true;
                Image img = bt.ToImage();
                //check aspect to ensure sizes work
                CardPreviewImageFrontOriginal = ConvertCardPreviewToPreferredSize(img);

            }

            // Assigning the back picture here raises picUploadBack_ImageChanged, which counts it
            // as a user change unless internalSetPictureDualSided is still set at that moment.
            if (!string.IsNullOrEmpty(sampleCardConfiguration.BackImage))
            {
                byte[] bt = Convert.FromBase64String(sampleCardConfiguration.BackImage);
                picUploadBack.Image = bt.ToImage();
            }
            ParentForm.rpeNumberCopies.EditValue = PrintCopies = sampleCardConfiguration.PrintCopies;
            ckbIncludeMagEncoding.Checked = IncludeMagneticEncoding = sampleCardConfiguration.IncludingMagEncoding;
            ckbPrintEncodingDataOnCard.Checked = PrintEncodingData = sampleCardConfiguration.PrintEncodingData;

            ckbIncludeMagEncoding.Checked = sampleCardConfiguration.IncludingMagEncoding;
            // Stored track data is restored only at the Advanced level. At other levels the boxes
            // are cleared, so saved data is not shown there.
            if (ParentForm.ActiveOperationLevel.HasFlag(OperationLevel.Advanced))
            {
                if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track1Data))
                    btnST_Track1Data.Text = sampleCardConfiguration.Mag_Track1Data;
                if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track2Data))
                    btnST_Track2Data.Text = sampleCardConfiguration.Mag_Track2Data;
                if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track3Data))
                    btnST_Track3Data.Text = sampleCardConfiguration.Mag_Track3Data;
            }
            else
                ResetEncodingData();
            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track1StartSentinel))
                btnST_Track1StartSentinel.Text = sampleCardConfiguration.Mag_Track1StartSentinel;
            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track1EndSentinel))
                btnST_Track1EndSentinel.Text = sampleCardConfiguration.Mag_Track1EndSentinel;
            // SelectedItem is matched against the combo's item texts, which GetCurrentCardData
            // saved from cbxST_Track1EncodingSelection.Text.
            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track1EncodingType))
                cbxST_Track1EncodingSelection.SelectedItem = sampleCardConfiguration.Mag_Track1EncodingType;

            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track2StartSentinel))
                btnST_Track2StartSentinel.Text = sampleCardConfiguration.Mag_Track2StartSentinel;
            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track2EndSentinel))
                btnST_Track2EndSentinel.Text = sampleCardConfiguration.Mag_Track2EndSentinel;
            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track2EncodingType))
                cbxST_Track2EncodingSelection.SelectedItem = sampleCardConfiguration.Mag_Track2EncodingType;

            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track3StartSentinel))
                btnST_Track3StartSentinel.Text = sampleCardConfiguration.Mag_Track3StartSentinel;
            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track3EndSentinel))
                btnST_Track3EndSentinel.Text = sampleCardConfiguration.Mag_Track3EndSentinel;
            if (!string.IsNullOrEmpty(sampleCardConfiguration.Mag_Track3EncodingType))
                cbxST_Track3EncodingSelection.SelectedItem = sampleCardConfiguration.Mag_Track3EncodingType;
            // Final redraw, and it loads or clears the back picture now that DualSided and picBack
            // are both restored.
            CheckSecondaryPicture();
        }
        /// <summary>
        /// Redraws any image into a fixed 515x300 canvas for landscape or 300x515 for portrait,
        /// stretching it without keeping its aspect ratio. A square image counts as portrait. The
        /// result is a new bitmap at 300 dpi, and the input is not changed.
        /// </summary>
        private Image ConvertCardPreviewToPreferredSize(Image img)
        {
            int width, height;
            if (img.Width > img.Height)
            {
                width = 515;
                height = 300;
            }
            else
            {
                width = 300;
                height = 515;
            }
            Bitmap bitmap = new Bitmap(width, height);
            bitmap.SetResolution(300, 300);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.DrawImage(img, 0, 0, width, height);
            }
            return bitmap;
        }

        /// <summary>
        /// Refreshes the front preview first and then makes the back picture match DualSided and
        /// picBack.
        /// </summary>
        private void CheckSecondaryPicture()
        {
            DrawCardPreview();
            SetBackPictureSize();
        }

        /// <summary>
        /// Rebuilds the overlaid front preview from the untouched original. With no original and no
        /// uploaded image it returns without drawing.
        /// </summary>
        private void DrawCardPreview()
        {
            if (CardPreviewImageFrontOriginal == null && !suppressNotificationsForModifiedImages)
                return;

            bool isDualSided = false;
            if (suppressNotificationsForModifiedImages)
            {
                // In modified-image mode with neither an original nor an uploaded picture there is
                // nothing to draw on.
                if (picUploadFront.Image == null && CardPreviewImageFrontOriginal == null)//no picture frontend / back end and there is no text, no need to draw properties
                    return;
                // Rebuilds a missing original from the uploaded picture so the overlays have a
                // preview-sized base.
                if (CardPreviewImageFrontOriginal == null) CardPreviewImageFrontOriginal = ConvertCardPreviewToPreferredSize((Image)picUploadFront.Image.Clone());
                CardPreviewImageFrontModified = (Image)CardPreviewImageFrontOriginal.Clone();
            }
            else
            {
                CardPreviewImageFrontModified = (Image)CardPreviewImageFrontOriginal.Clone();

            }
            // The flag passed on as isDualSided is really the orientation: true for landscape. It
            // chooses the landscape coordinate tables in the drawing methods.
            isDualSided = CardPreviewImageFrontModified.Width > CardPreviewImageFrontModified.Height;

            using (Graphics g = Graphics.FromImage(CardPreviewImageFrontModified))
            {
                DrawCardForeGround(isDualSided, g);
            }
            // Without this guard, picUploadFront_ImageChanged would treat the overlaid copy as a
            // new user image and make it the original, so overlays would accumulate.
            _internalSetEdit = true;
            picUploadFront.Image = CardPreviewImageFrontModified;
        }

        /// <summary>
        /// Draws the enabled overlays onto g. Text and barcode are skipped while printingAltImage
        /// is set, and magnetic data is drawn whenever the checkbox is ticked.
        /// </summary>
        private void DrawCardForeGround(bool isDualSided, Graphics g)
        {
            if (ShowText && !printingAltImage)
            {
                DrawPreviewText(g, isDualSided);
            }

            if (ShowBarcode && !printingAltImage)
            {
                PointF defaultBarcodePoint = GetDefaultBarcodePoint(isDualSided);
                RectangleF defaultBarcodeRectangle = GetDefaultBarcodeRectangle(isDualSided);
                Image barcodeImage = GetBarcodeImage(g, isDualSided);

                // The barcode is stretched into the rectangle from GetDefaultBarcodeRectangle. For
                // example, on a portrait screen preview that is 600x180 at (12.5, 100).
                g.DrawImage(barcodeImage, defaultBarcodePoint.X, defaultBarcodePoint.Y, defaultBarcodeRectangle.Width, defaultBarcodeRectangle.Height);
            }

            if (ckbIncludeMagEncoding.Checked)
                DrawMagneticEncoding(g, isDualSided);
        }

        /// <summary>
        /// Clears the back picture for single-sided cards and reloads it from picBack for
        /// dual-sided ones. When dual-sided with no picBack, a user-supplied back image is kept.
        /// </summary>
        private void SetBackPictureSize()
        {
            if (!DualSided)
            {
                // Marks the next back ImageChanged as caused by code, so it does not switch
                // DualSided back on or set _hasChanges.
                internalSetPictureDualSided = true;
                picUploadBack.Image = null;
            }
            else
            {
                if (!string.IsNullOrEmpty(picBack))
                {
                    internalSetPictureDualSided = true;
                    picUploadBack.Image = GetEmbeddedImage(picBack);
                }
            }
        }

        /// <summary>
        /// Draws the sample caption at (10, 10) in bold. While printing, the size is 90% of the
        /// font size rounded to an int, so 12 becomes 11.
        /// </summary>
        private void DrawPreviewText(Graphics g, bool isDualSided)
        {
            Font printFont = new Font(_fontName, (float)_fontSize, FontStyle.Bold);
            if (printingAltImage)
                printFont = new Font(_fontName, Convert.ToInt32(_fontSize * .9), FontStyle.Bold);

            if (UseResinText)
            {
                // The black here comes from the resin handlers, which force the colour editor and
                // so _fontColor to black.
                g.DrawString(Resources.CardSample_SampleText, printFont, new SolidBrush(_fontColor), new PointF(10, 10)); // resin always uses black color
            }
            else
            {
                // A named Color.Black is swapped for an ARGB value that differs from pure black
                // only in the blue channel. A black made with FromArgb does not compare equal to
                // Color.Black and is kept as it is.
                Color customBlack = _fontColor == Color.Black ? Color.FromArgb(255, 0, 0, 1) : Color.FromArgb(_fontColor.A, _fontColor.R, _fontColor.G, _fontColor.B);

                g.DrawString(Resources.CardSample_SampleText, printFont, new SolidBrush(customBlack), new PointF(10, 10)); // non resin text color can be any color
            }
        }

        /// <summary>
        /// Refreshes the track formats, sentinels and decoded data from the magnetic tab, then
        /// draws each track that has a tilde command. It ends by clearing printingAltImage, so
        /// anything drawn after it in the same pass uses screen layout.
        /// </summary>
        private void DrawMagneticEncoding(Graphics g, bool isDualSided)
        {
            SetMagTrack(MagneticTrackNumber.One, cbxST_Track1EncodingSelection.SelectedIndex);
            SetMagTrack(MagneticTrackNumber.Two, cbxST_Track2EncodingSelection.SelectedIndex);
            SetMagTrack(MagneticTrackNumber.Three, cbxST_Track3EncodingSelection.SelectedIndex);
            SetAndValidateMagneticEncoding();
            // An empty data box leaves the track's previous DecodedData in place, so old data can
            // still be drawn.
            if (!string.IsNullOrEmpty(btnST_Track1Data.Text)) _magEncoding.Track1.DecodedData = btnST_Track1Data.Text;
            if (!string.IsNullOrEmpty(btnST_Track2Data.Text)) _magEncoding.Track2.DecodedData = btnST_Track2Data.Text;
            if (!string.IsNullOrEmpty(btnST_Track3Data.Text)) _magEncoding.Track3.DecodedData = btnST_Track3Data.Text;
            PointF SingleSidedMagEncodingLocationTrack1, SingleSidedMagEncodingLocationTrack2, SingleSidedMagEncodingLocationTrack3, SingleSidedLabelInfoLocationTrack1, SingleSidedLabelInfoLocationTrack2, SingleSidedLabelInfoLocationTrack3;

            // There are four layouts: landscape or portrait, each for print or screen. Every track
            // gets a label position and, 15 units lower for print or 30 for screen, a data
            // position.
            if (isDualSided)
            {
                if (printingAltImage)
                {
                    SingleSidedMagEncodingLocationTrack1 = new PointF(20, 80);
                    SingleSidedLabelInfoLocationTrack1 = new PointF(20, 95);
                    SingleSidedMagEncodingLocationTrack2 = new PointF(20, 125);
                    SingleSidedLabelInfoLocationTrack2 = new PointF(20, 140);
                    SingleSidedMagEncodingLocationTrack3 = new PointF(20, 170);
                    SingleSidedLabelInfoLocationTrack3 = new PointF(20, 185);
                }
                else
                {
                    SingleSidedMagEncodingLocationTrack1 = new PointF(20, 130);
                    SingleSidedLabelInfoLocationTrack1 = new PointF(20, 160);
                    SingleSidedMagEncodingLocationTrack2 = new PointF(20, 200);
                    SingleSidedLabelInfoLocationTrack2 = new PointF(20, 230);
                    SingleSidedMagEncodingLocationTrack3 = new PointF(20, 270);
                    SingleSidedLabelInfoLocationTrack3 = new PointF(20, 300);

                }
            }
            else
            {
                if (printingAltImage)
                {
                    SingleSidedMagEncodingLocationTrack1 = new PointF(10, 145);
                    SingleSidedLabelInfoLocationTrack1 = new PointF(10, 160);
                    SingleSidedMagEncodingLocationTrack2 = new PointF(10, 175);
                    SingleSidedLabelInfoLocationTrack2 = new PointF(10, 190);
                    SingleSidedMagEncodingLocationTrack3 = new PointF(10, 205);
                    SingleSidedLabelInfoLocationTrack3 = new PointF(10, 220);
                }
                else
                {
                    SingleSidedMagEncodingLocationTrack1 = new PointF(10, 290);
                    SingleSidedLabelInfoLocationTrack1 = new PointF(10, 320);
                    SingleSidedMagEncodingLocationTrack2 = new PointF(10, 360);
                    SingleSidedLabelInfoLocationTrack2 = new PointF(10, 390);
                    SingleSidedMagEncodingLocationTrack3 = new PointF(10, 430);
                    SingleSidedLabelInfoLocationTrack3 = new PointF(10, 460);
                }
            }
            // Labels use 8 pt when printing and 5 pt on the larger screen preview canvas.
            Font labelFont;
            if (printingAltImage)
                labelFont = new Font(_fontName, 8, FontStyle.Regular);
            else
                labelFont = new Font(_fontName, 5, FontStyle.Regular);

            if (!string.IsNullOrEmpty(_magEncoding.Track1.MagTildeCommand))
            {
                // The raw tilde command is printed in tiny black text at the top-left corner only
                // on print passes to a printer that reports magnetic encoding. Each track uses its
                // own font and offset.
                if (printingAltImage && CurrentPrinter.HasMagneticEncoding)
                    g.DrawString(_magEncoding.Track1.MagTildeCommand, new Font("Tahoma", 2, FontStyle.Regular), System.Drawing.Brushes.Black, new Point(0, 1));
                // Human-readable label and data are drawn in the text colour only when printing
                // encoding data is enabled.
                if (_printEncodingData)
                {
                    g.DrawString(Resources.Track1Label, labelFont, new SolidBrush(_fontColor), SingleSidedMagEncodingLocationTrack1);
                    g.DrawString(_magEncoding.Track1.DecodedData, labelFont, new SolidBrush(_fontColor), SingleSidedLabelInfoLocationTrack1);
                }
            }
            if (!string.IsNullOrEmpty(_magEncoding.Track2.MagTildeCommand))
            {
                if (printingAltImage && CurrentPrinter.HasMagneticEncoding)
                    g.DrawString(_magEncoding.Track2.MagTildeCommand, new Font("Dotum", 2, FontStyle.Regular), System.Drawing.Brushes.Black, new Point(0, 2));
                if (_printEncodingData)
                {
                    g.DrawString(Resources.Track2Label, labelFont, new SolidBrush(_fontColor), SingleSidedMagEncodingLocationTrack2);
                    g.DrawString(_magEncoding.Track2.DecodedData, labelFont, new SolidBrush(_fontColor), SingleSidedLabelInfoLocationTrack2);
                }

            }
            if (!string.IsNullOrEmpty(_magEncoding.Track3.MagTildeCommand))
            {
                if (printingAltImage && CurrentPrinter.HasMagneticEncoding)
                    g.DrawString(_magEncoding.Track3.MagTildeCommand, new Font("MingLiu", 2, FontStyle.Regular), System.Drawing.Brushes.Black, new Point(0, 0));
                if (_printEncodingData)
                {
                    g.DrawString(Resources.Track3Label, labelFont, new SolidBrush(_fontColor), SingleSidedMagEncodingLocationTrack3);
                    g.DrawString(_magEncoding.Track3.DecodedData, labelFont, new SolidBrush(_fontColor), SingleSidedLabelInfoLocationTrack3);
                }
            }
            // Every drawing of magnetic data, on screen or on paper, ends the print-layout state.
            printingAltImage = false;
        }

        /// <summary>
        /// Returns the first file in the application resource folder that matches the front
        /// pattern. The "_600" variant is used for printers with a 600 DPI header, and the result
        /// is empty when nothing matches.
        /// </summary>
        private string GetProcessResourceFileFront()
        {
            string[] listFiles;
            if (CurrentPrinter.Has600DPIHeader)
            {
                listFiles = Directory.GetFiles(Global.ApplicationResourceFolder, "*_front_600" + Global.ProcessResourceFileExtension);
            }
            else
            {
                listFiles = Directory.GetFiles(Global.ApplicationResourceFolder, "*_front" + Global.ProcessResourceFileExtension);
            }
            if (listFiles.Count() > 0)
                return listFiles[0];
            return string.Empty;

        }

        /// <summary>
        /// Back-side counterpart of GetProcessResourceFileFront, with the same DPI choice and the
        /// same empty result when nothing matches.
        /// </summary>
        private string GetProcessResourceFileBack()
        {
            string[] listFiles;
            if (CurrentPrinter.Has600DPIHeader)
            {
                listFiles = Directory.GetFiles(Global.ApplicationResourceFolder, "*_back_600" + Global.ProcessResourceFileExtension);
            }
            else
            {
                listFiles = Directory.GetFiles(Global.ApplicationResourceFolder, "*_back" + Global.ProcessResourceFileExtension);
            }
            if (listFiles.Count() > 0)
                return listFiles[0];
            return string.Empty;

        }

        /// <summary>
        /// Prints the path of the matching resource file as Arial 12 text at the page origin: the
        /// front file on landscape pages, the back file otherwise. An empty path prints only the
        /// line break.
        /// </summary>
        private void DrawPrintSampleFixedPictures(PrintPageEventArgs e)
        {
            string frontProcessFile = GetProcessResourceFileFront();
            string backProcessFile = GetProcessResourceFileBack();
            if (e.PageSettings.Landscape)
            {
                e.Graphics.DrawString(string.Format("{0}\r\n", frontProcessFile), new Font("Arial", 12), new SolidBrush(System.Drawing.Color.Black), 0, 0);
            }
            else
            {
                e.Graphics.DrawString(string.Format("{0}\r\n", backProcessFile), new Font("Arial", 12), new SolidBrush(System.Drawing.Color.Black), 0, 0);
            }

        }

        /// <summary>
        /// Renders the barcode with the caller's Graphics and disposes the barcode object; the
        /// returned image remains valid after that.
        /// </summary>
        private Image GetBarcodeImage(Graphics g, bool isDualSided)
        {
            using (AbcnetLib.Abcnet barcode = GetBarcode(isDualSided))
            {
                return barcode.Barcode(g);
            }

        }

        /// <summary>
        /// Configures a Code 39 barcode with fixed caption and serial, caption text hidden, white
        /// background and bearers on both sides. As a side effect it sets heightForMagCommand and
        /// widthForMagCommand: for print, 245x55 landscape or 190x60 portrait; for screen, 760x180
        /// or 600x180.
        /// </summary>
        private AbcnetLib.Abcnet GetBarcode(bool isDualSided)
        {
            AbcnetLib.Abcnet barcode = new AbcnetLib.Abcnet();
            barcode.CodeType = AbcnetLib.Abcnet.bCode.Code_39;
            barcode.Caption = "1234567890123";
            barcode.ShowText = false;
            barcode.SerialNo = "080113_002";

            barcode.BackColor = Color.White;
            barcode.ForeColor = Color.Black;

            if (printingAltImage)
                barcode.Unit = GraphicsUnit.Document;
            else
                barcode.Unit = GraphicsUnit.Display;

            barcode.BorderWidth = 1.0F;
            barcode.Xunit = 15.0F;
            barcode.MarginSize = 0.5F;
            barcode.BothBearers = true;
            barcode.BearerSize = 1.00F;
            if (printingAltImage)
            {
                if (isDualSided)
                {
                    heightForMagCommand = 55;
                    widthForMagCommand = 245;
                }
                else
                {
                    heightForMagCommand = 60;
                    widthForMagCommand = 190;
                }
            }
            else
            {
                if (isDualSided)
                {
                    heightForMagCommand = 180;
                    widthForMagCommand = 760;
                }
                else
                {
                    heightForMagCommand = 180;
                    widthForMagCommand = 600;
                }
            }

            barcode.BarcodeHeight = heightForMagCommand;
            barcode.BarcodeWidth = widthForMagCommand;

            return barcode;
        }

        /// <summary>
        /// Combines GetDefaultBarcodePoint with the size of a freshly configured barcode. Each
        /// value is rounded with Convert.ToInt32, so a 12.5 x-position becomes 12 and the portrait
        /// screen rectangle is (12, 100, 600, 180).
        /// </summary>
        private RectangleF GetDefaultBarcodeRectangle(bool isDualSided)
        {
            PointF barcodeLocaton = GetDefaultBarcodePoint(isDualSided);
            var barcode = GetBarcode(isDualSided);

            RectangleF rect = new System.Drawing.Rectangle();
            rect.X = Convert.ToInt32(barcodeLocaton.X);
            rect.Y = Convert.ToInt32(barcodeLocaton.Y);
            rect.Width = Convert.ToInt32(barcode.BarcodeWidth);
            rect.Height = Convert.ToInt32(barcode.BarcodeHeight);

            return rect;
        }

        /// <summary>
        /// Fixed barcode origins: (60, 120) landscape screen, (20, 40) landscape print, (12.5, 100)
        /// portrait screen, (8, 35) portrait print.
        /// </summary>
        private PointF GetDefaultBarcodePoint(bool isDualSided)
        {
            PointF barcodeLocation = new PointF();
            if (isDualSided)
                if (printingAltImage)
                    barcodeLocation = new PointF(20, 40);
                else
                    barcodeLocation = new PointF(60, 120);
            else if (printingAltImage)
                barcodeLocation = new PointF(8, 35);
            else
                barcodeLocation = new PointF(12.5F, 100);
            return barcodeLocation;
        }

        /// <summary>
        /// Manifest resource names containing "card_100_front", sorted with the default string
        /// comparer so the gallery order is the same on every run.
        /// </summary>
        private List<string> ListEmbeddedResources()
        {
            List<string> resourceList = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(fullFileName => fullFileName.Contains("card_100_front")).ToList();
            resourceList.Sort();
            return resourceList;
        }

        /// <summary>
        /// Loads a manifest image and redraws it into a new bitmap with the same size and
        /// resolution. The stream can then be disposed, because an Image made with FromStream needs
        /// its stream for its whole lifetime. A null or empty name returns null.
        /// </summary>
        private Image GetEmbeddedImage(string resourcePath)
        {
            if (!string.IsNullOrEmpty(resourcePath))
            {
                Stream imageStream;
                imageStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourcePath);
                Image origImage = Image.FromStream(imageStream);
                Bitmap newImage = new Bitmap(origImage.Width, origImage.Height);
                newImage.SetResolution(origImage.HorizontalResolution, origImage.VerticalResolution);

                using (Graphics g = Graphics.FromImage(newImage))
                {
                    g.DrawImageUnscaled(origImage, 0, 0);
                }
                imageStream.Dispose();
                return newImage;
            }

            return null;
        }

        /// <summary>
        /// Handles changes to the back picture. Code-made changes only clear their guard flag; a
        /// user change marks the settings as changed and makes the card dual-sided when an image is
        /// present, single-sided when it is removed.
        /// </summary>
        private void picUploadBack_ImageChanged(object sender, EventArgs e)
        {
            if (suppressNotifications) return;
            if (internalSetPictureDualSided)
            {
                internalSetPictureDualSided = false;
            }
            else
            {
                _hasChanges = true;
                if (picUploadBack.Image != null)
                {
                    // The ribbon checkbox is set before the property so the ribbon and DualSided
                    // agree when the setter redraws.
                    ParentForm.CkbDualSided.EditValue = true;
                    DualSided = true;
                }
                else
                {
                    ParentForm.CkbDualSided.EditValue = false;
                    DualSided = false;
                }
            }
        }

        /// <summary>
        /// Handles changes to the front picture. Changes from a drop or a redraw only clear
        /// _internalSetEdit. A user-supplied image becomes the new preview-sized original, switches
        /// to modified-image mode and is redrawn with overlays. Clearing the picture is ignored.
        /// </summary>
        private void picUploadFront_ImageChanged(object sender, EventArgs e)
        {
            if (eventSourcePicFrontLoad || _internalSetEdit)
            {
                _internalSetEdit = false;
            }
            else
            {
                if (picUploadFront.Image == null) return;
                suppressNotificationsForModifiedImages = true;
                // Both images are cleared before rebuilding, so DrawCardPreview sees the freshly
                // converted original.
                CardPreviewImageFrontModified = CardPreviewImageFrontOriginal = null;
                CardPreviewImageFrontOriginal = ConvertCardPreviewToPreferredSize((Image)picUploadFront.Image.Clone());
                DrawCardPreview();
            }
        }
        /// <summary>
        /// Switches the lower tab control to the magnetic encoding page.
        /// </summary>
        public void ShowMagneticEncoding()
        {
            xtraTabControl2.SelectedTabPage = xtraTabPage2;
        }
        public void UpdateControl(CancellationToken cancelToken)
        {

        }

        /// <summary>
        /// Hooks this control's handlers onto the shared ribbon items of ParentForm: repository
        /// checkbox changes, item clicks, the font, colour and copies editors, and the font size
        /// spin editor. The export handler is removed before it is added, so calling this again
        /// leaves only one export subscription.
        /// </summary>
        private void InitializeRibbonComponent()
        {
            ParentForm.repositoryItemCheckText.CheckedChanged += new System.EventHandler(this.ckbText_CheckChanged);
            ParentForm.repositoryItemCheckResinText.CheckedChanged += new System.EventHandler(this.ckbResinText_CheckChanged);
            ParentForm.repositoryItemCheckFPanel.CheckedChanged += new System.EventHandler(this.ckbFPanel_CheckChanged);
            ParentForm.repositoryItemCheckDualSided.CheckedChanged += new System.EventHandler(this.negatives_CheckChanged);
            ParentForm.repositoryItemCheckBarcode.CheckedChanged += new System.EventHandler(this.cbkBarcode_CheckChanged);
            ParentForm.repositoryItemCheckSinglePrint.CheckedChanged += new System.EventHandler(this.ckbSinglePrint_CheckChanged);

            ParentForm.ckbPrimarySettings.ItemClick += new ItemClickEventHandler(this.ckbPrimaryText_ItemClick);
            ParentForm.ckbResinText.ItemClick += new ItemClickEventHandler(this.ckbPrintSettingsResinText_ItemClick);
            ParentForm.btnEnableImaging.ItemClick += new ItemClickEventHandler(this.ckbPrintSettingsSecondaryImage_ItemClick);
            ParentForm.CkbDualSided.ItemClick += new ItemClickEventHandler(this.ckbPrintSettingsDualSided_ItemClick);
            ParentForm.ckbShowBarcode.ItemClick += new ItemClickEventHandler(this.ckbPrintSettingsDrawBarcode_ItemClick);
            ParentForm.ckbLoadSettings.ItemClick += new ItemClickEventHandler(this.ckbLoadSettings_ItemClick);
            ParentForm.ckbSaveSettings.ItemClick += new ItemClickEventHandler(this.ckbSaveSettings_ItemClick);
            ParentForm.ckbSaveSettingsAs.ItemClick += new ItemClickEventHandler(this.ckbSaveSettingsAs_ItemClick);
            ParentForm.btnExportCardImage.ItemClick -= new ItemClickEventHandler(this.btnExportCardImage_ItemClick);
            ParentForm.btnExportCardImage.ItemClick += new ItemClickEventHandler(this.btnExportCardImage_ItemClick);
            ParentForm.rpeFontNameSelector.EditValueChanged += new System.EventHandler(this.FontName_EditValueChanged);
            ParentForm.rpeTextColor.EditValueChanged += new System.EventHandler(this.TextColor_EditValueChanged);
            ParentForm.rpeNumberCopies.EditValueChanged += new EventHandler(This_PrintCopiesChanged);
            ParentForm.repositoryItemSpinFontSize.EditValueChanged += new System.EventHandler(this.QuantityInStock_EditValueChanged);
        }

        /// <summary>
        /// Prints the sample card. It prepares a zero-margin PrintDocument for the current printer,
        /// adjusts the devmode for duplex, back-only and the barcode's resin area, then prints
        /// synchronously. pD_PrintPage draws each page.
        /// </summary>
        private void btnExportCardImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentPrinter == null || !CurrentPrinter.Connected)
            {
                XtraMessageBox.Show(Resources.SelectAPrinterToEnablePrinting);
            }
            else
            {
                logger.Debug("Starting print sample job");
                // The page counter must start at 0, so the first PrintPage call draws the front.
                _validationScore = 0;

                // StandardPrintController prints without showing a progress dialog.
                StandardPrintController stdController = new StandardPrintController();
                // Create the Printer and PrintDocument objects
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(pD_PrintPage);


                PrintDialog pDialog = new PrintDialog();

                pd.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                pd.PrinterSettings.PrinterName = CurrentPrinter.InstalledName;
                pd.PrinterSettings.Copies = (short)PrintCopies;
                pd.PrintController = stdController;
                pd.DocumentName = "WorkbenchCardPrintTest";
                // Without a front original there is nothing to print. The method leaves here
                // before any devmode handle is touched or printingAltImage is set.
                if (CardPreviewImageFrontOriginal == null) return;
                // Page orientation follows the front image. For example, the 515x300 landscape
                // preview prints landscape.
                pd.DefaultPageSettings.Landscape = CardPreviewImageFrontOriginal.Width > CardPreviewImageFrontOriginal.Height;

                pDialog.Document = pd;
                // From here on all drawing uses print layout until DrawMagneticEncoding or the
                // print handler clears the flag.
                printingAltImage = true;
                //get hdevmode from pd file for garderio settings
                if (hGarderioDevMode != IntPtr.Zero)
                {
                    // A block locked by an earlier job is unlocked and freed before a fresh
                    // devmode copy is fetched and locked for this document.
                    GlobalUnlock(hDevMode);
                    Marshal.FreeHGlobal(hDevMode);
                    hDevMode = pd.PrinterSettings.GetHdevmode(pd.PrinterSettings.DefaultPageSettings);
                    hGarderioDevMode = PrinterHelper.GlobalLock(hDevMode);
                }
                else
                {
                    // First job: there is no earlier block, so the devmode is simply fetched and
                    // locked.
                    hDevMode = pd.PrinterSettings.GetHdevmode(pd.PrinterSettings.DefaultPageSettings);
                    hGarderioDevMode = PrinterHelper.GlobalLock(hDevMode);
                }
                // Dual-sided cards on a printer with a flipper print as horizontal duplex, and the
                // printer's external settings are written into the devmode as XML.
                if (DualSided && CurrentPrinter.HasFlipper)
                {
                    logger.Debug("Flip required");
                    pd.PrinterSettings.Duplex = Duplex.Horizontal;
                    //xml wrapper
                    Garderio.PrinterSDK.PrinterInfo myPrinterInfoDuplex1 = new Garderio.PrinterSDK.PrinterInfo(CurrentPrinter.InstalledName);
                    string productModel = CurrentPrinter.Model.Name;
                    string desiredXmlConfigDuplex1 = "<SETTINGS PrinterName = \"" + CurrentPrinter.InstalledName +
                                        "\"><EXTERNALSETTINGS LAMINATION = \"0\" LAMINATIONLEVEL = \"0\" JOBSIZEI = \"JOBSIZE0\" COUNTERFLIP = \"2\"" +
                                        " MAGBOTTOM = \"0\" MAGEA = \"1\" PL = \"1\" PRODUCTMODEL = \"" + productModel + "\" CR80 = \"1\" TASKLOCATION = \"0\" SMARTICLEAN = \"0\" SMARTIMPACT = \"0\"/>";
                    // XMLToDevmodeEx writes the settings into the hDevMode block. The two
                    // SetHdevmode calls then load that block into the printer and default page
                    // settings.
                    myPrinterInfoDuplex1.XMLToDevmodeEx(desiredXmlConfigDuplex1, hDevMode);
                    pd.PrinterSettings.SetHdevmode(hDevMode);
                    pd.PrinterSettings.DefaultPageSettings.SetHdevmode(hDevMode);
                    // Set again because SetHdevmode reloads all printer settings, Duplex included,
                    // from the devmode block.
                    pd.PrinterSettings.Duplex = Duplex.Horizontal;
                }

                // Back-only printing on a flipper printer applies the same external settings but
                // leaves the duplex setting as the devmode has it.
                if (PrintOnBackSideOnly && CurrentPrinter.HasFlipper)
                {
                    Garderio.PrinterSDK.PrinterInfo myPrinterInfoDuplex1 = new Garderio.PrinterSDK.PrinterInfo(CurrentPrinter.InstalledName);

                    string printername = CurrentPrinter.InstalledName;
                    string productModel = CurrentPrinter.Model.Name;
                    string desiredXmlConfigDuplex1 = "<SETTINGS PrinterName = \"" + CurrentPrinter.InstalledName +
                                        "\"><EXTERNALSETTINGS LAMINATION = \"0\" LAMINATIONLEVEL = \"0\" JOBSIZEI = \"JOBSIZE0\" COUNTERFLIP = \"2\"" +
                                        " MAGBOTTOM = \"0\" MAGEA = \"1\" PL = \"1\" PRODUCTMODEL = \"" + productModel + "\" CR80 = \"1\" TASKLOCATION = \"0\" SMARTICLEAN = \"0\" SMARTIMPACT = \"0\"/>";
                    myPrinterInfoDuplex1.XMLToDevmodeEx(desiredXmlConfigDuplex1, hDevMode);
                    pd.PrinterSettings.SetHdevmode(hDevMode);
                    pd.PrinterSettings.DefaultPageSettings.SetHdevmode(hDevMode);
                }
                // With a barcode, the driver's private devmode is edited so the barcode area is
                // sent as a resin rectangle.
                if (ShowBarcode)
                {
                    try
                    {
                        // The devmode is fetched again so the private data read below includes the
                        // settings applied above.
                        if (hGarderioDevMode != IntPtr.Zero)
                        {
                            GlobalUnlock(hDevMode);
                            Marshal.FreeHGlobal(hDevMode);
                            hDevMode = pd.PrinterSettings.GetHdevmode(pd.PrinterSettings.DefaultPageSettings);
                            hGarderioDevMode = PrinterHelper.GlobalLock(hDevMode);
                        }
                        else
                        {
                            hDevMode = pd.PrinterSettings.GetHdevmode(pd.PrinterSettings.DefaultPageSettings);
                            hGarderioDevMode = PrinterHelper.GlobalLock(hDevMode);
                        }

                        // Two flag bits in dwStateFlag3 are ORed in. They are set together with
                        // the resin rectangle below, and any other bits are left as they were.
                        GarderioDevmode fDevMode = new GarderioDevmode();
                        fDevMode.ReadGarderioPrivateDevmode(hGarderioDevMode);
                        fDevMode.PrivateDevMode.dwStateFlag3 |= 0x100;
                        fDevMode.PrivateDevMode.dwStateFlag3 |= 0x00000008;

                        //send resin rect data based upon settings dialog 
                        PointF barcodePoint = GetDefaultBarcodePoint(CardPreviewImageFrontOriginal.Width > CardPreviewImageFrontOriginal.Height);
                        // GetBarcode and GetDefaultBarcodeRectangle run with printingAltImage set,
                        // so they give print sizes.
                        AbcnetLib.Abcnet barcode = GetBarcode(pd.DefaultPageSettings.Landscape);
                        RectangleF rect = GetDefaultBarcodeRectangle(pd.DefaultPageSettings.Landscape);

                        // The rectangle is scaled by 3. For portrait, (8, 35, 190x60) gives left
                        // 24, top 105, right 594 and bottom 285.
                        if (!pd.DefaultPageSettings.Landscape)
                        {
                            fDevMode.PrivateDevMode.rcResinRect1[0].left = (Convert.ToInt32(rect.Left) * 3);
                            fDevMode.PrivateDevMode.rcResinRect1[0].top = (Convert.ToInt32(rect.Top) * 3);
                            fDevMode.PrivateDevMode.rcResinRect1[0].right = (Convert.ToInt32(rect.Right * 3));
                            fDevMode.PrivateDevMode.rcResinRect1[0].bottom = (Convert.ToInt32(rect.Bottom * 3));
                        }
                        else
                        {
                            // For landscape the axes are swapped. (20, 40, 245x55) gives left 120,
                            // top 60, bottom 795 and right 285.
                            fDevMode.PrivateDevMode.rcResinRect1[0].left = (Convert.ToInt32(rect.Top) * 3);
                            fDevMode.PrivateDevMode.rcResinRect1[0].top = (Convert.ToInt32(rect.Left) * 3);
                            fDevMode.PrivateDevMode.rcResinRect1[0].bottom = (Convert.ToInt32(rect.Right * 3));
                            fDevMode.PrivateDevMode.rcResinRect1[0].right = (Convert.ToInt32(rect.Bottom * 3));
                        }



                        // The edited private data is written back into the locked block, and that
                        // block is handed to the printer and page settings.
                        fDevMode.WriteGarderioPrivateDevmode(hGarderioDevMode);
                        if (hGarderioDevMode != IntPtr.Zero)
                        {
                            pd.PrinterSettings.SetHdevmode(hGarderioDevMode);
                            pd.PrinterSettings.DefaultPageSettings.SetHdevmode(hGarderioDevMode);
                        }
                    }
                    catch (NonGarderioDevmodeDetectedException nfe)
                    {
                        // A devmode without the expected private layout only logs; printing
                        // continues with the devmode unchanged.
                        logger.Error("Attempting to create sample with Non Garderio devmode", nfe.Message);
                    }
                    catch (Exception genericE)
                    {
                        logger.Error("Generic error caught attempting to create sample", genericE.Message);
                    }
                }



                // Print runs the whole page loop before returning. If the printer settings are
                // invalid, the print-layout flag is cleared so later previews draw normally.
                if (pd.PrinterSettings.IsValid)
                {
                    pd.Print();
                }
                else
                    printingAltImage = false;

            }
        }

        /// <summary>
        /// Draws one page of the card job. Page 0, unless back-only, is the front with its base
        /// image and overlays; the next page is the back image. A front page asks for another page
        /// only when a back image exists.
        /// </summary>
        private void pD_PrintPage(object sender, PrintPageEventArgs e)
        {
            float x = 0;
            float y = 0;
            // The two names are swapped on purpose: widthSheet holds the paper height and
            // heightSheet the paper width.
            float widthSheet = e.PageSettings.PaperSize.Height;
            float heightSheet = e.PageSettings.PaperSize.Width;

            //validate if front or back image
            bool processFile = _validationScore == 0;
            // Back-only jobs treat even the first page as the back side.
            if (PrintOnBackSideOnly)
                processFile = false;
            // The base image is skipped when picFront is empty and either this is the front page
            // or picBack is also empty. The Advanced level always tries, because its images may
            // come from the picture editors.
            if (!(string.IsNullOrEmpty(picFront) && (processFile || (!processFile && string.IsNullOrEmpty(picBack))))
                || ParentForm.ActiveOperationLevel.HasFlag(OperationLevel.Advanced))
            {
                // The front prints from a copy of the overlay-free original, so the overlays below
                // are drawn on paper only once. The back prints from the embedded resource.
                Image vImage = processFile ? new Bitmap(CardPreviewImageFrontOriginal) : GetEmbeddedImage(picBack);
                if (vImage == null) //file does not get sent for printing on back side only
                {
                    // Without a back resource, the Advanced level falls back to a copy of the
                    // image in the back picture editor.
                    if (ParentForm.ActiveOperationLevel.HasFlag(OperationLevel.Advanced))
                    {
                        if (!processFile && picUploadBack.Image != null)
                            vImage = (Image)picUploadBack.Image.Clone();
                    }

                }
                // With no image at all the job ends. The counter is not advanced and no further
                // page is requested.
                if (vImage == null)
                {
                    printingAltImage = false;
                    return;
                }
                // A resource name containing "embed" in any letter case suppresses the base image,
                // but the overlays are still drawn.
                if ((processFile && !picFront.ToLower().Contains("embed")) ||
                    (!processFile && !picBack.ToLower().Contains("embed")))
                {
                    // The image is stretched over the whole sheet. Landscape uses paper height by
                    // paper width, and portrait uses paper width by paper height.
                    if (e.PageSettings.Landscape)
                        e.Graphics.DrawImage(vImage, y, x, widthSheet, heightSheet);
                    else
                    {
                        e.Graphics.DrawImage(vImage, x, y, heightSheet, widthSheet);
                    }
                }
                vImage.Dispose();

            }
            // Overlays go only on the front page, using the page orientation to pick the layout
            // tables.
            if (processFile)
            {
                if (ShowText)
                    DrawPreviewText(e.Graphics, e.PageSettings.Landscape);
                if (ShowBarcode)
                {
                    PointF defaultBarcodePoint = GetDefaultBarcodePoint(e.PageSettings.Landscape);
                    RectangleF defaultBarcodeRectangle = GetDefaultBarcodeRectangle(e.PageSettings.Landscape);
                    Image barcodeImage = GetBarcodeImage(e.Graphics, e.PageSettings.Landscape);

                    e.Graphics.DrawImage(barcodeImage, defaultBarcodePoint.X, defaultBarcodePoint.Y, defaultBarcodeRectangle.Width, defaultBarcodeRectangle.Height);
                }
                if (ShowFPanelImage)
                    DrawPrintSampleFixedPictures(e);
                if (ckbIncludeMagEncoding.Checked)
                    DrawMagneticEncoding(e.Graphics, e.PageSettings.Landscape);

                // A second page is requested only when a back image can be found; its orientation
                // is set on the page settings from that image.
                if (DualSided)
                {
                    Image vImageBack = GetEmbeddedImage(picBack);
                    if (vImageBack == null) //file does not get sent for printing on back side only ..
                    {
                        if (ParentForm.ActiveOperationLevel.HasFlag(OperationLevel.Advanced))
                        {
                            if (picUploadBack.Image != null)
                                vImageBack = (Image)picUploadBack.Image.Clone();
                        }
                    }
                    if (vImageBack != null)
                    {
                        e.PageSettings.Landscape = vImageBack.Width > vImageBack.Height;
                        e.HasMorePages = true;
                    }
                    else
                        printingAltImage = false;
                }
                else
                {
                    printingAltImage = false;
                }
            }
            else
            {
                printingAltImage = false;
            }
            // Counted on every page that gets this far, so the second call sees 1 and prints the
            // back. The early return above leaves the count unchanged.
            _validationScore++; //+1 validate the back image
            logger.Debug("Page Print Event completed loop count {0} / completed", _validationScore);
        }

        /// <summary>
        /// Copies the ribbon copies editor into PrintCopies. A null or non-integer value, such as
        /// "2.5", leaves the current count unchanged.
        /// </summary>
        private void This_PrintCopiesChanged(object sender, EventArgs e)
        {
            if (ParentForm.rpeNumberCopies.EditValue == null)
                return;
            int val = 1;
            if (int.TryParse(ParentForm.rpeNumberCopies.EditValue.ToString(), out val))
            {
                PrintCopies = val;
            }
        }

        /// <summary>
        /// Asks for a file in the sample card directory, creating the directory if needed, and
        /// writes the current settings there as XML. The chosen path is remembered, so later Save
        /// clicks overwrite it without asking.
        /// </summary>
        private void ckbSaveSettingsAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Directory.Exists(SampleCardConfiguration.SampleCardDirectory))
                Directory.CreateDirectory(SampleCardConfiguration.SampleCardDirectory);
            saveFileDialog1.InitialDirectory = SampleCardConfiguration.SampleCardDirectory;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            String myStreamFname = saveFileDialog1.FileName;
            cardFilePath = myStreamFname;
            XmlSerializer xmlserialize = new XmlSerializer(typeof(SampleCardConfiguration));
            StreamWriter file1 = new StreamWriter(myStreamFname);
            xmlserialize.Serialize(file1.BaseStream, GetCurrentCardData());
            file1.Close();
            file1.Dispose();
            ParentForm.SetStatusBar(string.Format(Resources.CardSampleSaved, Path.GetFileName(cardFilePath)), 6000, null);
        }

        /// <summary>
        /// Reads a settings file chosen from the sample card directory, applies it to every control
        /// and redraws both pictures.
        /// </summary>
        private void ckbLoadSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Directory.Exists(SampleCardConfiguration.SampleCardDirectory))
                Directory.CreateDirectory(SampleCardConfiguration.SampleCardDirectory);
            openFileDialog1.InitialDirectory = SampleCardConfiguration.SampleCardDirectory;
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            String myStreamFname = openFileDialog1.FileName;
            cardFilePath = myStreamFname;
            XmlSerializer xmlserialize = new XmlSerializer(typeof(SampleCardConfiguration));
            StreamReader file1 = new StreamReader(myStreamFname);
            object loadedConfiguration = xmlserialize.Deserialize(file1.BaseStream);
            file1.Close();
            file1.Dispose();
            sampleCardConfiguration = (SampleCardConfiguration)loadedConfiguration;
            LogCardSettingsFromSampleCardConfig();
            DrawCardPreview();
            picUploadBack.Invalidate();
        }

        /// <summary>
        /// Captures the current settings. Image bytes are stored only when the front came from a
        /// user image or the back was changed by the user; otherwise the resource paths are enough
        /// to restore them.
        /// </summary>
        private SampleCardConfiguration GetCurrentCardData()
        {
            SampleCardConfiguration scg = new SampleCardConfiguration();
            scg.HasText = ShowText;
            scg.IsDualSided = DualSided;
            scg.HasResinText = UseResinText;
            scg.HasFPanelImage = ShowFPanelImage;
            scg.HasBarcode = ShowBarcode;
            scg.FontSize = FontSize;
            scg.FontName = FontName;
            scg.FontHTMLColor = ColorTranslator.ToHtml(TextColor);
            scg.PrintCopies = PrintCopies;
            if (!string.IsNullOrEmpty(picFront))
                scg.FrontImagePath = picFront;
            if (!string.IsNullOrEmpty(picBack))
                scg.BackImagePath = picBack;
            // In modified-image mode the original, without overlays, is saved as base64, so
            // reloading does not duplicate the text or barcode.
            if (suppressNotificationsForModifiedImages)
                scg.FrontImage = Convert.ToBase64String(CardPreviewImageFrontOriginal.ToBytes());
            else
                scg.FrontImage = string.Empty;

            // When dual-sided with changes but no back image, BackImage keeps its default value.
            if (DualSided && _hasChanges)
            {
                if (picUploadBack.Image != null)
                    scg.BackImage = Convert.ToBase64String(picUploadBack.Image.ToBytes());
            }
            else
                scg.BackImage = string.Empty;
            scg.IncludingMagEncoding = ckbIncludeMagEncoding.Checked;
            scg.PrintEncodingData = ckbPrintEncodingDataOnCard.Checked;
            // Empty boxes are not written, so loading the file later leaves those controls as they
            // are.
            if (btnST_Track1Data.Text != string.Empty) scg.Mag_Track1Data = btnST_Track1Data.Text;
            if (btnST_Track1StartSentinel.Text != string.Empty) scg.Mag_Track1StartSentinel = btnST_Track1StartSentinel.Text;
            if (btnST_Track1EndSentinel.Text != string.Empty) scg.Mag_Track1EndSentinel = btnST_Track1EndSentinel.Text;
            if (cbxST_Track1EncodingSelection.Text != string.Empty) scg.Mag_Track1EncodingType = cbxST_Track1EncodingSelection.Text;

            if (btnST_Track2Data.Text != string.Empty) scg.Mag_Track2Data = btnST_Track2Data.Text;
            if (btnST_Track2StartSentinel.Text != string.Empty) scg.Mag_Track2StartSentinel = btnST_Track2StartSentinel.Text;
            if (btnST_Track2EndSentinel.Text != string.Empty) scg.Mag_Track2EndSentinel = btnST_Track2EndSentinel.Text;
            if (cbxST_Track2EncodingSelection.Text != string.Empty) scg.Mag_Track2EncodingType = cbxST_Track2EncodingSelection.Text;


            if (btnST_Track3Data.Text != string.Empty) scg.Mag_Track3Data = btnST_Track3Data.Text;
            if (btnST_Track3StartSentinel.Text != string.Empty) scg.Mag_Track3StartSentinel = btnST_Track3StartSentinel.Text;
            if (btnST_Track3EndSentinel.Text != string.Empty) scg.Mag_Track3EndSentinel = btnST_Track3EndSentinel.Text;
            if (cbxST_Track3EncodingSelection.Text != string.Empty) scg.Mag_Track3EncodingType = cbxST_Track3EncodingSelection.Text;

            return scg;
        }

        /// <summary>
        /// Applies the font size spin editor and closes the active ribbon editor and menus so the
        /// preview updates at once. A fractional value is rounded by Convert.ToInt32, so 10.5
        /// becomes 10.
        /// </summary>
        private void QuantityInStock_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit quantityInStock = (SpinEdit)sender;
            FontSize = Convert.ToInt32(quantityInStock.EditValue);
            if (ParentForm.Ribbon.Manager.ActiveEditItemLink != null)
                ParentForm.Ribbon.Manager.ActiveEditItemLink.CloseEditor();
            ParentForm.Ribbon.Manager.CloseMenus();
        }

        /// <summary>
        /// Raised when the ribbon colour editor changes, including when the resin handlers force it
        /// to black or restore the saved colour.
        /// </summary>
        private void TextColor_EditValueChanged(object sender, EventArgs e)
        {
            TextColor = (Color)ParentForm.rpeTextColor.EditValue;
        }

        private void FontName_EditValueChanged(object sender, EventArgs e)
        {
            FontName = ParentForm.rpeFontNameSelector.EditValue.ToString();
        }

        /// <summary>
        /// The item-click handlers share one toggle pattern: a null edit value becomes true,
        /// otherwise the value is inverted, and the property is then set from the item so both
        /// always match.
        /// </summary>
        private void ckbPrintSettingsDrawBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ParentForm.ckbShowBarcode.EditValue == null)
                ParentForm.ckbShowBarcode.EditValue = true;
            else
                ParentForm.ckbShowBarcode.EditValue = !(bool)ParentForm.ckbShowBarcode.EditValue;
            ShowBarcode = (bool)ParentForm.ckbShowBarcode.EditValue;
        }

        private void ckbPrintSettingsDualSided_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ParentForm.CkbDualSided.EditValue == null)
                ParentForm.CkbDualSided.EditValue = true;
            else
                ParentForm.CkbDualSided.EditValue = !(bool)ParentForm.CkbDualSided.EditValue;
            DualSided = (bool)ParentForm.CkbDualSided.EditValue;
        }

        /// <summary>
        /// Writes to the remembered path, or asks for one first when none is known yet; cancelling
        /// the dialog saves nothing.
        /// </summary>
        private void ckbSaveSettings_ItemClick(object sender, ItemClickEventArgs e)
        {

            string myStreamFname = string.Empty;
            if (string.IsNullOrEmpty(cardFilePath))
            {
                if (!Directory.Exists(SampleCardConfiguration.SampleCardDirectory))
                    Directory.CreateDirectory(SampleCardConfiguration.SampleCardDirectory);
                saveFileDialog1.InitialDirectory = SampleCardConfiguration.SampleCardDirectory;
                if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
                myStreamFname = saveFileDialog1.FileName;
                cardFilePath = myStreamFname;
            }
            else
            {
                myStreamFname = cardFilePath;
            }
            XmlSerializer xmlserialize = new XmlSerializer(typeof(SampleCardConfiguration));
            StreamWriter file1 = new StreamWriter(myStreamFname);
            xmlserialize.Serialize(file1.BaseStream, GetCurrentCardData());
            file1.Close();
            file1.Dispose();
            ParentForm.SetStatusBar(string.Format(Resources.CardSampleSaved, Path.GetFileName(cardFilePath)), 6000, null);
        }

        /// <summary>
        /// Handles the resin checkbox. Turning resin on saves any non-black colour, forces the
        /// colour editor to black and disables it. Turning it off restores the saved colour and
        /// enables the editor again.
        /// </summary>
        private void ckbResinText_CheckChanged(object sender, EventArgs e)
        {
            CheckEdit checkBox = (CheckEdit)sender;
            UseResinText = (bool)checkBox.EditValue;
            if (ParentForm.Ribbon.Manager.ActiveEditItemLink != null)
                ParentForm.Ribbon.Manager.ActiveEditItemLink.CloseEditor();
            ParentForm.Ribbon.Manager.CloseMenus();
            if (UseResinText)
            {
                // Black is never saved, so toggling resin twice does not lose an earlier custom
                // colour.
                if (_fontColor != Color.Black)
                    nonResinColor = _fontColor;
                ParentForm.rpeTextColor.EditValue = Color.Black;
                ParentForm.rpeTextColor.Enabled = false;
            }
            else
            {
                ParentForm.rpeTextColor.EditValue = nonResinColor;
                ParentForm.rpeTextColor.Enabled = true;
            }
        }

        /// <summary>
        /// Item-click version of the resin toggle, with the same colour handling, followed by a
        /// full preview and back-picture refresh.
        /// </summary>
        private void ckbPrintSettingsResinText_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ParentForm.ckbResinText.EditValue == null)
                ParentForm.ckbResinText.EditValue = true;
            else
                ParentForm.ckbResinText.EditValue = !(bool)ParentForm.ckbResinText.EditValue;
            UseResinText = (bool)ParentForm.ckbResinText.EditValue;
            if (UseResinText)
            {
                if (_fontColor != Color.Black)
                    nonResinColor = _fontColor;
                ParentForm.rpeTextColor.EditValue = Color.Black;
                ParentForm.rpeTextColor.Enabled = false;
            }
            else
            {
                ParentForm.rpeTextColor.EditValue = nonResinColor;
                ParentForm.rpeTextColor.Enabled = true;
            }
            CheckSecondaryPicture();
        }

        /// <summary>
        /// Applies the panel checkbox and closes the ribbon editor and menus so the change takes
        /// effect at once.
        /// </summary>
        private void ckbFPanel_CheckChanged(object sender, EventArgs e)
        {
            CheckEdit checkBox = (CheckEdit)sender;
            ShowFPanelImage = (bool)checkBox.EditValue;
            if (ParentForm.Ribbon.Manager.ActiveEditItemLink != null)
                ParentForm.Ribbon.Manager.ActiveEditItemLink.CloseEditor();
            ParentForm.Ribbon.Manager.CloseMenus();
        }

        private void cbkBarcode_CheckChanged(object sender, EventArgs e)
        {
            CheckEdit checkBox = (CheckEdit)sender;
            ShowBarcode = (bool)checkBox.EditValue;
            if (ParentForm.Ribbon.Manager.ActiveEditItemLink != null)
                ParentForm.Ribbon.Manager.ActiveEditItemLink.CloseEditor();
            ParentForm.Ribbon.Manager.CloseMenus();
        }

        /// <summary>
        /// Dual-sided and back-only printing exclude each other. Any change here turns back-only
        /// off when it was on.
        /// </summary>
        private void negatives_CheckChanged(object sender, EventArgs e)
        {
            CheckEdit checkBox = (CheckEdit)sender;
            DualSided = (bool)checkBox.EditValue;
            if (PrintOnBackSideOnly)
            {
                PrintOnBackSideOnly = false;
                ParentForm.ckbSinglePrint.EditValue = false;
            }

            if (ParentForm.Ribbon.Manager.ActiveEditItemLink != null)
                ParentForm.Ribbon.Manager.ActiveEditItemLink.CloseEditor();
            ParentForm.Ribbon.Manager.CloseMenus();
            // Needed because the DualSided setter above ran while back-only was still on and so
            // skipped the refresh.
            CheckSecondaryPicture();
        }

        /// <summary>
        /// Turning back-only on clears dual-sided. That DualSided change does not refresh the
        /// pictures, because back-only is already set.
        /// </summary>
        private void ckbSinglePrint_CheckChanged(object sender, EventArgs e)
        {
            CheckEdit checkBox = (CheckEdit)sender;
            PrintOnBackSideOnly = (bool)checkBox.EditValue;
            if (PrintOnBackSideOnly && DualSided)
            {
                DualSided = false;
                ParentForm.CkbDualSided.EditValue = false;
            }

            if (ParentForm.Ribbon.Manager.ActiveEditItemLink != null)
                ParentForm.Ribbon.Manager.ActiveEditItemLink.CloseEditor();
            ParentForm.Ribbon.Manager.CloseMenus();
        }

        /// <summary>
        /// Only gallery items can be dropped, as a copy; any other data leaves the drop effect
        /// unset.
        /// </summary>
        private void picUpload_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(GalleryItem)))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Makes the dropped gallery resource the new front and redraws it with overlays.
        /// eventSourcePicFrontLoad keeps the resulting ImageChanged from reprocessing the image.
        /// </summary>
        private void picUploadFront_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(GalleryItem)))
            {
                eventSourcePicFrontLoad = true;
                GalleryItem g = e.Data.GetData(typeof(GalleryItem)) as GalleryItem;
                picFront = g.Tag.ToString();
                CardPreviewImageFrontOriginal = GetEmbeddedImage(picFront);
                DrawCardPreview();
                eventSourcePicFrontLoad = false;
            }
        }

        /// <summary>
        /// Shared by both galleries. It records the item under the pointer, or null, so a following
        /// MouseMove can start dragging it.
        /// </summary>
        private void gcCardStockSize_MouseDown(object sender, MouseEventArgs e)
        {
            GalleryControl source = (GalleryControl)sender;
            DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo sourceHitInfo = source.CalcHitInfo(e.Location);
            if (sourceHitInfo.InGalleryItem)
            {
                this.hitInfo = sourceHitInfo;

            }
            else
                this.hitInfo = null;
        }

        /// <summary>
        /// A drag starts once the pointer leaves the system drag rectangle centred on the press
        /// point. For example, with a 4x4 drag size and a press at (50, 50) the rectangle is (48,
        /// 48, 4, 4), so a move to (53, 50) starts the drag.
        /// </summary>
        private void galBackPicAlt_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || ModifierKeys != Keys.None || hitInfo == null)
                return;
            Size dragRect = SystemInformation.DragSize;
            Rectangle rectBounds = new Rectangle(this.hitInfo.HitPoint.X - dragRect.Width / 2, this.hitInfo.HitPoint.Y - dragRect.Height / 2, dragRect.Width, dragRect.Height);
            if (!rectBounds.Contains(e.Location))
                galBackPicAlt.DoDragDrop(this.hitInfo.GalleryItem, DragDropEffects.Copy);
        }

        /// <summary>
        /// Same drag test as for the back gallery, started from the front gallery with the item
        /// recorded at mouse down.
        /// </summary>
        private void gcCardStockSize_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || ModifierKeys != Keys.None || hitInfo == null)
                return;
            Size dragRect = SystemInformation.DragSize;
            Rectangle rectBounds = new Rectangle(this.hitInfo.HitPoint.X - dragRect.Width / 2, this.hitInfo.HitPoint.Y - dragRect.Height / 2, dragRect.Width, dragRect.Height);
            if (!rectBounds.Contains(e.Location))
                gcCardStockSize.DoDragDrop(this.hitInfo.GalleryItem, DragDropEffects.Copy);
        }

        /// <summary>
        /// Loads the dropped resource as the back picture and makes the card dual-sided.
        /// suppressNotifications keeps picUploadBack_ImageChanged from reacting to either image
        /// assignment.
        /// </summary>
        private void picUploadBack_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(GalleryItem)))
            {
                suppressNotifications = true;
                GalleryItem g = e.Data.GetData(typeof(GalleryItem)) as GalleryItem;
                picBack = g.Tag.ToString();
                picUploadBack.Image = GetEmbeddedImage(picBack);
                ParentForm.CkbDualSided.EditValue = true;
                DualSided = true;
                suppressNotifications = false;
                // The DualSided setter reloads the back through SetBackPictureSize, which raises
                // this guard. The ImageChanged handler returned early and did not clear it, so it
                // is cleared here.
                internalSetPictureDualSided = false;
            }
        }

        /// <summary>
        /// Copies the combo choices into the tracks, then always fills the data boxes with the
        /// placeholder for each format, because the magnetic-only call bypasses the Advanced check.
        /// </summary>
        private void btnWriteMagData_Click(object sender, EventArgs e)
        {
            LogChoiceToMagEncoding();
            SetHasChangesState(true);
        }

        /// <summary>
        /// Prints only the magnetic data as one landscape page. It needs a selected, online printer
        /// and at least one non-empty data box, and it syncs formats, sentinels and data first.
        /// </summary>
        private void btnPrintMagneticFlat_Click(object sender, EventArgs e)
        {
            if (CurrentPrinter == null)
            {
                XtraMessageBox.Show(Resources.SelectAPrinter);
            }
            else
            {
                if (!VerifyCurrentPrinterOnline())
                    return;

                if (string.IsNullOrEmpty(btnST_Track1Data.Text) && string.IsNullOrEmpty(btnST_Track2Data.Text) && string.IsNullOrEmpty(btnST_Track3Data.Text))
                {
                    XtraMessageBox.Show(Resources.PleaseGenerateDataToEncode, Resources.NoEncodingData);
                    return;
                }
                LogChoiceToMagEncoding();
                SetAndValidateMagneticEncoding();
                if (!string.IsNullOrEmpty(btnST_Track1Data.Text)) _magEncoding.Track1.DecodedData = btnST_Track1Data.Text;
                if (!string.IsNullOrEmpty(btnST_Track2Data.Text)) _magEncoding.Track2.DecodedData = btnST_Track2Data.Text;
                if (!string.IsNullOrEmpty(btnST_Track3Data.Text)) _magEncoding.Track3.DecodedData = btnST_Track3Data.Text;
                StandardPrintController stdController = new StandardPrintController();
                // Create the Printer and PrintDocument objects
                PrintDocument pd = new PrintDocument();

                pd.PrintPage += new PrintPageEventHandler(pd_PrintPageMag);
                pd.DocumentName = Resources.WorkbenchMagneticEncoding;
                pd.DefaultPageSettings.Landscape = true;
                pd.PrinterSettings.PrinterName = CurrentPrinter.InstalledName;
                pd.PrinterSettings.Copies = (short)1;
                pd.PrintController = stdController;
                // Print layout makes DrawMagneticEncoding emit the tilde commands; it clears the
                // flag again when it finishes.
                printingAltImage = true;
                pd.Print();
            }
        }

        /// <summary>
        /// Clears the data boxes, syncs formats and sentinels, and reads the card on a background
        /// task. The continuation only handles a failure.
        /// </summary>
        private void btnReadMagneticData_Click(object sender, EventArgs e)
        {
            if (!VerifyCurrentPrinterOnline())
                return;
            ResetEncodingData();
            LogChoiceToMagEncoding();
            SetAndValidateMagneticEncoding();
            ParentForm.SetStatusBar("Reading magnetic data...", 6000, null);
            Task.Factory.StartNew(new Action(ReadMagneticData)).ContinueWith(new Action<Task>(ReadMagneticDataCompleted));
        }

        /// <summary>
        /// Draws one page with the landscape print layout for the tracks. Printing stops after it
        /// because HasMorePages is never set.
        /// </summary>
        void pd_PrintPageMag(object sender, PrintPageEventArgs e)
        {
            float widthSheet = e.PageSettings.PaperSize.Height;
            float heightSheet = e.PageSettings.PaperSize.Width;
            DrawMagneticEncoding(e.Graphics, true);
        }

        /// <summary>
        /// Stores the choice and redraws, so the labels appear on or disappear from the preview at
        /// once.
        /// </summary>
        private void ckbPrintEncodingDataOnCard_CheckedChanged(object sender, EventArgs e)
        {
            _printEncodingData = ckbPrintEncodingDataOnCard.Checked;
            DrawCardPreview();
        }

        /// <summary>
        /// Only stores the value. The preview changes on the next redraw, which reads the checkbox
        /// itself.
        /// </summary>
        private void ckbIncludeMagEncoding_CheckedChanged(object sender, EventArgs e)
        {
            _includeMagneticEncoding = ckbIncludeMagEncoding.Checked;
        }

        private void ckbPrintSettingsSecondaryImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ParentForm.btnEnableImaging.EditValue == null)
                ParentForm.btnEnableImaging.EditValue = true;
            else
                ParentForm.btnEnableImaging.EditValue = !(bool)ParentForm.btnEnableImaging.EditValue;
            ShowFPanelImage = (bool)ParentForm.btnEnableImaging.EditValue;
        }

        private void ckbPrimaryText_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ParentForm.ckbPrimarySettings.EditValue == null)
                ParentForm.ckbPrimarySettings.EditValue = true;
            else
                ParentForm.ckbPrimarySettings.EditValue = !(bool)ParentForm.ckbPrimarySettings.EditValue;
            ShowText = (bool)ParentForm.ckbPrimarySettings.EditValue;


        }

        private void ckbText_CheckChanged(object sender, EventArgs e)
        {
            CheckEdit checkBox = (CheckEdit)sender;
            ShowText = (bool)checkBox.EditValue;
            if (ParentForm.Ribbon.Manager.ActiveEditItemLink != null)
                ParentForm.Ribbon.Manager.ActiveEditItemLink.CloseEditor();
            ParentForm.Ribbon.Manager.CloseMenus();

        }

        /// <summary>
        /// Runs on the background task. The read result is shown through the UI thread, and the
        /// status bar then reports completion.
        /// </summary>
        private void ReadMagneticData()
        {
            _magEncoding.Read(CurrentPrinter);
            InvokeOnUIThread(new Action(ShowReadMagneticData));
            ParentForm.SetStatusBar(Resources.ReadingMagneticDataComplete, 6000, null);
        }

        /// <summary>
        /// Shows each track's decoded data, or a "no data" text when a track came back empty.
        /// </summary>
        private void ShowReadMagneticData()
        {
            btnST_Track1Data.Text = !string.IsNullOrEmpty(_magEncoding.Track1.DecodedData) ? _magEncoding.Track1.DecodedData : Resources.NoDataAvailable;
            btnST_Track2Data.Text = !string.IsNullOrEmpty(_magEncoding.Track2.DecodedData) ? _magEncoding.Track2.DecodedData : Resources.NoDataAvailable;
            btnST_Track3Data.Text = !string.IsNullOrEmpty(_magEncoding.Track3.DecodedData) ? _magEncoding.Track3.DecodedData : Resources.NoDataAvailable;
        }

        /// <summary>
        /// Reading task.Exception marks a failure as observed. Only the first inner exception of
        /// the flattened aggregate is logged, and the status bar reports the error.
        /// </summary>
        private void ReadMagneticDataCompleted(Task task)
        {
            if (task.Exception != null)
            {
                AggregateException flattened = task.Exception.Flatten();
                logger.InfoException("Error reading magnetic data", flattened.InnerException);
                ParentForm.SetStatusBar(Resources.ErrorReadingMagneticData, 6000, null);
            }
        }


        #region Code Generation

        /// <summary>
        /// Set to null in the constructor; Dispose disposes it only when it is not null.
        /// </summary>
        private IContainer components;
        private GalleryControl gcCardStockSize;
        private GalleryControlClient galleryControlClient1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage3;
        private GalleryControl galBackPicAlt;
        private GalleryControlClient galleryControlClient2;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage8;
        private LabelControl lblPrimaryImage;
        private LabelControl lblSecondaryImage;
        private PictureEdit picUploadFront;
        private PictureEdit picUploadBack;
        private XtraTabPage xtraTabPage2;
        private LabelControl labelControl4;
        private SimpleButton btnReadMagneticData;
        private CheckEdit ckbPrintEncodingDataOnCard;
        private TextEdit btnST_Track1EndSentinel;
        private TextEdit btnST_Track2EndSentinel;
        private TextEdit btnST_Track2StartSentinel;
        private TextEdit btnST_Track1StartSentinel;
        private TextEdit btnST_Track3EndSentinel;
        private TextEdit btnST_Track3StartSentinel;
        private LabelControl lblST_Track3StartSentinel;
        private LabelControl lblST_Track1StartSentinel;
        private LabelControl lblST_Track2StartSentinel;
        private LabelControl lblST_Track3EndSentinel;
        private TextEdit btnST_Track2Data;
        private TextEdit btnST_Track3Data;
        private LabelControl lblST_Track3Data;
        private TextEdit btnST_Track1Data;
        private LabelControl lblST_Track2Data;
        private ComboBoxEdit cbxST_Track3EncodingSelection;
        private ComboBoxEdit cbxST_Track2EncodingSelection;
        private LabelControl lblTrackEncodingSelection;
        private ComboBoxEdit cbxST_Track1EncodingSelection;
        private SimpleButton btnPrintMagneticFlat;
        private SimpleButton btnWriteMagData;
        private CheckEdit ckbIncludeMagEncoding;
        private CheckEdit ckbSetMagDataJISII;

        /// <summary>
        /// Disposes the component container when it exists, then lets the base control release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the galleries, picture editors and magnetic tab. Both galleries
        /// share one MouseDown handler, both pictures accept drops, each format combo gets four
        /// resource items whose order matches SetMagTrack's indices 0 to 3, and the track data
        /// boxes start read-only until the constructor adjusts them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CardSamples));
            this.gcCardStockSize = new GalleryControl();
            this.galleryControlClient1 = new GalleryControlClient();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this.galBackPicAlt = new GalleryControl();
            this.galleryControlClient2 = new GalleryControlClient();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.xtraTabControl2 = new XtraTabControl();
            this.xtraTabPage8 = new XtraTabPage();
            this.lblPrimaryImage = new LabelControl();
            this.lblSecondaryImage = new LabelControl();
            this.picUploadBack = new PictureEdit();
            this.picUploadFront = new PictureEdit();
            this.xtraTabPage2 = new XtraTabPage();
            this.ckbSetMagDataJISII = new CheckEdit();
            this.btnWriteMagData = new SimpleButton();
            this.ckbIncludeMagEncoding = new CheckEdit();
            this.btnPrintMagneticFlat = new SimpleButton();
            this.cbxST_Track3EncodingSelection = new ComboBoxEdit();
            this.cbxST_Track2EncodingSelection = new ComboBoxEdit();
            this.labelControl4 = new LabelControl();
            this.cbxST_Track1EncodingSelection = new ComboBoxEdit();
            this.btnReadMagneticData = new SimpleButton();
            this.ckbPrintEncodingDataOnCard = new CheckEdit();
            this.btnST_Track2EndSentinel = new TextEdit();
            this.btnST_Track3EndSentinel = new TextEdit();
            this.btnST_Track1EndSentinel = new TextEdit();
            this.btnST_Track2StartSentinel = new TextEdit();
            this.btnST_Track3StartSentinel = new TextEdit();
            this.lblST_Track3StartSentinel = new LabelControl();
            this.lblST_Track1StartSentinel = new LabelControl();
            this.lblST_Track2StartSentinel = new LabelControl();
            this.lblST_Track3EndSentinel = new LabelControl();
            this.btnST_Track1StartSentinel = new TextEdit();
            this.btnST_Track3Data = new TextEdit();
            this.lblST_Track3Data = new LabelControl();
            this.btnST_Track2Data = new TextEdit();
            this.lblST_Track2Data = new LabelControl();
            this.btnST_Track1Data = new TextEdit();
            this.lblTrackEncodingSelection = new LabelControl();
            ((ISupportInitialize)(this.gcCardStockSize)).BeginInit();
            this.gcCardStockSize.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((ISupportInitialize)(this.galBackPicAlt)).BeginInit();
            this.galBackPicAlt.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            ((ISupportInitialize)(this.picUploadBack.Properties)).BeginInit();
            ((ISupportInitialize)(this.picUploadFront.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)(this.ckbSetMagDataJISII.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckbIncludeMagEncoding.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbxST_Track3EncodingSelection.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbxST_Track2EncodingSelection.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbxST_Track1EncodingSelection.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckbPrintEncodingDataOnCard.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track2EndSentinel.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track3EndSentinel.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track1EndSentinel.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track2StartSentinel.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track3StartSentinel.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track1StartSentinel.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track3Data.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track2Data.Properties)).BeginInit();
            ((ISupportInitialize)(this.btnST_Track1Data.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCardStockSize
            // 
            this.gcCardStockSize.Controls.Add(this.galleryControlClient1);
            this.gcCardStockSize.DesignGalleryGroupIndex = 0;
            this.gcCardStockSize.DesignGalleryItemIndex = 0;
            resources.ApplyResources(this.gcCardStockSize, "gcCardStockSize");
            this.gcCardStockSize.Gallery.AllowFilter = false;
            this.gcCardStockSize.Gallery.ColumnCount = 3;
            this.gcCardStockSize.Gallery.DrawImageBackground = false;
            this.gcCardStockSize.Gallery.FixedHoverImageSize = false;
            this.gcCardStockSize.Gallery.FixedImageSize = false;
            this.gcCardStockSize.Gallery.HoverImageSize = new System.Drawing.Size(500, 500);
            this.gcCardStockSize.Gallery.ImageSize = new System.Drawing.Size(100, 100);
            this.gcCardStockSize.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.gcCardStockSize.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Default;
            this.gcCardStockSize.Gallery.ShowGroupCaption = false;
            this.gcCardStockSize.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.gcCardStockSize.Name = "gcCardStockSize";
            this.gcCardStockSize.MouseDown += new MouseEventHandler(this.gcCardStockSize_MouseDown);
            this.gcCardStockSize.MouseMove += new MouseEventHandler(this.gcCardStockSize_MouseMove);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.gcCardStockSize;
            resources.ApplyResources(this.galleryControlClient1, "galleryControlClient1");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.Appearance.Font")));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.AppearancePage.Header.Font")));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcCardStockSize);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.galBackPicAlt);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // galBackPicAlt
            // 
            this.galBackPicAlt.Controls.Add(this.galleryControlClient2);
            this.galBackPicAlt.DesignGalleryGroupIndex = 0;
            this.galBackPicAlt.DesignGalleryItemIndex = 0;
            resources.ApplyResources(this.galBackPicAlt, "galBackPicAlt");
            this.galBackPicAlt.Gallery.AllowFilter = false;
            this.galBackPicAlt.Gallery.AutoFitColumns = false;
            this.galBackPicAlt.Gallery.ColumnCount = 2;
            this.galBackPicAlt.Gallery.DrawImageBackground = false;
            this.galBackPicAlt.Gallery.FixedHoverImageSize = false;
            this.galBackPicAlt.Gallery.FixedImageSize = false;
            this.galBackPicAlt.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.galBackPicAlt.Gallery.ShowGroupCaption = false;
            this.galBackPicAlt.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.galBackPicAlt.Name = "galBackPicAlt";
            this.galBackPicAlt.MouseDown += new MouseEventHandler(this.gcCardStockSize_MouseDown);
            this.galBackPicAlt.MouseMove += new MouseEventHandler(this.galBackPicAlt_MouseMove);
            // 
            // galleryControlClient2
            // 
            this.galleryControlClient2.GalleryControl = this.galBackPicAlt;
            resources.ApplyResources(this.galleryControlClient2, "galleryControlClient2");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl2.Appearance.Font")));
            this.xtraTabControl2.Appearance.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl2.AppearancePage.Header.Font")));
            this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            resources.ApplyResources(this.xtraTabControl2, "xtraTabControl2");
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage8;
            this.xtraTabControl2.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage8,
            this.xtraTabPage2});
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.lblPrimaryImage);
            this.xtraTabPage8.Controls.Add(this.lblSecondaryImage);
            this.xtraTabPage8.Controls.Add(this.picUploadBack);
            this.xtraTabPage8.Controls.Add(this.picUploadFront);
            this.xtraTabPage8.Name = "xtraTabPage8";
            resources.ApplyResources(this.xtraTabPage8, "xtraTabPage8");
            // 
            // lblPrimaryImage
            // 
            this.lblPrimaryImage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPrimaryImage.Appearance.Font")));
            resources.ApplyResources(this.lblPrimaryImage, "lblPrimaryImage");
            this.lblPrimaryImage.Name = "lblPrimaryImage";
            // 
            // lblSecondaryImage
            // 
            this.lblSecondaryImage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSecondaryImage.Appearance.Font")));
            resources.ApplyResources(this.lblSecondaryImage, "lblSecondaryImage");
            this.lblSecondaryImage.Name = "lblSecondaryImage";
            // 
            // picUploadBack
            // 
            this.picUploadBack.AllowDrop = true;
            resources.ApplyResources(this.picUploadBack, "picUploadBack");
            this.picUploadBack.Name = "picUploadBack";
            this.picUploadBack.Properties.AllowFocused = false;
            this.picUploadBack.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picUploadBack.Properties.Appearance.BackColor")));
            this.picUploadBack.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("picUploadBack.Properties.Appearance.Font")));
            this.picUploadBack.Properties.Appearance.Options.UseBackColor = true;
            this.picUploadBack.Properties.Appearance.Options.UseFont = true;
            this.picUploadBack.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picUploadBack.Properties.NullText = resources.GetString("picUploadBack.Properties.NullText");
            this.picUploadBack.Properties.ShowMenu = false;
            this.picUploadBack.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picUploadBack.ImageChanged += new System.EventHandler(this.picUploadBack_ImageChanged);
            this.picUploadBack.DragDrop += new DragEventHandler(this.picUploadBack_DragDrop);
            this.picUploadBack.DragOver += new DragEventHandler(this.picUpload_DragOver);
            // 
            // picUploadFront
            // 
            this.picUploadFront.AllowDrop = true;
            resources.ApplyResources(this.picUploadFront, "picUploadFront");
            this.picUploadFront.Name = "picUploadFront";
            this.picUploadFront.Properties.AllowFocused = false;
            this.picUploadFront.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picUploadFront.Properties.Appearance.BackColor")));
            this.picUploadFront.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("picUploadFront.Properties.Appearance.Font")));
            this.picUploadFront.Properties.Appearance.Options.UseBackColor = true;
            this.picUploadFront.Properties.Appearance.Options.UseFont = true;
            this.picUploadFront.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picUploadFront.Properties.NullText = resources.GetString("picUploadFront.Properties.NullText");
            this.picUploadFront.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picUploadFront.Properties.ShowMenu = false;
            this.picUploadFront.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picUploadFront.ImageChanged += new System.EventHandler(this.picUploadFront_ImageChanged);
            this.picUploadFront.DragDrop += new DragEventHandler(this.picUploadFront_DragDrop);
            this.picUploadFront.DragOver += new DragEventHandler(this.picUpload_DragOver);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ckbSetMagDataJISII);
            this.xtraTabPage2.Controls.Add(this.btnWriteMagData);
            this.xtraTabPage2.Controls.Add(this.ckbIncludeMagEncoding);
            this.xtraTabPage2.Controls.Add(this.btnPrintMagneticFlat);
            this.xtraTabPage2.Controls.Add(this.cbxST_Track3EncodingSelection);
            this.xtraTabPage2.Controls.Add(this.cbxST_Track2EncodingSelection);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.cbxST_Track1EncodingSelection);
            this.xtraTabPage2.Controls.Add(this.btnReadMagneticData);
            this.xtraTabPage2.Controls.Add(this.ckbPrintEncodingDataOnCard);
            this.xtraTabPage2.Controls.Add(this.btnST_Track2EndSentinel);
            this.xtraTabPage2.Controls.Add(this.btnST_Track3EndSentinel);
            this.xtraTabPage2.Controls.Add(this.btnST_Track1EndSentinel);
            this.xtraTabPage2.Controls.Add(this.btnST_Track2StartSentinel);
            this.xtraTabPage2.Controls.Add(this.btnST_Track3StartSentinel);
            this.xtraTabPage2.Controls.Add(this.lblST_Track3StartSentinel);
            this.xtraTabPage2.Controls.Add(this.lblST_Track1StartSentinel);
            this.xtraTabPage2.Controls.Add(this.lblST_Track2StartSentinel);
            this.xtraTabPage2.Controls.Add(this.lblST_Track3EndSentinel);
            this.xtraTabPage2.Controls.Add(this.btnST_Track1StartSentinel);
            this.xtraTabPage2.Controls.Add(this.btnST_Track3Data);
            this.xtraTabPage2.Controls.Add(this.lblST_Track3Data);
            this.xtraTabPage2.Controls.Add(this.btnST_Track2Data);
            this.xtraTabPage2.Controls.Add(this.lblST_Track2Data);
            this.xtraTabPage2.Controls.Add(this.btnST_Track1Data);
            this.xtraTabPage2.Controls.Add(this.lblTrackEncodingSelection);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // ckbSetMagDataJISII
            // 
            resources.ApplyResources(this.ckbSetMagDataJISII, "ckbSetMagDataJISII");
            this.ckbSetMagDataJISII.Name = "ckbSetMagDataJISII";
            this.ckbSetMagDataJISII.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckbSetMagDataJISII.Properties.Appearance.Font")));
            this.ckbSetMagDataJISII.Properties.Appearance.Options.UseFont = true;
            this.ckbSetMagDataJISII.Properties.Caption = resources.GetString("ckbSetMagDataJISII.Properties.Caption");
            // 
            // btnWriteMagData
            // 
            this.btnWriteMagData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnWriteMagData.Appearance.Font")));
            this.btnWriteMagData.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnWriteMagData, "btnWriteMagData");
            this.btnWriteMagData.Name = "btnWriteMagData";
            this.btnWriteMagData.Click += new System.EventHandler(this.btnWriteMagData_Click);
            // 
            // ckbIncludeMagEncoding
            // 
            resources.ApplyResources(this.ckbIncludeMagEncoding, "ckbIncludeMagEncoding");
            this.ckbIncludeMagEncoding.Name = "ckbIncludeMagEncoding";
            this.ckbIncludeMagEncoding.Properties.AllowFocused = false;
            this.ckbIncludeMagEncoding.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckbIncludeMagEncoding.Properties.Appearance.Font")));
            this.ckbIncludeMagEncoding.Properties.Appearance.Options.UseFont = true;
            this.ckbIncludeMagEncoding.Properties.Caption = resources.GetString("ckbIncludeMagEncoding.Properties.Caption");
            this.ckbIncludeMagEncoding.CheckedChanged += new System.EventHandler(this.ckbIncludeMagEncoding_CheckedChanged);
            // 
            // btnPrintMagneticFlat
            // 
            this.btnPrintMagneticFlat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPrintMagneticFlat.Appearance.Font")));
            this.btnPrintMagneticFlat.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnPrintMagneticFlat, "btnPrintMagneticFlat");
            this.btnPrintMagneticFlat.Name = "btnPrintMagneticFlat";
            this.btnPrintMagneticFlat.Click += new System.EventHandler(this.btnPrintMagneticFlat_Click);
            // 
            // cbxST_Track3EncodingSelection
            // 
            resources.ApplyResources(this.cbxST_Track3EncodingSelection, "cbxST_Track3EncodingSelection");
            this.cbxST_Track3EncodingSelection.Name = "cbxST_Track3EncodingSelection";
            this.cbxST_Track3EncodingSelection.Properties.AllowFocused = false;
            this.cbxST_Track3EncodingSelection.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbxST_Track3EncodingSelection.Properties.Appearance.Font")));
            this.cbxST_Track3EncodingSelection.Properties.Appearance.Options.UseFont = true;
            this.cbxST_Track3EncodingSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxST_Track3EncodingSelection.Properties.Buttons"))))});
            this.cbxST_Track3EncodingSelection.Properties.Items.AddRange(new object[] {
            resources.GetString("cbxST_Track3EncodingSelection.Properties.Items"),
            resources.GetString("cbxST_Track3EncodingSelection.Properties.Items1"),
            resources.GetString("cbxST_Track3EncodingSelection.Properties.Items2"),
            resources.GetString("cbxST_Track3EncodingSelection.Properties.Items3")});
            this.cbxST_Track3EncodingSelection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cbxST_Track2EncodingSelection
            // 
            resources.ApplyResources(this.cbxST_Track2EncodingSelection, "cbxST_Track2EncodingSelection");
            this.cbxST_Track2EncodingSelection.Name = "cbxST_Track2EncodingSelection";
            this.cbxST_Track2EncodingSelection.Properties.AllowFocused = false;
            this.cbxST_Track2EncodingSelection.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbxST_Track2EncodingSelection.Properties.Appearance.Font")));
            this.cbxST_Track2EncodingSelection.Properties.Appearance.Options.UseFont = true;
            this.cbxST_Track2EncodingSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxST_Track2EncodingSelection.Properties.Buttons"))))});
            this.cbxST_Track2EncodingSelection.Properties.Items.AddRange(new object[] {
            resources.GetString("cbxST_Track2EncodingSelection.Properties.Items"),
            resources.GetString("cbxST_Track2EncodingSelection.Properties.Items1"),
            resources.GetString("cbxST_Track2EncodingSelection.Properties.Items2"),
            resources.GetString("cbxST_Track2EncodingSelection.Properties.Items3")});
            this.cbxST_Track2EncodingSelection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // cbxST_Track1EncodingSelection
            // 
            resources.ApplyResources(this.cbxST_Track1EncodingSelection, "cbxST_Track1EncodingSelection");
            this.cbxST_Track1EncodingSelection.Name = "cbxST_Track1EncodingSelection";
            this.cbxST_Track1EncodingSelection.Properties.AllowFocused = false;
            this.cbxST_Track1EncodingSelection.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbxST_Track1EncodingSelection.Properties.Appearance.Font")));
            this.cbxST_Track1EncodingSelection.Properties.Appearance.Options.UseFont = true;
            this.cbxST_Track1EncodingSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxST_Track1EncodingSelection.Properties.Buttons"))))});
            this.cbxST_Track1EncodingSelection.Properties.Items.AddRange(new object[] {
            resources.GetString("cbxST_Track1EncodingSelection.Properties.Items"),
            resources.GetString("cbxST_Track1EncodingSelection.Properties.Items1"),
            resources.GetString("cbxST_Track1EncodingSelection.Properties.Items2"),
            resources.GetString("cbxST_Track1EncodingSelection.Properties.Items3")});
            this.cbxST_Track1EncodingSelection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnReadMagneticData
            // 
            this.btnReadMagneticData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadMagneticData.Appearance.Font")));
            this.btnReadMagneticData.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnReadMagneticData, "btnReadMagneticData");
            this.btnReadMagneticData.Name = "btnReadMagneticData";
            this.btnReadMagneticData.Click += new System.EventHandler(this.btnReadMagneticData_Click);
            // 
            // ckbPrintEncodingDataOnCard
            // 
            resources.ApplyResources(this.ckbPrintEncodingDataOnCard, "ckbPrintEncodingDataOnCard");
            this.ckbPrintEncodingDataOnCard.Name = "ckbPrintEncodingDataOnCard";
            this.ckbPrintEncodingDataOnCard.Properties.AllowFocused = false;
            this.ckbPrintEncodingDataOnCard.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ckbPrintEncodingDataOnCard.Properties.Appearance.Font")));
            this.ckbPrintEncodingDataOnCard.Properties.Appearance.Options.UseFont = true;
            this.ckbPrintEncodingDataOnCard.Properties.Caption = resources.GetString("ckbPrintEncodingDataOnCard.Properties.Caption");
            this.ckbPrintEncodingDataOnCard.CheckedChanged += new System.EventHandler(this.ckbPrintEncodingDataOnCard_CheckedChanged);
            // 
            // btnST_Track2EndSentinel
            // 
            resources.ApplyResources(this.btnST_Track2EndSentinel, "btnST_Track2EndSentinel");
            this.btnST_Track2EndSentinel.Name = "btnST_Track2EndSentinel";
            this.btnST_Track2EndSentinel.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track2EndSentinel.Properties.Appearance.Font")));
            this.btnST_Track2EndSentinel.Properties.Appearance.Options.UseFont = true;
            // 
            // btnST_Track3EndSentinel
            // 
            resources.ApplyResources(this.btnST_Track3EndSentinel, "btnST_Track3EndSentinel");
            this.btnST_Track3EndSentinel.Name = "btnST_Track3EndSentinel";
            this.btnST_Track3EndSentinel.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track3EndSentinel.Properties.Appearance.Font")));
            this.btnST_Track3EndSentinel.Properties.Appearance.Options.UseFont = true;
            // 
            // btnST_Track1EndSentinel
            // 
            resources.ApplyResources(this.btnST_Track1EndSentinel, "btnST_Track1EndSentinel");
            this.btnST_Track1EndSentinel.Name = "btnST_Track1EndSentinel";
            this.btnST_Track1EndSentinel.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track1EndSentinel.Properties.Appearance.Font")));
            this.btnST_Track1EndSentinel.Properties.Appearance.Options.UseFont = true;
            // 
            // btnST_Track2StartSentinel
            // 
            resources.ApplyResources(this.btnST_Track2StartSentinel, "btnST_Track2StartSentinel");
            this.btnST_Track2StartSentinel.Name = "btnST_Track2StartSentinel";
            this.btnST_Track2StartSentinel.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track2StartSentinel.Properties.Appearance.Font")));
            this.btnST_Track2StartSentinel.Properties.Appearance.Options.UseFont = true;
            // 
            // btnST_Track3StartSentinel
            // 
            resources.ApplyResources(this.btnST_Track3StartSentinel, "btnST_Track3StartSentinel");
            this.btnST_Track3StartSentinel.Name = "btnST_Track3StartSentinel";
            this.btnST_Track3StartSentinel.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track3StartSentinel.Properties.Appearance.Font")));
            this.btnST_Track3StartSentinel.Properties.Appearance.Options.UseFont = true;
            // 
            // lblST_Track3StartSentinel
            // 
            this.lblST_Track3StartSentinel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblST_Track3StartSentinel.Appearance.Font")));
            resources.ApplyResources(this.lblST_Track3StartSentinel, "lblST_Track3StartSentinel");
            this.lblST_Track3StartSentinel.Name = "lblST_Track3StartSentinel";
            // 
            // lblST_Track1StartSentinel
            // 
            this.lblST_Track1StartSentinel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblST_Track1StartSentinel.Appearance.Font")));
            resources.ApplyResources(this.lblST_Track1StartSentinel, "lblST_Track1StartSentinel");
            this.lblST_Track1StartSentinel.Name = "lblST_Track1StartSentinel";
            // 
            // lblST_Track2StartSentinel
            // 
            this.lblST_Track2StartSentinel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblST_Track2StartSentinel.Appearance.Font")));
            resources.ApplyResources(this.lblST_Track2StartSentinel, "lblST_Track2StartSentinel");
            this.lblST_Track2StartSentinel.Name = "lblST_Track2StartSentinel";
            // 
            // lblST_Track3EndSentinel
            // 
            this.lblST_Track3EndSentinel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblST_Track3EndSentinel.Appearance.Font")));
            resources.ApplyResources(this.lblST_Track3EndSentinel, "lblST_Track3EndSentinel");
            this.lblST_Track3EndSentinel.Name = "lblST_Track3EndSentinel";
            // 
            // btnST_Track1StartSentinel
            // 
            resources.ApplyResources(this.btnST_Track1StartSentinel, "btnST_Track1StartSentinel");
            this.btnST_Track1StartSentinel.Name = "btnST_Track1StartSentinel";
            this.btnST_Track1StartSentinel.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track1StartSentinel.Properties.Appearance.Font")));
            this.btnST_Track1StartSentinel.Properties.Appearance.Options.UseFont = true;
            // 
            // btnST_Track3Data
            // 
            resources.ApplyResources(this.btnST_Track3Data, "btnST_Track3Data");
            this.btnST_Track3Data.Name = "btnST_Track3Data";
            this.btnST_Track3Data.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track3Data.Properties.Appearance.Font")));
            this.btnST_Track3Data.Properties.Appearance.Options.UseFont = true;
            this.btnST_Track3Data.Properties.ReadOnly = true;
            // 
            // lblST_Track3Data
            // 
            this.lblST_Track3Data.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblST_Track3Data.Appearance.Font")));
            resources.ApplyResources(this.lblST_Track3Data, "lblST_Track3Data");
            this.lblST_Track3Data.Name = "lblST_Track3Data";
            // 
            // btnST_Track2Data
            // 
            resources.ApplyResources(this.btnST_Track2Data, "btnST_Track2Data");
            this.btnST_Track2Data.Name = "btnST_Track2Data";
            this.btnST_Track2Data.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track2Data.Properties.Appearance.Font")));
            this.btnST_Track2Data.Properties.Appearance.Options.UseFont = true;
            this.btnST_Track2Data.Properties.ReadOnly = true;
            // 
            // lblST_Track2Data
            // 
            this.lblST_Track2Data.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblST_Track2Data.Appearance.Font")));
            resources.ApplyResources(this.lblST_Track2Data, "lblST_Track2Data");
            this.lblST_Track2Data.Name = "lblST_Track2Data";
            // 
            // btnST_Track1Data
            // 
            resources.ApplyResources(this.btnST_Track1Data, "btnST_Track1Data");
            this.btnST_Track1Data.Name = "btnST_Track1Data";
            this.btnST_Track1Data.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnST_Track1Data.Properties.Appearance.Font")));
            this.btnST_Track1Data.Properties.Appearance.Options.UseFont = true;
            this.btnST_Track1Data.Properties.ReadOnly = true;
            // 
            // lblTrackEncodingSelection
            // 
            this.lblTrackEncodingSelection.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTrackEncodingSelection.Appearance.Font")));
            resources.ApplyResources(this.lblTrackEncodingSelection, "lblTrackEncodingSelection");
            this.lblTrackEncodingSelection.Name = "lblTrackEncodingSelection";
            // 
            // CardSamples
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "CardSamples";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this.gcCardStockSize)).EndInit();
            this.gcCardStockSize.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((ISupportInitialize)(this.galBackPicAlt)).EndInit();
            this.galBackPicAlt.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage8.PerformLayout();
            ((ISupportInitialize)(this.picUploadBack.Properties)).EndInit();
            ((ISupportInitialize)(this.picUploadFront.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((ISupportInitialize)(this.ckbSetMagDataJISII.Properties)).EndInit();
            ((ISupportInitialize)(this.ckbIncludeMagEncoding.Properties)).EndInit();
            ((ISupportInitialize)(this.cbxST_Track3EncodingSelection.Properties)).EndInit();
            ((ISupportInitialize)(this.cbxST_Track2EncodingSelection.Properties)).EndInit();
            ((ISupportInitialize)(this.cbxST_Track1EncodingSelection.Properties)).EndInit();
            ((ISupportInitialize)(this.ckbPrintEncodingDataOnCard.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track2EndSentinel.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track3EndSentinel.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track1EndSentinel.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track2StartSentinel.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track3StartSentinel.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track1StartSentinel.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track3Data.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track2Data.Properties)).EndInit();
            ((ISupportInitialize)(this.btnST_Track1Data.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
