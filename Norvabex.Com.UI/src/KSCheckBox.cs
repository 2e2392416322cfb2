/*
 * A Windows Forms checkbox that paints its own box from resource images and draws its label in a
 * chosen colour. Mouse presses, check-state changes and enabled changes each set the private
 * _state and then call Invalidate. OnPaint reads _state to pick the image, draws the box at the
 * left and writes the text in the area to its right. _state is the only link between the handlers
 * and the painting, so a new look needs both a _state value and a matching case in OnPaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Norvabex.Com.UI.Properties;
using System.Resources;
using System.ComponentModel;

namespace Norvabex.Com.UI
{
	public class KSCheckBox : CheckBox
	{
		/// <summary>
		/// Flips on every mouse press, whatever Checked holds, and decides which image OnMouseDown
		/// shows.
		/// </summary>
		private bool _clicked = false;
		/// <summary>
		/// Height given to the control, and the width reserved for the box; the label starts this
		/// many pixels from the left.
		/// </summary>
		private readonly int CB_SIZE = 28;

		#region 멤버변수
		/// <summary>
		/// Only the four values assigned by the handlers below ever reach OnPaint, starting from
		/// UncheckedNormal.
		/// </summary>
		private System.Windows.Forms.VisualStyles.CheckBoxState _state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
		private System.Resources.ResourceManager _rm = Properties.Resources.ResourceManager;

		/// <summary>
		/// Last image loaded; OnPaint keeps it as is when it meets a state that has no image case.
		/// </summary>
		private Image _img;
		private Color _ksForeColor;
		#endregion 멤버변수

		#region 매개변수 프로퍼티

		/// <summary>
		/// Label colour while enabled; setting it repaints at once.
		/// </summary>
		[DescriptionAttribute("KsColor"), BrowsableAttribute(true), BindableAttribute(true), CategoryAttribute("KSCheckBox")]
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
		
		#region KSChcekBox
		/// <summary>
		/// Sets a 120 by 28 size and turns off AutoSize so that height holds, then makes the
		/// background transparent and starts with the unchecked image.
		/// </summary>
		public KSCheckBox()
		{
			//시작 사이즈 조정
			this.Size = new Size(120, CB_SIZE);
			//시작 폰트 조정
			this.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			//사용 스타일 변경
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// With UserPaint, double buffering and all painting in WM_PAINT, the control paints
			// itself in one buffered pass, which avoids flicker.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); //위에 3줄이 정말 중요함
			this.BackColor = Color.Transparent;
			this._ksForeColor = Color.Black;
			this.TextAlign = ContentAlignment.MiddleLeft;

			this.AutoSize = false;

			//초기 체크박스 이미지 변경
			this._img = (Image)this._rm.GetObject("ks_UncheckedNormal");
		}
		#endregion KSChcekBox
		#region 그리기메서드

		#region OnPaint
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			//Forecolor에 따른 배경 그리기
			this.ForeColor = (this.Parent is UserGroupBox) ? ((UserGroupBox)this.Parent).GradientColor2 : this.Parent.BackColor;
			
			// ForeColor, set just above to the parent's colour, and this 1000-pixel left padding
			// govern only what the base paint does; the visible label is drawn below with its own
			// brush and rectangle.
			this.Padding = new System.Windows.Forms.Padding(1000, 0, 0, 0);
			
			Graphics g = e.Graphics;
			// 체크박스 상태에 따른 이미지 변경
			switch (_state)
			{
				//체크박스 unchecked 인 경우
				case (System.Windows.Forms.VisualStyles.CheckBoxState)System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal:
					this._img = (Image)this._rm.GetObject("ks_UncheckedNormal");
					break;

				//체크박스 checked, pressed 인 경우
				case (System.Windows.Forms.VisualStyles.CheckBoxState)System.Windows.Forms.VisualStyles.CheckBoxState.CheckedPressed:
					this._img = (Image)this._rm.GetObject("ks_CheckedPressed");
					break;

				// 체크박스 checked, disabled 인 경우
				case (System.Windows.Forms.VisualStyles.CheckBoxState)System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled:
					this._img = (Image)this._rm.GetObject("ks_CheckedDisabled");
					break;

				// 체크박스 unchecked, disabled 인 경우
				case (System.Windows.Forms.VisualStyles.CheckBoxState)System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled:
					this._img = (Image)this._rm.GetObject("ks_UncheckedDisabled");
					break;

				// 체크박스 checked, normal 인 경우
				case System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal:
					// CheckedNormal and CheckedHot load nothing and keep the previous image; no
					// handler here ever sets them.
					break;

				// 체크박스 checked, hot 인 경우
				case System.Windows.Forms.VisualStyles.CheckBoxState.CheckedHot:
					break;
			}
			this.AutoSize = false;

			// 사각형 설정
			Rectangle old = this.ClientRectangle;
			System.Drawing.Rectangle r = old;
			
			// Box side is the system menu check width plus 12. With a width of 16 and a height of
			// 28: side 28, height becomes 44, top (44-28)/2 = 8, bottom 36, giving a 28-pixel
			// square at x 0.
			int width = System.Windows.Forms.SystemInformation.MenuCheckSize.Width + 2 * 6;//+ 사이즈수정
			r.Height += 16;
			r = Rectangle.FromLTRB(0, (r.Height - width) / 2, width, (r.Height + width) / 2);
			// 체크박스 그리기
			this.DrawRect(g, _img, r, 1);
			
			// Each of the nine TextAlign values maps to a horizontal Alignment and a vertical
			// LineAlignment within the text area.
			StringFormat strFmt = new StringFormat();
			strFmt.Alignment = StringAlignment.Near;
			
			//스트링 포멧 수정
			old.Offset(CB_SIZE, old.Location.Y);
			// The text area skips the box: it moves right by CB_SIZE (the Y offset adds the client
			// top, which is 0) and narrows by the same amount, so a 120-wide control gives text
			// from x 28, 92 wide.
			old.Width = old.Width - CB_SIZE;
			//스트링 포멧 수정
			switch (this.TextAlign)
			{
				case System.Drawing.ContentAlignment.MiddleLeft:
					strFmt.Alignment = StringAlignment.Near;
					strFmt.LineAlignment = StringAlignment.Center;
					break;
				case System.Drawing.ContentAlignment.MiddleRight:
					strFmt.Alignment = StringAlignment.Far;
					strFmt.LineAlignment = StringAlignment.Center;
					break;
				case System.Drawing.ContentAlignment.MiddleCenter:
					strFmt.Alignment = StringAlignment.Center;
					strFmt.LineAlignment = StringAlignment.Center;
					break;
				case System.Drawing.ContentAlignment.TopLeft:
					strFmt.Alignment = StringAlignment.Near;
					strFmt.LineAlignment = StringAlignment.Near;
					break;
				case System.Drawing.ContentAlignment.TopCenter:
					strFmt.Alignment = StringAlignment.Center;
					strFmt.LineAlignment = StringAlignment.Near;
					break;
				case System.Drawing.ContentAlignment.TopRight:
					strFmt.Alignment = StringAlignment.Far;
					strFmt.LineAlignment = StringAlignment.Near;
					break;
				case System.Drawing.ContentAlignment.BottomLeft:
					strFmt.Alignment = StringAlignment.Near;
					strFmt.LineAlignment = StringAlignment.Far;
					break;
				case System.Drawing.ContentAlignment.BottomCenter:
					strFmt.Alignment = StringAlignment.Center;
					strFmt.LineAlignment = StringAlignment.Far;
					break;
				case System.Drawing.ContentAlignment.BottomRight:
					strFmt.Alignment = StringAlignment.Far;
					strFmt.LineAlignment = StringAlignment.Far;
					break;
			}
			//disabled 된때 색깔 변경
			System.Drawing.SolidBrush brush;
			// A disabled control draws the label in gray, whatever KsColor holds.
			brush = (!Enabled) ? new System.Drawing.SolidBrush(Color.Gray) : new System.Drawing.SolidBrush(_ksForeColor);
			e.Graphics.DrawString(this.Text, this.Font, brush, old, strFmt);
			brush.Dispose();
			strFmt.Dispose();
		}
		#endregion OnPaint

		#region DrawRect
		/// <summary>
		/// Stretches the whole image into the given rectangle, raised by 10 pixels; draws nothing
		/// if the resource lookup returned null.
		/// </summary>
		private void DrawRect(Graphics g, Image obj, Rectangle r, int index)
		{
			if (obj == null) return;

			Rectangle recTarget, recSource;

			//원본 이미지 좌표
			int iSx = 0;
			int iSy = 0;
			//target 이미지 좌표
			int iTx = r.Left;
			// In the OnPaint example, top 8 becomes -2, so the 28-pixel image spans y -2 to 26 in
			// a 28-high control.
			int iTy = r.Top-10;

			recSource = new Rectangle(iSx, iSy, obj.Width, obj.Height);
			recTarget = new Rectangle(iTx, iTy, r.Width, r.Height);

			// 체크박스 이미지 조절 코드
			g.DrawImage(obj, recTarget, recSource, GraphicsUnit.Pixel);
		}
		#endregion DrawRect
		#endregion 그리기메서드
		#region 이벤트핸들러
		#region OnMouseDown
		/// <summary>
		/// Shows the pressed or unchecked image from _clicked before any change of Checked. If the
		/// click then toggles CheckState, OnCheckStateChanged sets _state again from the real
		/// state.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (!_clicked)
			{
				this._clicked = true;
				this._state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedPressed;
				this.Invalidate();
			}
			else
			{
				this._clicked = false;
				this._state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
				this.Invalidate();
			}
		}
		#endregion OnMouseDown
		#region OnMouseUp
		/// <summary>
		/// After the release, sets _state and _clicked from the real check state, so a press that
		/// did not toggle Checked leaves no stale image.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			this._clicked = this.Checked;
			switch (this.CheckState)
			{
				case CheckState.Checked:
					this._state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedPressed;
					break;
				case CheckState.Unchecked:
					this._state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
					break;
				default:
					this._state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled;
					break;
			}
			this.Invalidate();
		}
		#endregion OnMouseUp
		#region OnCheckStateChanged
		/// <summary>
		/// Maps check state to an image only while enabled: Checked to pressed, Unchecked to
		/// normal, Indeterminate to the unchecked-disabled image. While the control is disabled,
		/// changes here leave _state alone until OnEnabledChanged runs.
		/// </summary>
		protected override void OnCheckStateChanged(EventArgs e)
		{
			base.OnCheckStateChanged(e);

			if (this.Enabled)
			{
				switch (this.CheckState)
				{
					// 체크박스 ckeched인 경우
					case CheckState.Checked:
						this._state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedPressed;
						this.Invalidate();
						break;
					// 체크박스 unchecked인 경우
					case CheckState.Unchecked:
						this._state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
						this.Invalidate();
						break;
					default:
						this._state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled;
						this.Invalidate();
						break;
				}
			}
		}
		#endregion OnCheckStateChanged
		#region OnEnabledChanged
		/// <summary>
		/// Recomputes _state from CheckState on every enable change. Indeterminate counts as
		/// unchecked, giving UncheckedNormal when enabled and UncheckedDisabled when disabled.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);

			if (!this.Enabled)
			{
				if (this.CheckState == CheckState.Checked)
				{
					this._state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled;
					this.Invalidate();
				}
				else
				{
					this._state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled;
					this.Invalidate();
				}
			}
			else
			{
				if (CheckState == CheckState.Checked)
				{
					this._state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedPressed;
					this.Invalidate();
				}
				else
				{
					this._state = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
					this.Invalidate();
				}
			}
		}
		#endregion OnEnabledChanged
		#endregion 이벤트핸들러
		#endregion 메서드
	}
}
