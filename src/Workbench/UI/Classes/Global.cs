/*
 * Holds the process-wide settings for the Workbench UI, all filled in once by the static
 * constructor. It derives the install, data and resource paths, the version and product strings
 * and the product key, then loads an optional branding assembly that can replace the default skin,
 * feature switches and home-screen images. Because the constructor reads CompanyName and BrandName
 * before it builds paths or loads branding, the order of its steps matters. The static helpers
 * switch and restore the Windows default printer, probe folder write access and connectivity, read
 * localized strings and registry keys, parse version text and dither a bitmap to one bit per
 * pixel.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Configuration;
using Microsoft.Win32;
using NLog;
using Workbench.Core;
using Workbench.Core.OEM;
using Workbench.Core.Printers;
using Workbench.UI.Properties;

namespace Workbench.UI.Classes
{
    public static class Global
    {
        private static readonly Logger log = LogManager.GetCurrentClassLogger();

        #region Used for other projects to insert/extract information in Config files
        public static string CompanyName;   // This is also called the "Vendor", company and app folder name for branding purposes
        public static string BrandName; // This is also called the "Branch", within the company/vendor folder, if used, the file name must be BrandName + ProductName
        #endregion

        #region SupplyMonitor CONSTANTS

        /// <summary>
        /// Each supply kind has a warning threshold of 30 and a lower critical threshold of 10.
        /// </summary>
        public const int SupplyMonitorRibbonWarning = 30;
        public const int SupplyMonitorFilmWarning = 30;
        public const int SupplyMonitorLaminateWarning = 30;
        public const int SupplyMonitorRibbonCritical = 10;
        public const int SupplyMonitorFilmCritical = 10;
        public const int SupplyMonitorLaminateCritical = 10;

        #endregion

        #region Paths, Version numbers and Product names and so forth.

        /// <summary>
        /// The fields in this region are written only by the static constructor.
        /// </summary>
        public static string ApplicationPath;
        public static string ApplicationFolder;
        private static string NamespaceFolderName;
        public static string ApplicationDataFolder;
        public static string ApplicationResourceFolder;
        public const string ProcessResourceFileExtension = ".bmp";
        public static string ApplicationDataPrinterConfigFolder;
        public static string Major;
        public static string Minor;
        public static string Build;
        public static string Revision;
        public static string ProductShortVersion;
        public static string Version;
        public static string ProductName;
        public static string BigProductName;
        public static string ProductVersion;
        /// <summary>
        /// SetWindowsDefaultPrinter writes this and ReturnWindowsDefaultPrinter reads it; it stays
        /// null until the first switch, so a restore before any switch does nothing.
        /// </summary>
        public static string SavedPreviousWindowsDefaultPrinter;
        public static int ProductID;

        #endregion

        #region Hot Folder Applications

        /// <summary>
        /// These start null here and are set to null again in the static constructor; being typed
        /// as object, they can hold an instance of any type.
        /// </summary>
        public static object CardSamplesApp = null;
        public static object UpdatesApp = null;
        public static object ColorAssistApp = null;
        public static object PrinterInformationApp = null;
        public static object EncodingApp = null;
        public static object InhibitPanelApp = null;
        public static object SecureImagingApp = null;
        public static object PRNViewerApp = null;
        public static object OptionsApp = null;
        public static object SwiftIDApp = null;

        #endregion

        #region Branding

        /// <summary>
        /// Null when no branding DLL sits next to the assembly or loading it failed; every gui
        /// field below then takes its built-in default.
        /// </summary>
        public static IBranding Branding;

        #endregion

        #region gui

        public static string DefaultSkinName;
        public static bool WebUpdatesEnabled;
        public static bool ColorAssistEnabled;
        public static bool SecureImagingEnabled;
        public static bool InhibitPanelEnabled;
        public static bool AllowCustomMagValues;

        public static Image HomeWorkbenchLogo;		//Workbench logo used at the home window.
        public static Image HomeCompanyLogo;		//Company logo used at the home window.
        public static Image HomeCopyrightImage;		//Image containing the copyright notice.
        public static Color HomeBottomGroupBackgroundColor;	//The color behind the section containing the Supply Monitor and "Find Printer" button.
        public static Image SplashScreen; //Image used on the splash screen.
        public static Icon FormIcon;	//Large icon (32x32) used on the corner of all forms

        #endregion

        #region Windows Printer Management
        // The follwoing section is some PInvoke code we use to command the Windows system to set the printer that is highlighted.
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(String Name);
        #endregion

        #region Class Statics
        /// <summary>
        /// Runs once, before the first use of any member of Global. BrandName must be set before
        /// NamespaceFolderName and the paths are built from it, and CompanyName and BrandName must
        /// both be set before LoadBrandingObject runs, because that method reads them.
        /// </summary>
        static Global()
        {
            CompanyName = Application.CompanyName; // This is also called the "Vendor", company and app folder name for branding purposes
            BrandName = GetNamespaceFolderName(); // This is also called the "Branch", within the company/vendor folder, if used, the file name must be BrandName + ProductName

            ApplicationPath = Application.ExecutablePath;

            #region Support for Branded configurations

            // For example, BrandName "Retail" and product "Workbench" give the folder name
            // "Retail_Workbench"; without a brand the folder is just the product name.
            if (!string.IsNullOrEmpty(Global.BrandName))
            {
                NamespaceFolderName = string.Format("{0}_{1}", BrandName, Application.ProductName);
            }
            else
            {
                NamespaceFolderName = Application.ProductName;
            }
            #endregion
            ApplicationFolder = new FileInfo(ApplicationPath).DirectoryName;
            // The data folder is CommonApplicationData\<CompanyName>\<NamespaceFolderName>, and
            // the resource and printer-config folders sit below it.
            ApplicationDataFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Global.CompanyName,
                NamespaceFolderName);
            ApplicationResourceFolder = Path.Combine(ApplicationDataFolder, "Resource");
            ApplicationDataPrinterConfigFolder = Path.Combine(ApplicationDataFolder, Resources.PrinterConfigFolderName);

            Major = FileVersionInfo.GetVersionInfo(ApplicationPath).FileMajorPart.ToString();
            Minor = FileVersionInfo.GetVersionInfo(ApplicationPath).FileMinorPart.ToString();
            Build = FileVersionInfo.GetVersionInfo(ApplicationPath).FileBuildPart.ToString();
            Revision = FileVersionInfo.GetVersionInfo(ApplicationPath).FilePrivatePart.ToString();
            ProductShortVersion = string.Format("{0}.{1}", Major, Minor);
            Version = string.Format("{0}.{1}.{2}.{3}", Major, Minor, Build, Revision);
            ProductName = string.Format("{0} {1}.{2}", Application.ProductName, Major, Minor);
            BigProductName = string.Format("{0} {1}.{2}.{3}.{4}", Application.ProductName, Major, Minor, Build, Revision);
            ProductVersion = Application.ProductVersion;
            SavedPreviousWindowsDefaultPrinter = null;

            // If the ProductKey setting is missing, Convert.ToInt32 receives null and ProductID
            // becomes 0.
            ProductID = Convert.ToInt32(ConfigurationManager.AppSettings["ProductKey"]);

            CardSamplesApp = null;
            UpdatesApp = null;
            ColorAssistApp = null;
            PrinterInformationApp = null;
            EncodingApp = null;
            InhibitPanelApp = null;
            SecureImagingApp = null;
            PRNViewerApp = null;
            OptionsApp = null;
            SwiftIDApp = null;

            // This and all lines following are for branding/personalization support
            Branding = LoadBrandingObject();
            // Each value comes from the branding object when one loaded; otherwise it takes the
            // built-in default shown, such as the "Blue" skin, all optional features on and custom
            // magnification values off.
            DefaultSkinName = Global.Branding != null ? Branding.DefaultSkinName : "Blue";
            WebUpdatesEnabled = Global.Branding != null ? Branding.WebUpdatesEnabled : true;
            ColorAssistEnabled = Global.Branding != null ? Branding.ColorAssistEnabled : true;
            SecureImagingEnabled = Global.Branding != null ? Branding.SecureImagingEnabled : true;
            InhibitPanelEnabled = Global.Branding != null ? Branding.InhibitPanelEnabled : true;
            AllowCustomMagValues = Global.Branding != null ? Branding.AllowCustomMagValues : false;
            HomeWorkbenchLogo = Global.Branding != null
                ? Branding.HomeWorkbenchLogo
                : Resources.HomeWorkbenchLogo;
            HomeCompanyLogo = Global.Branding != null
                ? Branding.HomeCompanyLogo
                : Resources.HomeCompanyLogo;
            HomeCopyrightImage = Global.Branding != null
                ? Branding.HomeCopyrightImage
                : Resources.HomeCopyrightImage;
            HomeBottomGroupBackgroundColor = Global.Branding != null
                ? Branding.HomeBottomGroupBackgroundColor
                : Color.FromArgb(0, 83, 155);

            SplashScreen = Global.Branding != null ? Global.Branding.SplashScreen : Resources.SplashScreen;
            FormIcon = Global.Branding != null ? Global.Branding.FormIcon : Resources.WorkbenchIcon;
        }
        #endregion Class Statics

        /// <summary>
        /// Takes the Configuration string from the entry assembly's AssemblyConfigurationAttribute
        /// and uses it as the brand name; it returns null when that attribute is absent or its
        /// string is empty, which means unbranded.
        /// </summary>
        private static string GetNamespaceFolderName()
        {
            var assembly = System.Reflection.Assembly.GetEntryAssembly();
            var attributes = assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyConfigurationAttribute), false);
            if (attributes.Length != 0)
            {
                var configurationAttribute = (System.Reflection.AssemblyConfigurationAttribute)attributes[0];
                if (configurationAttribute != null && !string.IsNullOrEmpty(configurationAttribute.Configuration))
                    return configurationAttribute.Configuration;
            }
            return null;
        }

        /// <summary>
        /// Looks for Branding.&lt;CompanyName&gt;.&lt;ProductName&gt;.dll beside the executing
        /// assembly and returns null at once when the file is absent. Otherwise it loads the file
        /// and creates the type &lt;CompanyName&gt;.Workbench.Branding. If that type is missing,
        /// cannot be created or throws, the catch logs the error and returns null.
        /// </summary>
        private static IBranding LoadBrandingObject()
        {
            string vendorFolderName = string.Empty;
            if (!string.IsNullOrEmpty(BrandName))
            {
                string brand = $"{BrandName}_{Application.ProductName}";
                vendorFolderName = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    Application.CompanyName, brand);
            }
            else
            {
                vendorFolderName = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    Application.CompanyName, Application.ProductName);
            }
            string brandingFileName = string.Format($"Branding.{Global.CompanyName}.{Application.ProductName}.dll");
            string brandingFilePathInAppFolder =
                Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                    brandingFileName);

            if (!File.Exists(brandingFilePathInAppFolder))
                return null;

            try
            {
                Assembly asm = Assembly.LoadFrom(brandingFilePathInAppFolder);

                Type o = asm.GetType($"{Global.CompanyName}.Workbench.Branding");
                object branding = Activator.CreateInstance(o);

                // An instance that does not implement IBranding is discarded and null is returned.
                if (branding is IBranding)
                {
                    ((IBranding) branding).LoadModels();
                    PrinterManager.Instance.PrinterListModifier = ((IBranding) branding).PrinterListModifier;
                    if (((IBranding) branding).Models != null && ((IBranding) branding).Models.Count > 0)
                    {
                        PrinterManager.Instance.ExternalModels = ((IBranding) branding).Models;
                        PrinterManager.Instance.UpdateSupportedModels();
                    }

                    return (IBranding) branding;
                }
                return null;
            }
            catch (Exception exception)
            {
                log.InfoException("Errors occurred while trying to load branding dll.", exception);
                return null;
            }
        }

        /// <summary>
        /// A new PrinterSettings reports the current default printer, so that printer is saved
        /// before the switch. A second call before ReturnWindowsDefaultPrinter saves the printer
        /// chosen by the first call. Failures are logged and not thrown.
        /// </summary>
        public static void SetWindowsDefaultPrinter(string name)
        {
            try
            {
                PrinterSettings printerSettings = new PrinterSettings();
                SavedPreviousWindowsDefaultPrinter = printerSettings.PrinterName;
                SetDefaultPrinter(name);
            }
            catch (Exception exception)
            {
                log.InfoException("Errors occurred while trying to set the windows default printer", exception);
            }
        }
        /// <summary>
        /// The saved name is kept after the restore, so repeated calls set the same printer again.
        /// </summary>
        public static void ReturnWindowsDefaultPrinter()
        {
            try
            {
                if (SavedPreviousWindowsDefaultPrinter != null)
                {
                    SetDefaultPrinter(SavedPreviousWindowsDefaultPrinter);
                }
            }
            catch (Exception exception)
            {
                log.InfoException("Errors occurred while trying to return to the old default printer", exception);
            }
        }
        /// <summary>
        /// A 32-bit process opens SOFTWARE\&lt;CompanyName&gt;\WorkbenchActiveFormats and a 64-bit
        /// process opens the same path under Wow6432Node. The key is opened read-only; the result
        /// is null when the key does not exist, and the caller owns the returned key.
        /// </summary>
        public static RegistryKey GetWorkbenchRegistryKey()
        {
            string keyName;
            if (!Environment.Is64BitProcess)
                keyName = $@"{"SOFTWARE"}\{CompanyName}\{"WorkbenchActiveFormats"}";
            else
                keyName = $@"{"SOFTWARE"}\Wow6432Node\{CompanyName}\{"WorkbenchActiveFormats"}";
            log.Trace("RegistryKeyPath", keyName);
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName);
            return key;
        }

        public static bool HasWriteAccessToFolder(string dir)
        {
            // A folder that does not exist counts as not writable.
            if (!Directory.Exists(dir)) return false;
            try
            {
                // Attempt to get a list of security permissions from the folder. 
                // This will raise an exception if the path is read only or do not have access to view the permissions. 
                DirectorySecurity ds = Directory.GetAccessControl(dir);
                // A readable ACL does not prove that writing is allowed: a file is created and
                // deleted again, which throws if the user may not write here.
                using (File.Create(Path.Combine(dir, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose)) { }
                return true;
            }
            catch (Exception e)
            {
                // Any failure, whether reading the ACL or creating the probe file, is logged at
                // trace level and reported as no write access.
                log.TraceException("UnexpectedException", e);
                return false;
            }
        }

        /// <summary>
        /// Looks the name up in the UI resources for the culture named in Settings.Default.Culture;
        /// GetString returns null when no resource has that name. A new ResourceManager is built on
        /// every call.
        /// </summary>
        public static string GetResourceString(string stringName)
        {
            ResourceManager rm = new ResourceManager(typeof(Resources));
            string s = rm.GetString(stringName, CultureInfo.GetCultureInfo(Settings.Default.Culture));
            return s;
        }

        /// <summary>
        /// Starts an external program through the shell and passes it the printer's installed name
        /// as one quoted argument. Embedded double quotes are escaped with a backslash, and a null
        /// name becomes an empty quoted argument. It returns true as soon as the process has
        /// started and does not wait for it to finish.
        /// </summary>
        public static bool ShowPrinterProperties(IWorkbenchPrinter printer, bool showPrintingPreferencesDialog,
            IntPtr handle)
        {
            var psi = new ProcessStartInfo();
            psi.UseShellExecute = true;
            psi.Arguments = "\"" + (printer.InstalledName ?? string.Empty).Replace("\"", "\\\"") + "\"";
            psi.FileName = "W2NDev54";
            var p = new Process();
            p.StartInfo = psi;
            p.Start();
            return true;
        }

        /// <summary>
        /// Floyd–Steinberg dithering. The first pass turns each pixel's grey level into a signed
        /// error value; the second pass thresholds each value into one output bit and spreads the
        /// remainder to pixels not yet visited.
        /// </summary>
        public static Bitmap ConvertTo1Bit(Bitmap input)
        {
            var masks = new byte[] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
            Bitmap output = new Bitmap(input.Width, input.Height, PixelFormat.Format1bppIndexed);

            sbyte[,] err = new sbyte[input.Width, input.Height];
            // In a 24bpp locked buffer each pixel is stored as blue, green, red, so offset j*3+2
            // is red and j*3 is blue.
            BitmapData inputBits = input.LockBits(new Rectangle(0, 0, input.Width, input.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                IntPtr ptr = inputBits.Scan0;
                byte[] tbuf = new byte[inputBits.Stride];

                // construct halftoning error map
                for (int i = 0; i < inputBits.Height; ++i, ptr += inputBits.Stride)
                {
                    Marshal.Copy(ptr, tbuf, 0, tbuf.Length);
                    for (int j = 0; j < input.Width; ++j)
                    {
                        // Grey 0..1 is shifted to -0.5..0.5 and scaled to about -32..32. For
                        // example, grey 0.75 gives 16.
                        err[j, i] = (sbyte)(64 * (GetGreyLevel(tbuf[j * 3 + 2], tbuf[j * 3 + 1], tbuf[j * 3]) - 0.5));
                    }
                }
            }
            finally
            {
                input.UnlockBits(inputBits);

            }

            // print output image
            BitmapData outputBits = output.LockBits(new Rectangle(0, 0, output.Width, output.Height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            try
            {
                IntPtr ptr = outputBits.Scan0;

                for (int i = 0; i < outputBits.Height; ++i, ptr += outputBits.Stride)
                {
                    // A fresh zeroed row buffer is needed because bits are only ORed in, never
                    // cleared.
                    byte[] tbuf = new byte[outputBits.Stride];
                    for (int j = 0; j < input.Width; ++j)
                    {
                        // A positive value sets the bit for palette index 1. The remainder d
                        // subtracts 32 for a set bit and adds 32 for a clear one: 16 gives bit set
                        // and d = -16.
                        bool t = err[j, i] > 0;
                        // Bits are packed most significant first; pixel 10 lands in byte 1 under
                        // mask 0x20.
                        if (t) tbuf[j / 8] |= masks[j % 8];
                        sbyte d = (sbyte)(err[j, i] - (t ? 32 : -32));

                        // The weights 7, 3, 5 and 1 sixteenths go right, down-left, down and
                        // down-right, and the edge checks keep the writes inside the array.
                        // Integer division truncates, so d = -16 sends -7 to the right.
                        if (j < input.Width - 1) err[j + 1, i] += (sbyte)(7 * d / 16);
                        if (i < input.Height - 1)
                        {
                            if (j > 0) err[j - 1, i + 1] += (sbyte)(3 * d / 16);
                            err[j, i + 1] += (sbyte)(5 * d / 16);
                            if (j < input.Width - 1) err[j + 1, i + 1] += (sbyte)(d / 16);
                        }
                    }
                    Marshal.Copy(tbuf, 0, ptr, outputBits.Stride);
                }
            }
            finally
            {
                output.UnlockBits(outputBits);
            }

            return output;
        }

        /// <summary>
        /// Uses the Rec. 601 luma weights and divides by 255 to give 0..1. Pure red (255, 0, 0)
        /// gives 0.299.
        /// </summary>
        public static double GetGreyLevel(byte r, byte g, byte b)
        {
            return (r * 0.299 + g * 0.587 + b * 0.114) / 255;
        }

        /// <summary>
        /// Empty or null input gives false with result set to a Version with all numeric parts
        /// zero.
        /// </summary>
        public static bool ParseVersion(string input, out Version result)
        {
            if (string.IsNullOrEmpty(input))
            {
                log.Info("VersionInputIsEmpty", input);
                result = new Version();
                return false;
            }

            // Sometimes, the input version has something other than numbers or periods in it; filter out the periods and digits
            input = new string(Array.FindAll<char>(input.ToCharArray(), (c => (char.IsDigit(c) || c == '.'))));

            // After the filter, "v2.1.0" becomes "2.1.0" and parses. Text with no digits becomes
            // empty, and TryParse then fails and leaves result null.
            bool processedOK = System.Version.TryParse(input, out result);
            return processedOK;
        }

        /// <summary>
        /// Returns true if the current application has a connection to the internet.
        /// </summary>
        /// <returns>True if connection is available, false otherwise.</returns>
        public static bool IsConnectedToInternet()
        {
            int desc;
            try
            {
                // Only the returned flag is used; the connection description flags are discarded.
                var result = InternetGetConnectedState(out desc, 0);
                return result;
            }
            catch (Exception e)
            {
                // A failure to call into wininet is logged and treated as no connection.
                log.InfoException("Unable to determine internet connection information.", e);
            }
            return false;
        }

        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

    }
}
