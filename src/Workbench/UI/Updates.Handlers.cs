/*
 * Handles user actions on the updates page: clicks on a row's title or action cell, the
 * check-for-updates and open-download-folder links, and the two auto-update checkboxes. A title
 * click shows the product's change log. An action click either runs a finished download or starts
 * one that is missing or unfinished. Starting a download wires its progress, failure and
 * completion events to the page's handlers before Start is called. The checkbox handlers write
 * their state to user settings straight away.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using HID.ProductUpdater;
using HID.ProductUpdater.Client;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Workbench.UI.Properties;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Classes;
using Workbench.Core;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Configuration;
using Workbench.Core.Printers;
using System.IO.Compression;
using Workbench.Core.Utility;
using System.Diagnostics.Contracts;

namespace Workbench.UI
{
    public partial class Updates : WorkbenchControl, Controls.User_Controls.IWorkbenchControl
    {
        /// <summary>
        /// Both branches find the update through the focused row's Product cell, looked up by
        /// product name in UpdateManager.
        /// </summary>
        private void OnRowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.Name == Columns.Title.ToString())
            {
                string productName = UpdateGridView.GetFocusedRowCellValue(Columns.Product.ToString()).ToString();
                ProductUpdate p = UpdateManager.GetUpdateFromProductName(productName);
                // The dialog appears only when there is at least one change log entry, and each
                // entry goes on its own line.
                if (p.ChangeLogEntries.Count > 0)
                {
                    StringBuilder l = new StringBuilder();
                    foreach (var entry in p.ChangeLogEntries)
                        l.AppendFormat("{0}{1}", entry, Environment.NewLine);
                    MessageBox.Show(l.ToString());
                }  
            }
            if (e.Column.Name == Columns.Action.ToString())
            {
                string productName = UpdateGridView.GetFocusedRowCellValue(Columns.Product.ToString()).ToString();
                ProductUpdate p = UpdateManager.GetUpdateFromProductName(productName);

                // An unknown product name makes the action click do nothing.
                if (p == null)
                    return;

                if (p.Download != null && p.Download.Finished)
                {
                    // An update whose ProductID equals the ProductID app setting is handled as an
                    // update to the running application. After the user confirms, its installer
                    // runs with the -update argument and the application exits.
                    if (p.ProductID == Convert.ToInt32(ConfigurationManager.AppSettings["ProductID"]))
                    {
                        DialogResult result = MessageBox.Show(Resources.CloseWorkbenchAndUpdate, Resources.WorkbenchUpdate, MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes || result == DialogResult.Yes)
                        {
                            if (!File.Exists(p.Download.LocalFilePath))
                                XtraMessageBox.Show(Resources.UpdateNoLongerExistsDownloadAgain);
                            else
                            {
                                ProcessStartInfo info = new ProcessStartInfo(p.Download.LocalFilePath);
                                info.Arguments = "-update";
                                Process.Start(info);
                                //Close Workbench
                                Global.ReturnWindowsDefaultPrinter();

                                Application.Exit();
                            }

                        }
                    } 
                    else if (p.Download.LocalFilePath.ToLower().Contains(".exe") || (p.Download.LocalFilePath.ToLower().Contains(".zip") && p.ProductType == ProductType.Driver))
                    {
                        bool unzippedDriver = false;
                        var faultyPath = String.Empty;
                        // A zip is extracted into its own folder. The file opened afterwards is
                        // the dpinst.exe found in that folder, not the zip itself.
                        if (p.Download.LocalFilePath.ToLower().Contains(".zip"))
                        {
                            PrinterManager.ProcessZipFile(p.Download.LocalFilePath, Path.GetDirectoryName(p.Download.LocalFilePath));
                            unzippedDriver = true;
                            var dirInfo = new DirectoryInfo(Path.GetDirectoryName(p.Download.LocalFilePath));
                            faultyPath = dirInfo.GetFiles("dpinst.exe").FirstOrDefault().FullName;
                        }
                        // model is the first loaded model whose display name contains the update's
                        // name. abcn8connected collects the USB printers of that model, and it
                        // stays empty when no model matched.
                        var model = PrinterManager.Instance.LoadedModels.FirstOrDefault(m => m.DisplayName.Contains(p.Name));
                        var abcn8connected = PrinterManager.Instance.Printers.Where(printer => printer.Model.Class.GetValueOfClassProperty<string>("Interface") == "USB" && model != null && printer.Model.DisplayName == model.DisplayName).ToList();
                        // If any such USB printer is present, the user is told to disconnect it.
                        // The message does not stop the launch that follows.
                        if (abcn8connected.Any(printer => printer.Model.Class.GetValueOfClassProperty<string>("Interface").Equals("USB")))
                            XtraMessageBox.Show(String.Format(Properties.Resources.DisconnectUSBPrinters, model.DisplayName));
                        // openFilePath is faultyPath for an extracted driver and the downloaded
                        // file otherwise. It is checked for existence before being started.
                        var openFilePath = unzippedDriver ? faultyPath : p.Download.LocalFilePath;

                        if (!File.Exists(openFilePath))
                            XtraMessageBox.Show(Resources.UpdateNoLongerExistsDownloadAgain);
                        else
                            Process.Start(openFilePath);
                    }
                }
                else if (p.Download == null || p.Download.Finished == false)
                {
                    // A missing download is requested from ProductUpdateManager. It is wired up
                    // only when it is not already complete or downloading.
                    if (p.Download == null)
                        p.Download = ProductUpdateManager.GetDownload(p, "", "");

                    if (p.Download != null && p.Download.Status != DownloadStatus.Complete && p.Download.Status != DownloadStatus.Downloading)
                    {
                        // The back-reference and the event handlers are attached before Start, so
                        // progress, failure and completion reach this page's handlers.
                        p.Download.Update = p;
                        p.Download.DownloadUpdated += DownloadProgressChanged;
                        p.Download.DownloadFailed += DownloadStatusChanged;
                        p.Download.DownloadComplete += DownloadUpdateComplete;
                        // If the file already exists at its final download location, nothing is
                        // started.
                        if (!File.Exists(UpdateManager.Instance.GetFinalDownloadLocation(p)))
                        {
                            //Create download Dir if not present
                            if (!Directory.Exists(UpdateManager.DownloadFolderPath))
                                Directory.CreateDirectory(UpdateManager.DownloadFolderPath);

                            // The Started and Finished checks keep Start from being called on a
                            // download that is already running or done.
                            if (!p.Download.Finished && !p.Download.Started)
                            {
                                logger.Debug("Updates", p.Name);
                                p.Download.Start();
                            }
                        }
                    }
                }
            }
        }
        private void OnCheckForUpdatesLinkClick(object sender, OpenLinkEventArgs e)
        {
            // Being offline only updates the status bar. CheckForUpdates still runs afterwards.
            if (!Global.IsConnectedToInternet())
                ParentForm.SetStatusBar(Workbench.UI.Properties.Resources.NoInternetConnectionAvailable, Workbench.UI.Properties.Resources.NetworkOffline);


            CheckForUpdates();
        }

        private void OnOpenDownloadFolderLinkClick(object sender, OpenLinkEventArgs e)
        {
            // The folder is created first so the path passed to the process exists.
            if (!Directory.Exists(UpdateManager.DownloadFolderPath))
                Directory.CreateDirectory(UpdateManager.DownloadFolderPath);
            // Starts the process named "karenina" with the download folder path as its argument.
            ProcessStartInfo info = new ProcessStartInfo("karenina", UpdateManager.DownloadFolderPath);
            Process.Start(info);
        }

        private void OnAutoCheckChanged(object sender, EventArgs e)
        {
            // Saving right after the change keeps the checkbox state across restarts.
            Properties.Settings.Default.AutoCheckForUpdates = autoCheckCheck.Checked;
            Properties.Settings.Default.Save();
        }

        private void OnAutoDownloadChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoDownloadUpdates = autoDownloadCheck.Checked;
            Properties.Settings.Default.Save();
        }

        private void HandleNoOpEvent(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose, and the base
            // class is disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
