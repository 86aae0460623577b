/*
 * Tests of the Printer Information screen, run in one shared main window against the printer
 * simulator. PrinterInformationScreen copies the simulator's printers.xml into a fresh temporary
 * folder and points PrinterSimulator.DataFile at the copy. Each test makes a printer current
 * through Open and then drives the screen's handlers by name with the Get and Call helpers. The
 * result is checked by reloading the copied XML, or by reading labels, grids and the status bar
 * caption. A handler that shows a modal dialog blocks, so When or WhenShown must be set up before
 * the call that opens the dialog; a timer then answers the dialog from inside its message loop.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Garderio.PrinterSDK;
using Workbench.Core.Enums;
using Workbench.Core.Printers;
using Workbench.Core.Printers.Components;
using Workbench.UI;
using Workbench.UI.Classes;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Properties;
using Xunit;
using static Workbench.Tests.MainFormTests;

namespace Workbench.Tests
{
    /// <summary>
    /// One main window with the Printer Information screen for all the tests, on a copy of the
    /// simulator's printers.
    /// </summary>
    public sealed class PrinterInformationScreen : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so each fixture instance works in its
        /// own folder and never reuses a copy left by an earlier run.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "pi-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The window comes from MainWindow.Form; the fixture only holds a reference to it and does
        /// not close or dispose it.
        /// </summary>
        public readonly MainForm Main;

        public PrinterInformationScreen()
        {
            // The folder has to exist before the copy; because it is new, File.Copy cannot fail on
            // an existing target.
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), Data);
            // From here on the simulator reads and writes the copy, so tests that change printer
            // state leave the printers.xml next to the test binaries untouched.
            PrinterSimulator.DataFile = Data;
            Main = MainWindow.Form;
        }

        /// <summary>
        /// Always the copy's path, so Device, Edit and the simulator all address the same file.
        /// </summary>
        public string Data => Path.Combine(Folder, "printers.xml");

        public void Dispose()
        {
            // The recursive delete also removes files that tests write into the folder, such as
            // export.xml, the W2NDev54 script and its args file.
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// xUnit runs test classes of one collection one after another, so these tests never race other
    /// "Main window" classes for the single window. The fixture is built once and shared by every
    /// test of this class.
    /// </summary>
    [Collection("Main window")]
    public class PrinterInformationTests : IClassFixture<PrinterInformationScreen>
    {
        private readonly PrinterInformationScreen fixture;

        public PrinterInformationTests(PrinterInformationScreen fixture)
        {
            this.fixture = fixture;
            // This is set again for every test, so each test runs on this fixture's copy even if
            // something in the same collection has pointed DataFile elsewhere since the fixture
            // was built.
            PrinterSimulator.DataFile = fixture.Data;
        }

        /// <summary>Runs the action once the condition holds, from the message loop of a dialog shown meanwhile.</summary>
        private static void When(Func<bool> ready, Action action)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, and a modal dialog
            // keeps pumping that loop. The tick therefore still fires while a blocking call shows
            // the dialog, polling every 100 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (!ready()) return;
                // Stopping before the action means a slow action, or a dialog the action opens,
                // cannot trigger a second run.
                timer.Stop();
                action();
            };
            timer.Start();
        }

        private static void WhenShown<T>(Action<T> action) where T : Form
        {
            // Only visible forms count, so a hidden instance of T left over from an earlier test
            // is skipped; the action gets the first visible one.
            When(() => Application.OpenForms.OfType<T>().Any(f => f.Visible), () => action(Application.OpenForms.OfType<T>().First(f => f.Visible)));
        }

        private XElement Device(string printer)
        {
            // The file is read anew on each call, so the result reflects what the simulator last
            // saved. First throws if no Printer element has that InstalledName.
            return XDocument.Load(fixture.Data).Root.Elements("Printer").First(p => (string)p.Attribute("InstalledName") == printer);
        }

        private void Edit(string printer, Action<XElement> change)
        {
            // The file is read, changed and written back in full; the simulator only sees the
            // change on its next read, for example after UpdatePrinter(true).
            XDocument doc = XDocument.Load(fixture.Data);
            change(doc.Root.Elements("Printer").First(p => (string)p.Attribute("InstalledName") == printer));
            doc.Save(fixture.Data);
        }

        private string Status()
        {
            object item = Get<object>(fixture.Main, "statusItem");
            // The caption is read through reflection on the item's runtime type, so this does not
            // depend on which status bar item class the window uses.
            return (string)item.GetType().GetProperty("Caption").GetValue(item);
        }

        /// <summary>Makes the printer the current one and waits until the screen shows its details.</summary>
        private PrinterInformation Open(string printerName)
        {
            // A printer that is listed but not connected does not count; the assert message
            // "connected" tells which wait failed.
            Assert.True(MainFormTests.Until(() => PrinterManager.Instance.Printers.Any(p => p.InstalledName == printerName && p.Connected)), "connected");
            IWorkbenchPrinter printer = PrinterManager.Instance.Printers.First(p => p.InstalledName == printerName);
            fixture.Main.CurrentPrinter = printer;
            // When the screen is already shown, only CurrentPrinter changes and UpdateControl
            // below reloads it; otherwise the window switches to it first.
            if (!(ControlManager.Instance.CurrentControl is PrinterInformation))
            {
                fixture.Main.ChangeControl(typeof(PrinterInformation));
                Assert.True(MainFormTests.Until(() => ControlManager.Instance.CurrentControl is PrinterInformation), "shown " + ControlManager.Instance.CurrentControl);
            }
            var screen = (PrinterInformation)ControlManager.Instance.CurrentControl;
            // Both grids are captured before the reload so their DataSource can be watched after
            // it.
            var grids = new[] { Get<DevExpress.XtraGrid.GridControl>(screen, "sensorGrid"), Get<DevExpress.XtraGrid.GridControl>(screen, "advancedSettingsGrid") };
            screen.UpdateControl(ControlManager.Instance.CancelTokenSource.Token);
            // The serial label showing this printer's serial is the sign that the details of this
            // load have arrived. The message includes IsDisposed to tell a screen that was
            // replaced apart from a slow load.
            Assert.True(MainFormTests.Until(() => Get<LabelControl>(screen, "printedserialNumber").Text == printer.SerialNumber), "serial " + screen.IsDisposed);
            // The sensors and settings of this load are bound last, in the background.
            foreach (var grid in grids) grid.DataSource = null;
            // The grids were cleared just before this, so the wait only passes once this load has
            // bound both grids again, not on a previous load's lists.
            Assert.True(MainFormTests.Until(() => grids.All(g => g.DataSource != null)), "grids");
            return screen;
        }

        /// <summary>
        /// The expected texts come from the HDP5000_Badging entry of the simulator data.
        /// </summary>
        [Fact]
        public void StatusDetailsAndSuppliesShowWithTheirStates()
        {
            PrinterInformation screen = Open("HDP5000_Badging");

            Assert.Equal("HDP5000", Get<LabelControl>(screen, "modelName").Text);
            Assert.Equal("20411", Get<LabelControl>(screen, "cardCount").Text);
            Assert.Equal("12%", Get<LabelControl>(screen, "ribbonRemain").Text);
            // Ribbon 12 and laminate 2 at 20 are critical, film 55 and laminate 1 at 80 are fine.
            Assert.Equal(new[] { SupplyState.Critical, SupplyState.Ok, SupplyState.Ok, SupplyState.Critical },
                new[] { screen.RibbonState, screen.FilmState, screen.LaminateState1, screen.LaminateState2 });
            // Passes once the sensor grid holds a Sensor named Laminator temperature;
            // GridControlRows asserts, so the test fails if that row never appears.
            GridControlRows(screen, "sensorGrid", rows => rows.Cast<Sensor>().Any(s => s.DisplayName == "Laminator temperature"));
        }

        private static void GridControlRows(PrinterInformation screen, string grid, Func<IList, bool> check)
        {
            var control = Get<DevExpress.XtraGrid.GridControl>(screen, grid);
            // The pattern test requires the source to be an IList before check runs, so a null or
            // non-list source keeps the wait going instead of throwing.
            Assert.True(MainFormTests.Until(() => control.DataSource is IList rows && check(rows)));
        }

        [Fact]
        public void SupplyBandsFollowTheRemainingPercentage()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            IWorkbenchPrinter printer = fixture.Main.CurrentPrinter;
            // Each level is written to the first Supply element, reread by the printer and turned
            // into a ribbon state. By the expected array, 50 gives Ok, 49 and 15 give Warning, 14
            // gives Critical and 0 gives Unknown. ToArray runs the lazy Select here, before the
            // restore below.
            var states = new[] { 50, 49, 15, 14, 0 }.Select(level =>
            {
                Edit(printer.InstalledName, p => p.Elements("Supply").First().SetAttributeValue("Remaining", level));
                printer.UpdatePrinter(true);
                screen.UpdateSupplyStatus();
                return screen.RibbonState;
            }).ToArray();
            // Sets the ribbon back to 72 before asserting, so the shared file is restored even
            // when the states are wrong and later tests see a normal ribbon.
            Edit(printer.InstalledName, p => p.Elements("Supply").First().SetAttributeValue("Remaining", 72));
            printer.UpdatePrinter(true);

            Assert.Equal(new[] { SupplyState.Ok, SupplyState.Warning, SupplyState.Warning, SupplyState.Critical, SupplyState.Unknown }, states);
        }

        [Fact]
        public void SelectedSelfTestRunsOnThePrinter()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            // The card count is read before the run; the self-test is expected to add exactly one
            // card.
            int cards = (int)Device("DTC4500e_FrontDesk").Attribute("CardCount");
            // The sensors tab page is selected before the test is picked from its list box.
            Get<XtraTabControl>(screen, "mainTabs").SelectedTabPage = Get<XtraTabPage>(screen, "sensorsTab");
            ListBoxControl selfTests = Get<ListBoxControl>(screen, "sensorListBox");
            // First throws if the list holds no test named SelfTest.
            selfTests.SelectedItem = selfTests.Items.Cast<Test>().First(t => t.TestParser.TestName == "SelfTest");

            Call(screen, "RunSelectedTest", null, null);

            Assert.Equal(cards + 1, (int)Device("DTC4500e_FrontDesk").Attribute("CardCount"));
        }

        [Fact]
        public void CleaningStartsACycle()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            // The Cleaning element's Count is expected to rise by one per cleaning cycle.
            int count = (int)Device("DTC4500e_FrontDesk").Element("Cleaning").Attribute("Count");

            Call(screen, "CleanPrinter", null, null);

            Assert.Equal(count + 1, (int)Device("DTC4500e_FrontDesk").Element("Cleaning").Attribute("Count"));
        }

        [Fact]
        public void CardEraserErasesTheCountGivenAndKeepsItWithin1To50()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            int erased = (int)Device("DTC4500e_FrontDesk").Element("Erasing").Attribute("Count");
            // The dialog's values are captured in these locals from inside the timer callback and
            // asserted after the click returns.
            decimal high = 0, low = 0;
            WhenShown<Workbench.UI.Forms.CardEraser>(eraser =>
            {
                var count = Get<SpinEdit>(eraser, "spinEditCardsToErase");
                // The spin edit clamps what it is given: 60 reads back as 50 and 0 reads back as
                // 1. Then 3 cards are erased.
                count.Value = 60;
                high = count.Value;
                count.Value = 0;
                low = count.Value;
                count.Value = 3;
                Get<SimpleButton>(eraser, "cmdDoErase").PerformClick();
            });

            // A click where Mono's link label finds the link: in its caption.
            HyperLinkEdit link = Get<HyperLinkEdit>(screen, "cleanCardButton");
            // X = 3 and Y = half the height put the press at the start of the caption. Down then
            // up makes a click, which opens the eraser dialog answered by the WhenShown above.
            var at = new MouseEventArgs(MouseButtons.Left, 1, 3, link.Height / 2, 0);
            Call(link, "OnMouseDown", at);
            Call(link, "OnMouseUp", at);

            Assert.Equal(new[] { 50m, 1m }, new[] { high, low });
            // The Erasing count grows by exactly the 3 cards chosen in the dialog.
            Assert.Equal(erased + 3, (int)Device("DTC4500e_FrontDesk").Element("Erasing").Attribute("Count"));
        }

        [Fact]
        public void AdvancedSettingIsEditedCheckedAndSaved()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            // The advanced settings grid is on this tab page and is selected before its rows are
            // read.
            Get<XtraTabControl>(screen, "detailTabs").SelectedTabPage = Get<XtraTabPage>(screen, "detailTabFour");
            GridControlRows(screen, "advancedSettingsGrid", rows => rows.Cast<AdvancedSetting>().Any(r => r.Name == "PrintSpeed"));
            var view = Get<GridView>(screen, "commandGridView");
            var value = Get<GridColumn>(screen, "commandColumn2");
            // This is the view's row index of PrintSpeed; First throws if the grid has no such
            // row.
            int speed = Enumerable.Range(0, view.RowCount).First(i => ((AdvancedSetting)view.GetRow(i)).Name == "PrintSpeed");
            DataGridViewCell cell = FocusCell(view, speed, value);

            // The first toggle turns editing on; the cell no longer being read-only shows that it
            // did.
            Call(screen, "ToggleAdvancedSettingsEditing", null, null);
            Assert.False(cell.ReadOnly);
            // For PrintSpeed, 11 is expected to be refused and 10 accepted; Valid is read from
            // each event argument after the handler ran.
            var outOfRange = new BaseContainerValidateEditorEventArgs("11");
            Call(screen, "ValidateAdvancedSettingValue", view, outOfRange);
            var inRange = new BaseContainerValidateEditorEventArgs("10");
            Call(screen, "ValidateAdvancedSettingValue", view, inRange);
            // The accepted value is written into the row; the second toggle ends editing and
            // saves, which sets the status caption.
            view.SetRowCellValue(speed, value, 10);
            Call(screen, "ToggleAdvancedSettingsEditing", null, null);

            Assert.Equal(new[] { false, true }, new[] { outOfRange.Valid, inRange.Valid });
            Assert.Equal(Resources.AdvancedSettingsSaved, Status());
            Assert.Equal("10", (string)Device("DTC4500e_FrontDesk").Elements("Setting").First(s => (string)s.Attribute("Name") == "PrintSpeed").Attribute("Value"));
        }

        private static DataGridViewCell FocusCell(GridView view, int row, GridColumn column)
        {
            // The GridControl's non-public Grid property yields the DataGridView behind it; its
            // columns carry the GridColumn they show in Tag, matched here by reference.
            var grid = (DataGridView)view.GridControl.GetType().GetProperty("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view.GridControl);
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column).Index, row];
            return grid.CurrentCell;
        }

        [Fact]
        public void AdvancedSettingsAreRestoredToDefaults()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            // ResinHeat is changed straight in the file, so the restore has a value to reset; its
            // default is expected to be 0.
            Edit("DTC4500e_FrontDesk", p => p.Elements("Setting").First(s => (string)s.Attribute("Name") == "ResinHeat").SetAttributeValue("Value", 4));

            Call(screen, "RestoreDefaultAdvancedSettings", null, null);

            Assert.Equal(Resources.AdvancedSettingsSaved, Status());
            Assert.Equal("0", (string)Device("DTC4500e_FrontDesk").Elements("Setting").First(s => (string)s.Attribute("Name") == "ResinHeat").Attribute("Value"));
        }

        [Fact]
        public void DetailsAreExportedToXml()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            // The file is written inside the fixture folder, so Dispose removes it.
            SaveFileDialog dialog = Get<SaveFileDialog>(screen, "saveFileDialog");
            string file = Path.Combine(fixture.Folder, "export.xml");
            // The dialog of Mono's SaveFileDialog is its own form; its name box and Save button are fields of the dialog.
            Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            // The field "form" is null until the dialog opens, and the pattern test covers that
            // case. Once the form is visible, the callback types the path into the name box and
            // presses Save.
            When(() => part("form") is Form f && f.Visible, () =>
            {
                ((ComboBox)part("fileNameComboBox")).Text = file;
                ((Button)part("openSaveButton")).PerformClick();
            });

            // The export blocks in the dialog until the timer presses Save, and then writes the
            // file.
            Call(screen, "ExportPrinterDetails", null, null);

            XElement root = XDocument.Load(file).Root;
            Assert.Equal("Printer", root.Name.LocalName);
            Assert.NotNull(root.Attribute("Exported"));
            // The first child element of the exported root holds an InstalledName element with the
            // printer's name.
            Assert.Equal("DTC4500e_FrontDesk", (string)root.Elements().First().Element("InstalledName"));
            Assert.Contains(file, Status());
        }

        [Fact]
        public void PasswordIsTurnedOnWithItsOptionAndOffAfterAWrongTry()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            IWorkbenchPrinter printer = fixture.Main.CurrentPrinter;
            // With the first unit option and the third entry of the list, saving is expected to
            // turn on the after-delay password with a time of "10".
            Get<CheckEdit>(screen, "enableCheck").Checked = true;
            Get<RadioGroup>(screen, "unitRadio").SelectedIndex = 0;
            Get<ComboBoxEdit>(screen, "languageCombo").SelectedIndex = 2;
            string mismatch = null;
            WhenShown<PasswordPrompt>(prompt =>
            {
                // The confirmation differs ("4312"), so the first OK leaves the prompt open with a
                // mismatch message. It is read, and a matching confirmation is then sent.
                Get<TextEdit>(prompt, "txtNewPassword").Text = "4321";
                Get<TextEdit>(prompt, "txtConfirmNewPassword").Text = "4312";
                Call(prompt, "btnOK_Click", null, EventArgs.Empty);
                mismatch = Get<LabelControl>(prompt, "lblPasswordVerify").Text;
                Get<TextEdit>(prompt, "txtConfirmNewPassword").Text = "4321";
                Call(prompt, "btnOK_Click", null, EventArgs.Empty);
            });

            Call(screen, "SavePasswordSettings", null, EventArgs.Empty);

            Assert.Equal(Resources.PasswordConfirmDoesNotMatch, mismatch);
            Assert.Equal("true", (string)Device(printer.InstalledName).Element("Password").Attribute("Enabled"));
            // The third delay of the list is saved as 10.
            Assert.True(printer.Password.PasswordAfterDelayEnabled);
            Assert.Equal("10", printer.Password.PasswordAfterDelayTime);

            // Opening again reloads the screen from the printer, and the list selection has to
            // survive that reload.
            screen = Open("DTC4500e_FrontDesk");
            Assert.Equal(2, Get<ComboBoxEdit>(screen, "languageCombo").SelectedIndex);
            // Cancelling the prompt saves nothing and sets the cancel status.
            WhenShown<PasswordPrompt>(prompt => Call(prompt, "btnCancel_Click", null, EventArgs.Empty));
            Call(screen, "SavePasswordSettings", null, EventArgs.Empty);
            Assert.Equal(Resources.SavingPasswordSettingsCanceled, Status());

            Get<CheckEdit>(screen, "enableCheck").Checked = false;
            string wrong = null;
            WhenShown<PasswordPrompt>(prompt =>
            {
                // "0000" is refused with the incorrect-password message; "4321", the password set
                // earlier in this test, turns the password off.
                Get<TextEdit>(prompt, "txtCurrentPassword").Text = "0000";
                Call(prompt, "btnOK_Click", null, EventArgs.Empty);
                wrong = Get<LabelControl>(prompt, "lblPasswordVerify").Text;
                Get<TextEdit>(prompt, "txtCurrentPassword").Text = "4321";
                Call(prompt, "btnOK_Click", null, EventArgs.Empty);
            });

            Call(screen, "SavePasswordSettings", null, EventArgs.Empty);

            Assert.Equal(Resources.IncorrectPassword, wrong);
            Assert.Equal("false", (string)Device(printer.InstalledName).Element("Password").Attribute("Enabled"));
            Assert.Equal(Resources.PasswordDisabled, Status());
        }

        [Fact]
        public void PasswordOptionsMapToTheSavedFlags()
        {
            PrinterInformation screen = Open("HDP5000_Badging");
            IWorkbenchPrinter printer = fixture.Main.CurrentPrinter;
            // The current password is read from the file so the prompt can be answered without
            // knowing it in advance.
            string password = (string)Device(printer.InstalledName).Element("Password").Attribute("Value");
            Get<CheckEdit>(screen, "enableCheck").Checked = true;
            // The third unit option is expected to enable only the first-card password, so the
            // other two flags stay false.
            Get<RadioGroup>(screen, "unitRadio").SelectedIndex = 2;
            WhenShown<PasswordPrompt>(prompt =>
            {
                Get<TextEdit>(prompt, "txtCurrentPassword").Text = password;
                Call(prompt, "btnOK_Click", null, EventArgs.Empty);
            });

            Call(screen, "SavePasswordSettings", null, EventArgs.Empty);

            Assert.Equal(new[] { false, false, true },
                new[] { printer.Password.PasswordAfterDelayEnabled, printer.Password.PasswordBeforePrintEnabled, printer.Password.PasswordOnFirstCardEnabled });
        }

        [Fact]
        public void PasswordIsChanged()
        {
            PrinterInformation screen = Open("HDP5000_Badging");
            string password = (string)Device("HDP5000_Badging").Element("Password").Attribute("Value");
            WhenShown<PasswordPrompt>(prompt =>
            {
                Get<TextEdit>(prompt, "txtCurrentPassword").Text = password;
                // The new password is the old one plus "9", typed in both boxes; the file is
                // expected to hold it afterwards.
                Get<TextEdit>(prompt, "txtNewPassword").Text = password + "9";
                Get<TextEdit>(prompt, "txtConfirmNewPassword").Text = password + "9";
                Call(prompt, "btnOK_Click", null, EventArgs.Empty);
            });

            Call(screen, "ChangePassword", null, null);

            Assert.Equal(Resources.PasswordChanged, Status());
            Assert.Equal(password + "9", (string)Device("HDP5000_Badging").Element("Password").Attribute("Value"));
        }

        [Fact]
        public void DriverPropertiesRunTheDriverToolWithThePrinterName()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            string tool = Path.Combine(fixture.Folder, "W2NDev54");
            string args = Path.Combine(fixture.Folder, "args");
            // A shell script named W2NDev54 writes its arguments into the args file; it is made
            // executable and found through PATH.
            File.WriteAllText(tool, "#!/bin/sh\necho \"$@\" > '" + args + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + tool).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder is put first on the Unix-style, colon-separated PATH, so the script wins
            // over any other W2NDev54.
            Environment.SetEnvironmentVariable("PATH", fixture.Folder + ":" + path);
            try
            {
                Call(screen, "ReloadPrinterData", null, null);
                // The tool runs as a separate process, so the test waits until the args file
                // exists and is not empty.
                Assert.True(MainFormTests.Until(() => File.Exists(args) && File.ReadAllText(args).Length > 0));
            }
            finally
            {
                // PATH is restored even when the wait fails, so later tests and processes do not
                // find the script.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal("DTC4500e_FrontDesk", File.ReadAllText(args).Trim());
        }

        [Fact]
        public void FirmwareVersionIsReadAgain()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            Edit("DTC4500e_FrontDesk", p => p.Element("Firmware").SetAttributeValue("Version", "4.3.9.9"));

            Call(screen, "UpdateFirmware", null, null);

            Assert.True(MainFormTests.Until(() => Get<LabelControl>(screen, "cboFirmwares").Text == "4.3.9.9"));
        }

        // A refresh of the screen shown, as after a cancelled printer change, loads it again.
        [Fact]
        public void ShownScreenIsLoadedAgainOnRefresh()
        {
            // The label is emptied so the wait can only pass after the refresh has filled it again
            // with B4500117, this printer's serial in the simulator data.
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            LabelControl serial = Get<LabelControl>(screen, "printedserialNumber");
            serial.Text = string.Empty;

            ControlManager.Instance.UpdateCurrentControl();

            Assert.True(MainFormTests.Until(() => serial.Text == "B4500117"));
        }

        [Fact]
        public void UpdatesLinkOpensTheUpdatesScreen()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");

            Call(screen, "OpenUpdatesPage", null, null);

            Assert.True(MainFormTests.Until(() => ControlManager.Instance.CurrentControl is Updates));
        }

        [Fact]
        public void OperatorPanelButtonsChangeTheLcdText()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            Get<XtraTabControl>(screen, "detailTabs").SelectedTabPage = Get<XtraTabPage>(screen, "panelTabPage");
            var panel = Get<Workbench.UI.Controls.User_Controls.LEDControl.RemotePrinterPanel>(screen, "remotePrinterPanel");
            // The panel first shows the ">Card count" entry; after one press of the down key it is
            // expected to show ">Serial".
            Assert.True(MainFormTests.Until(() => panel.PanelText != null && panel.PanelText.Contains(">Card count")));

            // A click on the down key goes through the printer proxy to the printer.
            Call(Get<PictureBox>(panel, "downButton"), "OnClick", EventArgs.Empty);

            Assert.True(MainFormTests.Until(() => panel.PanelText.Contains(">Serial")));

            // Text the screen gives the panel shows at once.
            panel.PanelText = Resources.WaitingForPrinter;
            // The LCD's internal displayText begins with the new text at once, without waiting on
            // the printer.
            Assert.StartsWith(Resources.WaitingForPrinter, Get<string>(Get<object>(panel, "lcdDisplay"), "displayText"));
            // Open reuses the shown screen, so the detail tabs go back to the first page for the
            // tests that follow.
            Get<XtraTabControl>(screen, "detailTabs").SelectedTabPage = Get<XtraTabPage>(screen, "detailTabOne");
        }

        [Fact]
        public void InternalToolsRunACommandAndMoveTheCardOfCheckedPrinters()
        {
            PrinterInformation screen = Open("DTC4500e_FrontDesk");
            // The printer list is refreshed so the check list of printers offers the shared name
            // below.
            PrinterManager.Instance.RefreshPrinters();
            var printers = Get<CheckedListBoxControl>(screen, "printerCheckList");
            string shared = @"\\WORKBENCH\DTC4500e_FrontDesk";
            // The shared name has to appear in the check list before it can be checked; First
            // below relies on it.
            Assert.True(MainFormTests.Until(() => printers.Items.Cast<CheckedListBoxItem>().Any(i => i.Value.ToString() == shared)));
            printers.Items.Cast<CheckedListBoxItem>().First(i => i.Value.ToString() == shared).CheckState = CheckState.Checked;
            // "GET" and "Serial" form the command; the log is expected to show the printer's name
            // in brackets followed by its serial.
            Get<TextEdit>(screen, "firstValueEdit").Text = "GET";
            Get<TextEdit>(screen, "secondValueEdit").Text = "Serial";
            Get<CheckEdit>(screen, "forceCheck").Checked = true;
            Get<ComboBoxEdit>(screen, "stationComboBox").SelectedItem = "Magnetic";
            var log = Get<MemoEdit>(screen, "utilityLogMemo");

            // The command run and the move to the Magnetic station both act on the checked
            // printers; the move is checked through the CardStation attribute.
            Call(screen, "RunUtilityCommands", null, EventArgs.Empty);
            Call(screen, "MoveCheckedPrintersToStation", null, EventArgs.Empty);

            Assert.True(Get<XtraTabPage>(screen, "internalTab").PageVisible);
            Assert.True(MainFormTests.Until(() => log.Text.Contains("(DTC4500e_FrontDesk) B4500117")), log.Text);
            Assert.Equal("Magnetic", (string)Device("DTC4500e_FrontDesk").Attribute("CardStation"));
        }
    }
}
