/*
 * Starts the desktop application. It hooks a process-wide handler for unhandled exceptions, sets
 * up file logging under the application data folder, upgrades saved settings, picks the thread
 * culture, and applies the DevExpress skins and default font. It then hands over to an already
 * running copy with the same company name and major version, makes sure the print spooler service
 * is running, shows the splash screen and runs MainForm on the calling thread. Settings are
 * upgraded before anything reads them, and the culture is set before any form or resource string
 * is loaded.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

// NLog
using NLog;

// DevExpress
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using System.ServiceProcess;
using Workbench.UI;
using Workbench.UI.Classes;
using Microsoft.Win32;
using Properties = Workbench.UI.Properties;

namespace Startup
   {
   internal static class Program
      {
      /// <summary>
      /// Shared by Main and both exception handlers. Messages logged before Main configures the
      /// file target, such as a failed folder creation, go to whatever NLog configuration exists at
      /// that moment.
      /// </summary>
      private static readonly NLog.Logger logger = LogManager.GetCurrentClassLogger();

      /// <summary>
      /// These Win32 imports are used only by the single-instance check, to bring an existing
      /// window to the front.
      /// </summary>
      [DllImport("user32.dll")]
      private static extern bool SetForegroundWindow(IntPtr p0);

      [DllImport("user32.dll")]
      private static extern bool ShowWindowAsync(IntPtr p0, int p1);

      [DllImport("user32.dll")]
      private static extern bool IsIconic(IntPtr p0);

      /// <summary>
      /// Returns early, or exits the process, without showing any form when another copy is
      /// activated or the spooler is left stopped.
      /// </summary>
      internal static void Main(string[] args)
         {

         //Error handling
         System.AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

         //Initialize nLog
         #region

         //Variables
         string sDataFolder = string.Empty;

         //initialize the nlog configurator
         NLog.Targets.FileTarget cTarget = new NLog.Targets.FileTarget();
         cTarget.Name = "Workbench";
         cTarget.ArchiveAboveSize = 10240000; // 10 MB max file size
         cTarget.MaxArchiveFiles = 1; // Maximum number of files to archive
         // The log file is not held open, so each write opens and closes it.
         cTarget.DeleteOldFileOnStartup = false;
         cTarget.KeepFileOpen = false;

         // Info is the level unless the LogLevel app setting asks for trace or debug.
         LogLevel ll = LogLevel.Info;
         sDataFolder = Global.ApplicationDataFolder;
         cTarget.Layout = "${longdate}|${level:uppercase=true}|${message}";

         // Create the data folder first if it does not exist
         if (!Directory.Exists(sDataFolder))
            {
            // A failure here is only logged. The Exists check below then skips file logging, and
            // startup continues.
            try
               {
               Directory.CreateDirectory(sDataFolder);
               }
            catch (Exception ex)
               {
               logger.ErrorException(string.Format("Cannot create folder '{0}'", sDataFolder), ex);
               }
            }

         if (Directory.Exists(sDataFolder))
            {
            // Logs go to a Logs subfolder, for example <data folder>\Logs\Workbench.LOG.
            cTarget.FileName = Path.Combine(sDataFolder, "Logs", "Workbench.LOG");

            // Get the log level from appsettings, set to Info if appsettings does not exist or is not set
            if (ConfigurationManager.AppSettings["LogLevel"] != null)
               {
               // ToLower makes the match case-insensitive. Any other value, such as "warn", leaves
               // Info in place.
               if (ConfigurationManager.AppSettings["LogLevel"].ToLower() == "trace") ll = LogLevel.Trace;
               if (ConfigurationManager.AppSettings["LogLevel"].ToLower() == "debug") ll = LogLevel.Debug;
               }

            // configure logger
            NLog.Config.SimpleConfigurator.ConfigureForTargetLogging(cTarget, ll);

            // Adds a second rule routing to the same target, on top of the rule the configurator
            // created.
            NLog.Config.LoggingRule rule = new NLog.Config.LoggingRule();
            rule.Targets.Add(cTarget);
            LogManager.Configuration.LoggingRules.Add(rule);

            }

         #endregion

         /* If the application settings need an upgrade, the Properties.Settings.Default.Upgrade() method
          * must be called before any Properties.Settings are accessed to prevent saving the upgrade settings to the default location.
          * See http://stackoverflow.com/questions/3847588/vs-2010-user-application-settings-upgrade             
          */
         if (Properties.Settings.Default.SettingsNeedUpgrade)
            {
            logger.Trace("Settings need upgrade.");
            // Upgrade copies the previous version's settings. The flag is then cleared and saved
            // so the upgrade is not repeated on the next start.
            Properties.Settings.Default.Upgrade();
            Properties.Settings.Default.SettingsNeedUpgrade = false;
            Properties.Settings.Default.Save();
            }

         // Set the _culture to the what the registry says, if it exists, else check .config file
         String culture = String.Empty;
         // The registry culture is consulted only on the first run. Later starts use the saved
         // Culture setting.
         if (Properties.Settings.Default.FirstRun)
            {
            // culture from the registry, or blank if does not exists
            String sRegistryCulture = String.Empty;
            RegistryKey registryKey = Global.GetWorkbenchRegistryKey();
            if (registryKey != null)
               {
               if (registryKey.GetValueNames().Contains("Culture"))
                  {
                  sRegistryCulture = registryKey.GetValue("Culture", String.Empty).ToString();
                  }
               }

            // Lower-casing lets the switch accept any casing and map it to the canonical form, so
            // "DE-ch" becomes "de-CH". Unlisted values leave culture empty, and the Culture
            // setting is used instead.
            String sCulture = sRegistryCulture.ToLower();
            switch (sCulture)
               {
               case "de-ch":
                  culture = "de-CH"; // Deutsch Switzerland
                  break;
               case "fr-ch":
                  culture = "fr-CH"; // Francais Switzerland
                  break;
               case "en-us":
                  culture = "en-US";
                  break;
               case "es-mx":
                  culture = "es-MX";
                  break;
               case "en-gb":
                  culture = "en-GB";
                  break;
               case "it-ch":
                  culture = "it-CH"; // Italian Switzerland
                  break;
               case "zh-cn":
                  culture = "zh-CN";
                  break;
               case "it":
                  culture = "it";
                  break;
               }
            logger.Trace("Registry culture '{0}', selected culture '{1}'", sRegistryCulture, culture);
            }

         // If the culture is not set from the registry, check the .config
         if (String.IsNullOrEmpty(culture)) culture = Properties.Settings.Default.Culture;

         // Set the culture for the application
         Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(culture);
         // The UI culture follows the formatting culture, so resource strings load in the same
         // language as dates and numbers.
         Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

         // Enable visual styles
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);

         #region Launch the Splashscreen and the MainForm

         // Register the DevExpress bonus skins
         BonusSkins.Register();
         DevExpress.Skins.SkinManager.EnableFormSkins();
         LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

         // Default appearance font
         AppearanceObject.DefaultFont = new Font("Tahoma", 8.25f);

         // Ensure that only 1 instance of the application can run.
         try
            {
            // Copies are matched by process name, so a copy started from a renamed executable is
            // not detected.
            String _processName = Process.GetCurrentProcess().ProcessName;
            int _instanceCount = 1;
            if (_processName != "<No Name>")
               {
               Process[] _processes = Process.GetProcessesByName(_processName);
               // More than one process with this name means another copy is running.
               if (_processes.Length > _instanceCount)
                  {
                  int i = 0;
                  // The other copy is taken as the first entry, or the second when the first entry
                  // is this process. With three or more copies, only that one copy is examined.
                  if (_processes[0].Id == Process.GetCurrentProcess().Id) i = 1;

                  String filename = _processes[i].Modules[0].FileName;

                  // Check the company names and assembly names
                  if (_processes[i].Modules[0].FileVersionInfo.CompanyName == FileVersionInfo.GetVersionInfo(Application.ExecutablePath).CompanyName)
                     {
                     // A copy is activated only if it comes from the same company and has the same
                     // major version. For example, a 3.x copy is brought forward by a 3.y start,
                     // while a 2.x copy lets this start continue.
                     var version = AssemblyName.GetAssemblyName(filename).Version;
                     if (version.Major == Assembly.GetExecutingAssembly().GetName().Version.Major)
                        {
                        // Restores the window if it is minimized, brings it to the front, and ends
                        // this start without showing any form.
                        IntPtr wh = _processes[i].MainWindowHandle;
                        if (IsIconic(wh)) ShowWindowAsync(wh, 9);
                        SetForegroundWindow(wh);
                        return;
                        }
                     }
                  }
               }
            }
         catch (Exception ex)
            {
            // Any failure in the check, for example while reading another process's modules, is
            // logged, and startup continues as if no other copy were running.
            logger.Info<Exception>("Failure to proces instances check", ex);
            }

         // Ensure that the spooler service is running
         logger.Trace("Checking spooler service");
         // The spooler must be running before the main form starts. If the user declines, or the
         // service does not come up, the process exits with code 0.
         var sc = new ServiceController("Spooler");
         if (sc != null && sc.Status != ServiceControllerStatus.Running)
            {
            logger.Info("Spooler not running");
            if (System.Windows.Forms.DialogResult.Yes == XtraMessageBox.Show(Properties.Resources.SpoolerAttemptStart,
               Properties.Resources.SpoolerNotRunning,
               MessageBoxButtons.YesNo))
               {
               // The status is re-read once, after a fixed 3-second wait. A service that takes
               // longer to start is treated as a failure.
               sc.Start();
               System.Threading.Thread.Sleep(3000);
               sc.Refresh();
               if (sc.Status != ServiceControllerStatus.Running)
                  {
                  logger.Fatal("Spooler did not start");
                  XtraMessageBox.Show(Properties.Resources.SpoolerDidNotStart);
                  Environment.Exit(0);
                  }
               }
            else
               {
               logger.Fatal("User chose not to start spooler; application will not work close past this point. Closing");
               Environment.Exit(0);
               }
            }
         else
            {
            logger.Debug("Spooler service is running");
            }

         // Calling Launch Via SplashScreenManager Class
         SplashScreenManager.ShowForm(typeof(Workbench.UI.SplashScreen));

         // Run the MainForm.
         Application.Run(new MainForm());

         #endregion

         }


      /// <summary>
      /// Handles exceptions that no other code caught, on any thread.
      /// </summary>
      static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
         {
         logger.TraceException("CurrentDomain Unhandled Exception", (Exception)e.ExceptionObject);

         // Try to close the splash screen
         try
            {
            // Closes the wait form first so it does not stay over the error message. A failure
            // here is ignored, because no wait form may be open.
            SplashScreenManager.Default.CloseWaitForm();
            }
         catch
            {
            // Do nothing
            }

         // Do something else with the exception
         if (e.ExceptionObject.GetType() == typeof(OperationCanceledException))
            {
            // Only an exception whose exact type is OperationCanceledException is logged at Debug.
            // Derived types take the other branch.
            logger.Debug("Exception is an operation cancelled exception.");
            }
         else
            {
            // A terminating exception shows the fatal message, is logged as fatal, and the message
            // loop is asked to exit. A non-terminating one is only logged at Info.
            if (e.IsTerminating)
               {
               MessageBox.Show(Properties.Resources.WorkbenchFatalErrorMessage);
               Application_ThreadException(sender, (Exception)e.ExceptionObject);
               }
            else
               {
               logger.InfoException("CurrentDomain Unhandled Exception", (Exception)e.ExceptionObject);
               }
            }
         }

      /// <summary>
      /// Shared exit path for fatal errors. It is called directly with the exception, not as a
      /// ThreadException event handler.
      /// </summary>
      private static void Application_ThreadException(object sender, Exception ex)
         {
         logger.Trace("Thread exception triggered");
         logger.FatalException("Application_ThreadException", ex);
         Application.Exit();
         }      
   }
   }
