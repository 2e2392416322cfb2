/*
 * A Windows Forms radio button painted like KSCheckBox: the mark comes from the same resource
 * images, chosen by Checked and Enabled at paint time, and the label is drawn to its right in
 * KsColor (grey while disabled).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
	public class KSRadioButton : RadioButton
	{
		/// <summary>
		/// Height given to the control, and the width reserved for the mark.
		/// </summary>
		private readonly int RB_SIZE = 28;

		#region 멤버변수
		private System.Resources.ResourceManager _rm = Properties.Resources.ResourceManager;
		private Color _ksForeColor;
		#endregion 멤버변수

		#region 매개변수 프로퍼티
		/// <summary>
		/// Label colour while enabled; setting it repaints at once.
		/// </summary>
		[DescriptionAttribute("KsColor"), BrowsableAttribute(true), BindableAttribute(true), CategoryAttribute("KSRadioButton")]
		public Color KsColor
		{
			get { return this._ksForeColor; }
			set
			{
				this._ksForeColor = value;
				this.Invalidate();
			}
		}
		#endregion 매개변수 프로퍼티

		#region 메서드
		public KSRadioButton()
		{
			this.Size = new Size(120, RB_SIZE);
			this.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.BackColor = Color.Transparent;
			this._ksForeColor = Color.Black;
			this.TextAlign = ContentAlignment.MiddleLeft;
			this.AutoSize = false;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The transparent background was already painted from the parent.
			Graphics g = e.Graphics;
			string name;
			if (this.Enabled)
				name = this.Checked ? "ks_CheckedPressed" : "ks_UncheckedNormal";
			else
				name = this.Checked ? "ks_CheckedDisabled" : "ks_UncheckedDisabled";
			Image img = (Image)this._rm.GetObject(name);

			// The mark is a RB_SIZE square at the left, centred vertically.
			Rectangle mark = new Rectangle(0, (this.Height - RB_SIZE) / 2, RB_SIZE, RB_SIZE);
			if (img != null) g.DrawImage(img, mark);

			Rectangle text = new Rectangle(RB_SIZE, 0, Math.Max(0, this.Width - RB_SIZE), this.Height);
			StringFormat strFmt = new StringFormat();
			strFmt.LineAlignment = StringAlignment.Center;
			strFmt.Alignment = StringAlignment.Near;
			using (SolidBrush brush = new SolidBrush(this.Enabled ? this._ksForeColor : Color.Gray))
			{
				g.DrawString(this.Text, this.Font, brush, text, strFmt);
			}
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			this.Invalidate();
		}
		#endregion 메서드
	}
}
