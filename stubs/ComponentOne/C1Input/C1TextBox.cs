/*
 * Stand-in for ComponentOne's C1TextBox (commercial, not served): a TextBox with the members part
 * 005 calls. Value is the text, EditMask takes masks made of '9' (one digit) and literal
 * characters such as "9999-99-99": typed or assigned text keeps its digits and gets the literals
 * put back in place. VerticalAlign is only kept; a host such as KSTextBox places the box by it.
 */
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1TextBox : TextBox
    {
        private string _editMask = string.Empty;

        public VerticalAlignEnum VerticalAlign { get; set; }

        public object Value
        {
            get { return this.Text; }
            set { this.Text = value == null ? string.Empty : value.ToString(); }
        }

        public string EditMask
        {
            get { return _editMask; }
            set
            {
                _editMask = value ?? string.Empty;
                this.Text = ApplyMask(this.Text);
            }
        }

        /// <summary>
        /// Fills the mask's '9' places with the digits of text in order and stops where the digits
        /// run out: with "9999-99-99", "20240131" and "2024-01-31" both give "2024-01-31", and
        /// "20240" gives "2024-0".
        /// </summary>
        private string ApplyMask(string text)
        {
            if (_editMask.Length == 0) return text;

            StringBuilder digits = new StringBuilder();
            foreach (char c in text)
            {
                if (char.IsDigit(c)) digits.Append(c);
            }

            StringBuilder sb = new StringBuilder();
            int d = 0;
            foreach (char m in _editMask)
            {
                if (d >= digits.Length) break;
                sb.Append(m == '9' ? digits[d++] : m);
            }
            return sb.ToString();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            string masked = ApplyMask(this.Text);
            if (masked != this.Text)
            {
                // Setting Text raises this handler again, which then finds nothing to change.
                this.Text = masked;
                this.SelectionStart = masked.Length;
                return;
            }
            base.OnTextChanged(e);
        }
    }
}
