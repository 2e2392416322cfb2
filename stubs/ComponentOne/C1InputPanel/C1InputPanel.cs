/*
 * Stand-in for the commercial ComponentOne C1InputPanel (C1.Win.C1InputPanel), which is not
 * served: a Windows Forms Panel that hosts its Items side by side, ChildSpacing apart and
 * GroupIndent in from the left, sizes each by its HorizontalAlign and VerticalAlign, and draws a
 * one-pixel BorderColor frame. Only the members part 005 calls.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1InputPanel
{
    public class C1InputPanel : Panel, ISupportInitialize
    {
        private readonly InputComponentCollection _items;
        private Color _borderColor = Color.Empty;

        public C1InputPanel()
        {
            _items = new InputComponentCollection(this);
        }

        public InputComponentCollection Items
        {
            get { return _items; }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        public Size ChildSpacing { get; set; }

        public int GroupIndent { get; set; }

        /// <summary>
        /// Kept for the designer; the hosted controls take the mouse wheel as they do on any form.
        /// </summary>
        public bool MouseWheelEdit { get; set; }

        public VisualStyle VisualStyle { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(true);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = DisplayRectangle;
            int x = area.Left + GroupIndent;
            foreach (InputComponent item in _items)
            {
                Control c = item.Control;
                int left = x, top = area.Top, width = c.Width, height = c.Height;
                if (item.HorizontalAlign == InputContentAlignment.Fit || item.HorizontalAlign == InputContentAlignment.Spread)
                    width = area.Right - x;
                else if (item.HorizontalAlign == InputContentAlignment.Far)
                    left = area.Right - width;
                if (item.VerticalAlign == InputContentAlignment.Fit || item.VerticalAlign == InputContentAlignment.Spread)
                    height = area.Height;
                else if (item.VerticalAlign == InputContentAlignment.Far)
                    top = area.Bottom - height;
                c.SetBounds(left, top, width, height);
                x = left + width + ChildSpacing.Width;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderColor.IsEmpty)
                return;
            using (Pen pen = new Pen(_borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    /// <summary>
    /// The panel's items; adding one puts its control on the panel.
    /// </summary>
    public class InputComponentCollection : Collection<InputComponent>
    {
        private readonly C1InputPanel _panel;

        internal InputComponentCollection(C1InputPanel panel)
        {
            _panel = panel;
        }

        protected override void InsertItem(int index, InputComponent item)
        {
            base.InsertItem(index, item);
            _panel.Controls.Add(item.Control);
        }
    }
}
