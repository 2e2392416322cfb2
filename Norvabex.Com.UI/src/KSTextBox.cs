/*
 * A text box for the touch screens: a borderless C1TextBox inside a frame that this control paints.
 * The frame is KSDefBorderColor, or KSFoucsBorderColor while the inner box has the focus, with a
 * line of KSInnerShadowColor inside it. The KS* properties pass through to the inner box, and
 * KSVerticalAlign places a single-line box at the top, middle or bottom of the frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace Norvabex.Com.UI
{
    public class KSTextBox : UserControl
    {
        /// <summary>
        /// Kind of text the box holds; Default is free text.
        /// </summary>
        public enum DateType
        {
            Default
        }

        /// <summary>
        /// The inner editor owns the text, font, colours and the other KS* settings: the
        /// pass-through properties read and write it directly, so it holds that state and this
        /// control only frames it.
        /// </summary>
        private readonly C1TextBox _textBox = new C1TextBox();
        private Color _defBorderColor = Color.DarkGray;
        private Color _focusBorderColor = Color.OrangeRed;
        private Color _innerShadowColor = Color.LightGray;
        /// <summary>
        /// OnLayout reads this field to place a single-line box, while the same value is also
        /// passed to the inner box's own VerticalAlign.
        /// </summary>
        private VerticalAlignEnum _verticalAlign = VerticalAlignEnum.Middle;

        public KSTextBox()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // ResizeRedraw repaints the whole frame on every resize, so no stale border lines are
            // left behind when the control grows or shrinks.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            _textBox.BorderStyle = BorderStyle.None;
            // Focus changes on the inner box repaint this control, because OnPaint picks the
            // border colour from _textBox.Focused.
            _textBox.GotFocus += (s, e) => this.Invalidate();
            _textBox.LostFocus += (s, e) => this.Invalidate();
            // Edits in the inner box raise this control's TextChanged, so handlers attached to
            // KSTextBox see typing even though the text lives in _textBox.
            _textBox.TextChanged += (s, e) => this.OnTextChanged(e);
            this.Controls.Add(_textBox);
            // With the default 100 by 30 size, OnLayout works out an inner rectangle of 4, 4, 92,
            // 22.
            this.Size = new Size(100, 30);
        }

        [Category("KSTextBox")]
        public DateType KSDateType { get; set; }

        [Category("KSTextBox")]
        public Color KSDefBorderColor
        {
            get { return _defBorderColor; }
            set { _defBorderColor = value; this.Invalidate(); }
        }

        [Category("KSTextBox")]
        public Color KSFoucsBorderColor
        {
            get { return _focusBorderColor; }
            set { _focusBorderColor = value; this.Invalidate(); }
        }

        [Category("KSTextBox")]
        public Color KSInnerShadowColor
        {
            get { return _innerShadowColor; }
            set { _innerShadowColor = value; this.Invalidate(); }
        }

        [Category("KSTextBox")]
        public bool KSEnable
        {
            get { return _textBox.Enabled; }
            set { _textBox.Enabled = value; }
        }

        [Category("KSTextBox")]
        public Font KSFont
        {
            get { return _textBox.Font; }
            // A new font changes the inner box's PreferredHeight, so the layout is run again to
            // re-centre the box.
            set { _textBox.Font = value; this.PerformLayout(); }
        }

        [Category("KSTextBox")]
        public Color KSForeColor
        {
            get { return _textBox.ForeColor; }
            set { _textBox.ForeColor = value; }
        }

        [Category("KSTextBox")]
        public int KSMaxLength
        {
            get { return _textBox.MaxLength; }
            set { _textBox.MaxLength = value; }
        }

        [Category("KSTextBox")]
        public bool KSMultiline
        {
            get { return _textBox.Multiline; }
            // Switching between single and multiple lines changes which branch OnLayout takes, so
            // the layout is run again.
            set { _textBox.Multiline = value; this.PerformLayout(); }
        }

        [Category("KSTextBox")]
        public char KSPasswordChar
        {
            get { return _textBox.PasswordChar; }
            set { _textBox.PasswordChar = value; }
        }

        [Category("KSTextBox")]
        public int KSSelectionStart
        {
            get { return _textBox.SelectionStart; }
            set { _textBox.SelectionStart = value; }
        }

        [Category("KSTextBox")]
        public string KSText
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }

        [Category("KSTextBox")]
        public HorizontalAlignment KSTextAlign
        {
            get { return _textBox.TextAlign; }
            set { _textBox.TextAlign = value; }
        }

        [Category("KSTextBox")]
        public VerticalAlignEnum KSVerticalAlign
        {
            get { return _verticalAlign; }
            // The value is stored here for OnLayout and also handed to the inner box, and then the
            // box is placed again.
            set { _verticalAlign = value; _textBox.VerticalAlign = value; this.PerformLayout(); }
        }

        [Category("KSTextBox")]
        public bool KSWordWrap
        {
            get { return _textBox.WordWrap; }
            set { _textBox.WordWrap = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Inside the 1-pixel frame and its 1-pixel shadow line, with 2 pixels more each side.
            Rectangle inner = new Rectangle(4, 4, Math.Max(1, this.Width - 8), Math.Max(1, this.Height - 8));
            if (_textBox.Multiline)
            {
                // A multi-line box fills the whole inner rectangle, so the vertical alignment has
                // no effect on it.
                _textBox.Bounds = inner;
                return;
            }
            // The box keeps its preferred height, capped at the inner height, and only its top
            // moves. For example, with a 30-pixel control and a preferred height of 18, the inner
            // height is 22 and h is 18: Middle gives a top of 4 + 2 = 6, Bottom gives 8, and Top
            // stays at 4.
            int h = Math.Min(_textBox.PreferredHeight, inner.Height);
            int top = inner.Top;
            if (_verticalAlign == VerticalAlignEnum.Middle) top += (inner.Height - h) / 2;
            else if (_verticalAlign == VerticalAlignEnum.Bottom) top += inner.Height - h;
            _textBox.SetBounds(inner.Left, top, inner.Width, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // One pixel is taken off the width and height because DrawRectangle covers Width + 1
            // by Height + 1 pixels, and the full size would clip the right and bottom edges.
            Rectangle r = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            using (SolidBrush back = new SolidBrush(_textBox.BackColor))
            {
                // The fill uses the inner box's BackColor, so the margin around the editor looks
                // like part of it.
                e.Graphics.FillRectangle(back, r);
            }
            using (Pen shadow = new Pen(_innerShadowColor))
            {
                // Shrinking by one pixel on each side puts the shadow line just inside the outer
                // border.
                e.Graphics.DrawRectangle(shadow, Rectangle.Inflate(r, -1, -1));
            }
            using (Pen border = new Pen(_textBox.Focused ? _focusBorderColor : _defBorderColor))
            {
                e.Graphics.DrawRectangle(border, r);
            }
        }
    }
}
