/*
 * Stand-in for the ComponentOne InputDatePicker (C1.Win.C1InputPanel), which is not served: a
 * C1InputPanel item showing a Windows Forms DateTimePicker. Only the members part 005 calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1InputPanel
{
    public class InputDatePicker : InputComponent
    {
        public InputDatePicker()
            : base(new DateTimePicker())
        {
        }

        public Font Font
        {
            get { return Control.Font; }
            set { Control.Font = value; }
        }

        /// <summary>
        /// Kept for the caller; the DateTimePicker draws its text in its own place.
        /// </summary>
        public HorizontalAlignment TextAlign { get; set; }
    }
}
