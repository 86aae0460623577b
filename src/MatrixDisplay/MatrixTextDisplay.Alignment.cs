namespace MatrixDisplay
{
    partial class MatrixTextDisplay
    {
        /// <summary>
        /// Glyph sizes. The values equal TextSize's, as RemotePrinterPanel casts one to the other;
        /// ApplySize gives Medium the default 19 by 27 cells.
        /// </summary>
        public enum MatrixSize
        {
            Small = 2,
            Medium = 0,
            Large = 1,
        }

        /// <summary>
        /// OnPaint always lays the text out from the left, so the alignment only brings a repaint.
        /// </summary>
        public void SetTextAlignment(Alignment.HorizontalAlignment alignment)
        {
            Invalidate();
        }
    }
}
