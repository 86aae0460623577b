/*
 * Runs the main window's tests on one shared window, through the "Main window" collection fixture.
 * MainWindow opens the form before the collection's first test and closes it after the last.
 * MainFormTests supplies the static helpers the other test classes use: Open, Close, Until, Get,
 * Call and Answer. Through them, its own tests drive the ribbon, the printer list, the settings
 * and the screens against a fresh copy of printers.xml for each test. StartUpTests runs the built
 * program as a separate mono process and reads what it writes to its log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Garderio.PrinterSDK;
using Workbench.Core.Printers;
using Workbench.UI;
using Workbench.UI.Classes;
using Workbench.UI.Properties;
using Xunit;

namespace Workbench.Tests
{
    /// <summary>
    /// The one main window of the test run, shared by the classes of the collection: ControlManager keeps the panel
    /// of the first main window made and Global keeps the screens it showed.
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        /// <summary>
        /// Static so helpers in other classes, such as EncodingTests.OpenScreen, can reach the
        /// window without having the fixture injected.
        /// </summary>
        public static MainForm Form { get; private set; }

        public MainWindow()
        {
            Form = MainFormTests.Open();
            // Printer Information sets up its internal tools only when it is made at the Internal level.
            Form.ActiveOperationLevel = OperationLevel.Advanced | OperationLevel.Internal;
        }

        public void Dispose() => MainFormTests.Close(Form);
    }

    /// <summary>
    /// xUnit creates the MainWindow once for every class marked with this collection name, disposes
    /// it after their last test, and runs those classes one at a time.
    /// </summary>
    [CollectionDefinition("Main window")]
    public class MainWindowCollection : ICollectionFixture<MainWindow>
    {
    }

    [Collection("Main window")]
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Public is included as well, so Get and Call find public members as well as non-public
        /// ones.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The path is fixed, so Dispose can delete the whole folder and the next test's
        /// constructor can copy the file in again.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "mainform-tests", "printers.xml");
        private readonly MainForm form = MainWindow.Form;

        public MainFormTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(data));
            // Overwriting lets the copy succeed even if a failed run left the file behind.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), data, true);
            PrinterSimulator.DataFile = data;
        }

        public void Dispose() => Directory.Delete(Path.GetDirectoryName(data), true);

        internal static MainForm Open()
        {
            var main = new MainForm();
            main.Show();
            // The result of Until is ignored, so if loading takes longer than the timeout the form
            // is returned anyway.
            Until(() => PrinterManager.Instance.InitialPrintersLoaded && ControlManager.Instance.CurrentControl is Home);
            return main;
        }

        /// <summary>
        /// Closes the window and takes the handlers of its controls off the managers, the updater and the printers,
        /// which outlive it (a disposed control's handler would stop the others).
        /// </summary>
        internal static void Close(MainForm main)
        {
            main.Dispose();
            // The Printer type stands for its static event fields, while the singleton objects and
            // each printer's Firmware object stand for their instance fields.
            var owners = new object[] { PrinterManager.Instance, UpdateManager.Instance, UpdateManager.Instance.ProductUpdater, ControlManager.Instance, typeof(Printer) };
            foreach (object owner in owners.Concat(PrinterManager.Instance.Printers.Select(p => (object)p.Firmware)))
            {
                object instance = owner is Type ? null : owner;
                // Only non-public fields of delegate type are scanned, which is where field-like
                // events keep their handlers.
                foreach (FieldInfo field in (owner as Type ?? owner.GetType()).GetFields(BindingFlags.NonPublic | (instance == null ? BindingFlags.Static : BindingFlags.Instance))
                    .Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
                {
                    var handlers = (Delegate)field.GetValue(instance);
                    // The list is rebuilt from the handlers whose target is not a Control. When
                    // every handler belonged to a control, Delegate.Combine of an empty array
                    // gives null and the event field is cleared.
                    if (handlers != null)
                        field.SetValue(instance, Delegate.Combine(handlers.GetInvocationList().Where(d => !(d.Target is Control)).ToArray()));
                }
            }
        }

        /// <summary>Pumps the UI messages until the condition holds or the time is up.</summary>
        internal static bool Until(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // The condition is tested before any pumping, so a condition that is already true
            // returns at once. With the default 10000 ms there are at most about 500 passes of 20
            // ms each.
            while (!condition() && DateTime.Now < end)
            {
                // DoEvents processes pending messages on this thread, so timers, BeginInvoke calls
                // and UI event handlers get to run while the test waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is tested once more after the deadline, so a condition that became
            // true on the last pass still counts as met.
            return condition();
        }

        /// <summary>
        /// If no field has that name, GetField returns null and the call fails with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        internal static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);

        internal static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, Private).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // The inner exception is rethrown with its original stack, so a failure inside the
                // invoked method reports the real exception and not a TargetInvocationException.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                // Never reached. It is there because C# does not know that Throw never returns,
                // and every path must end in a return or a throw.
                throw;
            }
        }

        private T Get<T>(string name) => Get<T>(form, name);

        /// <summary>Runs the action while a timer closes the first message box it shows (No to a question); returns its text.</summary>
        internal static string Answer(Action action)
        {
            string message = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The box is found by its type name and its text is read from a private field.
                    // The timer keeps running until the using block ends, so every box shown
                    // during the action is closed, and message ends up holding the text of the
                    // last one.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    message = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
                    box.Close();
                };
                timer.Start();
                // The action runs synchronously. A box it shows runs a modal loop in which the
                // timer's ticks fire. If no box appears, the method returns null.
                action();
            }
            return message;
        }

        /// <summary>
        /// Offline printers appear with PrinterOfflinePostfix appended to their installed name.
        /// </summary>
        private string[] Listed() => Get<RepositoryItemComboBox>("printerComboBox").Items.Cast<object>().Select(i => i.ToString()).ToArray();

        private void Connect(string printer, bool connected)
        {
            XDocument doc = XDocument.Load(data);
            // The simulator reads the Connected attribute from the data copy, so a refresh
            // afterwards reports the new state.
            doc.Root.Elements("Printer").First(p => (string)p.Attribute("InstalledName") == printer).SetAttributeValue("Connected", connected ? "true" : "false");
            doc.Save(data);
        }

        [Fact]
        public void SelectingAPrinterMakesItCurrentAndADisconnectedOneIsRefused()
        {
            Assert.Contains("C50_Lobby" + Core.Properties.Resources.PrinterOfflinePostfix, Listed());
            var item = Get<BarEditItem>("printerEditItem");
            item.EditValue = "HDP5000_Badging";
            Assert.Equal("HDP5000_Badging", form.CurrentPrinter.InstalledName);
            Assert.True(Get<BarButtonItem>("toolbarButton1").Enabled);

            // The offline entry is chosen by its listed text, with the postfix, while the expected
            // message names the printer without it.
            string message = Answer(() => item.EditValue = "C50_Lobby" + Core.Properties.Resources.PrinterOfflinePostfix);
            Assert.Equal(string.Format(Resources.PrinterNotConnected, "C50_Lobby"), message);
            Assert.Contains("C50_Lobby", message);
            Assert.Equal("HDP5000_Badging", form.CurrentPrinter.InstalledName);
            // After the refusal, both the current printer and the editor's value go back to the
            // printer chosen before.
            Assert.Equal("HDP5000_Badging", item.EditValue);
        }

        [Fact]
        public void RefreshByButtonAndF5ShowTheConnectionChanges()
        {
            string offline = "HDP5000_Badging" + Core.Properties.Resources.PrinterOfflinePostfix;
            // C50_Lobby comes online as a printer never seen online, and is left so.
            var lobby = (Printer)PrinterManager.Instance.Printers.Single(p => p.InstalledName == "C50_Lobby");
            // With WasConnected false, the later connection counts as a first one, and the status
            // bar reports it as PrinterHasConnected.
            lobby.WasConnected = false;
            try
            {
                Connect("HDP5000_Badging", false);
                Call(form, "OnRefreshPrintersClick", null, null);
                Assert.True(Until(() => Listed().Contains(offline)));
                Connect("HDP5000_Badging", true);
                Connect("C50_Lobby", true);
                // F5 in the printer list must refresh just as the button does. The key is passed
                // as event arguments with a null sender.
                Call(form, "OnPrinterListKeyDown", null, new KeyEventArgs(Keys.F5));
                Assert.True(Until(() => Listed().Contains("HDP5000_Badging")));
                Assert.True(Until(() => Get<BarStaticItem>("statusItem").Caption == string.Format(Resources.PrinterHasConnected, "C50_Lobby")));
            }
            finally
            {
                // The data file and a refresh restore the connection states that later tests in
                // this collection expect.
                Connect("HDP5000_Badging", true);
                Connect("C50_Lobby", false);
                Call(form, "OnRefreshPrintersClick", null, null);
                Until(() => PrinterManager.Instance.Printers.Single(p => p.InstalledName == "HDP5000_Badging").Connected && !lobby.Connected);
                lobby.WasConnected = false;
            }
        }

        [Fact]
        public void ModelFilterAndHideOfflineNarrowTheList()
        {
            var models = Get<CheckedListBoxControl>("modelList");
            var hide = Get<CheckEdit>("optionsCheckEdit");
            try
            {
                // a refresh an earlier test started may still be refilling the list
                Assert.True(Until(() => models.Items.Cast<CheckedListBoxItem>().Any(i => i.ToString() == "HDP5000")));
                models.Items.Cast<CheckedListBoxItem>().First(i => i.ToString() == "HDP5000").CheckState = CheckState.Checked;
                Assert.Equal(new[] { "HDP5000_Badging" }, Listed());
                models.Items[0].CheckState = CheckState.Checked;
                Assert.Equal(4, Listed().Length);

                hide.Checked = true;
                Assert.True(Settings.Default.HideOfflinePrinters);
                // The count is compared inside Assert.Equal, so a timeout reports the actual
                // length instead of just false.
                Assert.Equal(3, Until(() => Listed().Length == 3) ? 3 : Listed().Length);
            }
            finally
            {
                // Unchecking the box again lets later tests see offline printers in the list.
                hide.Checked = false;
            }
        }

        [Fact]
        public void HelpWithoutAHelpFolderOnlyLogs()
        {
            Assert.False(Directory.Exists(Path.Combine(Global.ApplicationFolder, "Help")));
            Get<BarButtonItem>("superTipButton").PerformClick();
            // Without a Help folder the click opens no form, so the main window stays the only
            // open one.
            Assert.Single(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void ChosenSkinAndLanguageAreSaved()
        {
            var gallery = Get<GalleryDropDown>("skinGalleryDropDown").Gallery;
            GalleryItem skin = gallery.Groups.First(g => g.Items.Count > 0).Items.Last();
            // The settings are blanked first, so the asserts can only pass on values written by
            // these clicks.
            Settings.Default.SkinName = Settings.Default.Culture = "";
            Call(form, "OnSkinGalleryItemClick", null, new GalleryItemClickEventArgs(gallery, skin));
            Assert.Equal(skin.Caption, Settings.Default.SkinName);

            var culture = new BarButtonItem { Tag = "fr-CH" };
            // The culture item is passed through its Tag. Answer closes the restart question,
            // which must end with RestartNow. The window must still be visible afterwards, so
            // declining does not restart or close it.
            string question = Answer(() => Call(form, "OnCultureItemClick", null, new ItemClickEventArgs(culture, null)));
            Assert.EndsWith(Resources.RestartNow, question);
            // The No button text reads the same as the program's own No resource.
            Assert.Equal(Core.Properties.Resources.No, Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxNoButtonText));
            Assert.Equal("fr-CH", Settings.Default.Culture);
            Assert.True(form.Visible);
        }

        [Fact]
        public void ClosingSavesTheWindowStateAndGivesBackTheDefaultPrinter()
        {
            // Changing the printer also makes it the system default printer, which is what lpstat
            // reports.
            form.PrinterChanged(PrinterManager.Instance.Printers.First(p => p.InstalledName == "DTC400e_Warehouse"));
            Assert.Equal("DTC400e_Warehouse", Lpstat());
            Settings.Default.WindowMaximized = true;
            // The closing handler is called directly, so the settings and printer are restored
            // without closing the shared window. It overwrites the WindowMaximized value set just
            // before.
            Call(form, "OnMainFormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.False(Settings.Default.WindowMaximized);
            Assert.Equal(Global.SavedPreviousWindowsDefaultPrinter, Lpstat());
        }

        private static string Lpstat()
        {
            // CUPS prints a line such as "system default destination: DTC400e_Warehouse", and the
            // text after the last colon, trimmed, is the printer name. Output with no colon is
            // returned whole, trimmed. ReadToEnd blocks until lpstat closes its output.
            var lpstat = Process.Start(new ProcessStartInfo("lpstat", "-d") { UseShellExecute = false, RedirectStandardOutput = true });
            return lpstat.StandardOutput.ReadToEnd().Split(':').Last().Trim();
        }

        [Fact]
        public void WindowSizeAndPlaceAreRememberedOnceSettled()
        {
            // Resetting the saved values first means only a save made after this test's changes
            // can match.
            Settings.Default.WindowSize = System.Drawing.Size.Empty;
            Settings.Default.WindowLocation = System.Drawing.Point.Empty;
            // not the size and place an earlier run saved, which the window starts with
            var size = new System.Drawing.Size(form.Width == 900 ? 880 : 900, 700);
            var place = new System.Drawing.Point(form.Left == 40 ? 60 : 40, 30);
            form.Size = size;
            form.Location = place;
            // Until is used because the settings may be written some time after the assignments.
            Assert.True(Until(() => Settings.Default.WindowSize == size && Settings.Default.WindowLocation == place));
            // the start position under which the saved place is taken at the next start
            Assert.Equal(FormStartPosition.Manual, form.StartPosition);
        }

        [Fact]
        public void EachRibbonButtonOpensItsScreen()
        {
            // A printer is selected first, because Printer Information without a printer only asks
            // for one.
            form.PrinterChanged(PrinterManager.Instance.Printers.First(p => p.InstalledName == "DTC4500e_FrontDesk"));
            var buttons = new[]
            {
                Tuple.Create("toolbarButton1", typeof(PrinterInformation)), Tuple.Create("toolbarButton21", typeof(Workbench.UI.Encoding)),
                Tuple.Create("cardPrinterItem", typeof(SecureImaging)), Tuple.Create("utopiaButton", typeof(InhibitPanel)),
                Tuple.Create("toolbarButton19", typeof(CardSamples)), Tuple.Create("toolbarButton2", typeof(PRNViewer)),
                Tuple.Create("toolbarButton20", typeof(Updates)), Tuple.Create("homeButton", typeof(Home)),
            };
            foreach (var button in buttons)
            {
                Get<BarButtonItem>(button.Item1).PerformClick();
                // The type name is the message shown on failure, so a failing check names the
                // screen that did not open.
                Assert.True(Until(() => ControlManager.Instance.CurrentControl?.GetType() == button.Item2), button.Item2.Name);
                Assert.True(ControlManager.Instance.CurrentControl.Visible);
            }
            // the application menu's Options button (hidden with its menu)
            Call(Get<SimpleButton>("simpleButton"), "OnClick", EventArgs.Empty);
            Assert.True(Until(() => ControlManager.Instance.CurrentControl is Options));
        }

        [Fact]
        public void PrinterInformationWithoutAPrinterAsksForOne()
        {
            IWorkbenchPrinter current = form.CurrentPrinter;
            form.CurrentPrinter = null;
            try
            {
                // The Printer Information button, clicked with no current printer, shows
                // PleaseSelectAPrinter instead of navigating.
                Assert.Equal(Resources.PleaseSelectAPrinter, Answer(() => Get<BarButtonItem>("toolbarButton1").PerformClick()));
            }
            finally
            {
                // The printer is restored even if the assert fails, so later tests keep a current
                // printer.
                form.CurrentPrinter = current;
            }
        }

        [Fact]
        public void HomeShowsTheVersionAndItsDetails()
        {
            form.ChangeControl(typeof(Home));
            Assert.True(Until(() => ControlManager.Instance.CurrentControl is Home));
            var home = ControlManager.Instance.CurrentControl;
            Assert.Equal(Global.Version, Get<HyperLinkEdit>(home, "lblProductVersion").Text);
            // Clicking the version link shows the full product version in a message box, whose
            // text Answer returns.
            Assert.Equal(Global.ProductVersion, Answer(() => Call(home, "lblProductVersion_OpenLink", null, new OpenLinkEventArgs(null))));
        }

        [Fact]
        public void OptionsSaveStartUpAndSupplyMonitorPreferences()
        {
            form.ChangeControl(typeof(Options));
            Assert.True(Until(() => ControlManager.Instance.CurrentControl is Options));
            var options = ControlManager.Instance.CurrentControl;
            var autoNav = Get<CheckEdit>(options, "chkAutoNavPrinterInfo");
            // Turning the box off and then on makes the setting be written even if the box was
            // already checked.
            autoNav.Checked = false;
            autoNav.Checked = true;
            Assert.True(Settings.Default.AutoNavigateToPrinterInfoOnPrinterChange);
            var autoLoad = Get<CheckEdit>(options, "chkLoadConnectedPrinter");
            autoLoad.Checked = !autoLoad.Checked;
            Assert.Equal(autoLoad.Checked, Settings.Default.AutoLoadConnectedPrinter);

            var monitor = Get<CheckEdit>(options, "chkEnableSupplyMonitor");
            monitor.Checked = !monitor.Checked;
            Assert.Equal(monitor.Checked, Settings.Default.SupplyMonitorEnabled);
            // The asserts show that numericUpDown5 sets the ribbon warning level to 40 and
            // numericUpDown2 sets the critical level to 12.
            Get<SpinEdit>(options, "numericUpDown5").Value = 40;
            Get<SpinEdit>(options, "numericUpDown2").Value = 12;
            Assert.Equal(12, Settings.Default.SupplyMonitorRibbonCritical);
            Assert.Equal(40, Settings.Default.SupplyMonitorRibbonWarning);

            // with the box on, a printer change shows Printer Information
            Get<BarEditItem>("printerEditItem").EditValue = form.CurrentPrinter?.InstalledName == "HDP5000_Badging" ? "DTC4500e_FrontDesk" : "HDP5000_Badging";
            Assert.True(Until(() => ControlManager.Instance.CurrentControl is PrinterInformation));
            // Turning the setting back off keeps later printer changes from moving other tests to
            // Printer Information.
            Settings.Default.AutoNavigateToPrinterInfoOnPrinterChange = false;
        }
    }

    public class StartUpTests
    {
        /// <summary>
        /// Program.Main of a first run, with its own config and machine registry: the registry culture (any letter case)
        /// is taken from the list, the log level from the config (any case), and a running spooler lets start-up go on.
        /// </summary>
        [Fact]
        public void FirstRunTakesTheListedRegistryCultureAndTheConfiguredLogLevel()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The exe is copied into its own folder with a config whose LogLevel Info is replaced
            // by TRACE. The copy is started in place of the built one, so the built config is left
            // unchanged.
            string folder = Path.Combine(Path.GetTempPath(), "workbench-start-test");
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(bin, "Workbench.exe"), Path.Combine(folder, "Workbench.exe"), true);
            File.WriteAllText(Path.Combine(folder, "Workbench.exe.config"), File.ReadAllText(Path.Combine(bin, "Workbench.exe.config")).Replace("\"LogLevel\" value=\"Info\"", "\"LogLevel\" value=\"TRACE\""));
            FileVersionInfo product = FileVersionInfo.GetVersionInfo(Path.Combine(bin, "Workbench.exe"));
            // Mono keeps its registry under MONO_REGISTRY_PATH. Setting the variable in this
            // process makes the key below land in the test folder, and the child process inherits
            // it.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(folder, "registry"));
            using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\" + product.CompanyName + @"\WorkbenchActiveFormats"))
                key.SetValue("Culture", "DE-ch");
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), product.CompanyName, product.ProductName, "Logs", "Workbench.LOG");
            // Only bytes written after this offset are read, so text left by earlier runs in the
            // shared log cannot satisfy the check.
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;
            var info = new ProcessStartInfo("mono", "Workbench.exe") { WorkingDirectory = folder, UseShellExecute = false };
            // MONO_PATH and LD_LIBRARY_PATH point at the build output, so the copied exe finds its
            // managed and native libraries there.
            info.EnvironmentVariables["MONO_PATH"] = bin;
            info.EnvironmentVariables["LD_LIBRARY_PATH"] = bin;
            string written = "";
            using (Process workbench = Process.Start(info))
            {
                Func<bool> started = () =>
                {
                    if (!File.Exists(log))
                        return false;
                    // FileShare.ReadWrite lets the log be opened while the running program still
                    // has it open for writing.
                    using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        stream.Seek(start, SeekOrigin.Begin);
                        written = new StreamReader(stream).ReadToEnd();
                    }
                    return written.Contains("Spooler service is running");
                };
                // Start-up is done once the log reports a running spooler, so the test waits up to
                // 20 s for that line, then kills the process whatever the outcome.
                bool ok = MainFormTests.Until(started, 20000);
                workbench.Kill();
                Assert.True(ok, written);
            }
            // The registry value DE-ch must resolve to the listed culture de-CH.
            Assert.Contains("Registry culture 'DE-ch', selected culture 'de-CH'", written);
        }
    }
}
