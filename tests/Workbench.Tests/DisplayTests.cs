/*
 * Checks that a converter with no printer platform returns null for arbitrary bytes, and that the
 * PRN viewer shows an image for the bundled sample job but, for a text file that is not a job,
 * shows the unable-to-parse message and clears its picture.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Garderio.Common.PrinterJobDataParser;
using Workbench.UI;
using Workbench.UI.Properties;
using Xunit;

namespace Workbench.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void NoPlatformGivesNoPages()
        {
            PRNConvert none = new PRNConvert();
            none.PrinterPlatform = GarderioPrinterPlatformType.None;
            none.ImageData = System.Text.Encoding.ASCII.GetBytes("not a printer job");
            Assert.Null(none.parsePrnToPages());
        }

        [Fact]
        public void ViewerShowsTheSamplePagesAndRefusesAFileThatIsNotAJob()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string text = Path.Combine(dir, "not-a-job.prn");
            // The file goes into the test's base directory, next to sample.prn, and its full path
            // is what the expected message is formatted with.
            File.WriteAllText(text, "not a printer job");
            using (PRNViewer viewer = new PRNViewer())
            {
                // Single throws unless the viewer holds exactly one PictureBox among its direct
                // controls, so the test fails early if the layout changes.
                PictureBox picture = viewer.Controls.OfType<PictureBox>().Single();

                viewer.OpenFile(Path.Combine(dir, "sample.prn"));
                Assert.NotNull(picture.Image);

                // Answer runs OpenFile while a timer closes the message box it raises, and returns
                // that box's text for comparison.
                Assert.Equal(string.Format(Resources.UnableToParsePRNFile, text), MainFormTests.Answer(() => viewer.OpenFile(text)));
                Assert.Null(picture.Image);
            }
        }
    }
}
