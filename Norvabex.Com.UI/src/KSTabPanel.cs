/*
 * Stacks panels as pages that fill the same area and shows one at a time by z-order. Pages added
 * to ListPages are picked up through the list's ListChanged event and added as docked child
 * controls. SelectedIndex brings the chosen page to the front. The other pages are covered only by
 * fill docking, since none is ever made invisible.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Norvabex.Com.UI
{
    public class KSTabPanel : UserControl
    {
        private int _selectedIndex = 0;
        private BindingList<DoubleBufferPanel> _listPage;
        private System.ComponentModel.IContainer components;
        [Description("탭페이지를 추가 및 삭제하세요."), Browsable(true)
         , DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Tabs")]
        public BindingList<DoubleBufferPanel> ListPages
        {
            get
            {
                return this._listPage;
            }
            set
            {
                if (this._listPage != null)
                    this._listPage.ListChanged -= new ListChangedEventHandler(_listPage_ListChanged);
                this._listPage = value;
                if (this._listPage != null)
                    this._listPage.ListChanged += new ListChangedEventHandler(_listPage_ListChanged);
                _listPage_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        , Browsable(true), Description("보여질 페이지 번호를 설정하세요"), Category("Tabs")]
        public int SelectedIndex
         {
             get
             {
                 return this._selectedIndex;
             }
             set
             {
                 int selectedIndex = value;
                 // Indexes outside 0 to Count-1 are ignored and the previous value is kept, so on
                 // an empty list every assignment is ignored.
                 if (selectedIndex >= 0 && selectedIndex <= _listPage.Count-1)
                 {
                     this._selectedIndex = selectedIndex;
                     _listPage[this._selectedIndex].BringToFront();
                 }
             }
         }

        
        
        public KSTabPanel()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, false);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            _listPage = new BindingList<DoubleBufferPanel>();
            _listPage.AllowEdit = true;
            _listPage.AllowNew = true;
            _listPage.AllowRemove = true;
            // ListChanged must be raised so that pages added in the designer or in code become
            // child controls.
            _listPage.RaiseListChangedEvents = true;
            _listPage.ListChanged += new ListChangedEventHandler(_listPage_ListChanged); 
            
            
        }

        void _listPage_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_listPage == null)
                return;

            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                DoubleBufferPanel child = this.Controls[i] as DoubleBufferPanel;
                if (child != null && !_listPage.Contains(child))
                    this.Controls.Remove(child);
            }
             
            foreach (DoubleBufferPanel page in _listPage)
            {
                // Pages are matched by Name, so each page needs a distinct Name to be added; a
                // page already present is left as it is.
                if(this.Controls.ContainsKey(page.Name) == false) {
                    page.Dock = DockStyle.Fill;
                    page.BringToFront();
                    this.Controls.Add(page);  
                }
                
            }   
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KSTabPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "KSTabPanel";
            this.Size = new System.Drawing.Size(559, 399);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
