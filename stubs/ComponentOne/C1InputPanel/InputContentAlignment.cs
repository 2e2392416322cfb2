/*
 * Stand-in for the ComponentOne InputContentAlignment (C1.Win.C1InputPanel), which is not served:
 * how C1InputPanel places an item along one axis. Near keeps the item's own size at the start,
 * Far keeps it at the end, and Fit and Spread stretch it over the panel.
 */
namespace C1.Win.C1InputPanel
{
    public enum InputContentAlignment
    {
        Near,
        Fit,
        Spread,
        Far
    }
}
