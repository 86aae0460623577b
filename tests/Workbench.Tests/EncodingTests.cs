using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Garderio.PrinterSDK;
using Workbench.Core.Encoding.SAMEncoder;
using Workbench.Core.Encoding.SmartCards;
using Workbench.Core.Printers;
using System.Xml.Linq;
using Xunit;

namespace Workbench.Tests
{
    public class EncodingTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "enc-tests-" + Guid.NewGuid().ToString("N"));

        public EncodingTests()
        {
            Directory.CreateDirectory(folder);
            string data = Path.Combine(folder, "printers.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), data);
            PrinterSimulator.DataFile = data;
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static readonly Printer Front = new Printer { InstalledName = "DTC4500e_FrontDesk" };

        private static string CardStation()
        {
            return (string)XDocument.Load(PrinterSimulator.DataFile).Root.Elements("Printer").First(p => (string)p.Attribute("InstalledName") == "DTC4500e_FrontDesk").Attribute("CardStation");
        }

        private static void SetSam(string firmware, string package)
        {
            XDocument doc = XDocument.Load(PrinterSimulator.DataFile);
            XElement reader = doc.Descendants("Encoder").First(e => (string)e.Attribute("Name") == "Contact Card Encoder 0");
            reader.SetAttributeValue("SamFirmware", firmware);
            reader.SetAttributeValue("SamLatest", package);
            doc.Save(PrinterSimulator.DataFile);
        }

        [Fact]
        public void TestResponsesArriveAfterDocking()
        {
            var card = new PCSC(Front, "iCLASS SE Encoder 0", SmartCardType.iClass);
            var lines = new List<string>();
            var done = new CountdownEvent(2);
            card.SmartCardResponseReceived += (s, e) => { lines.Add(e.Message); done.Signal(); };
            card.RunTestAsync(card.SmartCardTests.First(t => t.TestName == "Read Block 6"));
            Assert.True(done.Wait(5000));
            Assert.Equal("Credential: 26-bit, FC 42, ID 1077", lines[1]);
            Assert.Equal("iCLASS", CardStation());
            card.Eject();
            Assert.Equal("Eject", CardStation());
        }

        [Fact]
        public void ReaderOffersNoTestsForAnotherTechnology()
        {
            Assert.Empty(new PCSC(Front, "iCLASS SE Encoder 0", SmartCardType.Seos).SmartCardTests);
            Assert.Empty(new PC_SC_Contact_Card(new Printer { InstalledName = "DTC400e_Warehouse" }).getReaderList());
        }

        [Fact]
        public void FirmwareStatusComparesTheSamWithItsPackage()
        {
            var sam = new SamManager { selectedEncoder = "Contact Card Encoder 0" };
            SetSam("1.10.0", "1.8.2");
            Assert.Equal(FirmwareStatus.DowngradeNotPossible, sam.GetFirmwareStatus());
            SetSam("1.5.0", "");
            Assert.Equal(FirmwareStatus.MissingCoreLibs, sam.GetFirmwareStatus());
            Assert.Equal(FirmwareStatus.Error, new SamManager { selectedEncoder = "Prox Encoder 0" }.GetFirmwareStatus());
        }

        [Fact]
        public void SamUpgradeEnablesTechnologyControl()
        {
            var sam = new SamManager { selectedEncoder = "Contact Card Encoder 0" };
            Assert.Equal(FirmwareStatus.UpgradeRequired, sam.GetFirmwareStatus());
            Assert.False(sam.GetFirmwareVersionToEnableControl());
            sam.UpgradeFirmwareToCurrentVersion(FirmwareStatus.UpgradeRequired);
            Assert.True(sam.GetFirmwareVersionToEnableControl());
            sam.LoadTechnologyToSAM(new List<object> { "1", "3" });
            Assert.Equal(new object[] { "1", "3" }, sam.CheckLoadedTechnology());
        }

        [Fact]
        public void TechnologyDialogChecksTheLoadedOnesAndTogglesAll()
        {
            using (var dialog = new Workbench.UI.Controls.SAMEncoder.SelectTechnology())
            {
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                var items = ((DevExpress.XtraEditors.CheckedListBoxControl)dialog.GetType().GetField("chkListTechnology", flags).GetValue(dialog)).Items;
                object second = items[1].Value;
                dialog.GetSelectedTechnology = new List<object> { second, "none" };
                Assert.Equal(new[] { second }, dialog.GetSelectedTechnology);
                var select = dialog.GetType().GetMethod("lnkSelectAll_OpenLink", flags);
                select.Invoke(dialog, new object[] { null, null });
                Assert.Equal(items.Count, dialog.GetSelectedTechnology.Count);
                select.Invoke(dialog, new object[] { null, null });
                Assert.Empty(dialog.GetSelectedTechnology);
            }
        }
    }
}
