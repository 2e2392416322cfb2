using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public class UserLine : UserControl
    {        
        private System.ComponentModel.IContainer components;
        private CLineProperty _line;
        private Bitmap bmpBackBuffer;
        public UserLine()
            : base()
        {
            this.Line = new global::CLineProperty();           
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();

            this.Paint += new PaintEventHandler(UserLine_Paint);
            this.SizeChanged += new EventHandler(UserLine_SizeChanged);
            InitializeComponent();
            this.bmpBackBuffer = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (this.bmpBackBuffer != null))
            {
                this.bmpBackBuffer.Dispose();
                this.bmpBackBuffer = null;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "UserLine";
            this.Size = new System.Drawing.Size(177, 50);
            this.ResumeLayout(false);
        }
        #endregion

        [Browsable(true)]
        [Description("Settings Line")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Line")]
        public CLineProperty Line
        {
            get
            {
                return this._line;
            }
            set
            {
                this._line = value;
            }
        }

        [Browsable(true)]
        [Description("LineAlignType")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Line")]
        public CLineProperty.LineAlign LineAlignType
        {
            get
            {
                return this._line.LingAlignType;
            }
            set
            {
                this._line.LingAlignType = value;
                Redraw();
            }
        }

        [Browsable(true)]
        [Description("LineType")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Line")]
        public CLineProperty.LineStyle LineType
        {
            get
            {
                return this._line.LineType;
            }
            set
            {
                this._line.LineType = value;
                Redraw();
            }
        }

        [Browsable(true)]
        [Description("LineColor1")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Line")]
        public Color LineColor1
        {
            get
            {
                return this._line.LineColor1;
            }
            set
            {
                this._line.LineColor1 = value;
                Redraw();
            }
        }

        [Browsable(true)]
        [Description("LineColor2")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Line")]
        public Color LineColor2
        {
            get
            {
                return this._line.LineColor2;
            }
            set
            {
                this._line.LineColor2 = value;
                Redraw();
            }
        }

        [Browsable(true)]
        [Description("LineWidth")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Line")]
        public int LineWidth
        {
            get
            {
                return this._line.PenSize;
            }
            set
            {
                this._line.PenSize = value;
                Redraw();
            }
        }
        private void Draw(ref Bitmap bmp)
        {
            if (bmp == null)
            {
                bmp = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            }

            using (Graphics g = Graphics.FromImage(bmp))
            {
                this.Line.Width = bmp.Width;
                this.Line.Height = bmp.Height;
                Line.Draw(g);
            }
        }
        public void Redraw()
        {
            if (this.bmpBackBuffer != null)
            {
                this.bmpBackBuffer.Dispose();
                this.bmpBackBuffer = null;
            }
            this.Refresh();
        }

        private void UserLine_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (this.bmpBackBuffer == null)
            {
                Draw(ref this.bmpBackBuffer);
            }

            if (this.bmpBackBuffer != null)
            {
                e.Graphics.DrawImage(this.bmpBackBuffer, e.ClipRectangle, e.ClipRectangle, GraphicsUnit.Pixel);
            }
        }

        private void UserLine_SizeChanged(object sender, EventArgs e)
        {
            Redraw();
        }
    }
}
