/*
 * Draws a custom tab control. MyTabPage children are collected into a list, sorted by Name on each
 * paint, and laid over a TabLayout, and the page at SelectedIndex is brought to the front. Buttons
 * given through TabButtonList become children. A button click sets SelectedIndex from the button's
 * TabSelectedIndex, which bolds that button and resets the rest. The same index picks both the
 * button and the name-sorted page, so the button order must match page name order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI {
    public class UserTabControl : UserControl {
        /// <summary>
        /// -1 means no selection. DrawControl turns it into 0 once pages exist.
        /// </summary>
        private int _selectedIndex;
        /// <summary>
        /// This many pixels are taken off the control's height when sizing the layout. A value of
        /// zero or less stops the layout from being resized at all.
        /// </summary>
        private int _topFixHeight;
        private TabLayout _tabLayout;
		private TabButton[] _tabButtonList;
        private List<MyTabPage> _myTabPages;
        private System.ComponentModel.IContainer components = null;

        public event EventHandler SelectedIndexChanged;

        #region 2. Property　&　Indexer
        public int SelectedIndex
        {
            get
            {
                return this._selectedIndex;
            }
            set
            {
                // No range check is made. An index at or beyond the button count leaves the
                // buttons as they are. A negative index also leaves them as they are, because
                // GetTabButton returns null for it. Invalidate triggers the repaint that
                // brings the matching page to the front.
                _selectedIndex = value;
                SetTabActive(GetTabButton(_selectedIndex));
                this.Invalidate();
                SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        public int TopFixHeight
        {
            get { return _topFixHeight; }
            set { _topFixHeight = value; }
        }

        public TabLayout TabMainLayout {
            get { return _tabLayout; }
            set { _tabLayout = value; }
        }

		public TabButton[] TabButtonList {
			get { return _tabButtonList; }
            set
            {
                // Each button becomes a child of this control and routes its click to this
                // control, which then moves the selection.
                _tabButtonList = value;
                if (_tabButtonList != null)
                {
                    for (int i=0 ; i<_tabButtonList.Length ; i++)
                    {
                        this.Controls.Add(_tabButtonList[i]);
                        _tabButtonList[i].OnTabButtonClick += new EventHandler(UserTabControl_OnTabButtonClick);
                    }
                }
            }
		}

        public List<MyTabPage> TabPages
        {
            get { return _myTabPages; }
        }
        
        public int TabCount
        {
            get { return this._myTabPages.Count; }
        }
        #endregion 


        /// <summary>
        /// The handlers are hooked before the layout is added. Adding the layout raises
        /// ControlAdded, but it is ignored because it is not a MyTabPage.
        /// </summary>
        public UserTabControl() {
            // drawing optimization
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
            InitializeComponent();
            this.AutoSize = false;

            this.ControlAdded +=new ControlEventHandler(MyTabControl_ControlAdded);
            this.ControlRemoved += new ControlEventHandler(MyTabControl_ControlRemoved);
            this.SelectedIndexChanged += new EventHandler(MyTabControl_SelectedIndexChanged);
            
            // With a value of 1, the layout ends up one pixel shorter than the control on resize.
            // For example, a height of 255 gives a layout height of 254.
            _topFixHeight = 1;
            _selectedIndex = -1;
            _tabLayout = new TabLayout();
            this.Controls.Add(_tabLayout);
            // The page list is created after the layout is added. The ControlAdded handler's null
            // check covers any control added before this point.
            _myTabPages = new List<MyTabPage>();
            _selectedIndex = 0;
        }

        void UserTabControl_OnTabButtonClick(object sender, EventArgs e)
        {
            TabButton temp_tb = sender as TabButton;
            this.SelectedIndex = temp_tb.TabSelectedIndex;
            // The setter already activates the button at the new index. This call activates the
            // clicked button itself, even when its TabSelectedIndex does not match its position in
            // the array.
            SetTabActive(sender as TabButton);
        }

        void MyTabControl_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is MyTabPage)
            {
                MyTabPage temp = (MyTabPage)e.Control;
                if (this._myTabPages != null)
                {
                    // DrawControl re-adds missing pages to Controls, which raises this event
                    // again. The Contains check keeps each page in the list only once.
                    if (!this._myTabPages.Contains(temp))
                    {
                        this._myTabPages.Add(temp);
                    }
                    this.Invalidate();
                }
            }            
        }

        void MyTabControl_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is MyTabPage)
            {
                MyTabPage temp = (MyTabPage)e.Control;
                if (this._myTabPages != null)
                {
                    if (this._myTabPages.Contains(temp))
                    {
                        // Removing a page from Controls also drops it from the list, so the next
                        // paint does not add it back.
                        this._myTabPages.Remove(temp);
                    }
                    this.Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            DrawControl(e.Graphics);
        }
        void MyTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        void UserTabControl_SizeChanged(object sender, EventArgs e)
        {
            // Only the height follows the control. The layout's width and position are left
            // unchanged.
            if (_tabLayout != null && _topFixHeight > 0)
            {
                int totalH = this.Height;
                _tabLayout.Height = totalH - _topFixHeight;
            }
        }

        internal void DrawControl(Graphics g)
        {
            if (_myTabPages == null)
            {
                return;
            }

            // When pages exist but nothing is selected, the first page becomes selected.
            if (_myTabPages.Count != 0 && _selectedIndex == -1)
            {
                _selectedIndex = 0;
            }

            // Index order is name order, not add order, and it is re-sorted on every paint. Pages
            // named "tab2" then "tab1" put "tab1" at index 0.
            _myTabPages.Sort(delegate(MyTabPage x, MyTabPage y) { return x.Name.CompareTo(y.Name); });

            foreach (MyTabPage item in _myTabPages)
            {
                // Every page is placed 2 pixels inside the layout and made 8 pixels narrower and
                // 10 pixels shorter. A 279×254 layout gives 271×244 pages.
                item.Location = new Point(_tabLayout.Location.X + 2, _tabLayout.Location.Y + 2);
                item.Size = new Size(_tabLayout.Size.Width - 8, _tabLayout.Size.Height - 10);

                if (!this.Controls.Contains(item))
                {
                    this.Controls.Add(item);
                }
            }
            
            // All pages overlap in the same spot, so only their Z-order decides which one is
            // visible.
            if( _selectedIndex != -1 && GetTabPage(_selectedIndex) != null)
                GetTabPage(_selectedIndex).BringToFront();
        }


		public MyTabPage GetTabPage (int index)
		{
			// Only the upper bound is checked, so a negative index reaches the list indexer.
			if (index < _myTabPages.Count) {
				return _myTabPages[index];
			}
			else
				return null;
			
		}

		public TabButton GetTabButton (int index)		
		{		
			if (_tabButtonList != null && index >= 0 && index < _tabButtonList.Length)
			{
				return _tabButtonList [index];
			}
			return null;
		}

		/// <summary>
		/// A null target is ignored. Backgrounds are set to transparent in both states, so only the
		/// bold font marks the active tab.
		/// </summary>
		public void SetTabActive (TabButton targetGB)
		{
            if (targetGB == null) { return; }
			if (this._tabButtonList != null) {
				for (int i = 0; i < this._tabButtonList.Length; i++) {
                    // In design mode every button, including the target, is reset. The target is
                    // then bolded below anyway.
                    if (this.DesignMode)
                    {
                        this._tabButtonList[i].Background.GradientColor1 = Color.Transparent;
                        this._tabButtonList[i].Background.GradientColor2 = Color.Transparent;

                        this._tabButtonList[i].Font = new Font("맑은 고딕", 14, FontStyle.Regular);

                        this._tabButtonList[i].Redraw();
                    }
                    else
                    {
                        // Buttons are matched by Name, so any button that shares the target's name
                        // keeps its current look.
                        if (targetGB.Name != this._tabButtonList[i].Name)
                        {
                            this._tabButtonList[i].Background.GradientColor1 = Color.Transparent;
                            this._tabButtonList[i].Background.GradientColor2 = Color.Transparent;

                            this._tabButtonList[i].Font = new Font("맑은 고딕", 14, FontStyle.Regular);

                            this._tabButtonList[i].Redraw();
                        }
                    }
				}
				targetGB.Background.GradientColor1 = Color.Transparent;
                targetGB.Background.GradientColor2 = Color.Transparent;

                targetGB.Font = new Font("맑은 고딕", 14, FontStyle.Bold);

				targetGB.Redraw();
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserTabControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "UserTabControl";
            this.Size = new System.Drawing.Size(279, 255);
            this.SizeChanged += new System.EventHandler(this.UserTabControl_SizeChanged);
            this.ResumeLayout(false);
        }
	}
}
