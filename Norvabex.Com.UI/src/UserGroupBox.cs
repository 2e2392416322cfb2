/*
 * Draws a panel-style control into a cached bitmap and copies that bitmap to the screen on paint.
 * Most public properties forward to five helper objects (border, background, shadow and two
 * labels) and then call Redraw. Redraw discards the cached bitmap and repaints, and OnPaint
 * rebuilds the bitmap through Draw only when it is missing. Draw first runs CalculateBound to
 * shrink the client area for the outer shadow and border, then layers shadow, border, background,
 * extra texts, the two labels and the selected image in that order. Mouse and enabled events push
 * pressed and enabled state into the helpers before redrawing, so every visual change takes the
 * same cache-and-repaint path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design; 
using System.ComponentModel.Design.Serialization; 
using System.ComponentModel;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// Listed in the toolbox and given the framework's parent-control designer, so other controls
    /// can be dropped inside it at design time. It also declares IContainer alongside UserControl.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxItemFilter("Custom Control")]
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class UserGroupBox : UserControl, IContainer
    {
        #region Variable Declaration
        /// <summary>
        /// Backing value for Key; changing it never triggers a repaint.
        /// </summary>
        private string _key = string.Empty;
        /// <summary>
        /// Extra texts drawn by DrawAdditionText. The constructor starts it as an empty list, and
        /// SetKSTextData replaces it wholesale, possibly with null, which Draw checks before using
        /// it.
        /// </summary>
        private List<KSTextData> _ksTextList;
        /// <summary>
        /// Helper objects that hold each visual layer's settings and draw it. The wrapper
        /// properties below dereference them, so they must exist before any of those setters run.
        /// </summary>
        CBorderProperty border;
        CBackgroundProperty background;
        CShadowProperty shadow;
        CLabelProperty label;
        CLabelProperty label2;
        /// <summary>
        /// Holds the selectable images; ImageSelectIndex picks the one Draw paints at imgLocation.
        /// </summary>
        ImageList imgList;
        /// <summary>
        /// Index of the image to draw, or -1 for none. The mouse handlers write it directly, which
        /// skips the range check in ImageSelectIndex.
        /// </summary>
        int imgIndex = -1;
        Point imgLocation;
        /// <summary>
        /// Working area that CalculateBound recomputes on every Draw. It starts as the whole bitmap
        /// and shrinks by the outer shadow and the visible border; DrawAdditionText sizes its text
        /// boxes from it.
        /// </summary>
        Rectangle bounds = new Rectangle(0, 0, 0, 0);
        /// <summary>
        /// Rectangle the background is painted into. CalculateBound sets it after removing the
        /// outer shadow but before the border inset, offset by half the border width.
        /// </summary>
        Rectangle rectBK;
        /// <summary>
        /// Last value given to Round. It is stored even when it is not positive, and in that case
        /// it is not passed on to the helpers.
        /// </summary>
        int round;
        CornerRoundMode cornerRoundMode;
        /// <summary>
        /// Cached rendering of the whole control; null means the next paint must rebuild it. Redraw
        /// disposes and clears it, and OnPaint recreates it through Draw.
        /// </summary>
        Bitmap bmpBackBuffer = null;
        #endregion
        /// <summary>
        /// When true and the image list holds exactly two images, the mouse handlers show image 1
        /// while pressed and image 0 after release.
        /// </summary>
        bool _isClickedUpdateImage = false;
        /// <summary>
        /// Designer component container; Dispose releases it only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region DisableProperties

        /// <summary>
        /// The disable colours are stored on the background helper and repainted at once. The
        /// enabled flag that goes with them reaches the helper through UserGroupBox_EnabledChanged.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("DisableGradientColor1")]
        public Color DisableGradientColor1
        {
            get { return background.DisableGradientColor1; }
            set { background.DisableGradientColor1 = value; this.Redraw(); }
        }


        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("DisableGradientColor2")]
        public Color DisableGradientColor2
        {
            get { return background.DisableGradientColor2; }
            set { background.DisableGradientColor2 = value; this.Redraw(); }
        }

        /// <summary>
        /// Companion to the two disable gradient colours for the inner area; the constructor
        /// defaults it to DimGray.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("DisableInnerColor")]
        public Color DisableInnerColor
        {
            get { return background.DisableInnerColor; }
            set { background.DisableInnerColor = value; this.Redraw(); }
        }
        #endregion

        #region LabelDisableColor
        /// <summary>
        /// The plain setter writes the first label and the "2" variant writes label2; both repaint
        /// at once.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelDisableColor")]
        public Color LabelDisableColor
        {
            get { return label.DisableColor; }
            set { label.DisableColor = value; this.Redraw(); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelDisableColor")]
        public Color LabelDisableColor2
        {
            get { return label2.DisableColor; }
            set { label2.DisableColor = value; this.Redraw(); }
        }

        /// <summary>
        /// Style back colours for the disabled state. The constructor gives the first label DimGray
        /// and label2 White, so the two labels start out different.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelDisableStyleColor")]
        public Color LabelDisableStyleColor
        {
            get { return label.DisableTextStyleBackColor; }
            set { label.DisableTextStyleBackColor = value; this.Redraw(); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelDisableStyleColor2")]
        public Color LabelDisableStyleColor2
        {
            get { return label2.DisableTextStyleBackColor; }
            set { label2.DisableTextStyleBackColor = value; this.Redraw(); }
        }
        #endregion

        #region IsClickedUpdateImage
        /// <summary>
        /// KSGroupBox를 마우스로 클릭했을 때 Image를 변경할 것인지 설정한다.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("객체에 이미지가 2개일 경우 마우스를 눌렀을 떄 1번째 이미지 표시, 마우스를 땠을 때 2번째 이미지 표시한다.")]
        public bool IsClickedUpdateImage
        {
            // Only the mouse handlers read this, so changing it does not repaint; it takes effect
            // on the next press.
            get { return _isClickedUpdateImage; }
            set { _isClickedUpdateImage = value; }
        }
        #endregion

        #region Key
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("키 값을 저장하기 위함")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        #endregion

        #region Border
        /// <summary>
        /// Replacing the whole border object does not copy Round or CornerRoundMode into it and
        /// does not repaint. The new object's own settings show from the next Redraw.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("Settings of the border around the chart.")]
        public CBorderProperty Border{
            get { return border; }
            set {  border = value; }
        }
        #endregion
        #region Background
        /// <summary>
        /// Like Border, a replacement background object keeps its own values, including the press
        /// and disable colours, until the individual setters change them.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("Chart background style and colors.")]
        public CBackgroundProperty Background{
            get { return background; }
            set {  background = value; }
        }
        #endregion
        #region Label
        /// <summary>
        /// Replacing either label object also drops the IsEnable and IsPressed state that the
        /// handlers pushed into the old one.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("Look and feel of the label at the bottom of each bar.")]
        public CLabelProperty Label 
        {
            get { return label; }
            set { label = value; }
        }
        #endregion
        #region Label2
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("Look and feel of the label at the bottom of each bar.")]
        public CLabelProperty Label2
        {
            get { return label2; }
            set { label2 = value; }
        }
        #endregion
        #region Shadow
        /// <summary>
        /// A replacement shadow object brings its own Mode and widths, which CalculateBound reads
        /// on the next Draw.
        /// </summary>
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("Settings of the shadows around the chart.")]
        public CShadowProperty Shadow
        {
            get { return shadow; }
            set { shadow = value; }
        }
        #endregion
        #region Round
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("Round")]
        public int Round {
            get { return round; }
            // The value is always stored. Only a positive radius is copied to border, background
            // and shadow and repainted; 0 or a negative number leaves the helpers at their
            // previous radius.
            set { round = value;
                if (value > 0)
                {
                    border.Round = round;
                    background.Round = round;
                    shadow.Round = round;
                    Redraw();
                }
            }
        }        
        #endregion

        #region BorderWidth
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("BorderWidth")]
        public int BorderWidth {
            get { return border.Width; }
            // Widths of 0 or less are ignored, so the border can be turned off only through
            // IsVisibleBorder.
            set { if (value > 0) {border.Width = value; Redraw(); } }
        }
        #endregion        
        #region BorderVisible
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("BorderVisible")]
        public bool IsVisibleBorder { 
            get { return border.Visible;}
            // Hiding the border also changes layout, because CalculateBound skips the border inset
            // when Visible is false.
            set { border.Visible = value; Redraw();}
        }
        #endregion
        #region BorderColor
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("BorderColor")]
        public Color BorderColor {
            get { return border.Color; }
            set { border.Color = value; Redraw(); }
        }
        #endregion
        #region GradientColor1
        /// <summary>
        /// The normal gradient pair; the constructor sets white to light grey directly on the
        /// helper.
        /// </summary>
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("GradientColor1")]
        public Color GradientColor1 {
            get { return background.GradientColor1 ; }
            set { background.GradientColor1 = value; Redraw(); }
        }
        #endregion
        #region GradientColor2
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("GradientColor2")]
        public Color GradientColor2{
            get {return background.GradientColor2 ; }
            set { background.GradientColor2 = value; Redraw(); }
        }
        #endregion
        #region PressGradientColor1
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("GradientColor1")]
        public Color PressGradientColor1 {
            get { return background.PressGradientColor1 ; }
            // The press colours and flags below store their value without repainting. They appear
            // on the next Redraw, which the mouse handlers issue after changing IsPressed.
            set { background.PressGradientColor1 = value; }
        }
        #endregion
        #region PressGradientColor2
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("GradientColor2")]
        public Color PressGradientColor2{
            get {return background.PressGradientColor2 ; }
            set { background.PressGradientColor2 = value; }
        }
        #endregion

        /// <summary>
        /// The constructor chooses LinearGradient; each change repaints.
        /// </summary>
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("PaintingMode")]
        public CBackgroundProperty.PaintingModes PaintMode {
            get { return background.PaintingMode; }
            set { background.PaintingMode = value; Redraw(); }
        }

        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("InnerColor")]
        public Color InnerColor {
            get { return background.InnerColor; }
            set { background.InnerColor = value; Redraw(); }
        }
        #region PressInnerColor
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("PressInnerColor")]
        public Color PressBorderColor {
            get { return border.PressBorderColor ; }
            set { border.PressBorderColor = value; }
        }
        #endregion
        #region PressInnerColor
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("PressInnerColor")]
        public Color PressInnerColor {
            get { return background.PressInnerColor ; }
            set { background.PressInnerColor = value; }
        }
        #endregion

        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("IsButtonMode")]
        public bool IsButtonMode {
            get { return background.IsButtonMode; }
            // Gates both mouse handlers. When false, presses neither change IsPressed nor repaint.
            set { background.IsButtonMode = value;}
        }


        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("IsPressedInnerShadow")]
        public bool IsPressedInnerShadow
        {
            get { return background.IsPressInnerShadow; }
            set { background.IsPressInnerShadow = value; }
        }

        #region IsPressed
        /// <summary>
        /// Hidden from the property grid. The setter pushes the state into the background, both
        /// labels and the border but does not repaint, so a caller setting it in code must call
        /// Redraw afterwards, as the mouse handlers do.
        /// </summary>
        [Browsable( false )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("IsPressed")]
        public bool IsPressed {
            get { return background.IsPressed; }
            set { 
                background.IsPressed = value;
                this.Label.IsPressed = value;
                this.Label2.IsPressed = value;
                border.IsPressed = value;
            }
        }
        #endregion
        #region CornerRoundMode
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("CornerRoundMode")]
        public CornerRoundMode CornerRoundMode {
            get { return cornerRoundMode; }
            // Copied into all three shape helpers. CalculateBound later reads it back from the
            // shadow helper to decide whether the inner area moves right.
            set { cornerRoundMode = value; 
                border.CornerRoundMode = value;
                background.CornerRoundMode = value;
                shadow.CornerRoundMode = value;
                Redraw();
            }
        }

        #endregion

        #region IsGlowShine
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("IsGlowShine")]
        public bool IsGlowShine {
            get { return background.IsGlowShine; }
            set { background.IsGlowShine = value; Redraw(); }
        }
        #endregion

        #region ShadowMode
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ShadowMode")]
        public CShadowProperty.Modes ShadowMode {
            // Outer and Both shrink the drawing area in CalculateBound, while Inner and Both give
            // the shadow an inner rectangle. Only Outer also insets the extra texts and labels in
            // Draw.
            get { return shadow.Mode; }
            set { shadow.Mode = value; Redraw(); }
        }
        #endregion

        #region ShadowWidthOuter
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ShadowWidthOuter")]
        public int ShadowWidthOuter {
            // With the outer shadow on, each unit removes two pixels from the inner width and
            // height; see the example in CalculateBound.
            get { return shadow.WidthOuter; }
            set { shadow.WidthOuter = value; Redraw(); }
        }
        #endregion
        #region ShadowWidthInner
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ShadowWidthInner")]
        public int ShadowWidthInner {
            get { return shadow.WidthInner; }
            set { shadow.WidthInner = value; Redraw(); }
        }
        #endregion
        #region ShadowColorOuter
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ShadowColorOuter")]
        public Color ShadowColorOuter {
            get { return shadow.ColorOuter ; }
            set { shadow.ColorOuter = value; Redraw(); }
        }
        #endregion
        #region ShadowColorInner
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ShadowColorInner")]
        public Color ShadowColorInner {
            get { return shadow.ColorInner ; }
            set { shadow.ColorInner = value;  Redraw(); }
        }
        #endregion

        #region GroupBoxText
        /// <summary>
        /// Text of the first label; an empty string is the constructor default.
        /// </summary>
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("Text")]
        public string GroupBoxText {
            get { return label.Text; }
            set { label.Text = value; Redraw(); }
        }
        #endregion
        #region FontSize
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelFont")]
        public Font LabelFont {
            get { return label.Font; }
            // Passed through FontSet rather than assigned to the helper's Font property.
            set { label.FontSet(value); Redraw(); }
        }
        #endregion
         
        #region IsVisibleLabel
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("IsVisibleLabel")]
        public bool IsVisibleLabel
        {
            get { return label.Visible; }
            set { label.Visible = value; Redraw(); }
        }
        #endregion
        #region LabelColor
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelColor")]
        public Color LabelColor {
            get { return label.Color; }
            set { label.Color = value; Redraw(); }
        }
        #endregion

        #region LabelColor
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelColor")]
        public Color PressColor
        {
            get { return label.PressColor; }
            // The getter reads the first label only, but the setter writes both labels.
            // DrawAdditionText also uses this colour for every extra text while the control is
            // pressed.
            set { label.PressColor = value; Label2.PressColor = value; Redraw(); }
        }
        #endregion

        #region LabelTextAlign
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelTextAlign")]
        public ContentAlignment FontAlign {
            // Alignment and TextGap act on the first label; FontAlign2 and TextGap2 act on label2.
            get { return Label.ContentAlignText; }
            set { Label.ContentAlignText = value; Redraw(); }
        }
        #endregion

        #region LabelTextAlign
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelTextAlign")]
        public Size TextGap
        {
            get { return Label.TextGap; }
            set { Label.TextGap = value; Redraw(); }
        }
        #endregion

        #region LabelFont
        /// <summary>
        /// The text style is set per label and repaints at once. Extra texts carry their own style,
        /// which is dropped while pressed.
        /// </summary>
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelFont")]
        public TextStylesEnum LabelTextStyle
        {
            get { return label.TextStyle; }
            set { label.TextStyle = value; Redraw(); }
        }
        #endregion
        
        #region LabelFont
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelFont")]
        public Color LabelTextStyleBackColor
        {
            get { return label.TextStyleBackColor; }
            set { label.TextStyleBackColor = value; Redraw(); }
        }
        #endregion
        #region LabelFont
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelFont")]
        public Color LabelTextStyleBackColor2
        {
            get { return label2.TextStyleBackColor; }
            set { label2.TextStyleBackColor = value; Redraw(); }
        }
        #endregion
        #region LabelFont
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelFont")]
        public TextStylesEnum LabelTextStyle2
        {
            get { return label2.TextStyle; }
            set { label2.TextStyle = value; Redraw(); }
        }
        #endregion

        #region GroupBoxText
        /// <summary>
        /// The label2 properties mirror the first label's and end in Redraw the same way.
        /// </summary>
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("Text")]
        public string GroupBoxText2 {
            get { return label2.Text; }
            set { label2.Text = value; Redraw(); }
        }
        #endregion
        #region FontSize
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelFont")]
        public Font LabelFont2
        {
            get { return label2.Font; }
            set { label2.FontSet(value); Redraw(); }
        }
        #endregion

        #region IsVisibleLabel
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("IsVisibleLabel")]
        public bool IsVisibleLabel2
        {
            get { return label2.Visible; }
            set { label2.Visible  = value; Redraw(); }
        }
        #endregion
        #region LabelColor
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelColor")]
        public Color LabelColor2 {
            get { return label2.Color; }
            set { label2.Color = value; Redraw(); }
        }
        #endregion
        #region LabelTextAlign
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelTextAlign")]
        public ContentAlignment FontAlign2 {
            get { return Label2.ContentAlignText; }
            set { Label2.ContentAlignText = value; Redraw(); }
        }
        #endregion
        #region LabelTextAlign
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("LabelTextAlign")]
        public Size TextGap2
        {
            get { return Label2.TextGap; }
            set { Label2.TextGap = value; Redraw(); }
        }
        #endregion
        #region BackColorGlow
        /// <summary>
        /// Glow and shine values go straight to the background helper under its own member names.
        /// </summary>
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("BackColorGlow")]
        public double BackColorGlowValue {
            get { return background.OpacityGlowValue; }
            set { background.OpacityGlowValue = value; Redraw(); }
        }
        #endregion
        #region BackColorShine
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("BackColorShine")]
        public int BackColorShineValue {
            get { return background.OpacityShainValue; }
            set { background.OpacityShainValue = value; Redraw(); }
        }
        #endregion
        #region BackColorShineRate
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("BackColorShineRate")]
        public float ShineRate {
            get { return background.ShainRate; }
            set { background.ShainRate = value; Redraw(); }
        }

        #endregion

        #region ImagesCount
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ImageListCount")]
        public int ImagesCount {
            // Counts every image ever added, including the 1x1 bitmaps added for null. The mouse
            // image swap requires exactly 2.
            get{return imgList.Images.Count;}
        }
        #endregion
        #region ImageList
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ImageList")]
        public Image Image
        {
            set {
                // Write-only, and each assignment appends an image rather than replacing one. A
                // null adds a 1x1 bitmap, so the count still grows by one and later indices keep
                // their positions. ImageSize follows the latest image, and no repaint happens.
                if (value == null)
                {
                    Bitmap Temp = new Bitmap(1, 1);
                    imgList.ImageSize = new Size(1, 1);
                    imgList.Images.Add(Temp);
                    
                }else{
                    imgList.ColorDepth = ColorDepth.Depth32Bit;
                    imgList.ImageSize = new Size(value.Width, value.Height);
                    imgList.Images.Add(value);
                }
            }
        }

        #endregion
        #region ImageList
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ImageList.SelectIndex")]
        public int ImageSelectIndex { 
            get { 
                return imgIndex; 
            }
            set {
                // With no images the index is forced to -1, and nothing is repainted.
                if (imgList.Images.Count == 0) {
                    imgIndex = -1;
                    return; 
                }
                // An index past the end falls back to -1, so nothing is drawn. With 2 images,
                // value 2 gives 1 < 2 and so -1; value 1 gives 1 < 1, which is false, and so 1.
                imgIndex = imgList.Images.Count - 1  < value ? -1 : value;
                Redraw();
            }
        }
       
        #endregion
        #region ImageLocation
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Visual Rect")]
        [Description("ImageLocation")]
        public Point ImageLocation { 
            // Point in client pixels where Draw places the selected image; each change repaints.
            get { return imgLocation; } 
            set{ imgLocation = value; 
                Redraw();
            }
        }
        #endregion

        #region SetKSTextData
        public List<KSTextData> SetKSTextData
        {
            // Write-only. The list reference itself is kept, so entries added to it later are
            // drawn at the next Draw. Assigning does not repaint.
            set { _ksTextList = value; }
        }
        #endregion

        #region Constructor
        public UserGroupBox()
        {
            //Color와 Font가 바뀌어주지 위해.
            SetStyle(ControlStyles.DoubleBuffer, true);
            // AllPaintingInWmPaint with UserPaint sends all drawing through OnPaint instead of a
            // separate background erase. UpdateStyles applies the flags to the window.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            // The helpers are created before any wrapper property is set, because those setters
            // dereference them.
            border = new CBorderProperty();
            background = new CBackgroundProperty();
            shadow = new CShadowProperty();
            label = new CLabelProperty();
            label2 = new CLabelProperty();

            imgList = new ImageList();
            imgList.ColorDepth = ColorDepth.Depth32Bit;
            // A starting size of 32x32; the Image setter overwrites it on every add.
            imgList.ImageSize = new Size(32, 32);
            imgIndex = -1;

            bounds = new Rectangle(0, 0, 0, 0);

            // Chained assignment runs right to left. The Round setter runs first with 12, passes
            // it on and calls Redraw, which at this point only calls Refresh because no back
            // buffer exists yet.
            border.Round = background.Round = shadow.Round = Round = 12;

            // The literal 0 converts to any enum, so all helpers get the CornerRoundMode member
            // whose value is 0.
            border.CornerRoundMode =background.CornerRoundMode = shadow.CornerRoundMode = this.CornerRoundMode = 0;
            // These go through the wrapper properties, so each one also repaints.
            IsVisibleBorder = true;
            BorderWidth = 1;
            BorderColor = Util2.ConvertToColor("#bbbbbb");

            // The background colours here are set on the helper directly and bypass Redraw.
            background.GradientColor1 = Util2.ConvertToColor("#ffffff");
            background.GradientColor2 = Util2.ConvertToColor("#eeeeee");

            background.PressGradientColor1 = Util2.ConvertToColor("#000000");
            background.PressGradientColor2 = Util2.ConvertToColor("#000000");

            background.PaintingMode = CBackgroundProperty.PaintingModes.LinearGradient;
            GroupBoxText = "";

            background.DisableGradientColor1 = Color.Gray;
            background.DisableGradientColor2 = Color.Gray;
            background.DisableInnerColor = Color.DimGray;
            // Starts enabled; UserGroupBox_EnabledChanged keeps this in step with Enabled
            // afterwards.
            background.IsEnable = true;

            this.LabelDisableColor = Color.Gainsboro;
            this.LabelDisableColor2 = Color.Gainsboro;
            this.LabelDisableStyleColor = Color.DimGray;
            this.LabelDisableStyleColor2 = Color.White;

            _ksTextList = new List<KSTextData>();
            // Sets the default 183x77 size and only then hooks SizeChanged, so that first sizing
            // does not call the handler.
            InitializeComponent();
            // Registered after the defaults, so the enable flags set above are overwritten only
            // when Enabled actually changes.
            EnabledChanged += new EventHandler(UserGroupBox_EnabledChanged);

            #region GetBackBuffer
            bmpBackBuffer = null;
            #endregion

            #region EventProc
            // These two handlers are the only source of press feedback; both check IsButtonMode
            // and Enabled.
            this.MouseDown += new MouseEventHandler(UserGroupBox_MouseDown);
            this.MouseUp += new MouseEventHandler(UserGroupBox_MouseUp);
            #endregion
        }

        void UserGroupBox_EnabledChanged(object sender, EventArgs e)
        {
            // Copies Enabled to the background and both labels, not to the border or shadow, then
            // rebuilds the bitmap.
            background.IsEnable = this.Enabled;
            label.IsEnable = this.Enabled;
            label2.IsEnable = this.Enabled;
            Redraw();
        }

        void UserGroupBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Windows Forms keeps the mouse captured after a press, so this runs even when the
            // button is released outside the control, and the pressed look is cleared in that case
            // too.
            if (IsButtonMode && this.Enabled)
            {
                this.IsPressed = false;
                // With swapping on and exactly two images, release returns to image 0. The field
                // is written directly, skipping the checks in ImageSelectIndex.
                if (_isClickedUpdateImage && ImagesCount == 2)
                {
                    imgIndex = 0;
                }
                Redraw();
            }
        }

        void UserGroupBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsButtonMode && this.Enabled)
            {
                // Press sets the pressed state on every helper, switches to image 1 when exactly
                // two images are loaded and swapping is on, then rebuilds the bitmap.
                this.IsPressed = true;
                if (_isClickedUpdateImage && ImagesCount == 2)
                {
                    imgIndex = 1;
                }
                Redraw();
            }
        }
        #endregion

        #region OnPaint
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // This smoothing setting applies only to the screen Graphics. The Graphics that Draw
            // creates from the bitmap starts with its own defaults.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The bitmap is rebuilt only after Redraw has cleared the cache, so ordinary repaints,
            // such as the control being uncovered, reuse it.
            if (bmpBackBuffer == null)
            {
                this.Draw(ref bmpBackBuffer);
            }

            if (bmpBackBuffer != null)
            {
                // Source and destination are the same clip rectangle in pixels, so only the
                // invalidated part is copied one to one. This works because the bitmap and the
                // client area share coordinates.
                e.Graphics.DrawImage(bmpBackBuffer, e.ClipRectangle, e.ClipRectangle, GraphicsUnit.Pixel);
            }
        }
        #endregion

        #region UserGroupBox_SizeChanged
        private void UserGroupBox_SizeChanged(object sender, EventArgs e)
        {
            // Resizing must drop the cache; otherwise OnPaint would keep copying a bitmap sized
            // for the old client area.
            Redraw();
        }        
        #endregion
        #region Redraw
        public void Redraw()
        {
            // Disposing frees the old bitmap's memory at once, and clearing the field makes
            // OnPaint rebuild it.
            if (bmpBackBuffer != null)
            {
                bmpBackBuffer.Dispose();
                bmpBackBuffer = null;
            }

            // Refresh invalidates and repaints immediately rather than waiting for the message
            // queue, so the new look shows before this returns.
            this.Refresh();
        }
        #endregion
        #region Draw
        private void Draw(ref Bitmap bmp)
        {
            if (bmp == null)
            {
                // The cache is taken by ref so a newly created bitmap reaches OnPaint's field. Its
                // size is the client size at the moment it is built.
                bmp = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            }
            Graphics gr = Graphics.FromImage(bmp);

            try
            {
                // Must run first, because it sets bounds and rectBK and hands rectangles to the
                // shadow and border that the calls below use.
                CalculateBound(bmp.Size);
                // Layer order matters: shadow, then border, then background on rectBK, each
                // covering the one before. The texts and the image come after, so they sit on top.
                shadow.Draw(gr, this.BackColor);
                border.Draw(gr);
                this.Background.Draw(gr, rectBK);

                // Example: Outer with WidthOuter 4 gives 4, while Inner or Both give 0.
                int shBorderSize = shadow.Mode == CShadowProperty.Modes.Outer ? shadow.WidthOuter : 0;

                if (_ksTextList != null && _ksTextList.Count > 0)
                {
                    DrawAdditionText(gr, shBorderSize);
                }
                // The labels receive the bitmap size, the control's Bounds property (its position
                // and size in the parent, not the bounds field), and the shadow inset.
                this.Label.DrawText(gr, bmp.Size, this.Bounds, shBorderSize);
                this.Label2.DrawText(gr, bmp.Size, this.Bounds , shBorderSize);
                // The selected image is drawn last, above everything else.
                if (imgList.Images.Count != 0)
                {
                    if (ImageSelectIndex != -1)
                    {
                        try
                        {
                            using (Image img = imgList.Images[ImageSelectIndex])
                            {
                                int x = img.Width;
                                int y = img.Height;

                                // ImageSize is reset to the selected image's size before drawing. Any
                                // exception in this block is swallowed, so a failing index just leaves
                                // the image out.
                                imgList.ColorDepth = ColorDepth.Depth32Bit;
                                imgList.ImageSize = new Size(x, y);
                                gr.DrawImage(img, ImageLocation);
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            finally
            {
                // The Graphics is disposed even if a helper throws; such an exception still
                // propagates to OnPaint.
                if (gr != null)
                    gr.Dispose();
            }
        }
        #endregion
        #region DrawAdditionRollerText
        private void DrawAdditionText(Graphics g, int shBorderSize)
        {
            // Every extra text gets a box the size of the inner area, less the outer shadow on
            // both sides and one more pixel. Example: bounds 175x69 with shBorderSize 4 gives
            // 167x61, then 166x60.
            Size size = new Size(bounds.Width - shBorderSize * 2, bounds.Height - shBorderSize * 2) - new Size(1, 1);
            string subText = string.Empty;
            Rectangle destRect;
            Color color;
            TextProperty tProp;
            foreach (KSTextData ctext in _ksTextList)
            {

                // Replaces the literal four-character sequence backslash, r, backslash, n with a
                // real line break, so texts stored with escaped newlines wrap.
                subText = ctext.text.Replace("\\r\\n", System.Environment.NewLine);
                Point loc = ctext.detailLoc;
                // Each box is placed at the text's own detailLoc rather than at bounds, so
                // detailLoc is in client pixels, and a box can extend past the right and bottom
                // edges.
                destRect = new Rectangle(
                    loc.X,
                    ctext.detailLoc.Y,
                    size.Width,
                    size.Height
                    );
                try
                {
                    // While pressed, every extra text switches to the first label's PressColor and
                    // the default style, ignoring its own colour and style.
                    color = this.IsPressed ? PressColor : ctext.textColor;
                    tProp = new TextProperty();
                    tProp.Font = ctext.font;
                    tProp.TextAlignment = ctext.textAlign;
                    tProp.Color = color;
                    tProp.TextStyle = this.IsPressed ? TextStylesEnum.Default : ctext.textStyle;
                    // A failure while drawing one entry is swallowed, so the remaining entries are
                    // still drawn.
                    UtilDraw.DrawText(g, destRect, tProp, ctext.textStyleBackColor, subText);


                }
                catch (Exception)
                { }
            }
        }
        #endregion        

        #region CreateLabelFont
        /// <summary>
        /// Picks a font size for the first label from the available width. Example: a bar 100 wide
        /// and text measured 50 wide at size 12 give a ratio of 2 and a scaled size of 24. The
        /// smaller of 100 and 24, which is 24, is applied.
        /// </summary>
        private void CreateLabelFont(Graphics gr, SizeF sizeBar)
        {
            float sizeBarWidth = sizeBar.Width;

            // Find the longest width of the text strings.
            float maxStringWidth = 0;
            // Only the first label's text is measured, so maxStringWidth ends up as that one
            // width.
            float stringWidth = gr.MeasureString(label.Text, Label.Font).Width;
            if (stringWidth > maxStringWidth) maxStringWidth = stringWidth;

            // Calculate the font ratio
            float fontRato = sizeBar.Width / maxStringWidth;
            // stringWidth now holds a scaled font size, not a width: the current size times how
            // many times the text fits across the bar.
            stringWidth = Label.Font.Size * fontRato;

            // If sizeBarWidth and stringWidth are 0 return;
            if (sizeBarWidth <= 0 && stringWidth <= 0) return;

            // Set sizeBarWidth or stringWidth to size when one of then couldd not calculate
            if (sizeBarWidth <= 0)
            {
                // When only one of the two values is positive, that value is applied; when both
                // are positive, the smaller one is.
                Label.FontSetSize(stringWidth);
            }
            else if (stringWidth <= 0)
            {
                Label.FontSetSize(sizeBarWidth);
            }
            else Label.FontSetSize(sizeBarWidth > stringWidth ? stringWidth : sizeBarWidth);  // Set The Font of Minimum
        }
        #endregion        

        #region CalculateBound
        /// <summary>
        /// UserGroupBox가 실제로 전체영역을 잡고, bounds는 Group영역을 남긴다.
        /// </summary>
        /// <param name="sizeClient"></param>
        private void CalculateBound(Size sizeClient)
        {
            // Worked example with a 183x77 client, an Outer shadow of width 4 and a visible border
            // of width 1. After the shadow, bounds is (3,0,175,69) and rectBK is (3,0,174,68);
            // after the border, bounds is (4,1,173,67).
            int borderSize = border.Width;
            bounds = new Rectangle(0, 0, sizeClient.Width, sizeClient.Height);
            //1.	Outer Shadow Calculate
            if ((shadow.Mode == CShadowProperty.Modes.Outer) || (shadow.Mode == CShadowProperty.Modes.Both))
            {
                // The shadow gets the full client rectangle before any shrinking. The second
                // argument marks this outer call with 1, against the inner call with 0 below.
                shadow.SetRect(bounds, 1);
                if (shadow.CornerRoundMode != CornerRoundMode.LEFT)
                {
                    // Only X moves right, by WidthOuter minus one, and only when the corner mode
                    // is not LEFT. Y stays unchanged, while width and height lose twice the shadow
                    // width in every case.
                    bounds.X += this.shadow.WidthOuter - 1;  
                }
                    bounds.Width -= 2 * shadow.WidthOuter;
                    bounds.Height -= 2 * shadow.WidthOuter;
            }

            // Integer division rounds half the border width down. Width 1 gives offset 0 and a
            // size 1 smaller; width 3 gives offset 1 and a size 3 smaller.
            rectBK = new Rectangle
                (
                    bounds.X + (borderSize / 2),
                    bounds.Y + (borderSize / 2),
                    bounds.Width - borderSize,
                    bounds.Height - borderSize
                );

            if (border != null && Border.Visible)
            {
                // The border receives the area inside the outer shadow. Everything set up after it
                // lies within, so each side loses one border width.
                border.SetRect(bounds);
                bounds.X += Border.Width;
                bounds.Y += Border.Width;
                bounds.Width -= 2 * Border.Width;
                bounds.Height -= 2 * Border.Width;
            }


            if ((shadow.Mode == CShadowProperty.Modes.Inner) || (shadow.Mode == CShadowProperty.Modes.Both))
            {
                // The inner shadow gets the area left after both insets.
                shadow.SetRect(bounds, 0);
            }
        }
        #endregion
        #region DrawingPath
        #region CreateRoundRectangle
        /// <summary>
        /// 라운드를 가질 수 있는 모양을 만들어 준다.
        /// </summary>
        /// <param name="rectangle"></param>
        /// <param name="radius"></param>
        /// <param name="md"></param>
        /// <returns></returns>
        public static GraphicsPath CreateRoundRectangle(RectangleF rectangle, int radius, CornerRoundMode md)
        {
            // Builds a closed outline of straight edges joined by corner arcs. GraphicsPath links
            // each added segment to the one before it, so any gap between an arc's end and the
            // next line's start becomes a straight segment.
            GraphicsPath gPath = new GraphicsPath();
            int X = (int)rectangle.Left;
            int Y = (int)rectangle.Top;
            int Width = (int)rectangle.Width;
            int Height = (int)rectangle.Height;

            // Each corner's ellipse box is twice the radius. Radius 12 gives a 24x24 box whose
            // quarter arc ends 12 pixels in, where the edge lines start.
            int uppperLeftRound = radius * 2;
            int upperRightRound = radius * 2;
            int lowerLeftRound = radius * 2;
            int lowerRightRound = radius * 2;
            
            // A corner named by md gets a 1-pixel ellipse box, which reads as a square corner.
            // TOP, LEFT, RIGHT and BOTTOM flatten both corners on that side; any other mode leaves
            // all four rounded.
            switch (md)
            {
                case CornerRoundMode.TopLeft:
                    uppperLeftRound = 1; break;
                case CornerRoundMode.TopRight:
                    upperRightRound = 1; break;
                case CornerRoundMode.BottomLeft:
                    lowerLeftRound = 1; break;
                case CornerRoundMode.BottomRight:
                    lowerRightRound = 1; break;
                case CornerRoundMode.TOP:
                    uppperLeftRound = upperRightRound = 1; break;
                case CornerRoundMode.LEFT:
                    uppperLeftRound = 1; lowerLeftRound = 1; break;
                case CornerRoundMode.RIGHT:
                    upperRightRound = 1; lowerRightRound = 1; break;
                case CornerRoundMode.BOTTOM:
                    lowerLeftRound = lowerRightRound = 1; break;
            }

            //좌측 라운드에서 오른쪽테두리까지 안그려야 할 상황 그림자 생겨야 하니까... 
            if (md != CornerRoundMode.LEFT)
            {
                // With LEFT the upper-left arc is left out, and the left edge is later drawn at
                // full height from bottom to top.
                gPath.AddArc(X, Y, uppperLeftRound, uppperLeftRound, 180, 90);
            }

            gPath.AddLine(X + radius, Y, X + Width - radius, Y);            //윗쪽 라인



            //오른쪽 윗라운드
            gPath.AddArc(X + Width - upperRightRound, Y, upperRightRound, upperRightRound, 270, 90);
            gPath.AddLine(X + Width, Y + radius, X + Width, Y + Height - radius);       //오른쪽라인


            //오른쪽 하단라운드
            if (md != CornerRoundMode.BOTTOM)
            {
                // With BOTTOM the lower-right arc is skipped, and the bottom edge runs the full
                // width from the right corner to the left.
                gPath.AddArc(X + Width - lowerRightRound, Y + Height - lowerRightRound,
                             lowerRightRound, lowerRightRound, 0, 90);
            }

            if (md != CornerRoundMode.BOTTOM)
            {
                gPath.AddLine(X + Width - radius, Y + Height, X + radius, Y + Height);      //하단 라인    
            }
            else
            {
                gPath.AddLine(X + Width, Y + Height, X, Y + Height);
            }
            //왼쪽 하단 라운드
            if (md != CornerRoundMode.BOTTOM && md != CornerRoundMode.LEFT)
            {
                // The lower-left arc is also skipped for BOTTOM and LEFT, so those modes leave
                // that corner square.
                gPath.AddArc(X, Y + Height - lowerLeftRound, lowerLeftRound, lowerLeftRound, 90, 90);
            }

            if (md != CornerRoundMode.LEFT)
            {
                gPath.AddLine(X, Y + Height - radius, X, Y + radius);                    //붙이기
            }
            else
            {
                gPath.AddLine(X, Y + Height, X, Y);
            }

            // CloseFigure adds the final segment back to the start point.
            gPath.CloseFigure();

            return gPath;
        }

        public static GraphicsPath CreateRoundRectangle2(RectangleF rectangle, int radius)
        {
            // Same outline with all four corners rounded by one radius and no mode. A radius below
            // 1 is raised to 1, so every arc box is at least 2x2.
            if (radius < 1)
                radius = 1;

            GraphicsPath gPath = new GraphicsPath();

            int X = (int)rectangle.Left;
            int Y = (int)rectangle.Top;
            int Width = (int)rectangle.Width;
            int Height = (int)rectangle.Height;
            int Diameter = radius * 2;


            //원상단.
            gPath.AddArc(X, Y, Diameter, Diameter, 180, 90);
            gPath.AddLine(X + radius, Y, X + Width - radius, Y);            //윗쪽 라인

            //오른쪽라운드.
            gPath.AddArc(X + Width - Diameter, Y, Diameter, Diameter, 270, 90);
            gPath.AddLine(X + Width, Y + radius, X + Width, Y + Height - radius);       //오른쪽라인

            //오른쪽 하단라운드.
            gPath.AddArc(X + Width - Diameter, Y + Height - Diameter,
                         Diameter, Diameter, 0, 90);
            gPath.AddLine(X + Width - radius, Y + Height, X + radius, Y + Height);      //하단 라인    

            //왼쪽 하단 라운드
            gPath.AddArc(X, Y + Height - Diameter, Diameter, Diameter, 90, 90);
            gPath.AddLine(X, Y + Height - radius, X, Y + radius);                    //붙이기

            gPath.CloseFigure();

            return gPath;
        }
        #endregion

        #region CreateBottomRadialPath
        public static GraphicsPath CreateBottomRadialPath(RectangleF rectangle)
        {
            GraphicsPath path = new GraphicsPath();

            RectangleF rect = rectangle;  //rectangle이 Gray 보다 조금 작았음. (Bound를 기준으로 하기 때문에)
            // The ellipse is centred horizontally on the rectangle, and its centre sits on the
            // rectangle's bottom edge. Example: for 100x40 at (0,0) it spans x -35 to 135 and y -6
            // to 86, centre (50,40).
            rect.X -= (rect.Width * 0.35f);
            rect.Y -= (rect.Height * 0.15f);
            rect.Width *= 1.7f;
            rect.Height *= 2.3f;
            path.AddEllipse(rect);
            path.CloseFigure();

            return path;
        }
        #endregion

        #region CreateTopRoundRectangle
        public static GraphicsPath CreateTopRoundRectangle(RectangleF rectangle, int radius, CornerRoundMode md)
        {
            // Only the top corners can be rounded. The right side runs straight to the bottom, the
            // bottom edge is square, and the left side rises to Y plus radius. LEFT and RIGHT
            // flatten only the upper corner on that side, while BOTTOM and the single
            // bottom-corner modes keep both top corners rounded.
            if (radius < 1)
                radius = 1;
            GraphicsPath gPath = new GraphicsPath();
            int X = (int)rectangle.Left;
            int Y = (int)rectangle.Top;
            int Width = (int)rectangle.Width;
            int Height = (int)rectangle.Height;
            int uppperLeftRound = radius * 2;
            int upperRightRound = radius * 2;
            switch (md)
            {
                case CornerRoundMode.TopLeft:
                    uppperLeftRound = 1; break;
                case CornerRoundMode.TopRight:
                    upperRightRound = 1; break;
                case CornerRoundMode.TOP:
                    uppperLeftRound = upperRightRound = 1; break;
                case CornerRoundMode.LEFT:
                    uppperLeftRound = 1; break;
                case CornerRoundMode.RIGHT:
                    upperRightRound = 1; break;
            }

            gPath.AddArc(X, Y, uppperLeftRound, uppperLeftRound, 180, 90);
            gPath.AddLine(X + radius, Y, X + Width - radius, Y);            //윗쪽 라인

            //오른쪽 윗라운드
            gPath.AddArc(X + Width - upperRightRound, Y, upperRightRound, upperRightRound, 270, 90);
            gPath.AddLine(X + Width, Y + radius, X + Width, Y + Height);
            gPath.AddLine(X + Width, Y + Height, X, Y + Height);      //하단 라인    

            gPath.AddLine(X, Y + Height, X, Y + radius);                    //붙이기
            gPath.CloseFigure();


            return gPath;
        }
        #endregion
        #endregion

        #region Unused Functions
        #region IContainer Members
        public void Add(System.ComponentModel.IComponent component, string name)
        {
           
        }

        public void Add(System.ComponentModel.IComponent component)
        {
        }

        public System.ComponentModel.ComponentCollection Components
        {
            get { return null; }
        }

        public void Remove(System.ComponentModel.IComponent component)
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when one was set, then lets the base control release
            // its window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                if (bmpBackBuffer != null)
                {
                    bmpBackBuffer.Dispose();
                    bmpBackBuffer = null;
                }
                if (imgList != null)
                {
                    imgList.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode None keeps the 183x77 default from being rescaled for font or DPI, which
        /// matters because CalculateBound and the drawing work in raw pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // UserGroupBox
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "UserGroupBox";
            this.Size = new System.Drawing.Size(183, 77);
            this.SizeChanged += new System.EventHandler(this.UserGroupBox_SizeChanged);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
