/*
 * Wraps one ComponentOne date picker in an input panel that fills the control. The constructor
 * overrides some designer font and alignment settings, and the size handler keeps the picker as
 * large as the control.
 */
using System;
using System.Windows.Forms;


using C1.Win.C1InputPanel;


namespace Norvabex.Com.UI
{
    /// <summary>
    /// 날짜 입력폼.
    /// </summary>
    public class UserDatePicker : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private C1InputPanel c1InputPanel1;
        public InputDatePicker datePicker;

        /// <summary>
        /// 생성자.
        /// </summary>
        public UserDatePicker() {
            InitializeComponent();
            
            // These settings must follow InitializeComponent, which would otherwise overwrite
            // them. Vertical alignment changes from the designer's Spread to Far.
            this.datePicker.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.datePicker.VerticalAlign = InputContentAlignment.Far;
            this.datePicker.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }

        private void UserDatePicker_SizeChanged( object sender, EventArgs e )
        {
            // The panel docks to fill the control, but the picker item keeps an explicit size, so
            // it is resized here to track the control.
            this.datePicker.Width = this.Size.Width;
            this.datePicker.Height = this.Size.Height;
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.c1InputPanel1 = new C1.Win.C1InputPanel.C1InputPanel();
            this.datePicker = new C1.Win.C1InputPanel.InputDatePicker();
            ((System.ComponentModel.ISupportInitialize)(this.c1InputPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1InputPanel1
            // 
            this.c1InputPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c1InputPanel1.ChildSpacing = new System.Drawing.Size(0, 0);
            this.c1InputPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel1.Font = new System.Drawing.Font("굴림", 9F);
            this.c1InputPanel1.GroupIndent = 0;
            this.c1InputPanel1.Items.Add(this.datePicker);
            this.c1InputPanel1.Location = new System.Drawing.Point(0, 0);
            this.c1InputPanel1.Name = "c1InputPanel1";
            this.c1InputPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.c1InputPanel1.Size = new System.Drawing.Size(200, 33);
            this.c1InputPanel1.TabIndex = 0;
            this.c1InputPanel1.VisualStyle = C1.Win.C1InputPanel.VisualStyle.Office2010Black;
            // 
            // datePicker
            // 
            this.datePicker.Height = 31;
            this.datePicker.HorizontalAlign = C1.Win.C1InputPanel.InputContentAlignment.Spread;
            this.datePicker.Name = "datePicker";
            this.datePicker.VerticalAlign = C1.Win.C1InputPanel.InputContentAlignment.Spread;
            this.datePicker.Width = 198;
            // 
            // UserDatePicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Controls.Add(this.c1InputPanel1);
            this.DoubleBuffered = true;
            this.Name = "UserDatePicker";
            this.Size = new System.Drawing.Size(200, 33);
            this.SizeChanged += new System.EventHandler(this.UserDatePicker_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.c1InputPanel1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
