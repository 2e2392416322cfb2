/*
 * A control that paints no background of its own and draws only a dotted focus frame around its
 * client area, adding an extended window style bit and staying out of the tab order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
	public class TransparentBox : Control
	{
		private Container components = null;
		
		public TransparentBox():base()
		{
			InitializeComponent();
			TabStop = false;
		}

		/// <summary>
		/// Left empty so nothing beneath the control is erased before OnPaint draws the frame.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x20; 
				return cp;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			ControlPaint.DrawFocusRectangle(e.Graphics , this.ClientRectangle);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
