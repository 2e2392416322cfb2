/*
 * A panel painted through a back buffer with all drawing done in WM_PAINT and no repaint on
 * resize. A tab-page variant of it carries a name in Text and a tab index of its own.
 */
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public class DoubleBufferPanel : System.Windows.Forms.Panel
    {
        public DoubleBufferPanel()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, false);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();    
        }        
    }

    public class MyTabPage : DoubleBufferPanel
    {
        int iTabIndex;

        public MyTabPage(string sName)
        {
            this.Text = sName;
        }
        public MyTabPage()
        { }

        /// <summary>
        /// Hides the base TabIndex with its own field, so a value set through a MyTabPage reference
        /// does not reach Control.TabIndex.
        /// </summary>
        public int TabIndex
        {
            get { return iTabIndex; }
            set { iTabIndex = value; }
        }       
    }
}
