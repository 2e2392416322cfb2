/*
 * In the form designer, pressing the mouse on a tab button switches its parent tab control to that
 * button's tab. The button's parent must be a UserTabControl, or the cast throws.
 */
using System.Windows.Forms.Design;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// UserTabControl에 Tab Button을 연결한 컨트롤이 실수를 하지 않게 도와주는 디자이너 입니다.
    /// </summary>
    public class TabButtonDesigner : ControlDesigner
    {
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize (component);

            // Dispose removes this handler again, so a disposed designer no longer reacts to
            // presses.
            Control.MouseDown += new System.Windows.Forms.MouseEventHandler(Control_MouseDown);
        }

        protected void Control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
           
            TabButton btn = (TabButton)Control;
            UserTabControl usertab = (UserTabControl)btn.Parent;
            // For example, pressing a button whose TabSelectedIndex is 2 makes tab 2 selected in
            // the designer.
            usertab.SelectedIndex = btn.TabSelectedIndex;
        }

        protected override bool GetHitTest(System.Drawing.Point point)
        {
            // Returning true lets every mouse press reach the control at design time, so
            // Control_MouseDown is raised.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // A new delegate for the same method on this designer compares equal, so this removes
            // the one added in Initialize.
            Control.MouseDown -= new System.Windows.Forms.MouseEventHandler(Control_MouseDown);
            base.Dispose(disposing);
        }
    }
}
