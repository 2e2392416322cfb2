/*
 * Event signatures for selecting, moving and resizing a control, passing its previous bounds and
 * the cursor, plus the roles an input selection field can take.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
	public delegate void PickSelectEventHandler(Control ctl);
	public delegate void PickMoveEventHandler(Control ctl, Rectangle old, Point cursor);
	public delegate void PickResizeEventHandler(Control ctl, Rectangle old);

    public enum InputSelectionFieldTypeEnum
    {
        None,
        Title,
        Data,
        Etc1,
        Etc2,
        Etc3,
        Etc4,
        Etc5
    }
}
