/*
 * Tests the update manager and the Updates screen against a local update server script. The
 * abstract base readies each test: it copies printers.xml into a fresh temporary folder, points
 * the printer simulator at it, waits for the printer list to refresh, empties the download folder
 * and the known updates, then starts the server. Dispose undoes this. Check and CheckNow attach to
 * the updater's UpdatesAvailable event before a check starts, so that an answer cannot be missed,
 * and detach afterwards. The screen tests reach private fields and protected handlers by
 * reflection, so a renamed designer field makes them fail.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Garderio.PrinterSDK;
using HID.ProductUpdater;
using HID.ProductUpdater.Client;
using Workbench.Core.Printers;
using Workbench.Core.Printers.Components.Firmware;
using Workbench.UI;
using Workbench.UI.Classes;
using Workbench.UI.Properties;
using Xunit;

namespace Workbench.Tests
{
    // Update checks and downloads against the update-server stand-in (stubs/UpdateServer), which
    // each test starts on the port of the app setting ProductUpdateURL and stops again.
    public abstract class UpdateServerTests : IDisposable
    {
        /// <summary>
        /// Five folders up from the test assembly's folder; the stubs folder is found from here, so
        /// a deeper or shallower output folder breaks every path built on Root.
        /// </summary>
        protected static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        /// <summary>
        /// A fresh GUID per instance gives every test its own folder, since xUnit builds a new
        /// instance for each test; the "N" format leaves out the hyphens.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "updates-tests-" + Guid.NewGuid().ToString("N"));
        private Process server;

        protected UpdateServerTests()
        {
            Directory.CreateDirectory(folder);
            // Each test gets its own copy because the firmware test reads the flashed version back
            // from this data file.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), Path.Combine(folder, "printers.xml"));
            PrinterSimulator.DataFile = Path.Combine(folder, "printers.xml");
            // The handler is attached before RefreshPrinters, so a refresh that ends at once still
            // sets the event; the constructor fails if none comes within 10 seconds.
            var refreshed = new ManualResetEventSlim();
            PrinterManager.PrintersRefreshedEventHandler onRefresh = (s, e) => refreshed.Set();
            PrinterManager.Instance.PrintersRefreshed += onRefresh;
            PrinterManager.Instance.RefreshPrinters();
            Assert.True(refreshed.Wait(10000));
            // Detached so that later refreshes do not keep signalling this instance's event.
            PrinterManager.Instance.PrintersRefreshed -= onRefresh;
            // Files left here would be picked up by LocateDownloadedUpdates and change the update
            // lists the tests compare.
            if (Directory.Exists(UpdateManager.DownloadFolderPath))
                Directory.Delete(UpdateManager.DownloadFolderPath, true);
            // The list lives on the UpdateManager singleton, so updates from an earlier test would
            // otherwise remain.
            UpdateManager.Instance.ClearProductUpdates();
            StartServer();
        }

        public void Dispose()
        {
            StopServer();
            // Settings are shared by all tests, and one test turns automatic downloads on.
            Settings.Default.AutoDownloadUpdates = false;
            Directory.Delete(folder, true);
            if (Directory.Exists(UpdateManager.DownloadFolderPath))
                Directory.Delete(UpdateManager.DownloadFolderPath, true);
        }

        private void StartServer()
        {
            // The server listens on the port that the update manager will ask; a URL without an
            // explicit port gives the scheme's default, 80 for http.
            int port = new Uri(ConfigurationManager.AppSettings["ProductUpdateURL"]).Port;
            // The script path is quoted so that Root may contain spaces, and output is redirected
            // so the startup line can be read.
            server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1}", Path.Combine(Root, "stubs/UpdateServer/update_server.py"), port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // ReadLine blocks until the server prints its first line, so no check is made before
            // then; a different line, or none, fails the test.
            Assert.StartsWith("update server on", server.StandardOutput.ReadLine());
        }

        protected void StopServer()
        {
            // A test may stop the server itself, and Dispose then calls this again; the null check
            // and the reset make the second call do nothing.
            if (server == null) return;
            server.Kill();
            // Waiting for the exit lets the port close before the next test's server starts.
            server.WaitForExit();
            server = null;
        }

        // Runs UpdateManager's check and waits until the server's answer has been handled;
        // false when no answer came.
        protected static bool Check(bool force, int timeout = 15000)
        {
            // Wait returns false on timeout, and finally detaches the handler even when the check
            // throws.
            var answered = new ManualResetEventSlim();
            EventHandler<ProductUpdateEventArgs> onAnswer = (s, e) => answered.Set();
            UpdateManager.Instance.ProductUpdater.UpdatesAvailable += onAnswer;
            try
            {
                UpdateManager.Instance.CheckForUpdates(force);
                return answered.Wait(timeout);
            }
            finally
            {
                UpdateManager.Instance.ProductUpdater.UpdatesAvailable -= onAnswer;
            }
        }

        // Puts files of stubs/UpdateServer/files into the download folder, as downloads left there.
        protected static void Downloaded(params string[] files)
        {
            foreach (var file in files)
            {
                // The download keeps its model/type/version folders, while the source is looked up
                // by file name alone in the flat files folder.
                string path = Path.Combine(UpdateManager.DownloadFolderPath, file);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.Copy(Path.Combine(Root, "stubs/UpdateServer/files", Path.GetFileName(file)), path);
            }
        }

        protected static ProductUpdate Update(string name)
        {
            // Null when no listed update has that name.
            return UpdateManager.Instance.ProductUpdates.FirstOrDefault(u => u.Name == name);
        }
    }

    public class UpdatesTests : UpdateServerTests
    {
        // Updates of the installed version and updates without a download address are dropped,
        // and only they.
        [Fact]
        public void UpdatesOfTheInstalledVersionAndWithoutDownloadAreDropped()
        {
            // A forced check runs whatever the time of the last check.
            Assert.True(Check(true));
            Assert.Null(Update("DTC400e Firmware"));
            Assert.Null(Update("DTC400e Driver"));
            // Sorted by name so that the order of the server's answer does not matter.
            Assert.Equal(new[] { "DTC4500 Driver", "DTC4500 Firmware", "HDP5000 Firmware", "Workbench" }, UpdateManager.Instance.ProductUpdates.Select(u => u.Name).OrderBy(n => n));
        }

        [Fact]
        public void DownloadedFirmwareOfModelsWithoutConnectedPrinterIsDropped()
        {
            Downloaded("C50/Firmware/1.1.0.0/C50_1.1.0.0.hex", "DTC4500/Firmware/4.4.0.0/DTC4500_4.4.0.0.hex");
            UpdateManager.LocateDownloadedUpdates();
            // Both files are found before filtering; the filter then leaves only the model with a
            // connected printer.
            Assert.Equal(2, UpdateManager.Instance.ProductUpdates.Count);
            UpdateManager.Instance.FilterNonApplicableUpdates();
            // The model is the part of the name before the first space.
            Assert.Equal("DTC4500", UpdateManager.Instance.ProductUpdates.Single().Name.Split(' ')[0]);
        }

        // A driver's zip counts only as the driver, and the application's installer takes the
        // version of its folder, also in a download folder whose path holds numbers.
        [Fact]
        public void DownloadedDriverAndApplicationAreFoundByTheirFolders()
        {
            string downloads = UpdateManager.DownloadFolderPath;
            // The folder name holds "2.0", so a version read from the wrong part of the path would
            // show up here. DownloadFolderPath is static, hence the restore in finally.
            UpdateManager.DownloadFolderPath = Path.Combine(folder, "Updates 2.0");
            try
            {
                Downloaded("DTC4500/Driver/5.5.0.0/DTC4500_Driver_5.5.0.0.zip", "Workbench/9.0.0.0/Workbench_9.0.0.0.msi");
                UpdateManager.LocateDownloadedUpdates();
                // Each update reads as its type and new version, sorted so file order does not
                // matter.
                Assert.Equal(new[] { "Driver 5.5.0.0", "Software 9.0.0.0" }, UpdateManager.Instance.ProductUpdates.Select(u => u.ProductType + " " + u.NewVersion).OrderBy(n => n));
            }
            finally
            {
                UpdateManager.DownloadFolderPath = downloads;
            }
        }

        [Fact]
        public void AutomaticCheckRunsOnceADay()
        {
            // One hour ago is under a day, so an unforced check is skipped; the 2-second timeout
            // keeps this short wait brief. At 25 hours the check runs.
            UpdateManager.Instance.LastUpdateCheck = DateTime.Now.AddHours(-1);
            Assert.False(Check(false, 2000));
            UpdateManager.Instance.LastUpdateCheck = DateTime.Now.AddHours(-25);
            Assert.True(Check(false));
        }

        [Fact]
        public void AutoDownloadFetchesTheUpdatesIntoTheirFolders()
        {
            Settings.Default.AutoDownloadUpdates = true;
            Assert.True(Check(true));
            ProductUpdate firmware = Update("DTC4500 Firmware");
            // Polls until every listed update has finished downloading, or 15 seconds pass.
            Assert.True(SpinWait.SpinUntil(() => UpdateManager.Instance.ProductUpdates.All(u => u.Download.Status == DownloadStatus.Complete), 15000));
            string file = UpdateManager.Instance.GetFinalDownloadLocation(firmware);
            Assert.Equal(Path.Combine(UpdateManager.DownloadFolderPath, "DTC4500", "Firmware", "4.4.0.0", "DTC4500_4.4.0.0.hex"), file);
            // The saved file must match the served file byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Root, "stubs/UpdateServer/files/DTC4500_4.4.0.0.hex")), File.ReadAllBytes(file));
            Assert.Equal(100, firmware.Download.PercentComplete);
        }
    }

    // The Updates screen's jobs, opened from the main window (only the first screen made is built:
    // Global.UpdatesApp), through the handlers its designer attaches.
    [Collection("Main window")]
    public class UpdatesScreenTests : UpdateServerTests
    {
        /// <summary>
        /// Flags for reaching private and protected instance members.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly Updates screen;

        public UpdatesScreenTests()
        {
            // The screen is made asynchronously, so the test waits until it exists and is the
            // current control before casting it.
            MainWindow.Form.ChangeControl(typeof(Updates));
            Assert.True(MainFormTests.Until(() => Global.UpdatesApp != null && ControlManager.Instance.CurrentControl is Updates));
            screen = (Updates)Global.UpdatesApp;
        }

        /// <summary>
        /// GetField gives null for an unknown name, so a renamed field shows up as a
        /// NullReferenceException.
        /// </summary>
        private T Get<T>(string field) => (T)typeof(Updates).GetField(field, Private).GetValue(screen);

        private static void Click(HyperLinkEdit link)
        {
            // Runs the click handling without a mouse by invoking the protected OnLinkClicked with
            // an empty link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(null) });
        }

        private List<ProductUpdate> Rows()
        {
            GridView view = Get<GridView>("UpdateGridView");
            // Row handles 0 to RowCount-1 give the rows in the order the grid shows them.
            return Enumerable.Range(0, view.RowCount).Select(r => (ProductUpdate)view.GetRow(r)).ToList();
        }

        // Clicks the check link and waits for the grid to show the answer (not the rows of an
        // earlier check); returns the row of the DTC4500 firmware update.
        private int CheckNow()
        {
            var answered = new ManualResetEventSlim();
            EventHandler<ProductUpdateEventArgs> onAnswer = (s, e) => answered.Set();
            UpdateManager.Instance.ProductUpdater.UpdatesAvailable += onAnswer;
            Click(Get<HyperLinkEdit>("checkNowLink"));
            // Both the answer event and a listed DTC4500 firmware update are required before the
            // rows are used.
            Assert.True(MainFormTests.Until(() => answered.IsSet && Rows().Contains(Update("DTC4500 Firmware")), 15000));
            UpdateManager.Instance.ProductUpdater.UpdatesAvailable -= onAnswer;
            // IndexOf would give -1 if the update were missing, but the wait above has already
            // asserted that it is listed.
            return Rows().IndexOf(Update("DTC4500 Firmware"));
        }

        private void ClickCell(int row, string column)
        {
            GridView view = Get<GridView>("UpdateGridView");
            // The row is focused first, then the protected click handler gets a single left click
            // on that row and column, as a user's click would give it.
            view.FocusedRowHandle = row;
            typeof(GridView).GetMethod("OnRowCellClick", Private).Invoke(view, new object[] { new RowCellClickEventArgs(MouseButtons.Left, 1, 0, 0, row, Get<GridColumn>(column), null) });
        }

        // Check now lists the update, its title cell shows the change log and its action
        // cell downloads it with progress into its folder.
        [Fact]
        public void CheckNowReadChangeLogAndDownload()
        {
            int row = CheckNow();
            Assert.Equal(new Version(4, 4, 0, 0), Rows()[row].NewVersion);
            Assert.Contains(Rows(), u => u.Name == "Workbench");
            // The change-log cell holds text that begins with the hyperlink marker from Resources.
            Assert.StartsWith(Resources.Hyperlink, (string)Get<GridView>("UpdateGridView").GetRowCellValue(row, Get<GridColumn>("changeLogColumn")));
            // Answer captures the message shown when the cell is clicked.
            Assert.Contains("Fixes card jams after the flipper.", MainFormTests.Answer(() => ClickCell(row, "changeLogColumn")));
            ProductUpdate firmware = Rows()[row];
            ClickCell(row, "actionColumn");
            Assert.True(MainFormTests.Until(() => firmware.Download.Status == DownloadStatus.Complete, 15000));
            // GetRowCellValue returns a boxed object, so the static Equals compares its value with
            // the int 100.
            Assert.True(MainFormTests.Until(() => Equals(Get<GridView>("UpdateGridView").GetRowCellValue(row, Get<GridColumn>("progressColumn")), 100)));
            Assert.True(File.Exists(UpdateManager.Instance.GetFinalDownloadLocation(firmware)));
        }

        // A downloaded driver's action cell unzips it and starts its dpinst.exe, which Mono
        // refuses as it refuses every Windows installer.
        [Fact]
        public void DownloadedDriverIsUnzippedAndItsInstallerStarted()
        {
            CheckNow();
            ProductUpdate driver = Update("DTC4500 Driver");
            int row = Rows().IndexOf(driver);
            ClickCell(row, "actionColumn");
            Assert.True(MainFormTests.Until(() => driver.Download.Status == DownloadStatus.Complete, 15000));
            // The second click on the finished driver starts the install. Reflection wraps what
            // the handler throws in a TargetInvocationException, and the inner exception comes
            // from starting the process.
            var refused = Assert.Throws<TargetInvocationException>(() => ClickCell(row, "actionColumn"));
            Assert.IsType<System.ComponentModel.Win32Exception>(refused.InnerException);
            // dpinst.exe next to the zip shows that the archive was unpacked before the start was
            // tried.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(driver.Download.LocalFilePath), "dpinst.exe")));
        }

        // With the server down, the status bar says all products are up to date.
        [Fact]
        public void CheckNowWithTheServerDownSaysAllProductsAreUpToDate()
        {
            // The server is stopped first, so the check gets no answer.
            StopServer();
            Click(Get<HyperLinkEdit>("checkNowLink"));
            var status = MainFormTests.Get<DevExpress.XtraBars.BarStaticItem>(MainWindow.Form, "statusItem");
            Assert.True(MainFormTests.Until(() => status.Caption == Resources.AllProductsUpToDate, 15000));
        }

        // The release notes link downloads every listed update.
        [Fact]
        public void ReleaseNotesLinkDownloadsEveryUpdate()
        {
            CheckNow();
            Click(Get<HyperLinkEdit>("downloadAllLink"));
            Assert.True(MainFormTests.Until(() => Rows().All(u => u.Download.Status == DownloadStatus.Complete && File.Exists(u.Download.LocalFilePath)), 15000));
        }

        // The folder is handed to the program named "karenina".
        [Fact]
        public void DownloadFolderOpensWithItsProgram()
        {
            string opened = Path.Combine(folder, "opened");
            // The script writes its arguments into the "opened" file.
            File.WriteAllText(Path.Combine(folder, "karenina"), "#!/bin/sh\necho \"$*\" > '" + opened + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "karenina")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the temporary folder first on PATH makes this script the one found; ':' is
            // the Unix path separator. PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                Click(Get<HyperLinkEdit>("downloadFolderLink"));
                // Trimmed because echo appends a newline.
                Assert.True(MainFormTests.Until(() => File.Exists(opened) && File.ReadAllText(opened).Trim() == UpdateManager.DownloadFolderPath));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void AutomaticCheckAndDownloadAreSaved()
        {
            // The original values are kept and set back at the end, since the settings outlive the
            // test.
            bool check = Settings.Default.AutoCheckForUpdates;
            Get<CheckEdit>("autoCheckCheck").Checked = !check;
            Get<CheckEdit>("autoDownloadCheck").Checked = true;
            // Setting the check boxes in code fires their handlers, which save the settings at
            // once.
            Assert.Equal(!check, Settings.Default.AutoCheckForUpdates);
            Assert.True(Settings.Default.AutoDownloadUpdates);
            Get<CheckEdit>("autoCheckCheck").Checked = check;
            Get<CheckEdit>("autoDownloadCheck").Checked = false;
        }

        // On the updates tab (an apply shows the printers tab), selects a model and checks the
        // printers at the given indexes of the printer list (0: all of the model).
        private void SelectPrinters(string model, params int[] checkedIndexes)
        {
            // The updates tab is selected first because an apply switches to the printers tab.
            Get<XtraTabControl>("tabControl").SelectedTabPage = Get<XtraTabPage>("updatesTabPage");
            Get<ListBoxControl>("modelList").SelectedItem = model;
            CheckedListBoxControl printers = Get<CheckedListBoxControl>("printerCheckList");
            // Every box is cleared first so that checks left by an earlier test do not count.
            foreach (CheckedListBoxItem item in printers.Items)
                item.CheckState = CheckState.Unchecked;
            foreach (int index in checkedIndexes)
                printers.Items[index].CheckState = CheckState.Checked;
        }

        // The on-line firmware is downloaded and flashed to a stand-in printer, its stages
        // shown as a row.
        [Fact]
        public void FirmwareUpdateShowsItsProgressRow()
        {
            CheckNow();
            ProductUpdate firmware = Update("DTC4500 Firmware");
            // Asks for the latest on-line firmware, which makes the apply download it before
            // flashing.
            Get<CheckEdit>("useLatestFirmwareCheck").Checked = true;
            SelectPrinters("DTC4500", 1);
            Get<SimpleButton>("applyButton").PerformClick();
            GridView rows = Get<GridView>("FirmwareGridView");
            // One row must reach UpdateComplete within 20 seconds.
            Assert.True(MainFormTests.Until(() => rows.RowCount == 1 && (FirmwareUpdateStage)rows.GetRowCellValue(0, "Stage") == FirmwareUpdateStage.UpdateComplete, 20000));
            Assert.Equal("DTC4500e_FrontDesk", rows.GetRowCellValue(0, "PrinterName"));
            Assert.Equal(DownloadStatus.Complete, firmware.Download.Status);
            // The new version must show in both the manager's printer list and the simulator's
            // data file.
            Assert.Equal("4.4.0.0", PrinterManager.Instance.Printers.Single(p => p.InstalledName == "DTC4500e_FrontDesk").Firmware.Version);
            Assert.Equal("4.4.0.0", (string)System.Xml.Linq.XDocument.Load(PrinterSimulator.DataFile).Root.Elements("Printer").Single(p => (string)p.Attribute("InstalledName") == "DTC4500e_FrontDesk").Element("Firmware").Attribute("Version"));
        }

        // Firmware update refusals: no printer checked; a custom file chosen but not there.
        [Fact]
        public void FirmwareUpdateRefusals()
        {
            SelectPrinters("DTC4500");
            // With no index given, no printer is checked, so apply refuses.
            Assert.Equal(Resources.PleaseSelectAPrinter, MainFormTests.Answer(() => Get<SimpleButton>("applyButton").PerformClick()));
            SelectPrinters("DTC4500", 1);
            Get<CheckEdit>("useCustomFileCheck").Checked = true;
            Assert.Equal(Resources.PleaseSelectFirmwareFile, MainFormTests.Answer(() => Get<SimpleButton>("applyButton").PerformClick()));
            // The custom file choice is undone because later tests reuse the same screen.
            Get<CheckEdit>("useLatestFirmwareCheck").Checked = true;
        }
    }
}
