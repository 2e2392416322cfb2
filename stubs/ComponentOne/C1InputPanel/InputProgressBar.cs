/*
 * Stand-in for the ComponentOne InputProgressBar (C1.Win.C1InputPanel), which is not served: a
 * C1InputPanel item showing a Windows Forms ProgressBar from 0 to 100 that reports each change of
 * Value. Only the members part 005 calls.
 */
using System;
using System.Windows.Forms;

namespace C1.Win.C1InputPanel
{
    public class InputProgressBar : InputComponent
    {
        public event EventHandler ValueChanged;

        public InputProgressBar()
            : base(new ProgressBar())
        {
        }

        public int Value
        {
            get { return ((ProgressBar)Control).Value; }
            set
            {
                if (((ProgressBar)Control).Value == value)
                    return;
                ((ProgressBar)Control).Value = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
