namespace Alignment
{
    /// <summary>
    /// Text alignment and scroll direction of MatrixDisplay.MatrixTextDisplay; Up and Down only
    /// scroll.
    /// </summary>
    public enum HorizontalAlignment
    {
        Left,
        Right,
        Up,
        Down,
    }
}
