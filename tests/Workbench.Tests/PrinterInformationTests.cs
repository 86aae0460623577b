using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garderio.PrinterSDK;
using Workbench.Core.Enums;
using Workbench.Core.Printers;
using Workbench.UI.Controls.User_Controls;
using Workbench.UI.Controls.User_Controls.LEDControl;
using Workbench.UI.Properties;
using Xunit;

namespace Workbench.Tests
{
    public class PrinterInformationTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pi-tests-" + Guid.NewGuid().ToString("N"));

        public PrinterInformationTests()
        {
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.xml"), Path.Combine(folder, "printers.xml"));
            PrinterSimulator.DataFile = Path.Combine(folder, "printers.xml");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static Printer Make(string installedName, PrinterModelType type)
        {
            return new Printer { InstalledName = installedName, Model = PrinterManager.Instance.LoadedModels.First(m => m.ModelType == type) };
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Pumps the UI messages until the condition holds or the time is up.</summary>
        private static bool Until(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        [Fact]
        public void OperatorPanelButtonsChangeTheLcdText()
        {
            using (var form = new Form())
            {
                var panel = new RemotePrinterPanel();
                form.Controls.Add(panel);
                form.Show();
                panel.CurrentPrinter = Make("DTC4500e_FrontDesk", PrinterModelType.DTC4500CardPrinter);
                panel.AutoRefresh = true;
                Assert.True(Until(() => panel.PanelText != null && panel.PanelText.Contains(">Card count")));

                // A click on the down key of the picture goes through the printer proxy to the printer.
                Call(Field<PictureBox>(panel, "downButton"), "OnClick", EventArgs.Empty);

                Assert.True(Until(() => panel.PanelText.Contains(">Serial")));
                panel.AutoRefresh = false;
            }
        }

        [Fact]
        public void PasswordPromptRefusesAMismatchAndAWrongPassword()
        {
            var printer = Make("HDP5000_Badging", PrinterModelType.HDP5000CardPrinter);
            using (var prompt = new PasswordPrompt(PasswordTextOption.ChangePassword, printer))
            {
                Field<TextBox>(prompt, "txtCurrentPassword").Text = "1234";
                Field<TextBox>(prompt, "txtNewPassword").Text = "5678";
                Field<TextBox>(prompt, "txtConfirmNewPassword").Text = "5679";
                Call(prompt, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(Resources.PasswordConfirmDoesNotMatch, Field<Label>(prompt, "lblPasswordVerify").Text);
                Assert.False(prompt.Verified);

                Field<TextBox>(prompt, "txtCurrentPassword").Text = "0000";
                Field<TextBox>(prompt, "txtConfirmNewPassword").Text = "5678";
                Call(prompt, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(Resources.IncorrectPassword, Field<Label>(prompt, "lblPasswordVerify").Text);
                Assert.False(prompt.Verified);
            }
        }
    }
}
