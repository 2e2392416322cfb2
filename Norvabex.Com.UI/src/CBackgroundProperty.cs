/*
 * Paints the background of an image button: a rounded shape filled with a vertical linear or a
 * radial gradient, an optional white glow and upper sheen, and a one-pixel border. Colour and
 * state properties feed ResetBrush, which picks the normal, pressed or disabled colour pair and
 * builds the brush. Draw is the entry point: it stores the bounds, rebuilds the brush, then fills,
 * adds glow and sheen, and draws the outline, in that order. The brush is the shared state and is
 * disposed and replaced on every rebuild, while the rounded paths come from UserGroupBox helpers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Norvabex.Com.UI
{	
	#region CBackgroundProperty
	/// <summary>
	/// Summary description for CBackgroundProperty.
	/// </summary>
	public class CBackgroundProperty
	{
		#region Field

		// ============================================= 브러시 설정
		public enum PaintingModes{SolidColor=0,LinearGradient,RadialGradient};
		
		/// <summary>
		/// Normal colour pair. c1 sits at the top of the linear gradient or at the centre of the
		/// radial one.
		/// </summary>
		private Color			gradientColor1,gradientColor2;		//통상 그라디언트의 기준색상
		/// <summary>
		/// Used instead of the normal pair when the button is disabled in button mode.
		/// </summary>
		private Color			disableGradientColor1,disableGradientColor2;		//비활성화상태의 백그라운드 그라디언트
		private Color			disableInnerColor;		//비활성화 상태에서의 테투리색
		private Color			pressGradientColor1,pressGradientColor2;			//눌린상태의 그라디언트

		private Color			solidColor;	//단색으로 칠할색
		private PaintingModes	paintingMode;
		/// <summary>
		/// The current fill brush, owned here. ResetBrush disposes it before creating the next one,
		/// and it stays null when the bounds are too small to paint.
		/// </summary>
		private Brush			brush;										// 백그라운드	
		private Color			innerColor;				// 테두리의 색
		private Color			pressInnerColor;			//눌린상태의 테두리색

		//그라디언트의 바운드
		private RectangleF		rectBound;												
		//버튼모양이 아닌 일반적인 그라디언트 표현 때는 버튼영역보다 큰 화면에 그려지기 때문에 모서리가 짤리는 현상이 있으므로 별도로 표시할 사각형이 필요하며 이것은 버튼 바운드에 따라 자동 결정된다.
		[Browsable(false)]
		private RectangleF		rectGradient;											
		//그라디언트 그리는 때 필요한 임시 골격
		[Browsable(false)]
		private GraphicsPath	pathGradient;											
		//원형 그라디언트의 원형면의 원점좌표
		[Browsable(false)]
		private PointF			radialCenterPoint;									

		//라운딩 픽셀
		[Browsable(false)]
		private int				round;
		//라운딩 모드
		[Browsable(false)]
		private CornerRoundMode cornerRoundMode;
		//글로우 그라데이션
		[Browsable(false)]
		private bool			isGlowShine;
		//글로우 그라데이션
		[Browsable(false)]
		private double			_glowValue;
		//쉐도우 그라데이션
		[Browsable(false)]
		private int				_shineValue;
		//쉐도우 그라데이션 적용할 높이
		[Browsable(false)]
		private float			_shineRate;
		[Browsable(false)]
		private bool			isButtonMode;
		[Browsable(false)]
		private bool			isPressed;
		[Browsable(false)]
		private bool			isEnable;
		[Browsable(false)]
		private bool			isPressInnerShadow;
		#endregion Field

		#region 생성자
		/// <summary>
		/// The colour setters below already call ResetBrush, but with empty bounds it returns
		/// without a brush, so no brush exists until Draw supplies a size.
		/// </summary>
		public CBackgroundProperty()
		{
			brush = null;
			paintingMode = PaintingModes.LinearGradient;
			isPressInnerShadow = false;
			isPressed = false;
			isButtonMode = false;
			isEnable = true;
			rectGradient = RectangleF.Empty;
			pathGradient = new GraphicsPath();
			IsGlowShine = true;
			OpacityGlowValue = 0.7;
			OpacityShainValue = 150;
			ShainRate = 2f;
			InnerColor = Color.White;
			PressInnerColor = Color.Black;
		}
		#endregion 생성자

		#region 프로퍼티
		[Browsable(true)]
		public PaintingModes PaintingMode
		{
			get {return paintingMode;}
			set 
			{	
				// The brush is rebuilt only when the mode actually changes.
				if(value != paintingMode)
				{
					paintingMode = value;
					ResetBrush();
				}
			}
		}

		[Browsable(true)]
		public Color InnerColor
		{
			get	{return innerColor;}
			set 
			{
				innerColor = value;
				ResetBrush();
			}
		}
		[Browsable(true)]
		public Color SolidColor
		{
			get	{return solidColor;}
			set 
			{				
				solidColor = value;
				ResetBrush();
			}
		}
		[Browsable(true)]
		public Color PressGradientColor2
		{
			get {return pressGradientColor2;}
			set 
			{
				pressGradientColor2 = value;
				ResetBrush();
			}
		}
		[Browsable(true)]
		public Color PressGradientColor1
		{
			get {return pressGradientColor1;}
			set 
			{
				pressGradientColor1 = value;
				ResetBrush();
			}
		}

		[Browsable(true)]
		public Color DisableGradientColor1
		{
			get {return disableGradientColor1;}
			set 
			{
				disableGradientColor1 = value;
				ResetBrush();
			}
		}
		[Browsable(true)]
		public Color DisableGradientColor2
		{
			get {return disableGradientColor2;}
			set 
			{
				disableGradientColor2 = value;
				ResetBrush();
			}
		}
		[Browsable(false)]
		public bool IsEnable
		{
			get {return isEnable;}
			set 
			{
				isEnable = value;
				ResetBrush();
			}
		}

		[Browsable(true)]
		public Color DisableInnerColor
		{
			get {return disableInnerColor;}
			set 
			{
				disableInnerColor = value;
				ResetBrush();
			}
		}
		
		[Browsable(true)]
		public Color PressInnerColor
		{
			get {return pressInnerColor;}
			set 
			{
				pressInnerColor = value;
				ResetBrush();
			}
		}

		[Browsable(true)]
		public Color GradientColor2
		{
			get {return gradientColor2;}
			set 
			{
				gradientColor2 = value;
				ResetBrush();
			}
		}

		[Browsable(true)]
		public Color GradientColor1
		{
			get {return gradientColor1;}
			set 
			{
				gradientColor1 = value;
				ResetBrush();
			}
		}

		/// <summary>
		/// These state flags do not rebuild the brush themselves; Draw calls ResetBrush on every
		/// paint, so changes show on the next paint.
		/// </summary>
		[Browsable(true)]
		public bool IsButtonMode
		{
			get {return isButtonMode;}
			set {isButtonMode = value;}
		}


		[Browsable(true)]
		public bool IsPressed
		{
			get {return isPressed;}
			set {isPressed = value;}
		}

		[Browsable(true)]
		public bool IsPressInnerShadow
		{
			get {return isPressInnerShadow;}
			set {isPressInnerShadow = value;}
		}

		[Browsable(false)]
		public RectangleF BoundRect
		{
			get {return rectBound;}
		}

		//라운딩 픽셀
		[Browsable(false)]
		public int Round
		{
			get {return round;}
			set {round = value;}
		}
		//라운딩 모드
		[Browsable(false)]
		public CornerRoundMode CornerRoundMode
		{
			get {return cornerRoundMode;}
			set {cornerRoundMode = value;}
		}
		//글로우 그라데이션
		[Browsable(false)]
		public bool IsGlowShine
		{
			get {return isGlowShine;}
			set {isGlowShine = value;}
		}
		//글로우 값
		[Browsable(false)]
		public double OpacityGlowValue
		{
			get {return _glowValue;}
			set {_glowValue = value;}
		}
		//쉐도우 값
		[Browsable(false)]
		public int OpacityShainValue
		{
			get {return _shineValue;}
			set {_shineValue = value;}
		}
		//쉐도우 높이
		[Browsable(false)]
		public float ShainRate
		{
			get {return _shineRate;}
			set {_shineRate = value;}
		} 

		#endregion 프로퍼티

		/// <summary>
		/// Copies the bounds field by field into rectBound, which both brush builders read.
		/// </summary>
		public void SetBoundRect(RectangleF boundRect)
		{
			rectBound.X = boundRect.X;
			rectBound.Y = boundRect.Y;
			rectBound.Width = boundRect.Width;
			rectBound.Height = boundRect.Height;
		}

		#region 멤버 함수
		private void ResetBrush()
		{
			if(brush != null)
			{
				brush.Dispose();
				brush = null;
			}
			Color c1 , c2;
			// Pressed colours apply only when the button is enabled and in button mode, and
			// disabled colours only in button mode. Every other case, including a pressed button
			// outside button mode, uses the normal pair.
			if(isButtonMode && isPressed && isEnable)
			{
				c1 = pressGradientColor1;
				c2 = pressGradientColor2;
			}
			else if(!isEnable && isButtonMode)
			{
				c1 = disableGradientColor1;
				c2 = disableGradientColor2;
			}
			else
			{
				c1 = gradientColor1;
				c2 = gradientColor2;
			}

			// Radial mode hands off to CreateGradientBrush, which picks the same colour pair again
			// for itself.
			if(PaintingMode == PaintingModes.RadialGradient)
			{
				CreateGradientBrush();

				return;
			}			

			LinearGradientBrush skinBrush;
			// A zero or negative height leaves brush null, which makes Draw skip painting
			// entirely.
			if(BoundRect.Height <= 0)
			{
				return;
			}
			// The gradient runs from the top edge to the bottom edge, with coordinates truncated
			// to whole pixels, so a Y of 10.7 becomes 10.
			skinBrush= new LinearGradientBrush
				(new Point((int)BoundRect.X, (int)BoundRect.Y), new Point((int)BoundRect.X, (int)BoundRect.Bottom),c1,c2);

			// Pressed with inner shadow: a fixed colour sits at the top edge and blends into c1 by
			// the first tenth of the height, then c1 runs to c2.
			if(isButtonMode && isPressed && isPressInnerShadow)
			{
				ColorBlend blend = new ColorBlend();
				blend.Colors = new Color[]{Color.FromArgb(107,78,7),c1,c2};
				blend.Positions = new float[]{0.0f,0.1f,1.0f};
				skinBrush.InterpolationColors = blend;
			}
			else
			{
				// Otherwise the colour reaches the midpoint between c1 and c2 at 60% of the
				// height, so the upper part stays closer to c1.
				Blend blend = new Blend();
				blend.Positions = new float[]{0.0f,0.6f,1.0f};
				blend.Factors = new float[]{0.0f,0.5f,1.0f};
				skinBrush.Blend = blend;
			}

			brush = skinBrush;
		}
		private void CreateGradientBrush()
		{
			// Bounds under one pixel in either direction leave brush null.
			if(rectBound.Width < 1 || rectBound.Height < 1)
				return;

			Color c1 , c2;
			if(isButtonMode && isPressed && isEnable)
			{
				c1 = pressGradientColor1;
				c2 = pressGradientColor2;
			}
			else if(!isEnable && isButtonMode)
			{
				c1 = disableGradientColor1;
				c2 = disableGradientColor2;
			}
			else
			{
				c1 = gradientColor1;
				c2 = gradientColor2;
			}

			// The ellipse is larger than the button so its corners fall inside the gradient. For
			// bounds (0,0,100,60) it starts at (-50,-20) with size 200 by 90, while the gradient
			// centre is set to the button middle at (50,30).
			rectGradient.X = rectBound.Left - rectBound.Width / 2;
			rectGradient.Y = rectBound.Top - rectBound.Height /3;
			rectGradient.Width = rectBound.Width * 2;
			rectGradient.Height = rectBound.Height + rectBound.Height /2;
			

			radialCenterPoint.X = rectBound.Left + rectBound.Width/2;
			radialCenterPoint.Y = rectBound.Top + rectBound.Height/2;
			// The path object is reused across rebuilds, so it is cleared before the new ellipse
			// is added.
			pathGradient.Reset();
			pathGradient.AddEllipse(rectGradient);
			PathGradientBrush skinBrush = new PathGradientBrush(pathGradient);
			skinBrush.CenterPoint = radialCenterPoint;
			skinBrush.CenterColor = c1;
			skinBrush.SurroundColors =new Color[]{c2};
			brush = skinBrush;
			skinBrush = null;

		}

		/// <summary>
		/// Rebuilds the brush from the current state and bounds on every call, so the result
		/// reflects any flag set since the last paint.
		/// </summary>
		public void Draw(Graphics gr , RectangleF rectBound)
		{
			SetBoundRect(rectBound);
			ResetBrush();
			
			// No brush means the bounds were too small, and then neither the fill, the glow nor
			// the border is drawn.
			if(brush == null)
				return;

			using(GraphicsPath pathSkin = UserGroupBox.CreateRoundRectangle(rectBound,Round , CornerRoundMode))
			{
				SmoothingMode saveSmoothingMode = gr.SmoothingMode;
				gr.SmoothingMode = SmoothingMode.AntiAlias;
				gr.FillPath(brush,pathSkin);
				gr.SmoothingMode = saveSmoothingMode;
			}

			#region 글로우-쉐도우 처리
			// Glow and sheen are skipped while pressed, so a pressed face gets only the fill and
			// the border.
			if(IsGlowShine && !isPressed)
			{
				#region 글로우
				Color glowColor = Util2.ConvertToColor("#ffffff");
				using(GraphicsPath path = UserGroupBox.CreateRoundRectangle(rectBound,Round , CornerRoundMode))
				{
					// Clipping to the rounded shape keeps the glow inside the corners; the clip is
					// reset right after the glow is drawn.
					gr.SetClip(path , CombineMode.Intersect);
					using(GraphicsPath pathGlow = UserGroupBox.CreateBottomRadialPath(rectBound))
					{
						using(PathGradientBrush brush = new PathGradientBrush(pathGlow))
						{
							// Alpha scales with OpacityGlowValue: the default 0.7 gives (int)(178
							// * 0.7 + 0.5) = 125 at the centre, fading to alpha 0 at the path
							// edge.
							int colorGlow = (int)(0xb2 * OpacityGlowValue + 0.5);
							RectangleF rectGlow = pathGlow.GetBounds();
							PointF centerPoint = new PointF((rectGlow.Left + rectGlow.Right) /2 , (rectGlow.Top + rectGlow.Bottom) /2);
							brush.CenterPoint = centerPoint;
							brush.CenterColor = Color.FromArgb(colorGlow , glowColor);
							brush.SurroundColors = new Color[]{Color.FromArgb(0 , glowColor)};

							gr.FillPath(brush , pathGlow);
						}
					}
					gr.ResetClip();
				}
				#endregion 글로우

				#region 쉐도우
				RectangleF upperShadowRect = rectBound;
				// The sheen covers the top 1/ShainRate of the button. The default of 2 gives the
				// upper half, so a button 60 pixels high gets 30.
				upperShadowRect.Height = upperShadowRect.Height / ShainRate;
				Color shadowColor = Util2.ConvertToColor("#FFFFFF");
				if(upperShadowRect.Width > 0 && upperShadowRect.Height > 0)
				{
					// One extra pixel goes to the path, then a second goes to the brush rectangle
					// only, so the gradient reaches just past the path's lower edge. Both are
					// taken back afterwards.
					upperShadowRect.Height += 1;					
					using(GraphicsPath pathShadow = UserGroupBox.CreateTopRoundRectangle(upperShadowRect , Round ,CornerRoundMode))
					{
						upperShadowRect.Height += 1;						
						// The sheen fades from an alpha of OpacityShainValue at the top to half of
						// it at the bottom, so the default 150 ends at 75.
						int topColor = OpacityShainValue;

						using(LinearGradientBrush brush = new LinearGradientBrush(upperShadowRect , Color.FromArgb(topColor, shadowColor) , Color.FromArgb(topColor / 2 , shadowColor) , LinearGradientMode.Vertical))
						{
							gr.FillPath(brush , pathShadow);
						}
					}
					upperShadowRect.Height -=2;
				}
				#endregion 쉐도우
			}
			#endregion 글로우-쉐도우 처리

			// Pressed, enabled buttons with inner shadow and a Round of exactly 1 use the full
			// bounds. Other non-solid modes inset by one pixel and shrink by 1.8 and 1.96, so the
			// outline stays inside the fill, and SolidColor mode uses the bounds unchanged.
			using(GraphicsPath pathBorder = UserGroupBox.CreateRoundRectangle(isPressInnerShadow && isPressed && round == 1 && isEnable ? new RectangleF(rectBound.X , rectBound.Y , rectBound.Width , rectBound.Height) : (paintingMode != PaintingModes.SolidColor ? new RectangleF(rectBound.X + 1, rectBound.Y + 1 , rectBound.Width - 1.8f , rectBound.Height - 1.96f) : rectBound),Round , CornerRoundMode))
			{
				// Disabled buttons always use DisableInnerColor, even when pressed. Enabled
				// buttons use PressInnerColor while pressed and InnerColor otherwise.
				using(Pen pen = new Pen(isEnable ? (isPressed ? PressInnerColor : InnerColor) : disableInnerColor , 1))
				{
					gr.DrawPath(pen , pathBorder);
				}
			}			
		}
		#endregion 멤버 함수
	}
	#endregion CBackgroundProperty
}
