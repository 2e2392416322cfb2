/*
 * A panel that draws itself through an off-screen buffer within its own paint pass, so redraws do
 * not flicker; resizing alone triggers no repaint.
 */
using System.Windows.Forms;

namespace Norvabex.Sale
{   
	/// <summary>
	/// Panel without Flickering
	/// </summary>
	public class DoubleBufferPanel : System.Windows.Forms.Panel
	{
		public DoubleBufferPanel()
		{
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, false);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 화면을 떨림없이 만들기 위하여..
			SetStyle(ControlStyles.UserPaint, true);
			UpdateStyles();
		}
	}
}
