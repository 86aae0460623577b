using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Garderio.PrinterSDK;
using NLog;

namespace Workbench.Core.Printers
{
    /// <summary>
    /// The card printers installed on this machine. RefreshPrinters reads them off the UI thread and
    /// starts polling their connections; each change raises PrinterConnected or PrinterDisconnected,
    /// then PrintersRefreshed.
    /// </summary>
    public class PrinterManager
    {
        public delegate void PrintersRefreshedEventHandler(object sender, PrinterEventArgs e);
        public delegate void PrinterDisconnectedEventHandler(object sender, PrinterEventArgs e);
        public delegate void PrinterConnectedEventHandler(object sender, PrinterEventArgs e);

        private const int PollingIntervalMs = 2000;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly PrinterManager instance = new PrinterManager();
        private readonly object refreshLock = new object();
        private readonly HashSet<string> reportedOnline = new HashSet<string>();
        private readonly Dictionary<string, DateTime> silentSince = new Dictionary<string, DateTime>();
        private List<Model> loadedModels = new List<Model>(Model.Catalogue);
        private Timer pollTimer;

        private PrinterManager()
        {
            Printers = new List<IWorkbenchPrinter>();
            Startup = true;
            LegacyPrinterVerificationDelaySeconds = 10;
        }

        public static PrinterManager Instance { get { return instance; } }

        public event PrintersRefreshedEventHandler PrintersRefreshed;
        public event PrinterDisconnectedEventHandler PrinterDisconnected;
        public event PrinterConnectedEventHandler PrinterConnected;

        public List<IWorkbenchPrinter> Printers { get; private set; }
        public IEnumerable<Model> LoadedModels { get { return loadedModels; } }
        /// <summary>Set once the first refresh is over, before its PrintersRefreshed.</summary>
        public bool InitialPrintersLoaded { get; private set; }
        /// <summary>True until the first refresh's PrintersRefreshed has been raised.</summary>
        public bool Startup { get; private set; }
        /// <summary>How long an older model may stay silent before it counts as disconnected.</summary>
        public int LegacyPrinterVerificationDelaySeconds { get; set; }
        /// <summary>UI culture of the threads that raise the events.</summary>
        public CultureInfo CurrentUICulture { get; set; }
        /// <summary>Models added by a branding plug-in; they take effect with UpdateSupportedModels.</summary>
        public List<Model> ExternalModels { get; set; }
        /// <summary>Hook that edits the printer list after each refresh.</summary>
        public Action<List<IWorkbenchPrinter>> PrinterListModifier { get; set; }
        /// <summary>Folder of the printers' config files.</summary>
        public string PrinterDataFolder { get; set; }

        /// <summary>
        /// Supported models: the built-in ones, with external models added or replacing the built-in
        /// model of the same type.
        /// </summary>
        public void UpdateSupportedModels()
        {
            var models = new List<Model>(Model.Catalogue);
            foreach (var external in ExternalModels ?? new List<Model>())
            {
                if (external.ModelType != PrinterModelType.Unknown) models.RemoveAll(m => m.ModelType == external.ModelType);
                models.Add(external);
            }
            loadedModels = models;
        }

        public void RefreshPrinters()
        {
            Task.Factory.StartNew(() => Refresh(true));
            lock (refreshLock)
            {
                if (pollTimer == null) pollTimer = new Timer(state => Refresh(false), null, PollingIntervalMs, PollingIntervalMs);
            }
        }

        /// <summary>
        /// Raw answer of a printer (installed or network name) to a query such as "CardCount".
        /// </summary>
        public string GetPrinterData(string printerName, string query)
        {
            return new PrinterInfo(printerName).Query(query) ?? string.Empty;
        }

        /// <summary>
        /// Moves a printer's config file from the current data folder into a new folder, unless the new
        /// folder already has one.
        /// </summary>
        public static void MoveConfigFileToNewDataFolder(IWorkbenchPrinter printer, string folder)
        {
            string oldFolder = Instance.PrinterDataFolder;
            if (string.IsNullOrEmpty(oldFolder) || string.IsNullOrEmpty(folder)) return;
            string from = Password.ConfigFilePath(oldFolder, printer.InstalledName);
            string to = Password.ConfigFilePath(folder, printer.InstalledName);
            if (!File.Exists(from) || File.Exists(to)) return;
            Directory.CreateDirectory(folder);
            File.Move(from, to);
            logger.Info("Moved {0} to {1}", from, to);
        }

        /// <summary>
        /// Unpacks a downloaded archive into a folder, keeping its folders and replacing files of the
        /// same name.
        /// </summary>
        public static void ProcessZipFile(string zipPath, string destinationFolder)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipPath))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string target = Path.Combine(destinationFolder, entry.FullName);
                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            }
        }

        /// <summary>
        /// Reads the installed printers of supported models and their connections. A requested refresh
        /// always ends with PrintersRefreshed; a poll only when something changed.
        /// </summary>
        private void Refresh(bool requested)
        {
            if (!Monitor.TryEnter(refreshLock, requested ? Timeout.Infinite : 0)) return;
            try
            {
                if (CurrentUICulture != null) Thread.CurrentThread.CurrentUICulture = CurrentUICulture;
                var known = Printers.OfType<Printer>().ToDictionary(p => p.InstalledName);
                var list = new List<IWorkbenchPrinter>();
                var connected = new List<Printer>();
                var disconnected = new List<Printer>();
                foreach (string name in PrinterSimulator.EnumPrinters())
                {
                    var device = new PrinterInfo(name);
                    var model = FindModel(device.Model);
                    if (model == null) continue;
                    Printer printer;
                    if (!known.TryGetValue(name, out printer))
                        printer = new Printer { InstalledName = name, Name = name, Serial = device.Serial, SerialNumber = device.Serial };
                    printer.Model = model;
                    printer.NetworkName = device.NetworkName;
                    printer.Shared = device.Shared;
                    list.Add(printer);
                    if (device.Connected)
                    {
                        silentSince.Remove(name);
                        printer.Connected = true;
                        printer.ConnectionCheckInProgress = false;
                        if (reportedOnline.Add(name)) connected.Add(printer);
                    }
                    else if (reportedOnline.Contains(name) && !Confirmed(printer))
                    {
                        printer.ConnectionCheckInProgress = true;
                    }
                    else
                    {
                        printer.Connected = printer.ConnectionCheckInProgress = false;
                        if (reportedOnline.Remove(name)) disconnected.Add(printer);
                    }
                }
                PrinterListModifier?.Invoke(list);
                bool changed = requested || connected.Count + disconnected.Count > 0 ||
                               !list.Select(p => p.InstalledName).SequenceEqual(Printers.Select(p => p.InstalledName));
                Printers = list;
                foreach (var printer in disconnected)
                    PrinterDisconnected?.Invoke(this, new PrinterEventArgs { Printer = printer });
                foreach (var printer in connected)
                {
                    // Options, encoders and driver version are read when a printer is first seen
                    // online, so every screen finds them without Printer Information first.
                    printer.UpdatePrinter(true);
                    PrinterConnected?.Invoke(this, new PrinterEventArgs { Printer = printer });
                    printer.WasConnected = true;
                }
                if (!changed) return;
                InitialPrintersLoaded = true;
                PrintersRefreshed?.Invoke(this, new PrinterEventArgs());
                Startup = false;
            }
            catch (Exception e)
            {
                logger.ErrorException("Refreshing the printers failed", e);
            }
            finally
            {
                Monitor.Exit(refreshLock);
            }
        }

        /// <summary>
        /// Whether a silent printer counts as disconnected: at once, except older models, which get
        /// LegacyPrinterVerificationDelaySeconds to answer.
        /// </summary>
        private bool Confirmed(Printer printer)
        {
            if (!printer.Model.IsLegacy()) return true;
            DateTime since;
            if (!silentSince.TryGetValue(printer.InstalledName, out since)) silentSince[printer.InstalledName] = since = DateTime.Now;
            if ((DateTime.Now - since).TotalSeconds < LegacyPrinterVerificationDelaySeconds) return false;
            silentSince.Remove(printer.InstalledName);
            return true;
        }

        private Model FindModel(string model)
        {
            return loadedModels.FirstOrDefault(m => m.ModelType != PrinterModelType.Unknown && string.Equals(m.ModelType.ToString(), model, StringComparison.OrdinalIgnoreCase))
                ?? loadedModels.FirstOrDefault(m => string.Equals(m.Name, model, StringComparison.OrdinalIgnoreCase));
        }
    }
}
