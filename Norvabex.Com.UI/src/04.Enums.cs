/*
 * Choices for outlined, embossed or chiselled text drawing, the outline shapes a control can take,
 * and the direction scrolling text moves.
 */
namespace Norvabex.Com.UI
{
    public enum TextStylesEnum
    {
        Default,
        Outline,
        OutlineBlack,
        Emboss,
        Chisel,
        /// <summary>
        /// OutlineWhite comes after Chisel, so it holds value 5 while Default is 0.
        /// </summary>
        OutlineWhite,
        /// <summary>
        /// Plain text without anti-aliasing, for bitmaps that are printed in black and white.
        /// </summary>
        None
    }

    public enum ShapesEnum
    {
        Rectangle,
        Circle,
        RoundRectangle,
        CutRectangle,
        Pentagon,
        Hexagon,
        Octagon,
        HexagonVertical,
        BezierRect
    }

    public enum ScrollDirection
    {
        /// <summary>
        /// Scroll the text from the right to the left side.
        /// </summary>
        RightToLeft,
        /// <summary>
        /// Scroll the text from the left to the right side.
        /// </summary>
        LeftToRight,
        /// <summary>
        /// Scroll the text from the right to the left side and than reveres direction after
        /// it is offscreen and scroll it to the right until it is offscreen.
        /// </summary>
        Bouncing
    }
}
