using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Garderio.PrinterSDK;
using HID.ProductUpdater;
using HID.ProductUpdater.Client;
using Workbench.Core.Printers;
using Workbench.UI.Classes;
using Workbench.UI.Properties;
using Xunit;

namespace Workbench.Tests
{
    // Update checks and downloads against the update-server stand-in (stubs/UpdateServer), which
    // each test starts on the port of the app setting ProductUpdateURL and stops again.
    public class UpdatesTests : IDisposable
    {
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        private readonly string folder = Path.Combine(Path.GetTempPath(), "updates-tests-" + Guid.NewGuid().ToString("N"));
        private Process server;

        public UpdatesTests()
        {
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), Path.Combine(folder, "printers.xml"));
            PrinterSimulator.DataFile = Path.Combine(folder, "printers.xml");
            var refreshed = new ManualResetEventSlim();
            PrinterManager.PrintersRefreshedEventHandler onRefresh = (s, e) => refreshed.Set();
            PrinterManager.Instance.PrintersRefreshed += onRefresh;
            PrinterManager.Instance.RefreshPrinters();
            Assert.True(refreshed.Wait(10000));
            PrinterManager.Instance.PrintersRefreshed -= onRefresh;
            if (Directory.Exists(UpdateManager.DownloadFolderPath))
                Directory.Delete(UpdateManager.DownloadFolderPath, true);
            UpdateManager.Instance.ClearProductUpdates();
            StartServer();
        }

        public void Dispose()
        {
            StopServer();
            Settings.Default.AutoDownloadUpdates = false;
            Directory.Delete(folder, true);
            if (Directory.Exists(UpdateManager.DownloadFolderPath))
                Directory.Delete(UpdateManager.DownloadFolderPath, true);
        }

        private void StartServer()
        {
            int port = new Uri(ConfigurationManager.AppSettings["ProductUpdateURL"]).Port;
            server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1}", Path.Combine(Root, "stubs/UpdateServer/update_server.py"), port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Assert.StartsWith("update server on", server.StandardOutput.ReadLine());
        }

        private void StopServer()
        {
            if (server == null) return;
            server.Kill();
            server.WaitForExit();
            server = null;
        }

        // Runs UpdateManager's check and waits until the server's answer has been handled;
        // false when no answer came.
        private static bool Check(bool force, int timeout = 15000)
        {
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

        private static ProductUpdate Update(string name)
        {
            return UpdateManager.Instance.ProductUpdates.FirstOrDefault(u => u.Name == name);
        }

        [Fact]
        public void CheckNowListsTheNewerUpdatesOfConnectedPrinters()
        {
            Assert.True(Check(true));
            Assert.Equal(new Version(4, 4, 0, 0), Update("DTC4500 Firmware").NewVersion);
            Assert.Equal(2, Update("DTC4500 Firmware").ChangeLogEntries.Count);
            Assert.NotNull(Update("Workbench"));
        }

        [Fact]
        public void UpdateOfTheInstalledVersionIsDropped()
        {
            Assert.True(Check(true));
            Assert.NotNull(Update("HDP5000 Firmware"));
            Assert.Null(Update("DTC400e Firmware"));
        }

        [Fact]
        public void DownloadedFirmwareOfModelsWithoutConnectedPrinterIsDropped()
        {
            foreach (var file in new[] { "C50/Firmware/1.1.0.0/C50_1.1.0.0.hex", "DTC4500/Firmware/4.4.0.0/DTC4500_4.4.0.0.hex" })
            {
                string path = Path.Combine(UpdateManager.DownloadFolderPath, file);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.Copy(Path.Combine(Root, "stubs/UpdateServer/files", Path.GetFileName(file)), path);
            }
            UpdateManager.LocateDownloadedUpdates();
            Assert.Equal(2, UpdateManager.Instance.ProductUpdates.Count);
            UpdateManager.Instance.FilterNonApplicableUpdates();
            Assert.Equal("DTC4500", UpdateManager.Instance.ProductUpdates.Single().Name.Split(' ')[0]);
        }

        [Fact]
        public void AutomaticCheckRunsOnceADay()
        {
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
            Assert.True(SpinWait.SpinUntil(() => UpdateManager.Instance.ProductUpdates.All(u => u.Download.Status == DownloadStatus.Complete), 15000));
            string file = UpdateManager.Instance.GetFinalDownloadLocation(firmware);
            Assert.Equal(Path.Combine(UpdateManager.DownloadFolderPath, "DTC4500", "Firmware", "4.4.0.0", "DTC4500_4.4.0.0.hex"), file);
            Assert.Equal(File.ReadAllBytes(Path.Combine(Root, "stubs/UpdateServer/files/DTC4500_4.4.0.0.hex")), File.ReadAllBytes(file));
            Assert.Equal(100, firmware.Download.PercentComplete);
        }

        [Fact]
        public void ServerNotAnsweringLeavesProductsUpToDate()
        {
            StopServer();
            var upToDate = new ManualResetEventSlim();
            UpdateManager.ProductsUpToDateEventHandler onUpToDate = (s, e) => upToDate.Set();
            UpdateManager.Instance.ProductsUpToDate += onUpToDate;
            try
            {
                Assert.True(Check(true));
                Assert.True(upToDate.IsSet);
            }
            finally
            {
                UpdateManager.Instance.ProductsUpToDate -= onUpToDate;
            }
        }
    }
}
