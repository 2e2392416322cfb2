/*
 * Stands in the taskbar for a screen that Util2.DoMinimize has moved off screen. It remembers the
 * screen (ChildForm), where it was (ChildLocation) and the form it was opened from (ParentForm).
 * When the user restores it from the taskbar it raises OnRestoreForm, whose handler brings both
 * back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public class MinimizedForm : Form
    {
        public delegate void FormRestoreEventHandler(object sender, EventArgs e);

        public event FormRestoreEventHandler OnRestoreForm;

        public Form ChildForm { get; set; }
        public new Form ParentForm { get; set; }
        public Point ChildLocation { get; set; }

        public MinimizedForm(Form child, Form parent)
        {
            this.ChildForm = child;
            this.ParentForm = parent;
            this.ChildLocation = child.Location;
            this.Text = child.Text;
            this.Icon = child.Icon;
            this.ShowInTaskbar = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(200, 40);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Leaving the minimized state is the restore.
            if (this.WindowState != FormWindowState.Minimized && this.Visible && OnRestoreForm != null)
            {
                OnRestoreForm(this, EventArgs.Empty);
            }
        }
    }
}
