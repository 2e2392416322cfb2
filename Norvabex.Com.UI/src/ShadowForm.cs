/*
 * Borderless form with a drop shadow that ShowForm fills with a screen control: AccessibleName
 * names the control's assembly and Name its type. ClassType keeps the control that was created,
 * IsLightBox shows the form over a dimmed FrmBackLayout. The form opens centred on the POS area.
 */
using System;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public class ShadowForm : Form
    {
        const int CS_DROPSHADOW = 0x00020000;

        public object ClassType { get; set; }
        public bool IsLightBox { get; set; }

        public ShadowForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            this.Location = Util2.GetPOSLocation(Util2.GetLocCenter(this.Size));
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// Dark, 75% opaque backdrop over the POS area. Once shown it shows its ShadowForm modally on
    /// top and closes itself when that form closes; the result is the ShadowForm's.
    /// </summary>
    public class FrmBackLayout : Form
    {
        private ShadowForm _shadow;

        public FrmBackLayout(ShadowForm shadow)
        {
            _shadow = shadow;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = System.Drawing.Color.Black;
            this.Opacity = 0.75;
            this.Bounds = new System.Drawing.Rectangle(AppDefine.PosLeft, AppDefine.PosTop, AppDefine.PosWidth, AppDefine.PosHeight);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _shadow.ShowDialog(this);
            this.Close();
        }
    }
}
