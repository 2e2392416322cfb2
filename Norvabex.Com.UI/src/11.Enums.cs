/*
 * Lists the data and editor kinds an input selection field can take.
 */
namespace Norvabex.Com.UI
{
    public enum InputSelectionDataTypeEnum
    {
        Static,
        Text,
        Numeric,
        Date,
        DateText,
        SmallDateText,
        DateTimeText,
        Combo,
        StaticText,
        CheckBox,
        Text2,
    }
}
