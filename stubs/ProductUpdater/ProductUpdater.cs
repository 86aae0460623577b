// Stand-in for the printer maker's product-update client (HID.ProductUpdater): the members that
// UpdateManager and the Updates screen call. It asks the update server named by the app setting
// ProductUpdateURL over plain HTTP, with a protocol of its own, served by stubs/UpdateServer/update_server.py:
//   GET <ProductUpdateURL>updates?ids=1,2,3  ->  <updates><update id= name= product= type= version= uri=>
//                                                 <change>text</change>...</update>...</updates>
// and downloads the file an update names into a temporary file, then moves it to its final path.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using HID.ProductUpdater.Client;
using HID.ProductUpdater.Client.ProductUpdateService;

namespace HID.ProductUpdater
{
    public enum DownloadStatus { Available, Cancelled, Complete, Downloading, Error }

    public class ProductUpdateEventArgs : EventArgs
    {
        public ProductUpdateEventArgs(IEnumerable<ProductUpdate> productUpdates) { ProductUpdates = productUpdates; }

        /// <summary>The server's answer; null when the check was disabled or the server did not answer.</summary>
        public IEnumerable<ProductUpdate> ProductUpdates { get; private set; }
    }

    public class DownloadEventArgs : EventArgs
    {
        public string FileName { get; set; }
        public string RemoteFilePath { get; set; }
        public ProductUpdate Update { get; set; }
    }

    public class ProductUpdateManager
    {
        internal static string DownloadFolder = Path.GetTempPath();
        internal static SemaphoreSlim DownloadSlots = new SemaphoreSlim(2);
        internal static int ProgressInterval = 500;

        /// <param name="downloadFolder">where downloads go when no path is given</param>
        /// <param name="simultaneousDownloadLimit">downloads that run at once</param>
        /// <param name="progressInterval">least time in ms between two DownloadUpdated events of a download</param>
        public ProductUpdateManager(string downloadFolder, int simultaneousDownloadLimit, int progressInterval)
        {
            DownloadFolder = downloadFolder;
            DownloadSlots = new SemaphoreSlim(Math.Max(1, simultaneousDownloadLimit));
            ProgressInterval = progressInterval;
            Products = new List<Product>();
        }

        public event EventHandler<ProductUpdateEventArgs> UpdatesAvailable;

        /// <summary>Installed products with their versions.</summary>
        public List<Product> Products { get; private set; }

        /// <summary>
        /// Asks the server for the latest update of each product id; the answer comes through
        /// UpdatesAvailable. With disableUpdateCheck "true" the server is not asked.
        /// </summary>
        public void CheckForUpdatesAvailableAsync(ArrayOfInt productIds, string disableUpdateCheck)
        {
            List<int> ids = productIds.ToList();
            Task.Factory.StartNew(() =>
            {
                List<ProductUpdate> updates = null;
                bool disabled;
                if (!(bool.TryParse(disableUpdateCheck, out disabled) && disabled))
                {
                    try
                    {
                        updates = Query(ids);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Update check failed: " + ex.Message);
                    }
                }
                UpdatesAvailable?.Invoke(this, new ProductUpdateEventArgs(updates));
            });
        }

        static List<ProductUpdate> Query(List<int> ids)
        {
            Uri server = new Uri(ConfigurationManager.AppSettings["ProductUpdateURL"]);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(server, "updates?ids=" + string.Join(",", ids)));
            request.Timeout = 10000;
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                return XDocument.Load(stream).Root.Elements("update").Select(ProductUpdate.FromXml).ToList();
            }
        }

        /// <summary>A download of the update's file; null when the update names no file.</summary>
        public static Download GetDownload(ProductUpdate update, string finalPath, string tempPath)
        {
            if (update == null || string.IsNullOrEmpty(update.DownloadURI))
                return null;
            if (string.IsNullOrEmpty(finalPath))
                finalPath = Path.Combine(DownloadFolder, Path.GetFileName(new Uri(update.DownloadURI).LocalPath));
            Download download = new Download(update.DownloadURI, finalPath) { Update = update };
            if (!string.IsNullOrEmpty(tempPath))
                download.LocalTemporaryFilePath = tempPath;
            return download;
        }
    }

    public class Download
    {
        volatile bool stopRequested;

        public Download(string remoteFilePath, string localFilePath)
        {
            RemoteFilePath = remoteFilePath;
            LocalFilePath = localFilePath;
            LocalTemporaryFilePath = localFilePath + ".tmp";
            Status = DownloadStatus.Available;
        }

        public event EventHandler<DownloadEventArgs> DownloadUpdated;
        public event EventHandler<DownloadEventArgs> DownloadFailed;
        public event EventHandler<DownloadEventArgs> DownloadComplete;

        public string RemoteFilePath { get; private set; }
        public string LocalFilePath { get; private set; }
        public string LocalTemporaryFilePath { get; internal set; }
        public ProductUpdate Update { get; set; }
        public DownloadStatus Status { get; set; }
        public string StatusMessage { get; set; }
        public bool Started { get; private set; }
        public bool Finished { get; set; }
        public int PercentComplete { get; set; }
        public long FileSize { get; private set; }
        public string RateFormatted { get; private set; }

        public bool DoesFileExist()
        {
            return File.Exists(LocalFilePath);
        }

        public void Start()
        {
            Started = true;
            Finished = stopRequested = false;
            Status = DownloadStatus.Downloading;
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            stopRequested = true;
            if (Status == DownloadStatus.Downloading)
                Status = DownloadStatus.Cancelled;
        }

        void Run()
        {
            ProductUpdateManager.DownloadSlots.Wait();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(RemoteFilePath);
                request.Timeout = 10000;
                Stopwatch watch = Stopwatch.StartNew();
                long done = 0, lastReport = long.MinValue;
                using (WebResponse response = request.GetResponse())
                using (Stream input = response.GetResponseStream())
                {
                    FileSize = response.ContentLength;
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(LocalTemporaryFilePath)));
                    using (FileStream output = File.Create(LocalTemporaryFilePath))
                    {
                        byte[] buffer = new byte[4096];
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            if (stopRequested)
                                return;
                            output.Write(buffer, 0, read);
                            done += read;
                            PercentComplete = FileSize > 0 ? (int)(done * 100 / FileSize) : 0;
                            RateFormatted = string.Format("{0:0.0} KB/s", done / 1024.0 / Math.Max(watch.Elapsed.TotalSeconds, 0.001));
                            if (watch.ElapsedMilliseconds - lastReport >= ProductUpdateManager.ProgressInterval)
                            {
                                lastReport = watch.ElapsedMilliseconds;
                                Raise(DownloadUpdated);
                            }
                        }
                    }
                }
                if (FileSize < 0)
                    FileSize = done;
                if (LocalTemporaryFilePath != LocalFilePath)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(LocalFilePath)));
                    File.Delete(LocalFilePath);
                    File.Move(LocalTemporaryFilePath, LocalFilePath);
                }
                PercentComplete = 100;
                Status = DownloadStatus.Complete;
                Finished = true;
                Raise(DownloadUpdated);
                Raise(DownloadComplete);
            }
            catch (Exception ex)
            {
                Status = DownloadStatus.Error;
                StatusMessage = ex.Message;
                Raise(DownloadFailed);
            }
            finally
            {
                ProductUpdateManager.DownloadSlots.Release();
            }
        }

        /// <summary>Raises a download event; a subscriber's exception does not fail the download.</summary>
        void Raise(EventHandler<DownloadEventArgs> handler)
        {
            try
            {
                handler?.Invoke(this, new DownloadEventArgs { FileName = LocalFilePath, RemoteFilePath = RemoteFilePath, Update = Update });
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Download event handler failed: " + ex);
            }
        }
    }
}

namespace HID.ProductUpdater.Client
{
    public enum ProductType { Software, Driver, Firwmare, LaminatorFirmware, Plugin }

    public enum ComponentCategory { Driver, Firmware, Software }

    /// <summary>An installed product and its version, as sent to the update check.</summary>
    public class Product
    {
        public int ProductID { get; set; }
        public string Version { get; set; }
    }

    /// <summary>The latest release of a product as the server lists it.</summary>
    public class ProductUpdate
    {
        public ProductUpdate()
        {
            ChangeLogEntries = new List<string>();
        }

        public int ProductID { get; set; }
        public string Name { get; set; }
        public string ProductName { get; set; }
        public ProductType ProductType { get; set; }
        public Version NewVersion { get; set; }
        public string DownloadURI { get; set; }
        public string Regex { get; set; }
        public List<string> ChangeLogEntries { get; set; }
        public Download Download { get; set; }

        /// <summary>The updates grid's Product field: the update's name.</summary>
        public string Product { get { return Name; } }

        /// <summary>Set when the server's entry could not be read.</summary>
        public bool Error { get; set; }

        public ComponentCategory ComponentCategory
        {
            get
            {
                switch (ProductType)
                {
                    case ProductType.Driver:
                        return ComponentCategory.Driver;
                    case ProductType.Firwmare:
                    case ProductType.LaminatorFirmware:
                        return ComponentCategory.Firmware;
                    default:
                        return ComponentCategory.Software;
                }
            }
        }

        internal static ProductUpdate FromXml(XElement e)
        {
            ProductUpdate update = new ProductUpdate
            {
                ProductID = (int)e.Attribute("id"),
                Name = (string)e.Attribute("name"),
                ProductName = (string)e.Attribute("product"),
                DownloadURI = (string)e.Attribute("uri"),
                Regex = (string)e.Attribute("regex"),
                ChangeLogEntries = e.Elements("change").Select(c => c.Value).ToList()
            };
            Version version;
            ProductType type;
            update.Error = !Version.TryParse((string)e.Attribute("version"), out version)
                | !Enum.TryParse((string)e.Attribute("type"), out type);
            update.NewVersion = version;
            update.ProductType = type;
            return update;
        }
    }
}

namespace HID.ProductUpdater.Client.ProductUpdateService
{
    /// <summary>Product ids of an update check.</summary>
    public class ArrayOfInt : List<int>
    {
    }
}
