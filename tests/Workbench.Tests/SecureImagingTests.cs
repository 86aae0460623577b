using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Workbench.Core.Printers;
using Workbench.UI;
using Workbench.UI.Classes;
using Workbench.UI.Controls;
using Xunit;
using static Workbench.Tests.MainFormTests;

namespace Workbench.Tests
{
    [Collection("Main window")]
    public class SecureImagingTests
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private static SecureImaging secure;
        private static InhibitPanel inhibit;

        // The screens are built once, as in the program, inside the main window with the
        // simulator's Utopia printer (front/back secure imaging) as the current printer.
        private static void Open()
        {
            if (secure != null) return;
            MainForm main = MainWindow.Form;
            main.CurrentPrinter = PrinterManager.Instance.Printers.First(p => p.InstalledName == "DTC4500e_FrontDesk");
            secure = (SecureImaging)Global.SecureImagingApp ?? new SecureImaging();
            inhibit = (InhibitPanel)Global.InhibitPanelApp ?? new InhibitPanel();
            // a screen the ribbon opened holds the layout of the printer chosen last
            Call(secure, "LoadConfiguration");
        }

        private static void Raise(Control c, string name, EventArgs e)
        {
            typeof(Control).GetMethod(name, Any).Invoke(c, new object[] { e });
        }

        // Presses, moves and releases the mouse on a canvas through its own handlers.
        private static void Drag(Control c, int x0, int y0, int x1, int y1, MouseButtons button = MouseButtons.Left)
        {
            Raise(c, "OnMouseDown", new MouseEventArgs(button, 1, x0, y0, 0));
            Raise(c, "OnMouseMove", new MouseEventArgs(button, 0, x0, y0, 0));
            Raise(c, "OnMouseMove", new MouseEventArgs(button, 0, x1, y1, 0));
            Raise(c, "OnMouseUp", new MouseEventArgs(button, 1, x1, y1, 0));
        }

        private static CardImageControl FrontOverlay()
        {
            Open();
            // off first: a screen the ribbon opened may already have it checked with editing not yet turned on
            Get<CheckBox>(secure, "chkEditFront").Checked = false;
            Get<CheckBox>(secure, "chkEditFront").Checked = true;
            CardImageControl front = Get<CardImageControl>(secure, "cbFront");
            front.RemoveAllItems();
            Get<Button>(secure, "btnSetSampleFront").PerformClick();
            Drag(front, 10, 10, 90, 40);
            return front;
        }

        // The screen's button adds a Secure-ID field; it is found for saving, moves and goes
        // with Del. (Its context menu, a modal loop under Mono, is seen in the running program.)
        [Fact]
        public void DesignAddsMovesAndDeletesASecureIdField()
        {
            CardImageControl front = FrontOverlay();
            // a new object is sized by its first handle: from the drag's end to the start corner
            // plus the 6-pixel seed
            Assert.Equal(new Rectangle(16, 16, 74, 24), Assert.Single(front.GetSecureID()).DrawRectNormalized);

            Drag(front, 50, 25, 60, 35);
            Assert.Equal(new Point(26, 26), front.GetSecureID()[0].DrawRectNormalized.Location);

            Raise(front, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Empty(front.GetSecureID());
        }

        // Double-clicking a text item opens the in-place editor.
        [Fact]
        public void DoubleClickEditsText()
        {
            CardImageControl c = new CardImageControl { EditMode = true, DrawObject = DrawObject.Text };
            Drag(c, 10, 10, 120, 40);
            Drag(c, 50, 25, 50, 25);
            Raise(c, "OnDoubleClick", EventArgs.Empty);
            Assert.True(c.Controls[0].Visible);
        }

        // A side's Secure-ID fields go under the printer's layout entry at print resolution.
        [Fact]
        public void SaveWritesTheSecureIdFields()
        {
            DrawSecureId[] ids = FrontOverlay().GetSecureID();
            string file = Path.Combine(Path.GetTempPath(), "si-layout.xml");
            File.WriteAllText(file, "<config><layout name='Printer_Secure_ID' datasource='embedded'/></config>");

            Call(secure, "SaveSecureID", ids, file, "FRONT");

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement point = (XmlElement)doc.SelectSingleNode("//layout[@name='Printer_Secure_ID']/layout/obj[@type='Text']/Point");
            Assert.Equal("48", point.GetAttribute("x"));
        }

        // An ID printed by this printer decodes to its text, date and time; an empty field and
        // an ID it did not print are refused.
        [Fact]
        public void DecodeSecureId()
        {
            Open();
            Control enc = Get<Control>(secure, "txtSecIdEnc");
            Button convert = Get<Button>(secure, "btnConvert");
            enc.Text = "3A6877B43391972CB0511DA1399F9B26BF0707B02284833D";
            Assert.Null(Answer(convert.PerformClick));
            Assert.Equal("EMP-00417", Get<Control>(secure, "txtSecIdDec").Text);
            Assert.Equal("09:15:00", Get<Control>(secure, "txtTimeStr").Text);

            enc.Text = "";
            Assert.Equal(Workbench.UI.Properties.Resources.EnterValidSecureID, Answer(convert.PerformClick));
            enc.Text = "0011";
            Assert.Equal(Workbench.UI.Properties.Resources.InvalidSecureID, Answer(convert.PerformClick));
        }

        // On the Utopia printer the front mask takes a rectangle, which prints black.
        [Fact]
        public void InhibitMaskTakesARectangle()
        {
            Open();
            Call(inhibit, "UpdateControl", System.Threading.CancellationToken.None);
            Get<CheckBox>(inhibit, "checkEdit1").Checked = false;
            Get<CheckBox>(inhibit, "checkEdit1").Checked = true;
            Get<Button>(inhibit, "simpleButton1").PerformClick();
            CardImageControl mask = Get<CardImageControl>(inhibit, "m_ThermalPhotoUserControl");
            Drag(mask, 10, 10, 90, 60);

            using (Bitmap bmp = new Bitmap(100, 100))
            {
                Graphics g = Graphics.FromImage(bmp);
                mask.DrawPrintImage(ref g);
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(50, 40).ToArgb());
            }
        }

        // The first save on a new configuration file writes both print features; a second
        // save replaces them.
        [Fact]
        public void InhibitSaveWritesPrintFeaturesIntoANewFile()
        {
            Open();
            string file = Path.Combine(Path.GetTempPath(), "si-inhibit", Guid.NewGuid().ToString(), "Config.xml");
            Get<CheckBox>(inhibit, "checkEdit1").Checked = true;
            Call(inhibit, "WriteConfigFile", file);
            Call(inhibit, "WriteConfigFile", file);

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement front = (XmlElement)doc.SelectSingleNode("//PrintJob/PrintFeatureList/PrintFeature[@Type='ThermalPhotoText']");
            Assert.Equal("1", front.GetAttribute("Inhibit"));
            Assert.Equal(2, doc.SelectNodes("//PrintFeature").Count);
        }

        // A saved canvas reads back with its objects and the background picture kept apart.
        [Fact]
        public void CanvasSerialisationRoundTrip()
        {
            CardImageControl c = new CardImageControl { EditMode = true, DrawObject = DrawObject.SecureId };
            Drag(c, 10, 10, 90, 40);
            c.DrawObject = DrawObject.Rectangle;
            Drag(c, 100, 10, 150, 60);
            string file = Path.Combine(Path.GetTempPath(), "si-canvas", "front.xml");
            c.Serialize(file);

            CardImageControl back = new CardImageControl();
            back.Deserialize(file);
            DrawSecureId id = Assert.Single(back.GetSecureID());
            Assert.Equal(new Rectangle(16, 16, 74, 24), id.DrawRectNormalized);
            Assert.True(id.FPanel);
            Assert.Equal(12f, id.Font.Size);

            // A file that names a type no design is made of is not read.
            string other = Path.Combine(Path.GetTempPath(), "si-canvas", "other.xml");
            using (Stream s = File.Create(other))
                new SoapFormatter().Serialize(s, new ArrayList { new Uri("http://localhost/") });
            back.Deserialize(other);
            Assert.Single(back.GetSecureID());
        }

        // Print with front and back checked sends both sides, pages 1 and 2, to the printer's queue.
        // (The design is marked saved: the save before printing stops at the hidden strings.)
        [Fact]
        public void PrintSendsTheCheckedSides()
        {
            Open();
            string queue = "/tmp/workbench-prints/DTC4500e_FrontDesk.ps";
            File.Delete(queue);
            Get<CheckBox>(secure, "chkEditFront").Checked = true;
            Get<CheckBox>(secure, "chkEditBack").Checked = true;
            typeof(SecureImaging).GetField("SecDesginChangeFlag", Any).SetValue(secure, false);

            Call(secure, "barButtonItem2_ItemClick", null, null);

            Assert.True(Until(() => File.Exists(queue) && File.ReadAllText(queue).Contains("%%EOF"), 20000));
            Assert.Equal(2, Regex.Matches(File.ReadAllText(queue), "^%%Page:", RegexOptions.Multiline).Count);
        }
    }
}
