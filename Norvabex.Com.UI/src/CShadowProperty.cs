/*
 * The shadows of a UserGroupBox. The outer shadow is a drop shadow below and right of the box: the
 * box shape is repeated one pixel further down and right each time, WidthOuter times, fading from
 * ColorOuter next to the box into the control's back colour. The inner shadow is a band of
 * WidthInner rings just inside the inner rectangle, darkest in ColorInner at the edge. UserGroupBox
 * hands over the whole client area (SetRect with 1) and the area inside the border (SetRect with 0)
 * on every Draw.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Norvabex.Com.UI
{
	public class CShadowProperty
	{
		public enum Modes{None, Outer, Inner, Both};

		#region Field
		private Color			colorInner;
		private Color			colorOuter;
		private CornerRoundMode	cornerRoundMode;
		private Modes			mode;
		private int				round;
		private int				widthInner;
		private int				widthOuter;
		private Rectangle		rectOuter;
		private Rectangle		rectInner;
		#endregion Field

		public CShadowProperty()
		{
			mode = Modes.None;
			colorInner = Color.FromArgb(100, 0, 0, 0);
			colorOuter = Color.FromArgb(204, 204, 204);
			widthInner = 19;
			widthOuter = 4;
		}

		#region 프로퍼티
		[Browsable(true)]
		public Color ColorInner
		{
			get {return colorInner;}
			set {colorInner = value;}
		}

		[Browsable(true)]
		public Color ColorOuter
		{
			get {return colorOuter;}
			set {colorOuter = value;}
		}

		[Browsable(false)]
		public CornerRoundMode CornerRoundMode
		{
			get {return cornerRoundMode;}
			set {cornerRoundMode = value;}
		}

		[Browsable(true)]
		public Modes Mode
		{
			get {return mode;}
			set {mode = value;}
		}

		//라운딩 픽셀
		[Browsable(false)]
		public int Round
		{
			get {return round;}
			set {round = value;}
		}

		[Browsable(true)]
		public int WidthInner
		{
			get {return widthInner;}
			set {widthInner = value;}
		}

		[Browsable(true)]
		public int WidthOuter
		{
			get {return widthOuter;}
			set {widthOuter = value;}
		}
		#endregion 프로퍼티

		#region 멤버 함수
		/// <summary>
		/// outer 1 sets the rectangle of the outer shadow, 0 that of the inner one.
		/// </summary>
		public void SetRect(Rectangle rect, int outer)
		{
			if(outer == 1)
				rectOuter = rect;
			else
				rectInner = rect;
		}

		public void Draw(Graphics gr, Color backColor)
		{
			SmoothingMode saveSmoothingMode = gr.SmoothingMode;
			gr.SmoothingMode = SmoothingMode.AntiAlias;

			if((mode == Modes.Outer || mode == Modes.Both) && widthOuter > 0)
			{
				// The box takes the place UserGroupBox.CalculateBound leaves for it: moved right by
				// WidthOuter - 1 unless the corner mode is LEFT, and twice WidthOuter smaller.
				Rectangle box = new Rectangle(rectOuter.X + (cornerRoundMode != CornerRoundMode.LEFT ? widthOuter - 1 : 0), rectOuter.Y,
					rectOuter.Width - 2 * widthOuter, rectOuter.Height - 2 * widthOuter);
				// The farthest copy is drawn first, so each nearer and darker one covers it.
				for(int i = widthOuter; i >= 1; i--)
				{
					Color color = Blend(colorOuter, backColor, (i - 1) / (float)widthOuter);
					using(GraphicsPath path = UserGroupBox.CreateRoundRectangle(new RectangleF(box.X + i, box.Y + i, box.Width, box.Height), round, cornerRoundMode))
					using(Brush brush = new SolidBrush(color))
					{
						gr.FillPath(brush, path);
					}
				}
			}

			if((mode == Modes.Inner || mode == Modes.Both) && widthInner > 0)
			{
				// Ring i lies i pixels inside the inner rectangle, its alpha falling from that of
				// ColorInner at the edge to nothing WidthInner pixels in.
				for(int i = 0; i < widthInner && rectInner.Width > 2 * i && rectInner.Height > 2 * i; i++)
				{
					Color color = Color.FromArgb(colorInner.A * (widthInner - i) / widthInner, colorInner);
					using(GraphicsPath path = UserGroupBox.CreateRoundRectangle(new RectangleF(rectInner.X + i, rectInner.Y + i, rectInner.Width - 2 * i, rectInner.Height - 2 * i), round, cornerRoundMode))
					using(Pen pen = new Pen(color, 1))
					{
						gr.DrawPath(pen, path);
					}
				}
			}

			gr.SmoothingMode = saveSmoothingMode;
		}

		/// <summary>
		/// The colour part of the way from c1 to c2: 0 gives c1 and 1 gives c2.
		/// </summary>
		private static Color Blend(Color c1, Color c2, float part)
		{
			return Color.FromArgb((int)(c1.A + (c2.A - c1.A) * part), (int)(c1.R + (c2.R - c1.R) * part),
				(int)(c1.G + (c2.G - c1.G) * part), (int)(c1.B + (c2.B - c1.B) * part));
		}
		#endregion 멤버 함수
	}
}
