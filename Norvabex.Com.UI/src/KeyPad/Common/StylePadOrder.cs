/*
 * A fifteen-key numeric keypad with digits, "00", a delete key and three function keys. When money
 * codes are on, two of the function keys are swapped for money-unit keys. setPadStyle lays out
 * GlassButtons from setKeypad, which can also take its labels from the pad's KEYPAD_DATA. A click
 * writes the key's label into the pad's RESULT_TEXT and then calls the pad's own click handler.
 * IsValidStr checks text against a regex chosen by mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Text.RegularExpressions;

namespace Norvabex.Com.UI.KeyPad.Common
{
	#region SelectOrder
	/// <summary>
	/// 순서대로
	/// </summary>
	public class StylePadOrder : Norvabex.Com.UI.KeyPad.Common.Common, IPadStyle
	{
		public enum ValidMode
		{
			OnlyNumber = 0,
			EnglishOrNumber = 1,
			Other = 2
		}
		#region Fields ========================================================
		private UserKeyPad _pad;


		/// <summary>
		/// Indices 12 to 14 are the function keys; the constructor may overwrite 12 and 13.
		/// </summary>
		private string[] _arrTypeDESC = new string[] {"7", "8", "9",
						"4", "5", "6",
						"1", "2", "3",
						"0", "00", "지움",
						"+1", "-1", "%" };

		private bool _useMoneyCode;


		#endregion Fields -----------------------------------------------------

		#region Methods =======================================================
		public StylePadOrder(bool useMoneyCode)
		{
			_useMoneyCode = useMoneyCode;

			if (useMoneyCode)
			{
				// The array belongs to this instance, so the replacement affects only this keypad.
				_arrTypeDESC[12] = "천원";
				_arrTypeDESC[13] = "만원";
			}
		}

		/// <summary>
		/// Validation Window Keypad
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public bool IsValidStr(string text, ValidMode mode)
		{
			// A mode outside the three cases leaves the pattern empty, and an empty pattern
			// matches any string.
			string patten_regx = string.Empty;

			switch (mode)
			{
				case ValidMode.OnlyNumber:
					patten_regx = "^[0-9]+$";
					break;

				case ValidMode.EnglishOrNumber:
					patten_regx = "^[0-9-A-Z-a-z]+$";
					break;

				case ValidMode.Other:
					// Accepts digits, plus, minus and spaces only.
					patten_regx = "^[-+ 0-9]+$";
					break;
				default:
					break;
			}

			return System.Text.RegularExpressions.Regex.IsMatch(text, patten_regx);
		}

		public ArrayList setKeypad(UserKeyPad pad, int divNum)
		{
			string[] kpDesc = _arrTypeDESC;
			ArrayList list = new ArrayList();
			float fontSize = 0;

			int x = 0, y = 0;

			// Pad-supplied labels are used only when there are at least 15 of them. Longer arrays
			// add more buttons, and colouring still goes by index.
			if (pad.KEYPAD_DATA != null && pad.KEYPAD_DATA.Length >= 15)
			{
				kpDesc = pad.KEYPAD_DATA;
			}

			for (int i = 0; i < kpDesc.Length; i++)
			{
				Pad p = new Pad();
				p.glowColor = Util2.ConvertToColor("#FFFFFF");
				p.height = _pad.SYSARO_BUTTON_SIZE.Height;
				p.width = _pad.SYSARO_BUTTON_SIZE.Width;
				p.text = kpDesc[i];
				// The tag equals the label, so a click reports the label text itself.
				p.tag = p.text;

				Color clr = Util2.ConvertToColor("#061a48");
				fontSize = 22;
				// Keys 12 and 13 are red with larger text when money codes are on and grey
				// otherwise; key 14 is always grey.
				if (i >= 12 && i <= 13)
				{
					clr = _useMoneyCode ? Util2.ConvertToColor("#ff0000") : Util2.ConvertToColor("#4d4d4d");
					if (_useMoneyCode) fontSize = 24;
				}
				else if (i == 14)
				{
					clr = Util2.ConvertToColor("#4d4d4d");
				}

				p.backColor = clr;
				p.font = new System.Drawing.Font("Arial", fontSize, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);

				// Example with divNum 3: the 15 keys form five rows of three, and key 3 starts row
				// 1 at x=0.
				if (i > 0)
				{
					if ((i % divNum == 0))
					{
						y += p.height;
						x = 0;
					}
					else
					{
						x += _pad.SYSARO_BUTTON_SIZE.Width;
					}
				}

				Point pt = new Point(x, y);
				p.pt = pt;

				p.foreColor = Util2.ConvertToColor("#FFFFFF");

				list.Add(p);
			}

			return list;
		}

		public void setPadStyle(UserKeyPad pad)
		{
			this._pad = pad;
			for (int i = this._pad.Controls.Count - 1; i >= 0; i--)
			{
				Control c = this._pad.Controls[i];
				Font f = (c is GlassButton) ? c.Font : null;
				c.Dispose();
				if (f != null) f.Dispose();
			}
			this._pad.Controls.Clear();
			this.createGlassBtn(pad, setKeypad(_pad, _pad.SYSARO_BUTTON_COLS));
		}

		public void createGlassBtn(UserKeyPad pad, ArrayList list)
		{
			GlassButton btn;

			foreach (Norvabex.Com.UI.KeyPad.Common.Common.Pad gridKey in list)
			{
				btn = new GlassButton();
				btn.Location = gridKey.pt;
				btn.Width = gridKey.width;
				btn.Height = gridKey.height;
				btn.GlowColor = gridKey.glowColor;
				btn.BackColor = gridKey.backColor;
				btn.Text = gridKey.text;
				btn.Tag = gridKey.tag;
				btn.Font = gridKey.font;
				btn.ForeColor = gridKey.foreColor;

				pad.Controls.Add(btn);
				btn.Click += new System.EventHandler(this.btn_Click);
				btn.Click += new System.EventHandler(_pad.UserKeypad_KeyPadClick);
			}
		}

		public void btn_Click(System.Object sender, System.EventArgs e)
		{
			GlassButton s = (GlassButton)sender;
			string curkey = s.Tag.ToString();

			// Each click overwrites RESULT_TEXT with one key's label; nothing is accumulated here.
			_pad.RESULT_TEXT = curkey;
		}
		#endregion Methods --------------------------------------------------

	}
	#endregion SelectOrder
}
