/*
 * A combo box field for InputSelection: a user control whose framed panel holds the drop-down list
 * cbo, so cbo.Parent.Parent is this control (InputSelection finds the field's key in its Tag that
 * way). InputComboBox is the list itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public class InputComboBox : ComboBox
    {
        public InputComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;
        }
    }

    public class UserComboBox : UserControl
    {
        public InputComboBox cbo = new InputComboBox();
        private Panel _frame = new Panel();

        public UserComboBox()
        {
            _frame.Dock = DockStyle.Fill;
            _frame.Padding = new Padding(3);
            _frame.BackColor = Color.White;
            cbo.Dock = DockStyle.Fill;
            _frame.Controls.Add(cbo);
            this.Controls.Add(_frame);
            this.Size = new Size(150, 30);
        }
    }
}
