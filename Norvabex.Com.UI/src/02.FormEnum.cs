/*
 * Event handler signatures for date and time popups, date selection, and clicks and key presses on
 * input selection fields, each taking the sender and its own argument type.
 */
namespace Norvabex.Com.UI
{
    public delegate void PopupDateEventHandler(object sender, PopupDateEventArgs e);

    public delegate void SelectDateEventHandler(object sender, SelectDateEventArgs e);

    public delegate void PopupTimeEventHandler(object sender, PopupTimeEventArgs e);

    public delegate void InputSelectionClickedEventHandler(object sender, InputSelectionEventArgs e);

    public delegate void InputSelectionKeydownEventHandler(object sender, InputSelectionEventArgs e);
}
