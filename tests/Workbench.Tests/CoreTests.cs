/*
 * Tests printer management against the simulator, giving each test its own temp folder that holds
 * a copy of printers.xml; the constructor creates the copy and points the simulator at it, and
 * Dispose deletes the folder. The tests share the PrinterManager.Instance singleton, so the event
 * handlers and external models they add are removed again in finally blocks. SetConnected edits
 * the copy to flip a printer's Connected attribute, and the manager's own polling has to notice
 * the change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Garderio.PrinterSDK;
using Workbench.Core.Enums;
using Workbench.Core.Printers;
using Xunit;

namespace Workbench.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets a fresh folder and data copy,
    /// and Dispose runs after it.
    /// </summary>
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// The 32-hex-digit GUID makes the folder unique to each instance.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "core-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string data;

        public CoreTests()
        {
            Directory.CreateDirectory(folder);
            data = Path.Combine(folder, "printers.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), data);
            // A shared static setting, so it also redirects anything else that reads the
            // simulator, until it is set again.
            PrinterSimulator.DataFile = data;
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Finds the printer's InstalledName attribute, then the first Connected=" after it, and
        /// replaces the text up to the next quote; Connected="true" becomes Connected="false".
        /// </summary>
        private void SetConnected(string printer, bool connected)
        {
            string text = File.ReadAllText(data);
            int at = text.IndexOf("InstalledName=\"" + printer + "\"");
            int flag = text.IndexOf("Connected=\"", at) + "Connected=\"".Length;
            File.WriteAllText(data, text.Substring(0, flag) + (connected ? "true" : "false") + text.Substring(text.IndexOf('"', flag)));
        }

        /// <summary>
        /// Builds a Printer the manager does not track, using the first loaded model of the given
        /// type; First throws if no model of that type is loaded.
        /// </summary>
        private static Printer Make(string installedName, PrinterModelType type)
        {
            return new Printer { InstalledName = installedName, Model = PrinterManager.Instance.LoadedModels.First(m => m.ModelType == type) };
        }

        [Fact]
        public void PollingRaisesConnectAndDisconnect()
        {
            var manager = PrinterManager.Instance;
            var refreshed = new ManualResetEventSlim();
            var lost = new List<string>();
            var found = new List<string>();
            PrinterManager.PrintersRefreshedEventHandler onRefresh = (s, e) => refreshed.Set();
            // The lists are locked because the events may come from the polling thread while the
            // test reads them; found records "name:WasConnected".
            PrinterManager.PrinterDisconnectedEventHandler onLost = (s, e) => { lock (lost) lost.Add(e.Printer.InstalledName); };
            PrinterManager.PrinterConnectedEventHandler onFound = (s, e) => { lock (found) found.Add(e.Printer.InstalledName + ":" + e.Printer.WasConnected); };
            manager.PrintersRefreshed += onRefresh;
            manager.PrinterDisconnected += onLost;
            manager.PrinterConnected += onFound;
            try
            {
                manager.RefreshPrinters();
                Assert.True(refreshed.Wait(10000));
                Assert.True(manager.InitialPrintersLoaded);
                // The data copy defines four printers, and C50_Lobby starts disconnected.
                Assert.Equal(4, manager.Printers.Count);
                Assert.False(manager.Printers.Single(p => p.InstalledName == "C50_Lobby").Connected);

                // Only the file changes here, so the disconnect event shows that polling picked up
                // the change.
                SetConnected("DTC4500e_FrontDesk", false);
                Assert.True(SpinWait.SpinUntil(() => { lock (lost) return lost.Contains("DTC4500e_FrontDesk"); }, 10000));
                SetConnected("C50_Lobby", true);
                // WasConnected is False because C50_Lobby was offline before it connected.
                Assert.True(SpinWait.SpinUntil(() => { lock (found) return found.Contains("C50_Lobby:False"); }, 10000));
                Assert.Equal(PrinterConnectionState.Online, manager.Printers.Single(p => p.InstalledName == "C50_Lobby").ConnectionState);
            }
            finally
            {
                // Removed because the singleton outlives this test.
                manager.PrintersRefreshed -= onRefresh;
                manager.PrinterDisconnected -= onLost;
                manager.PrinterConnected -= onFound;
            }
        }

        [Fact]
        public void ModelLookupsAndExternalModels()
        {
            // A lowercase model name and the enum name both resolve, and an unknown name gives
            // Unknown.
            Assert.Equal(PrinterModelType.HDP600CR100CardPrinter, Model.GetModelType("hdp600cr100"));
            Assert.Equal(PrinterModelType.C50CardPrinter, Model.GetModelType("C50CardPrinter"));
            Assert.Equal(PrinterModelType.Unknown, Model.GetModelType("LaserJet"));

            var manager = PrinterManager.Instance;
            var external = new Model { ModelType = PrinterModelType.C30CardPrinter, ModelName = "C30 Custom", Name = "C30Custom" };
            manager.ExternalModels = new List<Model> { external };
            manager.UpdateSupportedModels();
            try
            {
                // Single shows that the external C30 model replaces the built-in one rather than
                // sitting beside it.
                Assert.Same(external, manager.LoadedModels.Single(m => m.ModelType == PrinterModelType.C30CardPrinter));
            }
            finally
            {
                // Clearing and merging again restores the built-in models for other tests.
                manager.ExternalModels = null;
                manager.UpdateSupportedModels();
            }
        }

        [Fact]
        public void PasswordOptionsRoundTrip()
        {
            // Saved under the test folder and read back by a second, separate Printer;
            // PasswordBeforePrintEnabled is never set and must stay false.
            var printer = Make("HDP5000_Badging", PrinterModelType.HDP5000CardPrinter);
            printer.Password.DataFolderPath = folder;
            printer.Password.PasswordAfterDelayEnabled = true;
            printer.Password.PasswordAfterDelayTime = "10";
            printer.Password.PasswordOnFirstCardEnabled = true;
            printer.Password.SaveConfiguration();

            var again = Make("HDP5000_Badging", PrinterModelType.HDP5000CardPrinter);
            again.Password.DataFolderPath = folder;
            again.Password.LoadConfiguration();
            Assert.True(again.Password.PasswordAfterDelayEnabled);
            Assert.Equal("10", again.Password.PasswordAfterDelayTime);
            Assert.False(again.Password.PasswordBeforePrintEnabled);
            Assert.True(again.Password.PasswordOnFirstCardEnabled);
        }

        [Fact]
        public void ProcessZipFileUnpacksAndReplaces()
        {
            // The archive holds a root file and a nested one; readme.txt already exists with
            // "old", so the test checks both overwriting and subfolder creation.
            string zip = Path.Combine(folder, "driver.zip");
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                using (var writer = new StreamWriter(archive.CreateEntry("readme.txt").Open())) writer.Write("new");
                using (var writer = new StreamWriter(archive.CreateEntry("x64/dpinst.exe").Open())) writer.Write("exe");
            }
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "old");

            PrinterManager.ProcessZipFile(zip, folder);

            Assert.Equal("new", File.ReadAllText(Path.Combine(folder, "readme.txt")));
            Assert.True(File.Exists(Path.Combine(folder, "x64", "dpinst.exe")));
        }

        [Fact]
        public void UpdatePrinterReadsSuppliesOfItsModel()
        {
            var hdp = Make("HDP5000_Badging", PrinterModelType.HDP5000CardPrinter);
            // The supplies come from the simulator data: film and a second laminate for the HDP,
            // and only a ribbon for the DTC.
            hdp.UpdatePrinter(true);
            Assert.Equal(55, hdp.Film.Remaining);
            Assert.Equal(20, hdp.Laminator.Laminate2.Remaining);

            var dtc = Make("DTC4500e_FrontDesk", PrinterModelType.DTC4500CardPrinter);
            dtc.UpdatePrinter(true);
            Assert.Null(dtc.Film);
            Assert.Null(dtc.Laminator);
            Assert.Equal(72, dtc.Ribbon.Remaining);

            var offline = Make("C50_Lobby", PrinterModelType.C50CardPrinter);
            // Forced connected, but the simulator reports the printer offline, so UpdatePrinter
            // clears Connected and reads no supplies.
            offline.Connected = true;
            offline.UpdatePrinter(true);
            Assert.False(offline.Connected);
            Assert.Equal(DateTime.MinValue, offline.LastSupplyUpdate);
        }
    }
}
