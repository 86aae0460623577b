using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Garderio.Common.PrinterJobDataParser;
using Workbench.UI;
using Xunit;

namespace Workbench.Tests
{
    public class DisplayTests
    {
        private static PRNConvert Converter(byte[] data)
        {
            PRNConvert convert = new PRNConvert();
            convert.PrinterPlatform = GarderioPrinterPlatformType.HDP600_CR100;
            convert.ImageData = data;
            return convert;
        }

        [Fact]
        public void SampleJobGivesPageBitmapsWithTheDocumentRibbon()
        {
            byte[] sample = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.prn"));

            ArrayList pages = Converter(sample).parsePrnToPages();

            Assert.Equal(3, pages.Count);
            foreach (CParallelPrinterPage page in pages)
            {
                Assert.Equal(2, page.RibbonType);
                Assert.Equal(324, page.PageBitmap.Width);
            }
        }

        [Fact]
        public void BufferWithoutJobThrowsAndNoPlatformGivesNull()
        {
            byte[] text = System.Text.Encoding.ASCII.GetBytes("not a printer job");

            Assert.Throws<ApplicationException>(() => Converter(text).parsePrnToPages());
            PRNConvert none = Converter(text);
            none.PrinterPlatform = GarderioPrinterPlatformType.None;
            Assert.Null(none.parsePrnToPages());
        }

        [Fact]
        public void ViewerShowsTheSamplePagesAndRefusesAFileThatIsNotAJob()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string text = Path.Combine(dir, "not-a-job.prn");
            File.WriteAllText(text, "not a printer job");
            using (PRNViewer viewer = new PRNViewer())
            {
                PictureBox picture = viewer.Controls.OfType<PictureBox>().Single();

                viewer.OpenFile(Path.Combine(dir, "sample.prn"));
                Assert.NotNull(picture.Image);

                Assert.NotNull(SecureImagingTests.Answer(() => viewer.OpenFile(text)));
                Assert.Null(picture.Image);
            }
        }
    }
}
