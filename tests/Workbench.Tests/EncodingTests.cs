/*
 * Drives the Encoding screen of the shared main window through reflection, against a printer
 * simulator that reads and writes a private copy of printers.xml. The constructor copies the file
 * into a fresh temporary folder and points PrinterSimulator.DataFile at it, and Dispose deletes
 * the folder. OpenScreen selects a printer and navigates to the screen. Click calls the screen's
 * private OpenLink handlers, and Answer<T> answers the modal dialogs those handlers open.
 * Attribute and SetSam read and write the XML directly, so tests can both prepare the simulated
 * encoder and check what the screen changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using Garderio.PrinterSDK;
using Workbench.Core.Encoding.SAMEncoder;
using Workbench.Core.Printers;
using Workbench.UI;
using Workbench.UI.Classes;
using Workbench.UI.Controls.SAMEncoder;
using Workbench.UI.Properties;
using Xunit;
using Encoding = Workbench.UI.Encoding;
using static Workbench.Tests.MainFormTests;

namespace Workbench.Tests
{
    /// <summary>
    /// Sharing the collection gives these tests the one main window and keeps them from running in
    /// parallel with the other tests that also reassign the static PrinterSimulator.DataFile.
    /// </summary>
    [Collection("Main window")]
    public class EncodingTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, and the GUID gives each one its own folder,
        /// so no test sees another test's edits to the data file.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "enc-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Static because the static OpenScreen assigns it from MainWindow.Form.
        /// </summary>
        private static MainForm form;

        public EncodingTests()
        {
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), Path.Combine(folder, "printers.xml"));
            // Later reads by the simulator and by Attribute all go to this copy, so the file
            // beside the binaries is never modified.
            PrinterSimulator.DataFile = Path.Combine(folder, "printers.xml");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>Clicks a link of the screen (its OpenLink handler).</summary>
        private static void Click(Encoding screen, string link)
        {
            // The name is matched ignoring case. First throws if the screen has no handler with
            // that name.
            var handler = typeof(Encoding).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name.Equals(link + "_OpenLink", StringComparison.OrdinalIgnoreCase));
            // The handler gets null for both sender and arguments, so only handlers that ignore
            // them can be clicked this way.
            handler.Invoke(screen, new object[] { null, null });
        }

        /// <summary>Answers the dialog of type T once it shows; disposing stops waiting for it.</summary>
        private static IDisposable Answer<T>(Action<T> answer) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal dialog. That lets it act on a dialog that the clicked handler is still waiting
            // on.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Requiring Visible and Modal picks a dialog opened with ShowDialog and skips
                // forms of type T that exist but are not shown.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null) return;
                // The timer stops before answering, so the answer runs only once even if the
                // dialog is still open at the next tick.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            // The timer is returned as the IDisposable, so the caller's using block ends the
            // polling whether or not the dialog ever appeared.
            return timer;
        }

        /// <summary>
        /// Builds a throwaway technology dialog and returns its item values in list order. Tests
        /// index this array to predict the comma-joined Technologies attribute, for example "v0,v2"
        /// after checking items 0 and 2.
        /// </summary>
        private static object[] TechnologyValues()
        {
            using (var dialog = new SelectTechnology())
            {
                var list = Get<CheckedListBoxControl>(dialog, "chkListTechnology");
                return Enumerable.Range(0, list.Items.Count).Select(list.GetItemValue).ToArray();
            }
        }

        private static string Attribute(string element, string name, string attribute)
        {
            // The file is reloaded on every call, so writes made by the simulator since the last
            // read are seen. Printer elements are matched by InstalledName and all other elements
            // by Name. A missing attribute casts to null, and First throws when no element
            // matches.
            return (string)XDocument.Load(PrinterSimulator.DataFile).Descendants(element)
                .First(e => (string)e.Attribute(element == "Printer" ? "InstalledName" : "Name") == name).Attribute(attribute);
        }

        /// <summary>
        /// Takes the main window (one for the whole run: the program builds each screen once), selects
        /// the printer in the ribbon and opens the Encoding screen with an empty log.
        /// </summary>
        private static Encoding OpenScreen(string printerName)
        {
            form = MainWindow.Form;
            // Until pumps UI messages until the printer list has loaded, so the Single and First
            // lookups below have printers to search.
            Assert.True(MainFormTests.Until(() => PrinterManager.Instance.InitialPrintersLoaded));
            // The printer's options (its encoders) are read as Printer Information reads them.
            PrinterManager.Instance.Printers.First(p => p.InstalledName == printerName).UpdatePrinter(true);
            // Setting the ribbon editor's value is what selects the printer, just as choosing it
            // in the ribbon does.
            Get<DevExpress.XtraBars.BarEditItem>(form, "printerEditItem").EditValue = printerName;
            bool shown = false;
            // The handler is attached before the click so the navigation event cannot be missed.
            // It is removed afterwards so it does not stay on the long-lived ControlManager.
            ControlManager.ControlNavigationCompleteEventHandler onShown = (s, e) => shown = true;
            ControlManager.Instance.ControlNavigationComplete += onShown;
            Call(form, "OnEncodingClick", null, null);
            Assert.True(MainFormTests.Until(() => shown));
            ControlManager.Instance.ControlNavigationComplete -= onShown;
            var screen = (Encoding)ControlManager.Instance.CurrentControl;
            // Clearing the log here means each test's log assertions see only its own output.
            Click(screen, "linkClean");
            return screen;
        }

        /// <summary>
        /// Sets the SAM firmware and the packaged version on Contact Card Encoder 0, which
        /// SamManager reads from the data file when it computes the firmware status.
        /// </summary>
        private static void SetSam(string firmware, string package)
        {
            XDocument doc = XDocument.Load(PrinterSimulator.DataFile);
            XElement reader = doc.Descendants("Encoder").First(e => (string)e.Attribute("Name") == "Contact Card Encoder 0");
            reader.SetAttributeValue("SamFirmware", firmware);
            reader.SetAttributeValue("SamLatest", package);
            doc.Save(PrinterSimulator.DataFile);
        }

        private static void Choose(Encoding screen, string technology, string reader)
        {
            // Controls are found by field name, so the technology argument must match the suffix
            // of a checkEdit field exactly, for example "iClass".
            Get<CheckEdit>(screen, "checkEdit" + technology).Checked = true;
            Get<ComboBoxEdit>(screen, "ComboBoxEncoders").SelectedItem = reader;
        }

        [Fact]
        public void RunTestFillsTheLog()
        {
            Encoding screen = OpenScreen("DTC4500e_FrontDesk");
            Choose(screen, "iClass", "iCLASS SE Encoder 0");
            Get<ComboBoxEdit>(screen, "ComboBoxTests").SelectedItem = "Read Block 6";
            Click(screen, "linkRunTest");
            MemoEdit log = Get<MemoEdit>(screen, "TextBoxMessages");
            // The test's output can arrive after the click returns, so the test waits for the
            // credential line and only then checks the block line.
            Assert.True(MainFormTests.Until(() => log.Text.Contains("Credential: 26-bit, FC 42, ID 1077")));
            Assert.Contains("Block 6: 03 03 03 03 00 03 E0 14", log.Text);
        }

        [Fact]
        public void DockEjectClearScrollAndMagneticEncoding()
        {
            Encoding screen = OpenScreen("DTC4500e_FrontDesk");
            Choose(screen, "Mifare", "MIFARE Encoder 0");
            Click(screen, "linkDock");
            // The simulator records the card station on the printer element: MIFARE after docking
            // and Eject after ejecting.
            Assert.Equal("MIFARE", Attribute("Printer", "DTC4500e_FrontDesk", "CardStation"));
            Click(screen, "linkEject");
            Assert.Equal("Eject", Attribute("Printer", "DTC4500e_FrontDesk", "CardStation"));

            MemoEdit log = Get<MemoEdit>(screen, "TextBoxMessages");
            Get<CheckEdit>(screen, "checkEditHideSmartcardData").Checked = true;
            log.Text = string.Join("\r\n", Enumerable.Repeat("line", 200));
            // After 200 lines are written, the caret must sit at the end of the text, so the log
            // shows its newest line.
            Assert.Equal(log.Text.Length, log.SelectionStart);
            Click(screen, "linkClean");
            Assert.Equal(string.Empty, log.Text);

            Click(screen, "linkEncoder");
            // The encoder link leads to the Card Samples screen with its second tab page selected.
            Assert.True(MainFormTests.Until(() => ControlManager.Instance.CurrentControl is CardSamples samples
                && Get<DevExpress.XtraTab.XtraTabControl>(samples, "xtraTabControl2").SelectedTabPage == Get<DevExpress.XtraTab.XtraTabPage>(samples, "xtraTabPage2")));
        }

        [Fact]
        public void SamFirmwareUpgradeThenTechnologies()
        {
            Encoding screen = OpenScreen("DTC4500e_FrontDesk");
            Choose(screen, "Contact", "Contact Card Encoder 0");
            // The download link becomes enabled only after the screen has checked the SAM, which
            // can happen after Choose returns, so the test waits for it.
            Assert.True(MainFormTests.Until(() => Get<HyperLinkEdit>(screen, "LinkSAMFirmareDowload").Enabled));
            // Both timers run during the one click: the upgrade dialog is accepted first, and then
            // the technology dialog opens with items 0 and 2 checked.
            using (Answer<SamFirmwareUpgradeForm>(f => f.DialogResult = DialogResult.OK))
            using (Answer<SelectTechnology>(f =>
            {
                var list = Get<CheckedListBoxControl>(f, "chkListTechnology");
                list.Items[0].CheckState = list.Items[2].CheckState = CheckState.Checked;
                f.DialogResult = DialogResult.OK;
            }))
            {
                Click(screen, "linkSAMFirmwareDowload");
            }
            object[] values = TechnologyValues();
            Assert.Equal("1.8.2", Attribute("Encoder", "Contact Card Encoder 0", "SamFirmware"));
            Assert.Equal(values[0] + "," + values[2], Attribute("Encoder", "Contact Card Encoder 0", "Technologies"));

            // With the SAM now at the packaged version, a second click only logs that the firmware
            // is current.
            Click(screen, "linkSAMFirmwareDowload");
            Assert.Contains(Resources.FirmwareStatus_Current, Get<MemoEdit>(screen, "TextBoxMessages").Text);
        }

        [Fact]
        public void TechnologiesOfACurrentSamArePreChecked()
        {
            Encoding screen = OpenScreen("DTC4500e_FrontDesk");
            object[] values = TechnologyValues();
            // SamManager is used directly to upgrade the SAM and load technology 1, so the dialog
            // opened from the screen must show that load as checked.
            var sam = new SamManager { selectedEncoder = "Contact Card Encoder 0" };
            sam.UpgradeFirmwareToCurrentVersion(FirmwareStatus.UpgradeRequired);
            sam.LoadTechnologyToSAM(new List<object> { values[1] });
            Choose(screen, "Contact", "Contact Card Encoder 0");
            bool preChecked = false;
            using (Answer<SelectTechnology>(f =>
            {
                var list = Get<CheckedListBoxControl>(f, "chkListTechnology");
                // The check is taken inside the answer, before item 3 is added, so it sees the
                // dialog's initial state.
                preChecked = list.Items[1].CheckState == CheckState.Checked && list.Items[0].CheckState == CheckState.Unchecked;
                list.Items[3].CheckState = CheckState.Checked;
                f.DialogResult = DialogResult.OK;
            }))
            {
                Click(screen, "linkControlTechnology");
            }
            Assert.True(preChecked);
            // The saved list holds both the pre-checked technology and the newly checked one, in
            // list order: for example "v1,v3".
            Assert.Equal(values[1] + "," + values[3], Attribute("Encoder", "Contact Card Encoder 0", "Technologies"));
        }

        [Fact]
        public void FirmwareStatusComparesTheSamWithItsPackage()
        {
            var sam = new SamManager { selectedEncoder = "Contact Card Encoder 0" };
            SetSam("1.10.0", "1.8.2");
            Assert.Equal(FirmwareStatus.DowngradeNotPossible, sam.GetFirmwareStatus());
            SetSam("1.5.0", "");
            Assert.Equal(FirmwareStatus.MissingCoreLibs, sam.GetFirmwareStatus());
            // SetSam 1.10.0 against package 1.8.2 must give DowngradeNotPossible, so versions are
            // compared by component and not as text, where "1.10.0" would sort first. An empty
            // package gives MissingCoreLibs, and the Prox encoder gives Error.
            Assert.Equal(FirmwareStatus.Error, new SamManager { selectedEncoder = "Prox Encoder 0" }.GetFirmwareStatus());
        }

        [Fact]
        public void Refusals()
        {
            Encoding screen = OpenScreen("DTC4500e_FrontDesk");
            MemoEdit log = Get<MemoEdit>(screen, "TextBoxMessages");
            // No test for this technology at this reader.
            Choose(screen, "Seos", "iCLASS SE Encoder 0");
            Click(screen, "linkRunTest");
            Assert.Contains(Resources.SelectATestToExecute, log.Text);
            // Firmware too old to choose technologies: a message, the SAM unchanged.
            Choose(screen, "Contact", "Contact Card Encoder 0");
            bool refused = false;
            // Answer<Form> matches any visible modal form, so whatever refusal dialog appears is
            // closed.
            using (Answer<Form>(f => { refused = true; f.Close(); }))
            {
                Click(screen, "linkControlTechnology");
            }
            Assert.True(refused);
            // An empty Technologies attribute shows the refused dialog left the SAM unchanged.
            Assert.Equal(string.Empty, Attribute("Encoder", "Contact Card Encoder 0", "Technologies"));
            // A printer without encoders offers no technology and no reader.
            screen = OpenScreen("DTC400e_Warehouse");
            Assert.False(Get<CheckEdit>(screen, "checkEditiClass").Enabled || Get<CheckEdit>(screen, "checkEditContact").Enabled);
            Assert.Empty(Get<ComboBoxEdit>(screen, "ComboBoxEncoders").Properties.Items);
            Click(screen, "linkRunTest");
            Assert.Equal(string.Empty, log.Text);
        }

        [Fact]
        public void TechnologyDialogChecksTheLoadedOnesAndTogglesAll()
        {
            using (var dialog = new Workbench.UI.Controls.SAMEncoder.SelectTechnology())
            {
                var items = Get<CheckedListBoxControl>(dialog, "chkListTechnology").Items;
                object second = items[1].Value;
                // The unknown "none" value is dropped when the selection is set, so only values
                // present in the list can be checked.
                dialog.GetSelectedTechnology = new List<object> { second, "none" };
                Assert.Equal(new[] { second }, dialog.GetSelectedTechnology);
                // The select-all link toggles: the first call checks every item, and the second
                // unchecks them all.
                Call(dialog, "lnkSelectAll_OpenLink", null, null);
                Assert.Equal(items.Count, dialog.GetSelectedTechnology.Count);
                Call(dialog, "lnkSelectAll_OpenLink", null, null);
                Assert.Empty(dialog.GetSelectedTechnology);
            }
        }
    }
}
