/*
 * Stand-in for the ComponentOne VerticalAlignEnum (C1.Win.C1Input), which is not served: where the
 * text of an input control sits vertically.
 */
namespace C1.Win.C1Input
{
    public enum VerticalAlignEnum
    {
        Top,
        Middle,
        Bottom
    }
}
