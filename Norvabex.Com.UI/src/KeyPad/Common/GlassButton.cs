/*
 * The key button of every keypad style: a flat button painted as glass. The face is BackColor,
 * the upper half gets a sheen, the button glows in GlowColor while the mouse is over it or it is
 * pressed, and OuterBorderColor draws the frame. The caption is drawn centred in ForeColor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Norvabex.Com.UI.KeyPad.Common
{
    /// <summary>
    /// The mouse overrides set _isHot and _isPressed and repaint the button, and OnPaint reads both
    /// flags to decide whether to draw the glow and how strong it is.
    /// </summary>
    public class GlassButton : Button
    {
        private Color _glowColor = Color.White;
        private Color _outerBorderColor = Color.Black;
        private bool _isHot = false;
        private bool _isPressed = false;

        public GlassButton()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.FlatStyle = FlatStyle.Flat;
        }

        public Color GlowColor
        {
            get { return this._glowColor; }
            set
            {
                this._glowColor = value;
                this.Invalidate();
            }
        }

        public Color OuterBorderColor
        {
            get { return this._outerBorderColor; }
            set
            {
                this._outerBorderColor = value;
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this._isHot = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this._isHot = false;
            // Leaving the button also clears the pressed state, so dragging off while the mouse
            // button is held drops the strong glow before any mouse-up arrives.
            this._isPressed = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this._isPressed = true;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this._isPressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // One pixel is taken off each side so that DrawRectangle's outline fits inside the
            // client area.
            Rectangle r = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

            using (SolidBrush face = new SolidBrush(this.BackColor))
            {
                g.FillRectangle(face, r);
            }
            // Sheen over the upper half, from a light tint down to clear.
            Rectangle upper = new Rectangle(r.X, r.Y, r.Width, Math.Max(1, r.Height / 2));
            using (LinearGradientBrush sheen = new LinearGradientBrush(upper, Color.FromArgb(110, Color.White), Color.FromArgb(20, Color.White), LinearGradientMode.Vertical))
            {
                g.FillRectangle(sheen, upper);
            }
            // Glow from the bottom edge while hot or pressed.
            if (this._isHot || this._isPressed)
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    // The ellipse is wider than the button and sits in its lower half. For an 80
                    // by 40 button, r is 79 by 39 and the ellipse is at -19, 19 with a size of 118
                    // by 39, so its centre is about x 40, y 38; FillRectangle clips it to r.
                    path.AddEllipse(r.X - r.Width / 4, r.Y + r.Height / 2, r.Width * 3 / 2, r.Height);
                    using (PathGradientBrush glow = new PathGradientBrush(path))
                    {
                        // A pressed button glows brighter (alpha 200) than one the mouse is only
                        // over (alpha 120).
                        glow.CenterColor = Color.FromArgb(this._isPressed ? 200 : 120, this._glowColor);
                        // The surround is fully transparent, so the glow fades from its centre out
                        // to the ellipse edge.
                        glow.SurroundColors = new Color[] { Color.FromArgb(0, this._glowColor) };
                        g.FillRectangle(glow, r);
                    }
                }
            }
            using (Pen pen = new Pen(this._outerBorderColor))
            {
                g.DrawRectangle(pen, r);
            }

            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            // A disabled button draws its caption in grey whatever ForeColor is set, and WordBreak
            // wraps long captions within r.
            TextRenderer.DrawText(g, this.Text, this.Font, r, this.Enabled ? this.ForeColor : Color.Gray, flags);
        }
    }
}
