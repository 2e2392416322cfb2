/*
 * Covers the parent window with a borderless, 75% opaque form of the same size and position. When
 * the cover loads, it shows the child window and brings it to the top.
 */
using System;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    #region 창 닫을 때 배경 어둡게 하는 포람

    public class OverlayForm : Form
    {
        public Form ParentForm { get; set; }

        public Form Child { get; set; }

        public OverlayForm(Form parent, Form child)
        {
            this.Child = child;
            this.ParentForm = parent;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            // The parent must not be null; its size and position are read right away.
            this.Width = ParentForm.Width;
            this.Height = ParentForm.Height;
            this.Top = ParentForm.Top;
            this.Left = ParentForm.Left;
            this.StartPosition = FormStartPosition.Manual;
            this.Opacity = 0.75;
            this.Load += new EventHandler(OverlayForm_Load);
        }

        private void OverlayForm_Load(object sender, EventArgs e)
        {
            // The child appears only once the cover itself is shown and loaded. Setting TopMost
            // keeps the child above the cover.
            Child.Show();
            Child.TopMost = true;
            Child.Focus();
            Child.BringToFront();
        }
    }

    #endregion
}
