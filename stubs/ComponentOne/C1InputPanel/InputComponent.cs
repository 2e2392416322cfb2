/*
 * Stand-in for the ComponentOne InputComponent (C1.Win.C1InputPanel), which is not served: the base
 * of a C1InputPanel item, a Windows Forms control with its size, name and padding, and the
 * alignments the panel lays it out by.
 */
using System.Windows.Forms;

namespace C1.Win.C1InputPanel
{
    public abstract class InputComponent
    {
        private InputContentAlignment _horizontalAlign;
        private InputContentAlignment _verticalAlign;

        protected InputComponent(Control control)
        {
            Control = control;
        }

        internal Control Control { get; private set; }

        public string Name
        {
            get { return Control.Name; }
            set { Control.Name = value; }
        }

        public int Width
        {
            get { return Control.Width; }
            set { Control.Width = value; }
        }

        public int Height
        {
            get { return Control.Height; }
            set { Control.Height = value; }
        }

        public Padding Padding
        {
            get { return Control.Padding; }
            set { Control.Padding = value; }
        }

        public InputContentAlignment HorizontalAlign
        {
            get { return _horizontalAlign; }
            set { _horizontalAlign = value; Control.Parent?.PerformLayout(); }
        }

        public InputContentAlignment VerticalAlign
        {
            get { return _verticalAlign; }
            set { _verticalAlign = value; Control.Parent?.PerformLayout(); }
        }
    }
}
