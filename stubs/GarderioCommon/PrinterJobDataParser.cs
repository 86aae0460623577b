// Stand-in for the printer maker's PRN job parsers (Garderio.Common.GarderioEvents and
// Garderio.Common.PrinterJobDataParser), with the members PRNConvert calls. It does not read the
// maker's job format but this plain one of its own (sample.prn beside this file):
//
//   JOB <family> <ribbon>            starts a job for one parser family (DTC400, HDP600, DTC550,
//                                    Armstrong, Neo); ribbon is a number 0..255
//   PAGE <width> <height>            starts a page of that many pixels
//   FILL <x> <y> <w> <h> <rrggbb>    draws a filled rectangle on the page
//   TEXT <x> <y> <size> <rrggbb> <text>  draws text, size in pixels
//   ENDPAGE                          ends the page: PrinterPageRxFinished
//   ENDJOB                           ends the job: PrinterDocumentRxFinished
//
// ASCII, one command a line. Lines outside a job of the parser's own family are skipped, so a
// buffer that holds no such job raises no event. A malformed line inside a job throws. Events
// are raised on the caller's thread while ParseIncomingDataBuffer runs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using Garderio.Common.PrinterJobDataParser;

namespace Garderio.Common.GarderioEvents
{
    public delegate void PrinterDocumentRxFinishedEventHandler(object sender, PrinterDocumentRxFinishedEventArgs e);

    public delegate void PrinterPageRxFinishedEventHandler(object sender, PrinterPageRxFinishedEventArgs e);

    public class PrinterDocumentRxFinishedEventArgs : EventArgs
    {
        public PrinterDocumentRxFinishedEventArgs(CParallelPrinterDocument document)
        {
            PrinterDocument = document;
        }

        public CParallelPrinterDocument PrinterDocument { get; }
    }

    public class PrinterPageRxFinishedEventArgs : EventArgs
    {
        public PrinterPageRxFinishedEventArgs(CParallelPrinterPage page)
        {
            PrinterPage = page;
        }

        public CParallelPrinterPage PrinterPage { get; }
    }
}

namespace Garderio.Common.PrinterJobDataParser
{
    using Garderio.Common.GarderioEvents;

    public interface IParallelPrinterPagePublic
    {
        byte RibbonType { set; }
    }

    public interface IPrinterJobDataParserPublic
    {
        event PrinterDocumentRxFinishedEventHandler PrinterDocumentRxFinished;
        event PrinterPageRxFinishedEventHandler PrinterPageRxFinished;
        void ParseIncomingDataBuffer(byte[] buffer);
        void ConvertToBitmap(CParallelPrinterPage page);
    }

    public class CParallelPrinterDocument
    {
        public CParallelPrinterDocument(byte ribbonType)
        {
            RibbonType = ribbonType;
        }

        public byte RibbonType { get; }
    }

    public class CParallelPrinterPage : IParallelPrinterPagePublic
    {
        internal CParallelPrinterPage(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
        public byte RibbonType { get; set; }

        /// <summary>
        /// The page drawn by ConvertToBitmap; null before.
        /// </summary>
        public Bitmap PageBitmap { get; internal set; }

        internal List<string> Commands { get; } = new List<string>();
    }

    /// <summary>
    /// The job reader shared by the platform parsers; each accepts only jobs of its own family.
    /// </summary>
    public abstract class JobDataParser : IPrinterJobDataParserPublic
    {
        private readonly string family;

        protected JobDataParser(string family)
        {
            this.family = family;
        }

        public event PrinterDocumentRxFinishedEventHandler PrinterDocumentRxFinished;
        public event PrinterPageRxFinishedEventHandler PrinterPageRxFinished;

        public void ParseIncomingDataBuffer(byte[] buffer)
        {
            bool inJob = false;
            byte ribbon = 0;
            CParallelPrinterPage page = null;
            foreach (string raw in Encoding.ASCII.GetString(buffer).Split('\n'))
            {
                string line = raw.Trim();
                string[] f = line.Split(' ');
                if (!inJob)
                {
                    if (f.Length == 3 && f[0] == "JOB" && f[1] == family)
                    {
                        ribbon = byte.Parse(f[2], CultureInfo.InvariantCulture);
                        inJob = true;
                    }
                }
                else if (f[0] == "PAGE" && f.Length == 3 && page == null)
                {
                    page = new CParallelPrinterPage(Number(f[1]), Number(f[2]));
                }
                else if (line == "ENDPAGE" && page != null)
                {
                    PrinterPageRxFinished?.Invoke(this, new PrinterPageRxFinishedEventArgs(page));
                    page = null;
                }
                else if (line == "ENDJOB" && page == null)
                {
                    inJob = false;
                    PrinterDocumentRxFinished?.Invoke(this, new PrinterDocumentRxFinishedEventArgs(new CParallelPrinterDocument(ribbon)));
                }
                else if ((f[0] == "FILL" || f[0] == "TEXT") && page != null)
                {
                    page.Commands.Add(line);
                }
                else if (line.Length > 0)
                {
                    throw new FormatException("Unexpected job line: " + line);
                }
            }
        }

        public void ConvertToBitmap(CParallelPrinterPage page)
        {
            Bitmap bitmap = new Bitmap(page.Width, page.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                foreach (string command in page.Commands)
                {
                    string[] f = command.Split(new[] { ' ' }, 6);
                    if (f.Length < 6)
                    {
                        throw new FormatException("Incomplete command: " + command);
                    }
                    if (f[0] == "FILL")
                    {
                        using (SolidBrush brush = new SolidBrush(ColorOf(f[5])))
                        {
                            graphics.FillRectangle(brush, Number(f[1]), Number(f[2]), Number(f[3]), Number(f[4]));
                        }
                    }
                    else
                    {
                        using (Font font = new Font(FontFamily.GenericSansSerif, Number(f[3]), GraphicsUnit.Pixel))
                        using (SolidBrush brush = new SolidBrush(ColorOf(f[4])))
                        {
                            graphics.DrawString(f[5], font, brush, Number(f[1]), Number(f[2]));
                        }
                    }
                }
            }
            page.PageBitmap = bitmap;
        }

        private static int Number(string text)
        {
            return int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        private static Color ColorOf(string rrggbb)
        {
            return Color.FromArgb(unchecked((int)0xFF000000) | int.Parse(rrggbb, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
        }
    }

    public class DTC400JobDataParser : JobDataParser
    {
        public DTC400JobDataParser() : base("DTC400") { }
    }

    public class HDP600JobDataParser : JobDataParser
    {
        public HDP600JobDataParser() : base("HDP600") { }
    }

    public class DTC550JobDataParser : JobDataParser
    {
        public DTC550JobDataParser() : base("DTC550") { }
    }

    public class ArmstrongJobDataParser : JobDataParser
    {
        public ArmstrongJobDataParser() : base("Armstrong") { }
    }

    public class NeoJobDataParser : JobDataParser
    {
        public NeoJobDataParser() : base("Neo") { }
    }
}
