/*
 * Stand-in for the commercial ComponentOne C1Label (C1.Win.C1Input), which is not served: a Windows
 * Forms Label, so a transparent BackColor works, that shows its Value as text unless TextDetached
 * keeps the text apart. Only the members part 005 calls.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1Label : Label, ISupportInitialize
    {
        private object _value;

        /// <summary>
        /// The bound value; while TextDetached is false the label shows it as its text.
        /// </summary>
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (!TextDetached)
                {
                    Text = value == null ? string.Empty : value.ToString();
                }
            }
        }

        /// <summary>
        /// When true, Text is set on its own and Value no longer changes it.
        /// </summary>
        public bool TextDetached { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
