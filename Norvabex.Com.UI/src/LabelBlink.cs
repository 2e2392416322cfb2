/*
 * A label blinks because a timer alternately blanks its text and restores a saved copy; an
 * event-argument class here also carries a message string. The timer starts in the constructor at
 * 200 ms, and BlinkInterval sets both the speed and whether blinking runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
	/// <summary>
	/// Summary description for Label.
	/// </summary>
	public class LabelBlink : Label
	{
		private int interval  = 200;
		private Timer _timer;
		private Color currentColor;
		private string currentText;
		private System.ComponentModel.IContainer components;

		public int BlinkInterval
		{
			get{	return interval;	}
			set{
				interval = value;
				// Zero or less stops the timer and puts back the last saved text if the label is
				// blanked, so the label stays visible; a positive value restarts blinking.
				if(interval <= 0)
				{
					_timer.Enabled = false;
					if(this.Text == "")
						this.Text = currentText;
					return;
				}
				else
					_timer.Enabled = true;

				interval = value;
			}
		}


		public LabelBlink()
		{
			InitializeComponent();

			currentColor = this.ForeColor;

			_timer = new Timer(components);
			_timer.Interval = interval;
			_timer.Enabled = true;
			_timer.Tick += new EventHandler(Tick);
		}

        private LabelBlink(IContainer container)
        {
            ///Add thisctrl to existing container
            container.Add(this);

            InitializeComponent();
        }

		private void Tick(object sender, EventArgs e)
		{
			// The interval is copied on each tick, so a change made through BlinkInterval takes
			// effect only after the tick already scheduled.
			_timer.Interval = interval;

			if(this.Text == "")
				this.Text = currentText;
			else
			{
				// The visible text is saved before blanking, so text set while the label shows is
				// what the next tick restores.
				this.currentText = this.Text;
				this.Text = "";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)	{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}

	public class PopupTimeEventArgs : EventArgs
	{
		private readonly string message;

		public PopupTimeEventArgs(string message)
		{
			this.message = message;
		}

		public string Message
		{
			get { return message; }
		}
	}
}
