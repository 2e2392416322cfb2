/*
 * Shows a twenty-slot stamp card, records each slot's state in its ImageSelectIndex and colours,
 * and hands a stamp count back to the hosting Form through STAMP. Construction fills _list with
 * the designer's slot controls, paints the first count slots as stamped, then picks a mode from
 * the flag. In earn mode, tapping a slot flips it, and confirm counts the slots whose
 * GradientColor2 is Orange. In redeem mode, the Use button greys out stamps backwards from
 * currnetStamp, Refresh restores orginStamp, and confirm returns orginStamp minus currnetStamp.
 * Closing always goes through the parent Form, so the control must be hosted directly in one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Norvabex.Com;

namespace Norvabex.Com.UI
{
    public partial class PnlPopupStamp : UserControl
    {
        /// <summary>
        /// Sizes _list and bounds every slot loop, so it must match the twenty stampN controls
        /// assigned in initialstamp.
        /// </summary>
        private const int MAXSTAMP = 20 ;

        /// <summary>
        /// Index i holds stamp(i+1), so indexes 0 to 9 are the top row left to right and 10 to 19
        /// are the bottom row.
        /// </summary>
        private List<UserGroupBox> _list = new List<UserGroupBox>();

        private Form _parent;
        /// <summary>
        /// The result the caller reads after DialogResult.Yes.
        /// </summary>
        private int _stamp;

        public int STAMP
        {
            get { return this._stamp; }
            set { this._stamp = value; }
        }

        public PnlPopupStamp(string flag, int maxStamp)
        {
            InitializeComponent();

            initialstamp();
            setPanel(flag);
        }

        /// <summary>
        /// initialstamp must run before setStamp, because setStamp indexes _list, and count above
        /// MAXSTAMP would index past its end.
        /// </summary>
        public PnlPopupStamp(string flag,int count,  int maxStamp)
        {
            InitializeComponent();
            
            initialstamp();
            this.setStamp(count);

            currnetStamp = count;
            orginStamp = count;

            setPanel(flag);
        }


        /// <summary>
        /// Only the earn flag sets ACTION 0; any other non-null string gives redeem mode, which
        /// shows the count box, Use and Refresh.
        /// </summary>
        private void setPanel(string flag)
        {
            if (flag.Equals("적립"))
            {
                this.ACTION = 0;

                this.userSmallTitleBar1.TitleText = "스탬프 적립";
                this.userSmallTitleBar1.BackgroundImage = Norvabex.Com.UI.Properties.Resources.titleBar3;
                this.gbBtnConfirm.GroupBoxText = "적립";
                this.gbBtnUse.Visible = false;
                this.ksTextBox1.Visible = false;
                this.btnRefresh.Visible = false;
            }
            else
            {
                this.ACTION = 1;

                this.userSmallTitleBar1.TitleText = "스탬프 사용";
                this.userSmallTitleBar1.BackgroundImage = Norvabex.Com.UI.Properties.Resources.titleBar4;
                this.gbBtnConfirm.GroupBoxText = "확인";
                this.gbBtnUse.Visible = true;
                this.ksTextBox1.Visible = true;
                this.btnRefresh.Visible = true;
            }
           
              
        }


        /// <summary>
        /// Twenty placeholders are added first so that the indexed assignments below have slots to
        /// overwrite.
        /// </summary>
        private void   initialstamp()
        {
            for (int i = 0; i < MAXSTAMP; i++)
            {
                this._list.Add(new UserGroupBox());
            }

            this._list[0] = this.stamp1;
            this._list[1] = this.stamp2;
            this._list[2] = this.stamp3;
            this._list[3] = this.stamp4;
            this._list[4] = this.stamp5;
            this._list[5] = this.stamp6;
            this._list[6] = this.stamp7;
            this._list[7] = this.stamp8;
            this._list[8] = this.stamp9;
            this._list[9] = this.stamp10;
            this._list[10] = this.stamp11;
            this._list[11] = this.stamp12;
            this._list[12] = this.stamp13;
            this._list[13] = this.stamp14;
            this._list[14] = this.stamp15;
            this._list[15] = this.stamp16;
            this._list[16] = this.stamp17;
            this._list[17] = this.stamp18;
            this._list[18] = this.stamp19;
            this._list[19] = this.stamp20;
            
            for ( int i =0 ; i < MAXSTAMP ; i++)
                Norvabex.Com.UI.UtilUserControl.SetImageAdd(this._list[i], Norvabex.Com.UI.Properties.Resources.stamp2 , ContentAlignment.TopRight)  ;

        }


        /// <summary>
        /// Paints slots 0 to count-1 the same gold and orange as a toggled-on slot, with
        /// ImageSelectIndex -1; slots at or above count are left untouched.
        /// </summary>
        private void setStamp(int count)
        {
            for (int i = 0; i < count; i++)
            {
                this._list[i].BackColorGlowValue = 0.2;
                this._list[i].BackColorShineValue = 250;
                this._list[i].GradientColor1 = Color.Gold;
                this._list[i].GradientColor2 = Color.Orange;
                this._list[i].InnerColor = Color.OrangeRed;
                this._list[i].PaintMode = CBackgroundProperty.PaintingModes.SolidColor;
                this._list[i].ImageSelectIndex = -1;
            }
        }

        /// <summary>
        /// Load runs after the control has a parent, so the Form cached here is the one that
        /// confirm closes.
        /// </summary>
        private void PnlPopupStamp_Load(object sender, EventArgs e)
        {
            _parent = (Form)this.Parent;
        }

        private void CloseThis(DialogResult result)
        {
            ((Form)this.Parent).DialogResult = result ;
            ((Form)this.Parent).Close();
        }


        /// <summary>
        /// In redeem mode, taps on slots are ignored.
        /// </summary>
        private void toggle_Click(object sender, EventArgs e)
        {
            if (this.ACTION == 1)
            {
                return;
            }

            ((UserGroupBox)sender).ImageSelectIndex = (((UserGroupBox)sender).ImageSelectIndex == 0)
                                                        ? -1 : 0;

            SetToggleStyle((UserGroupBox) sender);
        }

        /// <summary>
        /// Confirm in earn mode counts slots by GradientColor2 == Orange, so the on-state colour
        /// must stay Orange.
        /// </summary>
        private void SetToggleStyle(UserGroupBox gb)
        {
            if (GetToggleValue(gb))
            {
                gb.BackColorGlowValue = 0.2;
                gb.BackColorShineValue = 250;
                gb.GradientColor1 = Color.Gold;
                gb.GradientColor2 =  Color.Orange;
                gb.InnerColor = Color.OrangeRed ;
                gb.PaintMode = CBackgroundProperty.PaintingModes.SolidColor ;
            }
            else
            {
                gb.BackColorGlowValue = 0.2;
                gb.BackColorShineValue = 250;
                gb.GradientColor1 = Color.White;
                gb.GradientColor2 =  Color.White;
                gb.InnerColor = Color.Black;
                gb.PaintMode = CBackgroundProperty.PaintingModes.SolidColor;                 
            }
        }

        /// <summary>
        /// True when ImageSelectIndex is not 0, which is -1 after a toggle or after setStamp.
        /// </summary>
        private bool  GetToggleValue(UserGroupBox gb)
        {
            return (gb.ImageSelectIndex != 0) ;
        }

        private void gbBtnUse_Click(object sender, EventArgs e)
        {
            if (this.currnetStamp == 0 || Util.ToInteger(this.ksTextBox1.KSText) < 0)
                return;

            // With currnetStamp 7 and the text "3", i runs from 6 down to 4, which turns slots 7,
            // 6 and 5 pink and leaves currnetStamp at 4.
            for ( int i = this.currnetStamp-1 ; i >= this.currnetStamp- Util.ToInteger(this.ksTextBox1.KSText) ; i--)
            {
                // If the requested amount is larger than currnetStamp, the loop stops at slot 1.
                if (i < 0)
                    break;

                    this._list[i].BackColorGlowValue = 0.2;
                    this._list[i].BackColorShineValue = 250;
                    this._list[i].GradientColor1 = Color.Pink;
                    this._list[i].GradientColor2 = Color.Red;
                    this._list[i].InnerColor = Color.Black;
                    this._list[i].PaintMode = CBackgroundProperty.PaintingModes.SolidColor;
                    this._list[i].ImageSelectIndex = 0;
            }

            this.currnetStamp = this.currnetStamp - Util.ToInteger(this.ksTextBox1.KSText) ;

            // A request of 10 against 7 gives -3, which is clamped to 0.
            if (this.currnetStamp < 0)
                this.currnetStamp = 0 ;

        }

        /// <summary>
        /// currnetStamp holds the stamps still unused, orginStamp holds the count passed in, and
        /// ACTION is 0 for earn and 1 for redeem.
        /// </summary>
        int currnetStamp = 0;
        int orginStamp = 0;
        int ACTION = 0 ;

        private void gbBtnConfirm_Click(object sender, EventArgs e)
        {
            if (this.ACTION == 0)
            {
                for (int i = 0; i < MAXSTAMP; i++)
                {
                    // Slots pre-painted by setStamp are Orange too, so they are counted along with
                    // newly toggled ones.
                    if (this._list[i].GradientColor2 == Color.Orange)
                    {
                        this._stamp++;
                    }
                }
            }
            else
            {
                // With 7 original stamps and 4 left, the result is 3 used.
                this._stamp = this.orginStamp - this.currnetStamp ;
            }

            _parent.DialogResult = DialogResult.Yes;
            ((Form)this.Parent).Close();
        }

        private void gbBtnClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves _stamp unchanged.
            CloseThis(DialogResult.Cancel);
        }

        

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Use only paints slots below currnetStamp, which is never above orginStamp, so
            // repainting the first orginStamp slots restores every pink slot.
            this.setStamp(this.orginStamp);

            currnetStamp = orginStamp;
        }
    }
}
