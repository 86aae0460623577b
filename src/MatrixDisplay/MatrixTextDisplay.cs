/*
 * Draws text as a dot-matrix display by copying each character's glyph out of a glyph sheet
 * bitmap, whose three colors are swapped at paint time for the chosen on, off and background
 * colors. ApplySize picks the cell size, the gap and the sheet together. SetText pads the text to
 * columns times rows and derives any count still unset, and OnPaint lays the glyphs out row by row
 * into an off-screen buffer. While scrolling, a timer rotates the stored text by one character or
 * one row per tick. The first size change snaps the control to a whole number of cells and blanks
 * the text.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MatrixDisplay {
    partial class MatrixTextDisplay : Control {
        // Display styles
        static int defaultCellWidth = 19;
        /// <summary>
        /// Glyph pitch in the default sheet is cell plus gap: 22 pixels across and 30 down.
        /// </summary>
        static int defaultCellHeight = 27;
        static int defaultSpacingX = 3;
        static int defaultSpacingY = 3;
        // Great for LARGE textbox
        static int largeCellWidth = 14; // Width of character cell
        /// <summary>
        /// Large pitch is 16 by 22 pixels, so 'A' (index 33) sits at (16, 22) in its sheet.
        /// </summary>
        static int largeCellHeight = 20; // Height of character cell
                                  // Default for LARGE textbox
        static int largeSpacingX = 2;  // Width between characters
        static int largeSpacingY = 2;  // Height between characters
                                  // Small
        static int smallCellWidth = 10;
        /// <summary>
        /// Small pitch is 11 by 15 pixels.
        /// </summary>
        static int smallCellHeight = 14;
        static int smallSpacingX = 1;
        static int smallSpacingY = 1;

        /// <summary>
        /// Character the scroll timer appends to short text when padding is on.
        /// </summary>
        char padCharacter;
        /// <summary>
        /// Text is stored row-major with columnCount characters per row; scrolling rewrites it in
        /// place, so it always holds the current scrolled state.
        /// </summary>
        string displayText;
        bool refreshImmediately;
        /// <summary>
        /// Guards StartScroll and StopScroll so the timer is started or stopped only when the state
        /// really changes.
        /// </summary>
        bool scrolling;
        bool padText;
        Color offColor;
        Color onColor;
        Color backgroundColor;
        Timer scrollTimer;
        /// <summary>
        /// Glyph sheet laid out 32 glyphs per row starting at space, drawn in the three
        /// sourceColors.
        /// </summary>
        Bitmap matrixBitmap;
        int cellWidth;
        int cellHeight;
        int spacingX;
        int spacingY;
        /// <summary>
        /// Zero means not yet set; SetText then derives the counts from the text length.
        /// </summary>
        int rowCount;
        int columnCount;
        MatrixSize matrixSize;
        Alignment.HorizontalAlignment scrollDirection;
        /// <summary>
        /// Colors as they appear in the glyph sheets, in the order on, off, background; OnPaint
        /// maps them to onColor, offColor and backgroundColor.
        /// </summary>
        Color[] sourceColors;
        ResourceManager resourceManager;
        /// <summary>
        /// Set on the first size change so FitToSize runs once and its own Size assignment does not
        /// recurse.
        /// </summary>
        bool sizeAdjusted;

        [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int width, int height, IntPtr hdcSrc, int xSrc, int ySrc, int rop);

        /// <summary>
        /// Sets up Large size, the sheet's blue tones as the on and off colors, a dark blue
        /// background, and user painting with double buffering.
        /// </summary>
        public MatrixTextDisplay() {
            refreshImmediately = false;
            scrolling = false;
            padText = false;
            matrixSize = MatrixSize.Large;
            scrollDirection = Alignment.HorizontalAlignment.Left;
            sizeAdjusted = false;

            scrollDirection = Alignment.HorizontalAlignment.Left;
            scrolling = false;
            padText = false;
            scrollTimer = new Timer();
            scrollTimer.Tick += OnScrollTimerTick;

            resourceManager = new ResourceManager(StringLookup.StringLookup.GetString(279336003 << 2 ^ 1117344012), System.Reflection.Assembly.GetAssembly(GetType()));
            sourceColors = new[] {
                Color.FromArgb(63, 181, 255),
                Color.FromArgb(23, 64, 103),
                Color.FromArgb(0, 0, 0)
            };

            // ApplySize must run before any paint so the cell metrics and the sheet exist;
            // SetColors then replaces the text and background colors.
            ApplySize(matrixSize);
            SetColors(Color.FromArgb(0, 0, 50), Color.FromArgb(63, 181, 255), Color.FromArgb(23, 64, 103));
            // These three styles send all drawing through OnPaint into a double buffer and skip
            // the separate background erase, which keeps scrolling from flickering.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
        }
        /// <summary>
        /// Same setup as the default constructor, except that the given size replaces the Large
        /// default before ApplySize runs.
        /// </summary>
        public MatrixTextDisplay(MatrixSize size) {
            refreshImmediately = false;
            scrolling = false;
            padText = false;
            matrixSize = MatrixSize.Large;
            scrollDirection = Alignment.HorizontalAlignment.Left;
            sizeAdjusted = false;

            scrollDirection = Alignment.HorizontalAlignment.Left;
            scrolling = false;
            padText = false;
            scrollTimer = new Timer();
            scrollTimer.Tick += OnScrollTimerTick;

            resourceManager = new ResourceManager(StringLookup.StringLookup.GetString(2026848104 ^ 2026848028), System.Reflection.Assembly.GetAssembly(GetType()));
            sourceColors = new[] {
                Color.FromArgb(63, 181, 255),
                Color.FromArgb(23, 64, 103),
                Color.FromArgb(0, 0, 0)
            };

            matrixSize = size;
            ApplySize(size);
            SetColors(Color.FromArgb(0, 0, 50), Color.FromArgb(63, 181, 255), Color.FromArgb(23, 64, 103));
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
        }
        public Color GetBackgroundColor() {

            return backgroundColor;
        }

        public void SetBackgroundColor(Color color) {

            // Rebuilding the color from R, G and B drops its alpha, so the stored color is opaque;
            // ApplyBackgroundColor keeps alpha as given.
            backgroundColor = Color.FromArgb(color.R, color.G, color.B);
            Invalidate();
        }

        public Color GetOnColor() {

            return onColor;
        }

        public void SetOnColor(Color color) {

            onColor = Color.FromArgb(color.R, color.G, color.B);
            Invalidate();
        }

        public Color GetOffColor() {

            return offColor;
        }

        public void SetOffColor(Color color) {

            offColor = Color.FromArgb(color.R, color.G, color.B);
            Invalidate();
        }

        public Alignment.HorizontalAlignment GetScrollDirection() {

            return scrollDirection;
        }

        /// <summary>
        /// Only stores the direction, which the next timer tick reads; StartScroll also overwrites
        /// it.
        /// </summary>
        public void SetScrollDirection(Alignment.HorizontalAlignment direction) {

            scrollDirection = direction;
        }

        /// <summary>
        /// Index is the code minus 32; the column is index mod 32 and the row is index div 32, each
        /// multiplied by cell plus gap. Codes 31 and below or 127 and above use space. At Large
        /// size 'a' is 97, index 65, row 2, column 1, giving (16, 44, 14, 20).
        /// </summary>
        public Rectangle GetCharBounds(char character) {
            if ((character >= 127) || (character <= 31)) character = ' ';
            int column;
            int ascii = character;
            column = ascii - 32;
            if (column < 32)
                column *= (cellWidth + spacingX);
            else if (column < 64)
                column = (column - 32) * (cellWidth + spacingX);
            else
                column = (column - 64) * (cellWidth + spacingX);
            int row = ((ascii - 32) / 32) * (cellHeight + spacingY);
            return new Rectangle(column, row, cellWidth, cellHeight);
        }

        /// <summary>
        /// Same mapping as GetCharBounds, written into the caller's rectangle so OnPaint can reuse
        /// one variable; here codes 32 through 127 keep their own cell.
        /// </summary>
        public void FillCharBounds(char character, ref Rectangle bounds) {
            if ((character > 127) || (character <= 31)) character = ' ';
            int column;
            int row;
            int ascii = character;
            column = ascii - 32;
            if (column < 32)
                column *= (cellWidth + spacingX);
            else if (column < 64)
                column = (column - 32) * (cellWidth + spacingX);
            else
                column = (column - 64) * (cellWidth + spacingX);
            row = (ascii - 32) / 32 * (cellHeight + spacingY);
            bounds = new Rectangle(column, row, cellWidth, cellHeight);
        }

        /// <summary>
        /// Padding with spaces to columnCount times rowCount gives every cell a character. With
        /// both counts unset, "HELLO" gets 5 columns and 1 row. Equal text returns without a
        /// repaint.
        /// </summary>
        public void SetText(string value) {
            if (displayText != value) {
                displayText = value;
                if ((columnCount * rowCount) > displayText.Length) {
                    string s = new string(' ', (columnCount * rowCount) - displayText.Length);
                    displayText = displayText + s;
                }
                // Columns must be set before rows, because SetRows(0) divides by columnCount.
                if (columnCount == 0)
                    SetColumns(0);
                if (rowCount == 0)
                    SetRows(0);
                if (refreshImmediately)
                    Refresh();
                else
                    Invalidate();
            }
        }
        /// <summary>
        /// Same steps as SetText.
        /// </summary>
        public void ApplyText(string value) {

            if (displayText != value) {
                displayText = value;
                if ((columnCount * rowCount) > displayText.Length) {
                    string s = new string(' ', (columnCount * rowCount) - displayText.Length);
                    displayText = displayText + s;
                }
                if (columnCount == 0)
                    SetColumns(0);
                if (rowCount == 0)
                    SetRows(0);
                if (refreshImmediately == true)
                    Refresh();
                else
                    Invalidate();
            }
        }

        public MatrixSize GetSize() {

            return matrixSize;
        }

        /// <summary>
        /// Stores the size, then reloads the metrics and the sheet through ApplySize.
        /// </summary>
        public void SetSize(MatrixSize size) {

            matrixSize = size;
            ApplySize(matrixSize);
        }

        /// <summary>
        /// Cell size, gap and sheet are set together, because GetCharBounds takes the sheet's glyph
        /// pitch to be cell plus gap. Column and row counts and the control size are left
        /// unchanged.
        /// </summary>
        public void ApplySize(MatrixSize size) {
            try {
                if (size == MatrixSize.Large) {
                    cellWidth = largeCellWidth;
                    cellHeight = largeCellHeight;
                    spacingX = largeSpacingX;
                    spacingY = largeSpacingY;
                    matrixBitmap = Workbench.UI.Properties.Resources.MatrixSmall;
                } else if (size == MatrixSize.Small) {
                    cellWidth = smallCellWidth;
                    cellHeight = smallCellHeight;
                    spacingX = smallSpacingX;
                    spacingY = smallSpacingY;
                    matrixBitmap = Workbench.UI.Properties.Resources.MatrixTiny;
                } else {
                    cellWidth = defaultCellWidth;
                    cellHeight = defaultCellHeight;
                    spacingX = defaultSpacingX;
                    spacingY = defaultSpacingY;
                    matrixBitmap = Workbench.UI.Properties.Resources.MatrixLarge;
                }
            } catch {
                // If loading the sheet resource throws, a looked-up message is shown; the metrics
                // copied just before stay, and the previous sheet is kept.
                MessageBox.Show(StringLookup.StringLookup.GetString(unchecked((-178103707 + -997907135) ^ -1176010952)));
            }

            // A repaint is requested even after a failure.
            Invalidate();
        }

        private void SetMatrixBitmap(Bitmap bitmap) {
            matrixBitmap = bitmap;
        }

        /// <summary>
        /// Each tick rotates displayText in place by one step in scrollDirection, then requests a
        /// repaint.
        /// </summary>
        private void OnScrollTimerTick(object sender, EventArgs e) {
            switch (rowCount) {
                // Single row: Left moves the first character to the end ("ABCD" becomes "BCDA"),
                // and any other direction moves the last one to the front ("DABC").
                case 1:
                    // Padding lets short text fill the row so it scrolls across the whole width.
                    if (padText) {
                        if (displayText.Length < columnCount) {
                            for (int i = columnCount - displayText.Length; i > 0; i--)
                                displayText += padCharacter.ToString();
                        }
                    }

                    if (scrollDirection == Alignment.HorizontalAlignment.Left)
                        displayText = displayText.Substring(1) + displayText[0];
                    else {
                        int j = displayText.Length;
                        string s1 = displayText[j - 1].ToString();
                        string s2 = displayText.Substring(0, j - 1);
                        displayText = s1 + s2;
                    }
                    break;

                default:

                    // Multi-row text is padded up to columnCount times rowCount.
                    if (padText) {
                        if (displayText.Length < (columnCount * rowCount)) {
                            for (int i = (columnCount * rowCount) - displayText.Length; i > 0; i--)
                                displayText += padCharacter.ToString();
                        }
                    }

                    switch (scrollDirection) {
                        // Moves the last row to the front: with 3 columns, "ABCDEFGHI" becomes
                        // "GHIABCDEF".
                        case Alignment.HorizontalAlignment.Up:
                            string up1 = displayText.Substring(displayText.Length - columnCount);
                            displayText = up1 + displayText.Substring(0, displayText.Length - columnCount);
                            break;

                        // Moves the first row to the end: "ABCDEFGHI" becomes "DEFGHIABC".
                        case Alignment.HorizontalAlignment.Down:
                            string down1 = displayText.Substring(0, columnCount);
                            displayText = displayText.Substring(columnCount) + down1;
                            break;

                        // Rotates each row left by one: the row's first character is inserted just
                        // past the row's end, then removed from the front. With 3 columns,
                        // "ABCDEF" goes to "BCADEF", then to "BCAEFD".
                        case Alignment.HorizontalAlignment.Left:
                            int number1 = displayText.Length / columnCount;
                            // Text shorter than one full row still gets one pass.
                            if ((number1 == 0) || (displayText.Length < columnCount))
                                number1 = 1;
                            int startPos1 = 0;
                            for (; number1 > 0; number1--) {
                                displayText = displayText.Insert(startPos1 + columnCount, displayText[startPos1].ToString());
                                displayText = displayText.Remove(startPos1, 1);
                                startPos1 += columnCount;
                            }
                            break;

                        // Rotates each row right by one: the row's last character is inserted at
                        // the row's start, then the shifted original is removed at start plus
                        // columnCount. "ABCDEF" becomes "CABDEF", then "CABFDE".
                        case Alignment.HorizontalAlignment.Right:
                            int number2 = displayText.Length / columnCount;
                            // With less than one full row, the tick returns without changing the
                            // text or repainting.
                            if ((number2 == 0) || (displayText.Length < columnCount))
                                return;
                            int startPos2 = 0;
                            for (; number2 > 0; number2--) {
                                displayText = displayText.Insert(startPos2,
                                    displayText[startPos2 + (columnCount - 1)].ToString());

                                try {
                                    displayText = displayText.Remove(startPos2 + columnCount, 1);
                                } catch (Exception) { /* ignore */ }
                                startPos2 += columnCount;
                            }
                            break;
                    }
                    break;
            }
            // Invalidate(false) repaints this control only, not its child controls.
            Invalidate(false);
        }

        /// <summary>
        /// Ignored while already scrolling, so a new interval or direction needs StopScroll first.
        /// </summary>
        public void StartScroll(int interval, Alignment.HorizontalAlignment direction) {
            if (scrolling == false) {
                scrolling = true;
                scrollDirection = direction;
                scrollTimer.Interval = interval;
                scrollTimer.Start();
            }
        }

        public void StopScroll() {
            if (scrolling == true) {
                scrollTimer.Stop();
                scrolling = false;
            }
        }

        /// <summary>
        /// Paints into an off-screen bitmap the size of DisplayRectangle, then copies it to the
        /// screen in one draw.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            Rectangle bounds = DisplayRectangle;
            Bitmap buffer = new Bitmap(bounds.Width, bounds.Height);
            Graphics graphics = Graphics.FromImage(buffer);
            int x = 0;
            int row = 0;
            int number = displayText.Length;
            // Empty text returns before anything is drawn.
            if (number == 0)
                return;
            // The remap table swaps the sheet's on, off and background colors for the current ones
            // during DrawImage; if setting it throws, glyphs keep the sheet's own colors.
            ColorMap[] map = new ColorMap[3];
            map[0] = new ColorMap();
            map[1] = new ColorMap();
            map[2] = new ColorMap();
            map[0].OldColor = sourceColors[0];
            map[0].NewColor = onColor;
            map[1].OldColor = sourceColors[1];
            map[1].NewColor = offColor;
            map[2].OldColor = sourceColors[2];
            map[2].NewColor = backgroundColor;
            ImageAttributes attributes = new ImageAttributes();
            try {
                attributes.SetRemapTable(map);
            } catch (Exception) { /* ignore */ }
            int current_x_char = 0;
            int current_row = 1;
            SolidBrush brush = new SolidBrush(backgroundColor);
            graphics.FillRectangle(brush, bounds);
            Rectangle oldSource = Rectangle.Empty;
            Rectangle source = Rectangle.Empty;

            // Glyphs are placed at a pitch of cell plus gap. A single row stops after columnCount
            // glyphs; several rows wrap and stop after rowCount rows. At Large size with 10
            // columns, the 11th character is drawn at (0, 22).
            for (int loop1 = 0; loop1 < number; loop1++) {
                FillCharBounds(displayText[loop1], ref source);
                oldSource = new Rectangle(x, row, source.Width, source.Height);
                graphics.DrawImage(matrixBitmap, oldSource, source.X, source.Y, source.Width, source.Height,
                    GraphicsUnit.Pixel, attributes);
                x = x + cellWidth + spacingX;
                current_x_char++;
                if ((current_x_char == columnCount) && (rowCount == 1)) {
                    break;
                }
                if (current_x_char == columnCount && rowCount > 1) {
                    if (current_row == rowCount) {
                        break;
                    }
                    x = current_x_char = 0;
                    row = row + cellHeight + spacingY;
                    current_row++;
                }
            }
            // The buffer and the GDI objects are released after the copy.
            e.Graphics.DrawImage(buffer, 0, 0);
            brush.Dispose();
            brush = null;
            attributes.Dispose();
            attributes = null;
            graphics.Dispose();
            graphics = null;
            buffer.Dispose();
            buffer = null;
        }

        /// <summary>
        /// Overrides the size-derived metrics without reloading the sheet or repainting;
        /// GetCharBounds then uses these values as the glyph pitch.
        /// </summary>
        public void SetCellMetrics(int width, int height, int horizontalSpacing, int verticalSpacing) {

            cellWidth = width;
            cellHeight = height;
            spacingX = horizontalSpacing;
            spacingY = verticalSpacing;
        }

        /// <summary>
        /// Zero puts the whole text on one row.
        /// </summary>
        public void SetColumns(int count) {
            if (count == 0)
                columnCount = displayText.Length;
            else
                columnCount = count;
        }

        /// <summary>
        /// Zero derives the rows by integer division of the text length: 25 characters at 10
        /// columns gives 2 rows. With no columns set, the result is 1.
        /// </summary>
        public void SetRows(int count) {
            if (count == 0)
                if (columnCount != 0)
                    rowCount = displayText.Length / columnCount;
                else
                    rowCount = 1;
            else
                rowCount = count;
        }

        /// <summary>
        /// The counts divide the size by the cell size alone, then the new size adds the gaps back
        /// in. At Large size, a 200 by 50 control gives 14 columns and 2 rows and becomes 224 by
        /// 44.
        /// </summary>
        private void FitToSize() {
            int number_of_char_displayed_horizontal = Size.Width / cellWidth;
            int number_of_char_displayed_vertical = Size.Height / cellHeight;
            int width = (number_of_char_displayed_horizontal * cellWidth) +
                        (spacingX * number_of_char_displayed_horizontal);
            int height = (number_of_char_displayed_vertical * cellHeight) +
                         (spacingY * number_of_char_displayed_vertical);
            displayText = new string(' ', number_of_char_displayed_vertical * number_of_char_displayed_horizontal);
            SetRows(number_of_char_displayed_vertical);
            SetColumns(number_of_char_displayed_horizontal);
            // Assigning Size re-enters OnSizeChanged, which the sizeAdjusted flag already blocks.
            Size = new Size(width, height);
        }

        /// <summary>
        /// Colors are stored as given, alpha included.
        /// </summary>
        public void SetColors(Color background, Color active, Color inactive) {
            ApplyBackgroundColor(background);
            ApplyTextColors(inactive, active);
        }

        public void ApplyBackgroundColor(Color color) {
            backgroundColor = color;
            Invalidate();
        }

        public void ApplyTextColors(Color inactive, Color active) {
            offColor = inactive;
            onColor = active;
            Invalidate();
        }

        /// <summary>
        /// Padding is applied only by the scroll timer, not by SetText.
        /// </summary>
        public void ConfigurePadding(bool enabled, char character) {
            padText = enabled;
            padCharacter = character;
        }

        /// <summary>
        /// Only the first size change fits the control and calls the base handler; later resizes
        /// neither refit nor raise SizeChanged.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            if (sizeAdjusted == false) {
                sizeAdjusted = true;
                FitToSize();
                base.OnSizeChanged(e);
            }
        }
    }
}
