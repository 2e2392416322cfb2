/*
 * Stand-in for the ComponentOne VisualStyle (C1.Win.C1InputPanel), which is not served: the name of
 * a colour theme. The stand-in panel keeps it and paints with its own BackColor and BorderColor.
 */
namespace C1.Win.C1InputPanel
{
    public enum VisualStyle
    {
        Office2007Silver,
        Office2010Black
    }
}
