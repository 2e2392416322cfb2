/*
 * The outer border of a UserGroupBox: a rounded outline of the given width around BoundRect, drawn
 * in Color, or in PressBorderColor while the box is pressed. UserGroupBox hands it the area inside
 * the outer shadow through SetRect on every Draw, then calls Draw before painting the background.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Norvabex.Com.UI
{
	public class CBorderProperty
	{
		#region Field
		private RectangleF		rectBound;
		private Color			color;
		private Color			pressBorderColor;
		private CornerRoundMode	cornerRoundMode;
		private bool			isPressed;
		private int				round;
		private bool			visible;
		private int				width;
		#endregion Field

		public CBorderProperty()
		{
			color = Color.Black;
			pressBorderColor = Color.Black;
			visible = true;
			width = 1;
		}

		#region 프로퍼티
		[Browsable(false)]
		public RectangleF BoundRect
		{
			get {return rectBound;}
			set {rectBound = value;}
		}

		[Browsable(true)]
		public Color Color
		{
			get {return color;}
			set {color = value;}
		}

		[Browsable(true)]
		public Color PressBorderColor
		{
			get {return pressBorderColor;}
			set {pressBorderColor = value;}
		}

		[Browsable(false)]
		public CornerRoundMode CornerRoundMode
		{
			get {return cornerRoundMode;}
			set {cornerRoundMode = value;}
		}

		[Browsable(true)]
		public bool IsPressed
		{
			get {return isPressed;}
			set {isPressed = value;}
		}

		//라운딩 픽셀
		[Browsable(false)]
		public int Round
		{
			get {return round;}
			set {round = value;}
		}

		[Browsable(true)]
		public bool Visible
		{
			get {return visible;}
			set {visible = value;}
		}

		[Browsable(true)]
		public int Width
		{
			get {return width;}
			set {width = value;}
		}
		#endregion 프로퍼티

		#region 멤버 함수
		public void SetRect(Rectangle rect)
		{
			rectBound = rect;
		}

		/// <summary>
		/// The pen runs half its width inside BoundRect, so the whole line stays within it. A hidden
		/// border, a width below 1 or bounds no wider than the pen draw nothing.
		/// </summary>
		public void Draw(Graphics gr)
		{
			if(!visible || width < 1 || rectBound.Width <= width || rectBound.Height <= width)
				return;

			RectangleF rect = new RectangleF(rectBound.X + width / 2f, rectBound.Y + width / 2f, rectBound.Width - width, rectBound.Height - width);
			using(GraphicsPath path = UserGroupBox.CreateRoundRectangle(rect, round, cornerRoundMode))
			using(Pen pen = new Pen(isPressed ? pressBorderColor : color, width))
			{
				SmoothingMode saveSmoothingMode = gr.SmoothingMode;
				gr.SmoothingMode = SmoothingMode.AntiAlias;
				gr.DrawPath(pen, path);
				gr.SmoothingMode = saveSmoothingMode;
			}
		}
		#endregion 멤버 함수
	}
}
