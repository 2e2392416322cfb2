/*
 * A panel with a fully transparent back colour that paints no background of its own.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Norvabex.Sale
{
	public class TransPanel : Panel
	{
		public TransPanel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor|ControlStyles.AllPaintingInWmPaint, true);
			this.BackColor = Color.FromArgb(0, 0, 0, 0);

		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams p = base.CreateParams;
				p.ExStyle |= 0x20;

				return p;
			}
		}

		/// <summary>
		/// Left empty so no background is drawn and the area behind the panel stays visible.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e) {}
	}
}
