using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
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
    public class CardSamplesTests : IClassFixture<CardSamplesTests.Closer>
    {
        /// <summary>
        /// Forgets the main window after the last test of the class; the window is shared by the
        /// classes of the collection, which closes it.
        /// </summary>
        public class Closer : IDisposable
        {
            public void Dispose()
            {
                form = null;
            }
        }

        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "cardsamples-tests");
        private static MainForm form;
        private static CardSamples screen;

        /// <summary>
        /// The Card Samples screen of a main window (made once), with the given printer selected.
        /// </summary>
        private static CardSamples Screen(string printer)
        {
            string data = Path.Combine(folder, "printers.xml");
            if (form == null)
            {
                Directory.CreateDirectory(folder);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), data, true);
                PrinterSimulator.DataFile = data;
                form = MainWindow.Form;
                form.ChangeControl(typeof(CardSamples));
                Until(() => Global.CardSamplesApp != null && PrinterManager.Instance.InitialPrintersLoaded);
                screen = (CardSamples)Global.CardSamplesApp;
            }
            PrinterSimulator.DataFile = data;
            IWorkbenchPrinter chosen = PrinterManager.Instance.Printers.FirstOrDefault(p => p.InstalledName == printer);
            form.CurrentPrinter = chosen;
            if (chosen != null && chosen.Connected)
            {
                // chosen in the main window; its options are read as the information screen does
                form.PrinterChanged(chosen);
                chosen.UpdatePrinter(true);
            }
            return screen;
        }

        /// <summary>
        /// Runs the window's messages until the condition holds (at most ten seconds).
        /// </summary>
        private static void Until(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static object Call(string method, params object[] args)
        {
            try
            {
                return typeof(CardSamples).GetMethod(method, Private).Invoke(screen, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private static T Get<T>(string field)
        {
            return (T)typeof(CardSamples).GetField(field, Private).GetValue(screen);
        }

        /// <summary>
        /// Runs the action while a timer answers the first message box or file dialog it opens:
        /// returns the message, or types the file name into the dialog and confirms it.
        /// </summary>
        private static string Answer(Action action, string fileName = null)
        {
            string message = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    message = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
                    box.Close();
                }
                foreach (FileDialog dialog in new FileDialog[] { Get<SaveFileDialog>("saveFileDialog1"), Get<OpenFileDialog>("openFileDialog1") })
                {
                    var name = (Control)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog);
                    if (fileName == null || !name.Visible)
                        continue;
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
                timer.Dispose();
            }
            return message;
        }

        private static void PickFront(CardSamples cards)
        {
            GalleryItem item = Get<GalleryControl>("gcCardStockSize").Gallery.Groups[0].Items[0];
            Call("picUploadFront_DragDrop", null, new DragEventArgs(new DataObject(item), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        private static void Formats(params int[] indexes)
        {
            for (int i = 0; i < 3; i++)
                Get<ComboBoxEdit>("cbxST_Track" + (i + 1) + "EncodingSelection").SelectedIndex = indexes[i];
        }

        private static string Track(int number)
        {
            return Get<TextEdit>("btnST_Track" + number + "Data").Text;
        }

        [Fact]
        public void RibbonOptionsChangeTheSampleAndDualSidedExcludesBackOnly()
        {
            CardSamples cards = Screen("DTC4500e_FrontDesk");
            PickFront(cards);

            form.ckbPrimarySettings.PerformClick();
            form.ckbShowBarcode.PerformClick();
            form.CkbDualSided.PerformClick();
            Call("ckbSinglePrint_CheckChanged", new CheckEdit { Checked = true }, EventArgs.Empty);

            Assert.True(cards.ShowText && cards.ShowBarcode && cards.PrintOnBackSideOnly);
            Assert.False(cards.DualSided);
            Assert.Equal(false, form.CkbDualSided.EditValue);
            Assert.Same(cards.CardPreviewImageFrontModified, Get<PictureEdit>("picUploadFront").Image);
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
            Assert.Equal(IntPtr.Zero, Get<IntPtr>("hDevMode"));
            typeof(CardSamples).GetField("printingAltImage", Private).SetValue(cards, false);
        }

        [Fact]
        public void DesignIsSavedSavedAsAndLoaded()
        {
            CardSamples cards = Screen("DTC4500e_FrontDesk");
            string file = Path.Combine(folder, "design.xml");
            File.Delete(file);

            cards.FontSize = 20;
            Answer(() => Call("ckbSaveSettingsAs_ItemClick", null, null), file);
            cards.FontSize = 9;
            Call("ckbSaveSettings_ItemClick", null, null);
            cards.FontSize = 30;
            Answer(() => Call("ckbLoadSettings_ItemClick", null, null), file);

            Assert.Contains("<FontSize>9</FontSize>", File.ReadAllText(file));
            Assert.Equal(9, cards.FontSize);
            Assert.Equal(9, form.rpeFontSize.EditValue);
        }

        [Fact]
        public void GeneratedDataFollowsEachTrackFormat()
        {
            Screen("DTC4500e_FrontDesk");
            Formats(1, 0, 3);

            Call("btnWriteMagData_Click", null, EventArgs.Empty);

            Assert.Equal(Resources.Mag_TrackDataAlphaNumeric, Track(1));
            Assert.Equal(string.Empty, Track(2));
            Assert.Equal(Resources.Mag_TrackDataDEC, Track(3));
        }

        [Fact]
        public void EncodingPrintsTheTildeCommandsToThePrinterQueue()
        {
            Screen("DTC4500e_FrontDesk");
            string queue = "/tmp/workbench-prints/DTC4500e_FrontDesk.ps";
            File.Delete(queue);
            Formats(1, 0, 0);
            Call("btnWriteMagData_Click", null, EventArgs.Empty);

            Call("btnPrintMagneticFlat_Click", null, EventArgs.Empty);

            Assert.Equal("~1%" + Resources.Mag_TrackDataAlphaNumeric.ToUpperInvariant() + "?", Get<MagneticEncoding>("_magEncoding").Track1.MagTildeCommand);
            Until(() => File.Exists(queue) && File.ReadAllText(queue).Contains("%%EOF"));
            Assert.Contains("(~", File.ReadAllText(queue));
        }

        [Fact]
        public void ReadingShowsTheStripeOfTheCardInThePrinter()
        {
            Screen("DTC4500e_FrontDesk");
            Formats(1, 1, 1);

            Call("btnReadMagneticData_Click", null, EventArgs.Empty);
            Until(() => Track(3) != string.Empty);

            Assert.Equal("B4111111111111111^CARDHOLDER/TEST^2512101", Track(1));
            Assert.Equal("4111111111111111=2512101", Track(2));
            Assert.Equal(Resources.NoDataAvailable, Track(3));
        }

        [Fact]
        public void RefusalsWithoutPrinterOfflineNothingToEncodeAndBadCopies()
        {
            CardSamples cards = Screen(null);
            Assert.Equal(Resources.SelectAPrinter, Answer(() => Call("btnPrintMagneticFlat_Click", null, EventArgs.Empty)));
            Assert.Equal(Resources.SelectAPrinterToEnablePrinting, Answer(() => Call("btnExportCardImage_ItemClick", null, null)));

            Screen("C50_Lobby");
            Assert.Equal(string.Format(Resources.PrinterNotConnected, "C50_Lobby"), Answer(() => Call("btnPrintMagneticFlat_Click", null, EventArgs.Empty)));
            Assert.Equal(Resources.SelectAPrinterToEnablePrinting, Answer(() => Call("btnExportCardImage_ItemClick", null, null)));

            Screen("DTC4500e_FrontDesk");
            Call("ResetEncodingData");
            Assert.Equal(Resources.PleaseGenerateDataToEncode, Answer(() => Call("btnPrintMagneticFlat_Click", null, EventArgs.Empty)));

            form.rpeNumberCopies.EditValue = "3";
            form.rpeNumberCopies.EditValue = "2.5";
            Assert.Equal(3, cards.PrintCopies);
        }

        [Fact]
        public void TrackFormatsFrameCheckAndDecodeTheData()
        {
            var encoding = new MagneticEncoding();
            MagneticEncodingTrack one = encoding.Track1, two = encoding.Track2, three = encoding.Track3;
            one.DecodedData = "b123^Name";
            two.DecodedData = "12=34";
            three.DecodedData = "12A";

            Assert.Equal("~1%B123^NAME?", one.MagTildeCommand);
            Assert.Equal("~2;12=34?", two.MagTildeCommand);
            Assert.Equal(string.Empty, three.MagTildeCommand);
            three.EncodingFormat = TrackEncodingFormat.Raw;
            Assert.Equal("~312A", three.MagTildeCommand);
            two.EncodingFormat = TrackEncodingFormat.None;
            Assert.Equal(string.Empty, two.MagTildeCommand);
            one.DecodedData = new string('A', 77);
            Assert.Equal(string.Empty, one.MagTildeCommand);
        }
    }
}
