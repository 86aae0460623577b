using Garderio.PrinterSDK;
using NLog;
using Workbench.Core.Enums;

namespace Workbench.Core.Printers.Components
{
    /// <summary>
    /// A diagnostic test of a printer model: a mechanic test moves parts, a self test prints a card.
    /// </summary>
    public class Test
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public TestType Type { get; set; }
        public string Description { get; set; }
        public TestParser TestParser { get; set; }

        public void Run(IWorkbenchPrinter printer)
        {
            if (!printer.Connected || !new PrinterInfo(printer.InstalledName).RunTest(TestParser.TestName))
                logger.Info("{0}: test {1} did not run", printer.InstalledName, TestParser.TestName);
        }
    }

    /// <summary>
    /// The printer's name of a test.
    /// </summary>
    public class TestParser
    {
        public string TestName { get; set; }
    }
}
