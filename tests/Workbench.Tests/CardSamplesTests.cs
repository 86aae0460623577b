/*
 * Drives the Card Samples screen of the shared main window against the printer simulator by
 * calling its private event handlers and reading its private controls through reflection, as a
 * user's clicks would. Screen builds the screen once, from a temp copy of printers.xml, and then
 * selects a printer on every call. Call, Get, Answer and the small helpers all act on that one
 * cached screen, so Screen must run first in each test. Because the screen outlives each test,
 * several tests put back what they changed. Answer fills in a modal file dialog from a Windows
 * Forms timer while the called handler waits on it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Garderio.PrinterSDK;
using Workbench.Core.Encoding.Magnetic;
using Workbench.Core.Printers;
using Workbench.UI;
using Workbench.UI.Classes;
using Workbench.UI.Properties;
using Xunit;

namespace Workbench.Tests
{
    /// <summary>
    /// Card Samples jobs on the printer simulator, through the screen the main window shows.
    /// </summary>
    [Collection("Main window")]
    public class CardSamplesTests
    {
        /// <summary>
        /// Instance, non-public lookups, used both for CardSamples members and for FileDialog
        /// internals.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// A fixed folder rather than a unique one, so files from an earlier run can still be
        /// there; the copy is overwritten and design.xml is deleted before use.
        /// </summary>
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "cardsamples-tests");
        /// <summary>
        /// Null until the first Screen call; static, so every test in the class works on the same
        /// screen.
        /// </summary>
        private static CardSamples screen;

        /// <summary>
        /// The Card Samples screen of a main window (made once), with the given printer selected.
        /// </summary>
        private static CardSamples Screen(string printer)
        {
            // The path is computed on every call because it is also needed after the first call,
            // to point the simulator back at this copy.
            string data = Path.Combine(folder, "printers.xml");
            // Only the first call copies the data, switches the main window and waits; later calls
            // reuse the cached screen.
            if (screen == null)
            {
                Directory.CreateDirectory(folder);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), data, true);
                // Set before ChangeControl so that the first printer load reads this copy.
                PrinterSimulator.DataFile = data;
                MainWindow.Form.ChangeControl(typeof(CardSamples));
                // Both conditions are needed: the screen registers itself in Global, and until the
                // manager's first load finishes, Printers may still be empty.
                MainFormTests.Until(() => Global.CardSamplesApp != null && PrinterManager.Instance.InitialPrintersLoaded);
                screen = (CardSamples)Global.CardSamplesApp;
            }
            // Set again on every call, because other tests, such as CoreTests' constructor, point
            // the shared simulator setting at their own copy.
            PrinterSimulator.DataFile = data;
            // A null or unmatched name gives null, which leaves no printer selected; the refusal
            // test relies on this.
            IWorkbenchPrinter chosen = PrinterManager.Instance.Printers.FirstOrDefault(p => p.InstalledName == printer);
            MainWindow.Form.CurrentPrinter = chosen;
            // A disconnected printer, such as C50_Lobby, is still selected but is neither
            // announced nor refreshed.
            if (chosen != null && chosen.Connected)
            {
                // chosen in the main window; its options are read as the information screen does
                MainWindow.Form.PrinterChanged(chosen);
                chosen.UpdatePrinter(true);
            }
            return screen;
        }

        /// <summary>
        /// Invokes a private instance method of the cached screen by name; a void method gives
        /// null.
        /// </summary>
        private static object Call(string method, params object[] args)
        {
            try
            {
                return typeof(CardSamples).GetMethod(method, Private).Invoke(screen, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack, so Assert.Throws and
                // MainFormTests.Answer see it and not the reflection wrapper; the bare throw below
                // is not reached and only ends the catch block.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Reads a private field of the cached screen by name; the cast throws if T does not match
        /// the field's value.
        /// </summary>
        private static T Get<T>(string field)
        {
            return (T)typeof(CardSamples).GetField(field, Private).GetValue(screen);
        }

        /// <summary>
        /// Runs the action while a timer types the file name into the first file dialog it opens and confirms it.
        /// </summary>
        private static void Answer(Action action, string fileName)
        {
            // A Windows Forms timer ticks on the UI message loop, which keeps running inside a
            // modal dialog, so it can fill the dialog while action is blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Both dialogs are checked on each tick; one that is not shown has a hidden file
                // name box and is skipped.
                foreach (FileDialog dialog in new FileDialog[] { Get<SaveFileDialog>("saveFileDialog1"), Get<OpenFileDialog>("openFileDialog1") })
                {
                    var name = (Control)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog);
                    if (!name.Visible)
                        continue;
                    // Stopped before answering, so only the first dialog that appears gets the
                    // name.
                    timer.Stop();
                    name.Text = fileName;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed even when action throws, so a leftover timer cannot tick into a later
                // test.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Simulates dropping the first card-stock gallery item onto the front picture, with no
        /// sender and Copy as the effect.
        /// </summary>
        private static void PickFront(CardSamples cards)
        {
            GalleryItem item = Get<GalleryControl>("gcCardStockSize").Gallery.Groups[0].Items[0];
            Call("picUploadFront_DragDrop", null, new DragEventArgs(new DataObject(item), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// Sets the encoding combos of tracks 1 to 3 to indexes[0] to indexes[2], so at least three
        /// values are needed; Formats(1, 0, 3) gives track 1 index 1, track 2 index 0 and track 3
        /// index 3.
        /// </summary>
        private static void Formats(params int[] indexes)
        {
            for (int i = 0; i < 3; i++)
                Get<ComboBoxEdit>("cbxST_Track" + (i + 1) + "EncodingSelection").SelectedIndex = indexes[i];
        }

        /// <summary>
        /// The text of track number's data box.
        /// </summary>
        private static string Track(int number)
        {
            return Get<TextEdit>("btnST_Track" + number + "Data").Text;
        }

        [Fact]
        public void RibbonOptionsChangeTheSampleAndDualSidedExcludesBackOnly()
        {
            CardSamples cards = Screen("DTC4500e_FrontDesk");
            PickFront(cards);

            MainWindow.Form.ckbPrimarySettings.PerformClick();
            MainWindow.Form.ckbShowBarcode.PerformClick();
            MainWindow.Form.CkbDualSided.PerformClick();
            // The handler gets a fresh checked CheckEdit as its sender in place of the screen's
            // own control.
            Call("ckbSinglePrint_CheckChanged", new CheckEdit { Checked = true }, EventArgs.Empty);

            Assert.True(cards.ShowText && cards.ShowBarcode && cards.PrintOnBackSideOnly);
            Assert.False(cards.DualSided);
            Assert.Equal(false, MainWindow.Form.CkbDualSided.EditValue);
            // The front picture shows the modified front image object itself, so the ribbon
            // options redrew the sample that is displayed.
            Assert.Same(cards.CardPreviewImageFrontModified, Get<PictureEdit>("picUploadFront").Image);
            // Unchecked again so later tests on the shared screen do not print the back side only.
            Call("ckbSinglePrint_CheckChanged", new CheckEdit { Checked = false }, EventArgs.Empty);
        }

        [Fact]
        public void PrintingASampleRunsUpToTheDevmodeMonoLacks()
        {
            CardSamples cards = Screen("DTC4500e_FrontDesk");
            PickFront(cards);

            Assert.Throws<NotImplementedException>(() => Call("btnExportCardImage_ItemClick", null, null));

            // the document is set up and print scale is on; the devmode was not read
            Assert.True(Get<bool>("printingAltImage"));
            // Printing stopped before the devmode handle was filled in.
            Assert.Equal(IntPtr.Zero, Get<IntPtr>("hDevMode"));
            // Cleared by hand because the exception left the flag set on the shared screen.
            typeof(CardSamples).GetField("printingAltImage", Private).SetValue(cards, false);
        }

        [Fact]
        public void DesignIsSavedSavedAsAndLoaded()
        {
            CardSamples cards = Screen("DTC4500e_FrontDesk");
            string file = Path.Combine(folder, "design.xml");
            // Deleted so a design left by an earlier run cannot satisfy the asserts.
            File.Delete(file);

            cards.FontSize = 20;
            Formats(1, 0, 3);
            // Save As, answered through its dialog, writes font size 20 and formats 1, 0, 3.
            Answer(() => Call("ckbSaveSettingsAs_ItemClick", null, null), file);
            cards.FontSize = 9;
            // Save opens no dialog and writes to the file Save As chose, now with font size 9.
            Call("ckbSaveSettings_ItemClick", null, null);
            cards.FontSize = 30;
            Formats(0, 0, 0);
            // Font and formats are scrambled first, so Load has to bring back 9 and 1, 0, 3 from
            // the file.
            Answer(() => Call("ckbLoadSettings_ItemClick", null, null), file);

            Assert.Contains("<FontSize>9</FontSize>", File.ReadAllText(file));
            Assert.Equal(9, cards.FontSize);
            Assert.Equal(9, MainWindow.Form.rpeFontSize.EditValue);
            // the track formats chosen in the combos are saved and chosen again
            Assert.Equal(new[] { 1, 0, 3 }, new[] { 1, 2, 3 }.Select(i => Get<ComboBoxEdit>("cbxST_Track" + i + "EncodingSelection").SelectedIndex));
        }

        [Fact]
        public void GeneratedDataFollowsEachTrackFormat()
        {
            Screen("DTC4500e_FrontDesk");
            Formats(1, 0, 3);

            Call("btnWriteMagData_Click", null, EventArgs.Empty);

            // Index 1 gives the alphanumeric sample, index 0 gives no data and index 3 gives the
            // DEC sample.
            Assert.Equal(Resources.Mag_TrackDataAlphaNumeric, Track(1));
            Assert.Equal(string.Empty, Track(2));
            Assert.Equal(Resources.Mag_TrackDataDEC, Track(3));
        }

        [Fact]
        public void EncodingPrintsTheTildeCommandsToThePrinterQueue()
        {
            Screen("DTC4500e_FrontDesk");
            // The simulator's queue output for this printer; it is deleted first so only this
            // run's print counts.
            string queue = "/tmp/workbench-prints/DTC4500e_FrontDesk.ps";
            File.Delete(queue);
            Formats(1, 1, 1);
            Call("btnWriteMagData_Click", null, EventArgs.Empty);

            Call("btnPrintMagneticFlat_Click", null, EventArgs.Empty);

            var encoding = Get<MagneticEncoding>("_magEncoding");
            // Track 1 data is upper-cased and framed by "%" and "?" after "~1".
            Assert.Equal("~1%" + Resources.Mag_TrackDataAlphaNumeric.ToUpperInvariant() + "?", encoding.Track1.MagTildeCommand);
            // Waits until the PostScript reaches its %%EOF end marker before matching against it.
            MainFormTests.Until(() => File.Exists(queue) && File.ReadAllText(queue).Contains("%%EOF"));
            // each track's command starts "~n" (the queue's PostScript shows each character apart)
            foreach (int track in new[] { 1, 2, 3 })
                Assert.Matches(@"\(~\)-?\d*\(" + track + @"\)", File.ReadAllText(queue));
        }

        [Fact]
        public void ReadingShowsTheStripeOfTheCardInThePrinter()
        {
            Screen("DTC4500e_FrontDesk");
            Formats(1, 1, 1);

            Call("btnReadMagneticData_Click", null, EventArgs.Empty);
            // The read fills the boxes later, so the test waits for track 3 to get any text, here
            // the no-data message, before checking all three.
            MainFormTests.Until(() => Track(3) != string.Empty);

            Assert.Equal("B4111111111111111^CARDHOLDER/TEST^2512101", Track(1));
            Assert.Equal("4111111111111111=2512101", Track(2));
            Assert.Equal(Resources.NoDataAvailable, Track(3));
        }

        [Fact]
        public void RefusalsWithoutPrinterOfflineNothingToEncodeAndBadCopies()
        {
            // Null selects no printer, so both actions refuse with their select-a-printer
            // messages.
            CardSamples cards = Screen(null);
            Assert.Equal(Resources.SelectAPrinter, MainFormTests.Answer(() => Call("btnPrintMagneticFlat_Click", null, EventArgs.Empty)));
            Assert.Equal(Resources.SelectAPrinterToEnablePrinting, MainFormTests.Answer(() => Call("btnExportCardImage_ItemClick", null, null)));

            // C50_Lobby is disconnected in the data copy.
            Screen("C50_Lobby");
            Assert.Equal(string.Format(Resources.PrinterNotConnected, "C50_Lobby"), MainFormTests.Answer(() => Call("btnPrintMagneticFlat_Click", null, EventArgs.Empty)));
            Assert.Equal(Resources.SelectAPrinterToEnablePrinting, MainFormTests.Answer(() => Call("btnExportCardImage_ItemClick", null, null)));

            Screen("DTC4500e_FrontDesk");
            // Clears the generated data, so the print refuses with nothing to encode.
            Call("ResetEncodingData");
            Assert.Equal(Resources.PleaseGenerateDataToEncode, MainFormTests.Answer(() => Call("btnPrintMagneticFlat_Click", null, EventArgs.Empty)));

            MainWindow.Form.rpeNumberCopies.EditValue = "3";
            MainWindow.Form.rpeNumberCopies.EditValue = "2.5";
            // "2.5" is not taken as a copy count, so the earlier 3 remains.
            Assert.Equal(3, cards.PrintCopies);
        }

        [Fact]
        public void TrackFormatsFrameCheckAndDecodeTheData()
        {
            // Uses MagneticEncoding alone, without the screen.
            var encoding = new MagneticEncoding();
            MagneticEncodingTrack one = encoding.Track1, two = encoding.Track2, three = encoding.Track3;
            one.DecodedData = "b123^Name";
            two.DecodedData = "12=34";
            three.DecodedData = "12A";

            // "b123^Name" becomes "~1%B123^NAME?": upper-cased and framed; track 2 is framed by
            // ";" and "?".
            Assert.Equal("~1%B123^NAME?", one.MagTildeCommand);
            Assert.Equal("~2;12=34?", two.MagTildeCommand);
            // "12A" under track 3's default format gives no command, while Raw sends it as "~312A"
            // without framing.
            Assert.Equal(string.Empty, three.MagTildeCommand);
            three.EncodingFormat = TrackEncodingFormat.Raw;
            Assert.Equal("~312A", three.MagTildeCommand);
            two.EncodingFormat = TrackEncodingFormat.None;
            Assert.Equal(string.Empty, two.MagTildeCommand);
            one.DecodedData = new string('A', 77);
            // A 77-character track 1 gives no command.
            Assert.Equal(string.Empty, one.MagTildeCommand);
        }
    }
}
