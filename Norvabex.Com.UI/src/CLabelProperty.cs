/*
 * One text label of a UserGroupBox: its text, font, alignment, gap and style, and the colours it
 * takes when enabled, pressed or disabled. DrawText lays the text out over the whole bitmap, inset
 * by the outer shadow and moved by TextGap, and draws it through UtilDraw.DrawText; while pressed
 * the text takes PressColor in the Default style, as the box's extra texts do.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
	public class CLabelProperty
	{
		#region Field
		private string				text;
		private Font				font;
		/// <summary>
		/// The size FontSet was last given; FontSetSize changes the font's size but not this one.
		/// </summary>
		private float				fontDefaultSize;
		private ContentAlignment	contentAlignText;
		private Size				textGap;
		private TextStylesEnum		textStyle;
		private Color				color;
		private Color				pressColor;
		private Color				disableColor;
		private Color				textStyleBackColor;
		private Color				disableTextStyleBackColor;
		private bool				isEnable;
		private bool				isPressed;
		private bool				visible;
		#endregion Field

		public CLabelProperty()
		{
			text = string.Empty;
			font = Control.DefaultFont;
			fontDefaultSize = 14F;
			contentAlignText = ContentAlignment.MiddleCenter;
			textStyle = TextStylesEnum.Default;
			color = Color.Black;
			pressColor = Color.Black;
			textStyleBackColor = Color.White;
			isEnable = true;
			visible = true;
		}

		#region 프로퍼티
		[Browsable(true)]
		public string Text
		{
			get {return text;}
			set {text = value;}
		}

		[Browsable(true)]
		public Font Font
		{
			get {return font;}
			set {font = value;}
		}

		[Browsable(true)]
		public float FontDefaultSize
		{
			get {return fontDefaultSize;}
			set {fontDefaultSize = value;}
		}

		[Browsable(true)]
		public ContentAlignment ContentAlignText
		{
			get {return contentAlignText;}
			set {contentAlignText = value;}
		}

		/// <summary>
		/// Moves the text right by Width and down by Height from where its alignment puts it.
		/// </summary>
		[Browsable(true)]
		public Size TextGap
		{
			get {return textGap;}
			set {textGap = value;}
		}

		[Browsable(true)]
		public TextStylesEnum TextStyle
		{
			get {return textStyle;}
			set {textStyle = value;}
		}

		[Browsable(true)]
		public Color Color
		{
			get {return color;}
			set {color = value;}
		}

		[Browsable(true)]
		public Color PressColor
		{
			get {return pressColor;}
			set {pressColor = value;}
		}

		[Browsable(true)]
		public Color DisableColor
		{
			get {return disableColor;}
			set {disableColor = value;}
		}

		[Browsable(true)]
		public Color TextStyleBackColor
		{
			get {return textStyleBackColor;}
			set {textStyleBackColor = value;}
		}

		[Browsable(true)]
		public Color DisableTextStyleBackColor
		{
			get {return disableTextStyleBackColor;}
			set {disableTextStyleBackColor = value;}
		}

		[Browsable(false)]
		public bool IsEnable
		{
			get {return isEnable;}
			set {isEnable = value;}
		}

		[Browsable(false)]
		public bool IsPressed
		{
			get {return isPressed;}
			set {isPressed = value;}
		}

		[Browsable(true)]
		public bool Visible
		{
			get {return visible;}
			set {visible = value;}
		}
		#endregion 프로퍼티

		#region 멤버 함수
		public void FontSet(Font value)
		{
			font = value;
			fontDefaultSize = value.Size;
		}

		public void FontSetSize(float size)
		{
			font = new Font(font.FontFamily, size, font.Style, font.Unit);
		}

		/// <summary>
		/// bmpSize is the box's bitmap and inset the width of its outer shadow; ctlBounds, the
		/// box's place in its parent, plays no part, as the text is laid out in bitmap pixels.
		/// </summary>
		public void DrawText(Graphics gr, Size bmpSize, Rectangle ctlBounds, int inset)
		{
			if(!visible || string.IsNullOrEmpty(text))
				return;

			Rectangle rect = new Rectangle(inset + textGap.Width, inset + textGap.Height, bmpSize.Width - 2 * inset, bmpSize.Height - 2 * inset);
			TextProperty prop = new TextProperty();
			prop.Font = font;
			prop.TextAlignment = contentAlignText;
			prop.Color = !isEnable ? disableColor : (isPressed ? pressColor : color);
			prop.TextStyle = isPressed ? TextStylesEnum.Default : textStyle;
			UtilDraw.DrawText(gr, rect, prop, isEnable ? textStyleBackColor : disableTextStyleBackColor, text);
		}
		#endregion 멤버 함수
	}
}
