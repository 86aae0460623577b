/*
 * Keeps the shared list of pending updates for the application and for each printer model's
 * firmware and driver, and drives checking, filtering and downloading of them. CheckForUpdates
 * runs on a background task: it registers update files already on disk, records the installed
 * driver and firmware version of each connected printer with the update client, and sends the
 * request. The client's UpdatesAvailable callback rebuilds ProductUpdates, keeps only entries
 * newer than the recorded versions and needed by connected printers, and then starts or describes
 * a download for each one in a parallel loop. The static helpers read and change the list through
 * Instance. Progress goes out through events that can be raised from worker threads, so handlers
 * that touch UI controls must marshal the call themselves.
 */
using HID.ProductUpdater;
using HID.ProductUpdater.Client;
using HID.ProductUpdater.Client.ProductUpdateService;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Workbench.Core.Properties;

namespace Workbench.UI.Classes
{
    /// <summary>
    /// Singleton-style coordinator around a single ProductUpdateManager. The constructor is public,
    /// so Instance is the shared object but other instances can still be created.
    /// </summary>
    public sealed class UpdateManager
    {
        #region fields
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Appended to the remote file name to build the flat temporary path in
        /// GetTemporaryDownloadLocation, for example fw.hex becomes fw.hex.tmp.
        /// </summary>
        private string _tempDownloadExtension = ".tmp";
        /// <summary>
        /// Declared volatile so that a thread reading it outside the lock in Instance sees a fully
        /// constructed object. syncRoot also guards some of the ProductUpdates swaps inside the
        /// parallel download loop.
        /// </summary>
        private static volatile UpdateManager instance;
        private static object syncRoot = new Object();
        /// <summary>
        /// Root of the download layout used by GetFinalDownloadLocation and scanned by
        /// LocateDownloadedUpdates. It is computed once, when the type is first used.
        /// </summary>
        public static string DownloadFolderPath = Path.Combine(Global.ApplicationDataFolder, Properties.Resources.DefaultDownloadFolder);
        /// <summary>
        /// Except for DownloadStatusChanged, every event below is raised with a null sender and
        /// null EventArgs, so handlers must not read either argument.
        /// </summary>
        public delegate void CheckingForUpdatesCompleteEventHandler(object sender, EventArgs e);
        public delegate void CheckingForUpdatesEventHandler(object sender, EventArgs e);
        public delegate void DownloadStatusChangedEventHandler(object sender, EventArgs e);
        public delegate void NewUpdatesAvailableEventHandler(object sender, EventArgs e);
        public delegate void ProductsUpToDateEventHandler(object sender, EventArgs e);
        #endregion

        #region properties

        /// <summary>
        /// Several methods replace this bag with a new instance instead of changing it in place.
        /// Code that reads the property twice can therefore see two different bags, and items added
        /// to an older reference are lost.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ConcurrentBag<ProductUpdate> ProductUpdates { get; set; }
        /// <summary>
        /// Seeded from the saved settings in the constructor and set in memory after each
        /// successful request. CheckForUpdates skips a non-forced check while less than 24 hours
        /// have passed since this value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public DateTime LastUpdateCheck { get; set; }
        /// <summary>
        /// Set to true once a request has been handed to the update client. The UpdatesAvailable
        /// handler sets it back to false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool UpdateCheckInProgress { get; set; }
        public static UpdateManager Instance
        {
            get
            {
                // Double-checked locking: the outer test avoids taking the lock on every access,
                // and the inner test stops two threads that both saw null from each creating an
                // instance.
                if (instance == null)
                    lock (syncRoot)
                        if (instance == null)
                            instance = new UpdateManager();
                return instance;
            }
        }
        /// <summary>
        /// Its Products list holds the product IDs and installed versions that CheckForUpdates
        /// sends to the server. The UpdatesAvailable handler also uses that list as the baseline
        /// for deciding what is newer.
        /// </summary>
        public ProductUpdateManager ProductUpdater;
        #endregion

        #region events

        // Event declarations
        public event DownloadStatusChangedEventHandler DownloadStatusChanged;
        /// <summary>
        /// Raised once for each update that is not yet on disk, from inside Parallel.ForEach, so it
        /// can fire several times per check and on different threads.
        /// </summary>
        public event NewUpdatesAvailableEventHandler NewUpdatesAvailable;
        /// <summary>
        /// Raised when the server returns nothing, when any returned entry has its Error flag set,
        /// or when filtering leaves no updates.
        /// </summary>
        public event ProductsUpToDateEventHandler ProductsUpToDate;
        public event CheckingForUpdatesEventHandler CheckingForUpdates;
        public event CheckingForUpdatesCompleteEventHandler CheckingForUpdatesComplete;
        #endregion

        /// <summary>
        /// Registers the application itself as the first product to check. Printer drivers and
        /// firmware are added later, in CheckForUpdates, once their versions are known.
        /// </summary>
        public UpdateManager()
        {
            // The simultaneous download limit comes from user settings. The downloads are placed
            // under DownloadFolderPath.
            ProductUpdater = new ProductUpdateManager(DownloadFolderPath, Properties.Settings.Default.SimultaneousDownloadLimit, 500);
            LastUpdateCheck = Properties.Settings.Default.LastUpdateCheck;
            // Answers to CheckForUpdatesAvailableAsync come back through this event. All filtering
            // and downloading happens in the handler.
            ProductUpdater.UpdatesAvailable += ProductUpdater_UpdatesAvailable;
            Product product = new Product();
            product.ProductID = Global.ProductID;
            product.Version = Global.Version;
            ProductUpdater.Products.Add(product);

        }

        /// <summary>
        /// Handles the server's answer. It rebuilds ProductUpdates from the returned list, keeps an
        /// entry only if it is newer than the registered product version, drops entries for
        /// printers that do not need them, and then prepares each remaining download in parallel.
        /// Any exception is logged and swallowed, so listeners may receive
        /// CheckingForUpdatesComplete with no later up-to-date or new-updates event.
        /// </summary>
        private void ProductUpdater_UpdatesAvailable(object sender, ProductUpdateEventArgs e)
        {
            // Raised before any processing, so listeners stop showing the checking state even if
            // the code below throws.
            if (CheckingForUpdatesComplete != null) CheckingForUpdatesComplete(null, null);
            logger.Debug("ProductUpdater_UpdatesAvailable");
            UpdateCheckInProgress = false;
            try
            {
                // An existing list is replaced with an empty bag, so only updates from this answer
                // survive. The duplicate check inside the loop below only compares against entries
                // added earlier in the same loop.
                if (ProductUpdates != null)
                    lock (ProductUpdates)
                    {
                        ProductUpdates = new ConcurrentBag<ProductUpdate>();
                    }
                if (e.ProductUpdates == null)
                {
                    logger.Debug("ProductUpdater_UpdatesAvailable: e.ProductUpdates == null");
                    if (ProductsUpToDate != null)
                    {
                        ProductsUpToDate(null, null);
                    }

                    return;
                }
                // One entry with Error set is enough to discard the whole answer. For example,
                // with three entries of which one has an error, ProductsUpToDate is raised and
                // none of the three is kept.
                int notUpdated = (from u in e.ProductUpdates
                                  where u.Error
                                  select u).Count();
                if (e.ProductUpdates == null || notUpdated >= 1)
                {
                    logger.Debug("ProductUpdater_UpdatesAvailable: notUpdated >= 1");
                    if (ProductsUpToDate != null)
                    {
                        ProductsUpToDate(null, null);
                    }
                    return;
                }
                logger.Debug("UpdatesAvailable.ProductUpdates.Count(): {0}", e.ProductUpdates.Count());
                foreach (ProductUpdate u in e.ProductUpdates)
                {
                    if (ProductUpdates != null)
                    {
                        // Skips a returned entry that is already in the bag with the same Name and
                        // NewVersion. The check also skips it if any entry in the bag has a null
                        // NewVersion.
                        if ((from r in ProductUpdates
                             where r.NewVersion == null || ((r.Name == u.Name) && (r.NewVersion == u.NewVersion))
                             select r).Any())
                        {
                            logger.Debug("Product update already contains the update information - no need to add again");
                            continue;
                        }
                    }
                    else
                    {
                        ProductUpdates = new ConcurrentBag<ProductUpdate>();
                    }
                    // Finds the registered product that this update applies to. Updates whose
                    // ProductID was never registered are only logged and are not kept.
                    Product prod = (from p in ProductUpdater.Products
                                    where p.ProductID == u.ProductID
                                    select p).FirstOrDefault();
                    if (prod == null)
                    {
                        logger.Debug("UpdatesAvailable: {0}", u.ProductID.ToString());

                    }
                    else
                    {
                        Version jQuery = new Version();
                        // The registered version string must parse as a System.Version. If it does
                        // not, the update is logged and dropped.
                        if (!Version.TryParse(prod.Version, out jQuery))
                        {
                            logger.Debug("Could not parse version {0}", prod.ProductID);
                        }
                        else
                        {
                            if ((u.NewVersion != null) && (jQuery < u.NewVersion))
                            {
                                logger.Debug("UpdatesAvailable: {0} a new version is available ({1})", prod.ProductID, u.NewVersion);
                                ProductUpdates.Add(u);
                            }
                            else
                            {
                                // This branch only writes log lines; nothing is added to
                                // ProductUpdates here.
                                if (u.NewVersion != null)
                                    if (u != null && !string.IsNullOrEmpty(u.Name) && u.NewVersion != null)
                                        logger.Debug("Update {0} {1} is already installed version", u.Name, u.NewVersion);
                                    else
                                        logger.Debug("UpdatesAvailable: {0} no new version ({1})", prod.ProductID.ToString(), jQuery);

                            }
                        }

                    }

                }

                //only send update data for applicable printer models that are connected to the system
                FilterNonApplicableUpdates();

                // foreach evaluates ProductUpdates once, so this loop keeps walking the bag it
                // started with even though the body assigns a new bag to the property.
                foreach (ProductUpdate u in ProductUpdates)
                {
                    if (u.NewVersion == null)
                    {
                        ProductUpdates = new ConcurrentBag<ProductUpdate>(ProductUpdates.Except(new[] { u }));
                        logger.Debug("ProductUpdater_UpdateDownloaded: removed {0} because no newer version", u.Name);
                        continue;
                    }
                    if (string.IsNullOrEmpty(u.DownloadURI))
                    {
                        ProductUpdates = new ConcurrentBag<ProductUpdate>(ProductUpdates.Except(new[] { u }));
                        logger.Debug("ProductUpdater_UpdateDownloaded: removed {0} because no download uri", u.Name);
                        continue;
                    }
                }
                logger.Debug("ProductUpdater_UpdatesAvailable.ProductUpdates.Count: {0}", ProductUpdates.Count.ToString());
                // This raises the event but does not return. Parallel.ForEach over the empty bag
                // that follows then does nothing.
                if (ProductUpdates.Count == 0)
                {
                    if (ProductsUpToDate != null)
                    {
                        ProductsUpToDate(null, null);
                    }
                }
                logger.Debug("ProductUpdater_UpdatesAvailable.Parallel.ForEach<ProductUpdate>(ProductUpdates, u =>");
                // The body can run on several thread-pool threads at once. Swaps of ProductUpdates
                // inside it are done under syncRoot, and events raised here reach handlers on
                // those threads.
                Parallel.ForEach<ProductUpdate>(ProductUpdates, u =>
                {
                    // Computed before the checks below. GetFinalDownloadLocation returns an empty
                    // string when no path can be formed, and File.Exists of an empty string is
                    // false, so such updates go on to the download branches.
                    string filePath = GetFinalDownloadLocation(u);
                    if (u.NewVersion == null)
                    {
                        lock (syncRoot) ProductUpdates = new ConcurrentBag<ProductUpdate>(ProductUpdates.Except(new[] { u }));
                        logger.Debug("ProductUpdater_UpdateDownloaded: removed {0} because no newer version", u.Name);
                        return;
                    }
                    if (string.IsNullOrEmpty(u.DownloadURI))
                    {
                        lock (syncRoot) ProductUpdates = new ConcurrentBag<ProductUpdate>(ProductUpdates.Except(new[] { u }));
                        logger.Debug("ProductUpdater_UpdateDownloaded: removed {0} because no download uri", u.Name);
                        return;
                    }

                    // Reuses a download object the update already carries. Otherwise the client's
                    // factory builds one from the final path and the flat temporary path.
                    if (u.Download == null)
                        u.Download = ProductUpdateManager.GetDownload(u, filePath, GetTemporaryDownloadLocation(u));

                    // The finished file is already at its final location, so the download is
                    // marked complete and stopped. No NewUpdatesAvailable is raised for this
                    // update.
                    if (File.Exists(filePath))
                    {
                        if (u.Download != null)
                        {
                            u.Download.Finished = true;
                            u.Download.Status = DownloadStatus.Complete;
                            u.Download.Stop();
                        }

                        logger.Debug("ProductUpdater_UpdateDownloaded: {0} already downloaded version {1}", u.Name, u.NewVersion);
                        return;
                    }

                    else if (u.Download != null && File.Exists(u.Download.LocalFilePath))
                    {
                        u.Download.Status = DownloadStatus.Complete;
                        u.Download.Finished = true;
                        // Path.Combine returns its second argument unchanged when that argument is
                        // rooted, so an absolute LocalFilePath is used as it is.
                        string file = Path.Combine(DownloadFolderPath, u.Download.LocalFilePath);
                        if (File.Exists(file))
                            File.Move(Path.Combine(DownloadFolderPath, u.Download.LocalFilePath), filePath);


                        logger.Debug("ProductUpdater_UpdateDownloaded: {0} local file already exists", u.Name);
                        return;
                    }

                    // Reached only when the update is not on disk in either location, so this
                    // marks a genuinely new update.
                    if (NewUpdatesAvailable != null) NewUpdatesAvailable(null, null);
                    logger.Debug("ProductUpdater_UpdateDownloaded: NotifyOnly {0} has an update to version {1}", u.Name, u.ProductID, u.NewVersion);
                    // The AutoDownloadUpdates user setting picks the path. When it is true, the
                    // file is fetched now. When it is false, only a status message is prepared so
                    // the UI can offer the download.
                    if (Properties.Settings.Default.AutoDownloadUpdates)
                    {
                        logger.Debug("ProductUpdater_UpdateDownloaded: AutoDownloadUpdates {0} has an update to version {1}", u.Name, u.ProductID, u.NewVersion);
                        //auto download updated product
                        if (!File.Exists(filePath))
                        {
                            // The final file does not exist at this point, so the download object
                            // obtained earlier is replaced with a new one.
                            u.Download = ProductUpdateManager.GetDownload(u, filePath, GetTemporaryDownloadLocation(u));
                        }
                        if (u.Download != null)
                        {
                            // The folder is created before Start, because the download writes
                            // under DownloadFolderPath.
                            if (!Directory.Exists(DownloadFolderPath))
                                Directory.CreateDirectory(DownloadFolderPath);
                            // Start is skipped for a download that is already running or complete,
                            // so calling it again does not restart a transfer.
                            if (u.Download.Status != DownloadStatus.Downloading && u.Download.Status != DownloadStatus.Complete)
                                u.Download.Start();
                            u.Download.StatusMessage = GetDownloadStringFromStatus(u.Download.Status);
                            // Progress handler. When the local file's length equals the expected
                            // FileSize, the download is forced into the complete state even if the
                            // client has not reported completion.
                            u.Download.DownloadUpdated += delegate (object o, DownloadEventArgs args)
                            {
                                if (u.Download.DoesFileExist())
                                {
                                    if (u.Download.FileSize == new FileInfo(u.Download.LocalFilePath).Length)
                                    {
                                        u.Download.Stop();
                                        u.Download.Finished = true;
                                        u.Download.PercentComplete = 100;
                                        u.Download.Status = DownloadStatus.Complete;
                                    }
                                }
                                if (DownloadStatusChanged != null)
                                    DownloadStatusChanged(this, new EventArgs());
                            };
                            // A failure only triggers a status refresh. The update stays in
                            // ProductUpdates, so the UI can show the failed state.
                            u.Download.DownloadFailed += delegate (object o, DownloadEventArgs args)
                            {
                                if (DownloadStatusChanged != null)
                                    DownloadStatusChanged(this, new EventArgs());
                            };
                            u.Download.DownloadComplete += delegate (object o, DownloadEventArgs args)
                            {
                                logger.Debug(Properties.Resources.DownloadComplete, args.FileName);
                                // The update is found again by its remote path, and its temporary
                                // file is moved or extracted into the final location before
                                // listeners are told the status changed.
                                MoveTempDownloadToLocalFilePath(GetUpdateFromRemoteFilePath(args.RemoteFilePath));
                                if (DownloadStatusChanged != null)
                                    DownloadStatusChanged(this, new EventArgs());
                            };
                        }
                    }
                    else
                    {
                        // Notify-only mode. A download object is still made so the UI can read a
                        // localized status message for the update.
                        if (u.Download == null)
                            u.Download = ProductUpdateManager.GetDownload(u, filePath, GetTemporaryDownloadLocation(u));
                        // send out notify only message
                        if (u.Download != null)
                            u.Download.StatusMessage = GetDownloadStringFromStatus(u.Download.Status);
                        else
                        {
                            if (u.NewVersion == null)
                                logger.Debug("ProductUpdater_UpdateDownloaded: NotifyOnly {0} Details.NewVersion == null", u.ProductID);
                            else
                                logger.Debug("NotifyOnly {0} has an update to version {1}", u.ProductID, u.NewVersion);
                        }


                    }
                });
            }
            catch (Exception ex)
            {
                // Errors are logged at Info level and not rethrown. UpdateCheckInProgress has
                // already been cleared at the start of this method.
                logger.InfoException("ProductUpdater_UpdatesAvailable", ex);
            }
        }
        /// <summary>
        /// Returns the first update whose Name matches exactly. Returns null for a null or empty
        /// name or when there is no match. ProductUpdates must not be null, because the query runs
        /// on it directly.
        /// </summary>
        public static ProductUpdate GetUpdateFromProductName(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                ProductUpdate update = (from u in UpdateManager.Instance.ProductUpdates
                                        where (u.Name == name)
                                        select u).FirstOrDefault();
                if (update != null)
                    return update;
            }
            return null;

        }
        /// <summary>
        /// Finds the update whose DownloadURI equals the given remote path. The DownloadComplete
        /// handler uses it to get back from a finished transfer to its update.
        /// </summary>
        public static ProductUpdate GetUpdateFromRemoteFilePath(string filepath)
        {
            ProductUpdate update = (from u in UpdateManager.Instance.ProductUpdates
                                    where (u.DownloadURI == filepath)
                                    select u).FirstOrDefault();
            if (update != null)
                return update;
            return null;
        }
        /// <summary>
        /// Removes firmware and driver updates that no connected printer needs. A model with no
        /// connected printers loses both product IDs. Otherwise an ID is kept only if at least one
        /// connected or previously connected printer of that model reports an older version, or,
        /// for firmware, has an update in progress.
        /// </summary>
        public void FilterNonApplicableUpdates()
        {
            List<int> productIDsToRemove = new List<int>();
            logger.Debug("FilterNonApplicableUpdates");
            foreach (Core.Printers.Model m in Core.Printers.PrinterManager.Instance.LoadedModels)
            {
                // All is true for an empty sequence. A model is treated as having no connected
                // printer when none of its printers is currently connected, or when each connected
                // printer is still being checked and was connected before.
                if ((from p in Core.Printers.PrinterManager.Instance.Printers
                     where p.Model.ModelType == m.ModelType
                     where (p.Connected || p.WasConnected)
                     select p).All(p => !p.Connected || (p.ConnectionCheckInProgress && p.WasConnected)))
                {                    
                    logger.Debug("FilterNonApplicableUpdates: no connected {0} printers found, removing updates", m.DisplayName);
                    productIDsToRemove.Add(Convert.ToInt32(m.DriverProductID));
                    productIDsToRemove.Add(Convert.ToInt32(m.FirmwareProductID));
                    continue;
                }
                Core.Printers.PrinterModelType _modelType = m.ModelType;
                bool existsFirmwareUpdateToInstall = false;
                bool existsDriverUpdateToInstall = false;
                // ToList takes a snapshot, so changes to the printer collection during the loop do
                // not break the enumeration.
                foreach (Core.Printers.Printer p in (from p in Core.Printers.PrinterManager.Instance.Printers
                                                     where p.Model.ModelType == _modelType
                                                     select p).ToList())
                {
                    // Printers that have never been connected are ignored, so they cannot keep an
                    // update alive.
                    if ((p.Connected || p.WasConnected) == false)
                        continue;
                    // A firmware update already running on a printer keeps the firmware entry even
                    // if the version comparison below would drop it.
                    if (p.Firmware.UpdateInProgress)
                        existsFirmwareUpdateToInstall = true;
                    // Reads the version from the printer when it has not been loaded yet. If it is
                    // still empty afterwards, this printer cannot justify keeping a firmware
                    // update.
                    if (string.IsNullOrEmpty(p.Firmware.Version))
                        p.Firmware.GetFirmwareVersion();
                    //check firmware from printer vs firmware from update information
                    ProductUpdate fwPrintUpdate = (from u in ProductUpdates
                                                   where u.ProductID == p.Model.FirmwareProductID
                                                   select u).FirstOrDefault();
                    if (fwPrintUpdate != null)
                    {
                        if (!string.IsNullOrEmpty(p.Firmware.Version))
                        {
                            Version version2 = new Version();
                            if (Global.ParseVersion(p.Firmware.Version, out version2))
                            {
                                if (version2 < fwPrintUpdate.NewVersion)
                                {
                                    existsFirmwareUpdateToInstall = true;
                                }

                            }
                        }
                    }
                    //check driver from printer vs driver from update information
                    ProductUpdate driverPrinterUpdate = (from u in ProductUpdates
                                                         where u.ProductID == p.Model.DriverProductID
                                                         select u).FirstOrDefault();
                    if (driverPrinterUpdate != null)
                    {
                        if (!string.IsNullOrEmpty(p.DriverVersion))
                        {
                            Version version3 = new Version();
                            if (Global.ParseVersion(p.DriverVersion, out version3))
                            {
                                // Same rule for drivers: the update is kept only when the
                                // printer's installed driver version is lower than NewVersion.
                                if (version3 < driverPrinterUpdate.NewVersion)
                                {
                                    existsDriverUpdateToInstall = true;
                                }
                            }
                        }
                    }
                }
                if (!existsFirmwareUpdateToInstall)
                {
                    logger.Debug("FilterNonApplicableUpdates: {0} no need for firmware update, removing", m.DisplayName);
                    productIDsToRemove.Add(m.FirmwareProductID);
                }
                if (!existsDriverUpdateToInstall)
                {
                    logger.Debug("FilterNonApplicableUpdates: {0} no need for driver update, removing", m.DisplayName);
                    productIDsToRemove.Add(m.DriverProductID);
                }
            }
            logger.Debug("FilterNonApplicableUpdates:productIDsToRemove {0}", productIDsToRemove.Distinct().Count().ToString());
            // Duplicates in the list are harmless, because RemoveUpdate for an ID that is already
            // gone finds nothing to remove.
            foreach (var p in productIDsToRemove)
                RemoveUpdate(p);
        }
        /// <summary>
        /// Pings the host named in the ProductUpdateURL app setting with a 5000 ms timeout. Returns
        /// false when the setting is missing or empty, when the ping fails, or when any exception
        /// occurs.
        /// </summary>
        private bool CheckUpdateServerAvailability()
        {
            Task<bool> hostPingTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    string updateUrl = System.Configuration.ConfigurationManager.AppSettings["ProductUpdateURL"];
                    if (!string.IsNullOrEmpty(updateUrl))
                    {
                        Ping pingSender = new Ping();
                        PingReply reply = pingSender.Send(new Uri(updateUrl).Host, 5000);
                        return (reply != null && reply.Status == IPStatus.Success);
                    }
                }
                catch (Exception ex)
                {
                    logger.InfoException("Error pinging update server", ex);
                }
                return false;
            });

            // Reading Result blocks the calling thread until the ping task finishes, which can
            // take up to the ping timeout.
            return hostPingTask.Result;
        }
        /// <summary>
        /// Registers an update file that is already on disk as a finished download with an empty
        /// remote path. This lets the UI offer it without downloading it again.
        /// </summary>
        private static void CreateProductUpdate(string name, string version, string fileName, ProductType pType, int productID)
        {
            try
            {
                ProductUpdate update = new ProductUpdate();
                update.Name = name;
                // new Version throws on a string that is not a valid version. That exception is
                // caught below and logged with the resource message for an update file that cannot
                // be found.
                update.NewVersion = new Version(version);
                update.ProductType = pType;
                update.ProductID = productID;
                Download dlDetails = new Download(string.Empty, fileName);
                dlDetails.Finished = true;
                dlDetails.Status = DownloadStatus.Complete;
                dlDetails.PercentComplete = 100;
                update.Download = dlDetails;
                if (Instance.ProductUpdates == null)
                    Instance.ProductUpdates = new ConcurrentBag<ProductUpdate>();
                if (Instance.ProductUpdates == null)
                {
                    Instance.ProductUpdates = new ConcurrentBag<ProductUpdate>();
                    Instance.ProductUpdates.Add(update);
                }
                else
                {
                    // Skips adding when the same Name and NewVersion are already listed. It also
                    // skips adding when any listed entry has a null NewVersion.
                    if (!(from u in Instance.ProductUpdates
                          where (u.NewVersion == null || (u.Name == update.Name && u.NewVersion == update.NewVersion))
                          select u).Any())
                    {
                        Instance.ProductUpdates.Add(update);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.InfoException(string.Format(Properties.Resources.UnableToLocateUpdateFile, name), ex);
            }
        }
        /// <summary>
        /// Returns a Download status string from the status
        /// </summary>
        /// <param name="Status">Status</param>
        /// <returns>Download status string</returns>
        public static string GetDownloadStringFromStatus(DownloadStatus Status)
        {
            // Statuses without a case here fall to the default branch and return an empty string.
            string text = string.Empty;
            switch (Status)
            {
                case DownloadStatus.Available:
                    text = Core.Properties.Resources.Global_GetDownloadStringFromStatus_Available;
                    break;
                case DownloadStatus.Cancelled:
                    text = Core.Properties.Resources.Global_GetDownloadStringFromStatus_Cancelled;
                    break;
                case DownloadStatus.Complete:
                    text = Core.Properties.Resources.Global_GetDownloadStringFromStatus_Complete;
                    break;
                case DownloadStatus.Downloading:
                    text = Core.Properties.Resources.Global_GetDownloadStringFromStatus_Downloading;
                    break;
                default:
                    break;
            }
            return text;
        }
        /// <summary>
        /// Scans DownloadFolderPath for updates already downloaded. Firmware and driver files are
        /// found at model/firmware|driver/a.b.c.d/single file. The application installer is found
        /// at productname/a.b.c.d/single .msi, with the product name taken from the executing
        /// assembly. Each file found goes to CreateProductUpdate.
        /// </summary>
        public static void LocateDownloadedUpdates()
        {
            logger.Trace("LocateDownloadedUpdates");
            // With no download folder there is nothing to scan. In that case ProductUpdates is
            // left exactly as it was.
            if (!Directory.Exists(DownloadFolderPath))
                return;
            string[] productFolders = Directory.GetDirectories(DownloadFolderPath);
            foreach (string productFolder in productFolders)
            {
                string[] releaseTypeFolders = System.IO.Directory.GetDirectories(productFolder);
                foreach (string releaseFolder in releaseTypeFolders)
                {
                    // The release folder name is compared in lower case, so Firmware and Driver,
                    // as written by GetFinalDownloadLocation, both match.
                    if (new DirectoryInfo(releaseFolder).Name.ToLower() == "firmware"
                        || new DirectoryInfo(releaseFolder).Name.ToLower() == "driver")
                    {
                        string[] versionFolders = System.IO.Directory.GetDirectories(releaseFolder);
                        foreach (string versionFolder in versionFolders)
                        {
                            if (Regex.IsMatch(new DirectoryInfo(versionFolder).Name, @"^(\d)+\.(\d)+\.(\d)+\.(\d)+$"))
                            {
                                string[] firmwareFiles = System.IO.Directory.GetFiles(versionFolder);
                                // A version folder must hold exactly one file. Folders with zero
                                // files or several files are ignored.
                                if (firmwareFiles.Count() == 1)
                                {
                                    //we found a file, store it
                                    if (new DirectoryInfo(releaseFolder).Name.ToLower() == "firmware" && (firmwareFiles[0].ToLower().Contains(".hex") || firmwareFiles[0].ToLower().Contains(".zip")))
                                    {
                                        // The model type is derived from the product folder's
                                        // name. Files for models that are not loaded are ignored.
                                        Core.Printers.PrinterModelType _modelType = Core.Printers.Model.GetModelType(new DirectoryInfo(productFolder).Name);
                                        Core.Printers.Model m = Core.Printers.PrinterManager.Instance.LoadedModels.FirstOrDefault(o => o.ModelType == _modelType);
                                        if (m != null)
                                        {
                                            CreateProductUpdate(m.GetModelString() + Properties.Resources.FirmwareDescriptionStringWithLeadingSpace, new DirectoryInfo(versionFolder).Name, firmwareFiles[0], ProductType.Firwmare, Convert.ToInt32(m.FirmwareProductID));
                                        }
                                    }
                                    // The extension tests are substring checks on the whole
                                    // lower-cased path. Driver files must contain .zip, and
                                    // firmware files must contain .hex or .zip.
                                    if (new DirectoryInfo(releaseFolder).Name.ToLower() == "driver" && firmwareFiles[0].ToLower().Contains(".zip"))
                                    {
                                        Core.Printers.PrinterModelType _modelType = Core.Printers.Model.GetModelType(new DirectoryInfo(productFolder).Name);
                                        Core.Printers.Model m = Core.Printers.PrinterManager.Instance.LoadedModels.FirstOrDefault(o => o.ModelType == _modelType);
                                        if (m != null)
                                        {
                                            CreateProductUpdate(m.GetModelString() + Properties.Resources.DriverDescriptionStringWithLeadingSpace, new DirectoryInfo(versionFolder).Name, firmwareFiles[0], ProductType.Driver, Convert.ToInt32(m.DriverProductID));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Compares the folder name with the executing assembly's AssemblyProduct
                // attribute, ignoring case, to find the application's own installer folder.
                if (new DirectoryInfo(productFolder).Name.ToLower() == Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyProductAttribute>().Product.ToLower())
                {
                    string[] versionFolders = System.IO.Directory.GetDirectories(productFolder);
                    foreach (string versionFolder in versionFolders)
                    {
                        if (Regex.IsMatch(new DirectoryInfo(versionFolder).Name, @"^(\d)+\.(\d)+\.(\d)+\.(\d)+$"))
                        {
                            string[] versionFiles = System.IO.Directory.GetFiles(versionFolder);
                            if (versionFiles.Count() == 1)
                            {
                                //we found a file, store it

                                if (versionFiles[0].ToLower().Contains(".msi"))
                                {
                                    // Convert.ToInt32 of a missing setting yields 0, and a
                                    // ProductID of 0 skips registering installer files.
                                    int id = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ProductID"]);
                                    if (id != 0)
                                    {
                                        Version v = new Version();
                                        if (Global.ParseVersion(new DirectoryInfo(versionFolder).Name, out v))
                                        {
                                            if (v != null)
                                            {
                                                if (v > Assembly.GetExecutingAssembly().GetName().Version)
                                                {
                                                    CreateProductUpdate(new DirectoryInfo(productFolder).Name,
                                                        new DirectoryInfo(versionFolder).Name,
                                                        versionFiles[0],
                                                        ProductType.Software,
                                                        id);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Puts a finished download at its final path. Returns true at once if that file already
        /// exists, extracting it in place first if it is a .zip. Otherwise it retries the move or
        /// extraction up to five times with a 500 ms pause after each failure, which is at most
        /// about 2.5 seconds of waiting.
        /// </summary>
        public static bool MoveTempDownloadToLocalFilePath(ProductUpdate update)
        {
            if (File.Exists(update.Download.LocalFilePath))
            {
                if (Path.GetExtension(update.Download.LocalFilePath).ToLower() == ".zip")
                {
                    Core.Printers.PrinterManager.ProcessZipFile(update.Download.LocalFilePath, Path.GetDirectoryName(update.Download.LocalFilePath));
                }
                return true;
            }
            bool success = false;
            int counter = 0;
            while (counter < 5)
            {
                try
                {
                    // GetExtension looks only at the last extension. A temporary path such as
                    // fw.zip.tmp takes the File.Move branch, while a temporary path ending in .zip
                    // is extracted into the final folder.
                    if (Path.GetExtension(update.Download.LocalTemporaryFilePath).ToLower() == ".zip")
                    {
                        Core.Printers.PrinterManager.ProcessZipFile(update.Download.LocalTemporaryFilePath, Path.GetDirectoryName(update.Download.LocalFilePath));
                    }
                    else
                    {
                        File.Move(update.Download.LocalTemporaryFilePath, update.Download.LocalFilePath);
                    }
                    success = true;
                }
                catch (Exception ex)
                {
                    logger.DebugException("MoveTempDownloadToLocalFilePath", ex);
                }
                if (success)
                {
                    // Setting counter to 5, followed by the increment, ends the loop after the
                    // first success.
                    counter = 5;
                    logger.Debug("MoveTempDownloadToLocalFilePath: Temp file moved {0} to {1}", Instance.GetFinalDownloadLocation(update), update.Name);
                }
                else
                    Thread.Sleep(500);
                counter++;
            }
            return success;
        }
        /// <summary>
        /// Drops updates that no longer need installing. Entries with no version or no download URI
        /// are removed at once. A firmware or driver entry is removed when no printer of a matching
        /// model reports a lower version. Entries of any other product type leave present true and
        /// are removed too.
        /// </summary>
        public void RemoveAppliedUpdates()
        {
            if (ProductUpdates == null)
                return;
            Parallel.ForEach(ProductUpdates, p =>
            {
                // RemoveUpdate removes every entry with this ProductID, not only the current
                // entry.
                if (p.NewVersion == null || string.IsNullOrEmpty(p.DownloadURI))
                {
                    RemoveUpdate(p.ProductID);
                    return;
                }
                bool present = true;
                foreach (Core.Printers.Model m in Core.Printers.PrinterManager.Instance.LoadedModels)
                {
                    // Only models that own this product ID, as driver, firmware or laminator
                    // firmware, take part in the version checks.
                    if (m.FirmwareProductID != p.ProductID && m.DriverProductID != p.ProductID && m.LaminatorFirmwareProductID != p.ProductID.ToString())
                        continue;

                    switch (p.ProductType)
                    {
                        case ProductType.Firwmare:
                            //check version

                            List<Core.Printers.IWorkbenchPrinter> currentPrinterFirmware = (from pr in Core.Printers.PrinterManager.Instance.Printers
                                                                                            where pr.Model.ModelType == m.ModelType
                                                                                            select pr).ToList();
                            foreach (Core.Printers.Printer pr in currentPrinterFirmware)
                            {
                                // Printers whose firmware version stays unknown after one read are
                                // skipped. If no printer reports a version, present stays true and
                                // the update is removed.
                                if (string.IsNullOrEmpty(pr.Firmware.Version))
                                    pr.Firmware.GetFirmwareVersion();
                                if (string.IsNullOrEmpty(pr.Firmware.Version))
                                    continue;
                                Version version = new Version();
                                if (Global.ParseVersion(pr.Firmware.Version, out version))
                                {
                                    if (version != null)
                                    {
                                        if (p.NewVersion > version)
                                        {
                                            present = false;
                                        }
                                    }

                                }
                            }

                            break;
                        case ProductType.Driver:
                            //check version
                            List<Core.Printers.IWorkbenchPrinter> currentPrinterDriver = (from pr in Core.Printers.PrinterManager.Instance.Printers
                                                                                          where pr.Model.ModelType == m.ModelType
                                                                                          select pr).ToList();
                            foreach (Core.Printers.Printer pr in currentPrinterDriver)
                            {
                                Version version = new Version();
                                // Drivers use the same rule. An unparseable DriverVersion counts
                                // as up to date for that printer.
                                if (Global.ParseVersion(pr.DriverVersion, out version))
                                {
                                    if (version != null)
                                    {
                                        if (p.NewVersion > version)
                                        {
                                            present = false;
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                if (present)
                    RemoveUpdate(p.ProductID);
            });
        }
        /// <summary>
        /// Returns true when any listed update's Name contains the model's DisplayName, matched
        /// case-sensitively, together with the configured driver description, matched ignoring
        /// case.
        /// </summary>
        public static bool DriverUpdateAvailable(Core.Printers.IWorkbenchPrinter printer)
        {
            if (Instance.ProductUpdates == null)
                return false;
            return Instance.ProductUpdates.Any(
                update =>
                update.Name.Contains(printer.Model.DisplayName) &&
                update.Name.ToLower().Contains(Properties.Settings.Default.DriverDescriptionString.ToLower())
                );
        }
        public static ProductUpdate GetLatestDriverUpdateAvailable(Core.Printers.IWorkbenchPrinter printer)
        {
            if (Instance.ProductUpdates == null)
                return null;
            // Despite the method name, this returns the first match in the bag. ConcurrentBag
            // enumeration order is not defined, so with several matching entries any one of them
            // may be returned.
            return Instance.ProductUpdates.FirstOrDefault(
                update =>
                update.Name.Contains(printer.Model.DisplayName) &&
                update.Name.ToLower().Contains(Properties.Settings.Default.DriverDescriptionString.ToLower())
                );
        }
        /// <summary>
        /// Firmware counterpart of DriverUpdateAvailable. It uses the configured firmware
        /// description instead of the driver one.
        /// </summary>
        public static bool FirmwareUpdateAvailable(Core.Printers.IWorkbenchPrinter printer)
        {
            if (UpdateManager.Instance.ProductUpdates == null)
                return false;
            return Instance.ProductUpdates.Any(
                update =>
                update.Name.Contains(printer.Model.DisplayName) &&
                update.Name.ToLower().Contains(Properties.Settings.Default.FirmwareDescriptionString.ToLower())
                );
        }
        /// <summary>
        /// Returns null for a null printer or an empty list. Otherwise it returns the first
        /// matching firmware entry in the bag's undefined order.
        /// </summary>
        public static ProductUpdate GetLatestFirmwareUpdateAvailable(Core.Printers.IWorkbenchPrinter printer)
        {
            if (UpdateManager.Instance.ProductUpdates == null || printer == null)
                return null;
            return Instance.ProductUpdates.FirstOrDefault(
                update =>
                update.Name.Contains(printer.Model.DisplayName) &&
                update.Name.ToLower().Contains(Properties.Settings.Default.FirmwareDescriptionString.ToLower())
                );
        }
        /// <summary>
        /// Same match as the printer overload, but keyed on a model directly, so it can be used
        /// without a connected printer.
        /// </summary>
        public static ProductUpdate GetLatestFirmwareUpdateAvailable(Core.Printers.Model model)
        {
            if (UpdateManager.Instance.ProductUpdates == null || model == null)
                return null;
            return Instance.ProductUpdates.FirstOrDefault(
                update =>
                update.Name.Contains(model.DisplayName) &&
                update.Name.ToLower().Contains(Properties.Settings.Default.FirmwareDescriptionString.ToLower())
                );

        }
        public string GetFinalDownloadLocation(ProductUpdate update)
        {
            string path = "";
            try
            {
                if (update == null)
                    return string.Empty;
                // Convert.ToInt32 of a missing ProductID setting yields 0, so only an update with
                // ProductID 0 would take the application branch in that case.
                if (update.ProductID == Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ProductID"]))
                {
                    //app update
                    path = Path.Combine(DownloadFolderPath, update.Name, update.NewVersion.ToString());
                }
                else
                {
                    // Every model that owns the product ID overwrites path, so when several models
                    // share an ID the last one in LoadedModels decides the folder.
                    foreach (Core.Printers.Model m in Core.Printers.PrinterManager.Instance.LoadedModels)
                    {
                        //make sure productID is a defined update type
                        if (m.FirmwareProductID != update.ProductID &&
                            m.DriverProductID != update.ProductID &&
                            m.LaminatorFirmwareProductID != update.ProductID.ToString())
                            continue;
                        string productFolder = string.Empty;
                        switch (update.ProductType)
                        {
                            case ProductType.Software:
                                productFolder = "Software";
                                break;
                            case ProductType.Driver:
                                productFolder = "Driver";
                                break;
                            case ProductType.Firwmare:
                                productFolder = "Firmware";
                                break;
                            case ProductType.LaminatorFirmware:
                                productFolder = "LaminationFirmware";
                                break;
                            case ProductType.Plugin:
                                productFolder = "Plugin";
                                break;
                            default:
                                break;
                        }
                        // Requires a known product type, a model name and a version. Otherwise
                        // path stays empty and an empty string is returned.
                        if (!string.IsNullOrEmpty(productFolder) && !string.IsNullOrEmpty(m.Name) && !string.IsNullOrEmpty(productFolder) && update.NewVersion != null && !string.IsNullOrEmpty(update.NewVersion.ToString()))
                        {
                            path = Path.Combine(DownloadFolderPath, m.Name, productFolder, update.NewVersion.ToString());
                        }
                    }
                }
                if (string.IsNullOrEmpty(path))
                    return string.Empty;
                // The file name is the last segment of DownloadURI, so the final file keeps the
                // server's name.
                path = Path.Combine(path, Path.GetFileName(update.DownloadURI));
                return path;
            }
            catch (Exception ex)
            {
                logger.DebugException("GetFinalDownloadLocation", ex);
                string exc = ex.StackTrace;
                return string.Empty;
            }

        }
        /// <summary>
        /// Temporary files sit directly in DownloadFolderPath and are named only after the remote
        /// file, so two updates with the same file name share one temporary path. Returns an empty
        /// string for a null update or an empty URI.
        /// </summary>
        public string GetTemporaryDownloadLocation(ProductUpdate update)
        {
            string path = string.Empty;
            if (update == null)
                return string.Empty;
            if (string.IsNullOrEmpty(update.DownloadURI))
                return string.Empty;

            string filename = Path.GetFileName(update.DownloadURI);
            path = Path.Combine(DownloadFolderPath, filename);
            path += _tempDownloadExtension;
            return path;

        }
        /// <summary>
        /// Empties the current bag in place, taking one item for each entry in a snapshot, instead
        /// of replacing the bag like the other removal paths.
        /// </summary>
        public void ClearProductUpdates()
        {
            if (ProductUpdates != null)
            {
                foreach (ProductUpdate u in ProductUpdates.ToList())
                {
                    ProductUpdate trash;
                    ProductUpdates.TryTake(out trash);
                    if (trash == null)
                        logger.Debug("unable to remove {0} from update list for some reason", u.Name);
                }
            }
        }
        /// <summary>
        /// Removes every listed update with the given ProductID. Each removal builds a new bag
        /// without that item and assigns it to ProductUpdates. The loop keeps walking the bag that
        /// was current when it started.
        /// </summary>
        public void RemoveUpdate(int productID)
        {
            if (ProductUpdates != null)
            {
                foreach (ProductUpdate u in (from u in ProductUpdates
                                             where u.ProductID == productID
                                             select u))
                {
                    ProductUpdate trash = u;
                    ProductUpdates = new ConcurrentBag<ProductUpdate>(ProductUpdates.Where(o => o != trash));
                    if (trash == null)
                        logger.Debug("removed {0} from update list", u.Name);
                }
            }
        }
        /// <summary>
        /// Non-forced check, which is skipped when the last check was less than 24 hours ago.
        /// </summary>
        public void CheckForUpdates()
        {
            CheckForUpdates(false);
        }
        /// <summary>
        /// Runs the check on a long-running background task and returns immediately. The answer
        /// arrives later through the UpdatesAvailable handler. Exceptions are logged, and
        /// CheckingForUpdatesComplete is raised so listeners stop waiting.
        /// </summary>
        public void CheckForUpdates(bool forceUpdateCheck)
        {
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // LastUpdateCheck is only set after a request has been sent, so a failed
                    // attempt does not delay the next one.
                    if (!forceUpdateCheck)
                        if ((System.DateTime.Now - LastUpdateCheck).TotalHours < 24.0)
                            return;

                    // Without a printer collection the method returns before registering anything
                    // or sending a request, and no completion event is raised.
                    if (Core.Printers.PrinterManager.Instance.Printers == null)
                    {
                        return;
                    }
                    // Files already on disk are registered first, so the UI can offer them even
                    // before the server answers.
                    LocateDownloadedUpdates();
                    foreach (Core.Printers.IWorkbenchPrinter printer in Core.Printers.PrinterManager.Instance.Printers)
                    {
                        // Printers that have never been connected are not reported, so their
                        // products are not checked.
                        if ((printer.Connected || printer.WasConnected) == false)
                            continue;

                        printer.Firmware.GetFirmwareVersion();
                        if (printer.Model.DriverProductID != 0 && !string.IsNullOrEmpty(printer.DriverVersion))
                        {
                            Version version = new Version();
                            if (Global.ParseVersion(printer.DriverVersion, out version))
                            {
                                // A driver product is registered once, with the version of the
                                // first printer that reports a parseable driver. Later printers of
                                // the same model do not change it.
                                if (!ProductUpdater.Products.Any(o => o.ProductID == Convert.ToInt32(printer.Model.DriverProductID)))
                                    ProductUpdater.Products.Add(new Product { ProductID = Convert.ToInt32(printer.Model.DriverProductID), Version = version.ToString() });
                            }
                        }
                        if (printer.Model.FirmwareProductID != 0 && !string.IsNullOrEmpty(printer.Firmware.Version))
                        {
                            Version version = new Version();
                            if (Global.ParseVersion(printer.Firmware.Version, out version))
                            {
                                if (!ProductUpdater.Products.Any(o => o.ProductID == Convert.ToInt32(printer.Model.FirmwareProductID)))
                                    ProductUpdater.Products.Add(new Product { ProductID = Convert.ToInt32(printer.Model.FirmwareProductID), Version = version.ToString() });
                                else
                                {
                                    Product prod = ProductUpdater.Products.FirstOrDefault(o => o.ProductID == printer.Model.FirmwareProductID);
                                    if (prod == null)
                                        continue;
                                    Version version1 = new Version();
                                    Version version2 = new Version();
                                    if (Global.ParseVersion(printer.Firmware.Version, out version1) && Global.ParseVersion(prod.Version, out version2))
                                    {
                                        if (version2 > version1)
                                        {
                                            prod.Version = version1.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Collects each product ID once for the request and builds a log line of IDs
                    // and versions.
                    ArrayOfInt idArray = new ArrayOfInt();
                    idArray.Clear();
                    StringBuilder sb = new StringBuilder();
                    foreach (var u in ProductUpdater.Products)
                    {
                        if (!idArray.Contains(u.ProductID))
                        {

                            idArray.Add(u.ProductID);
                            sb.AppendFormat("Product ID: {0} Version {1}, ", u.ProductID, u.Version);
                        }
                    }
                    // Remove strips the trailing comma and space. The constructor's entry keeps
                    // Products non-empty in this code, so the builder always has text to trim.
                    logger.Debug("CheckForUpdates: Checking ProductUpdates with " + sb.ToString().Remove(sb.ToString().Count() - 2));
                    logger.Debug("CheckForUpdates: Checked ProductUpdates " + System.Configuration.ConfigurationManager.AppSettings["DisableUpdateCheck"]);
                    // The DisableUpdateCheck app setting is passed through to the client as it is.
                    // This call starts the request and does not wait for the answer.
                    ProductUpdater.CheckForUpdatesAvailableAsync(idArray, System.Configuration.ConfigurationManager.AppSettings["DisableUpdateCheck"]);
                    if (CheckingForUpdates != null)
                    {
                        CheckingForUpdates(null, null);
                    }
                    // Set after the request is started. The UpdatesAvailable handler clears it
                    // when the answer arrives.
                    UpdateCheckInProgress = true;
                    LastUpdateCheck = DateTime.Now;
                }
                catch (Exception ex)
                {
                    logger.InfoException("CheckForUpdates", ex);
                    // Signals completion after a failure, so the UI does not stay in the checking
                    // state.
                    if (CheckingForUpdatesComplete != null)
                    {
                        CheckingForUpdatesComplete(null, null);
                    }
                }

            }, TaskCreationOptions.LongRunning);
        }
    }
}
