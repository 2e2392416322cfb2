using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    partial class UserTitleBarEkspos
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(UserTitleBarEkspos));
            lblTitle = new C1.Win.C1Input.C1Label();
            btnMax = new System.Windows.Forms.PictureBox();
            btnMini = new System.Windows.Forms.PictureBox();
            btnClose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)lblTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnMax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnMini).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnClose).BeginInit();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lblTitle.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblTitle.ForeColor = System.Drawing.Color.White;
            lblTitle.Location = new System.Drawing.Point(5, 5);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(60, 21);
            lblTitle.TabIndex = 356;
            lblTitle.Tag = null;
            lblTitle.Value = "제목입력";
            // 
            // btnMax
            // 
            btnMax.Anchor = AnchorStyles.Right;
            btnMax.BackColor = System.Drawing.Color.Transparent;
            btnMax.BackgroundImage = (System.Drawing.Image)Properties.Resources.window_maximize;
            btnMax.BackgroundImageLayout = ImageLayout.Stretch;
            btnMax.Location = new System.Drawing.Point(710, 3);
            btnMax.Name = "btnMax";
            btnMax.Size = new System.Drawing.Size(28, 28);
            btnMax.TabIndex = 366;
            btnMax.TabStop = false;
            btnMax.Click += btnMax_Click;
            btnMax.MouseHover += btnMax_MouseHover;
            // 
            // btnMini
            // 
            btnMini.Anchor = AnchorStyles.Right;
            btnMini.BackColor = System.Drawing.Color.Transparent;
            btnMini.BackgroundImage = (System.Drawing.Image)Properties.Resources.window_minimize;
            btnMini.BackgroundImageLayout = ImageLayout.Stretch;
            btnMini.Location = new System.Drawing.Point(677, 3);
            btnMini.Name = "btnMini";
            btnMini.Size = new System.Drawing.Size(28, 28);
            btnMini.TabIndex = 365;
            btnMini.TabStop = false;
            btnMini.Click += btnMini_Click;
            btnMini.MouseHover += btnMini_MouseHover;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Right;
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.BackgroundImage = (System.Drawing.Image)Properties.Resources.window_close;
            btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            btnClose.Location = new System.Drawing.Point(742, 3);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(28, 28);
            btnClose.TabIndex = 364;
            btnClose.TabStop = false;
            btnClose.Click += btnClose_Click;
            btnClose.MouseHover += btnClose_MouseHover;
            // 
            // UserTitleBarEkspos
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImage = (System.Drawing.Image)(componentResourceManager.GetObject("$this.BackgroundImage"));
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(btnClose);
            Controls.Add(btnMax);
            Controls.Add(btnMini);
            Controls.Add(lblTitle);
            DoubleBuffered = true;
            Margin = new Padding(0);
            Name = "UserTitleBarEkspos";
            Size = new System.Drawing.Size(774, 34);
            MouseHover += UserTitleBarEkspos_MouseHover;
            SizeChanged += UserTitleBar_SizeChanged;
            ((System.ComponentModel.ISupportInitialize)lblTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnMax).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnMini).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnClose).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private C1.Win.C1Input.C1Label lblTitle;
        private System.Windows.Forms.PictureBox btnMax;
        private System.Windows.Forms.PictureBox btnMini;
        private System.Windows.Forms.PictureBox btnClose;
    }
}
