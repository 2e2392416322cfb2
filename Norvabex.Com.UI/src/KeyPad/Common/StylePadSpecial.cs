/*
 * A multi-tap touch keypad for special characters in which each of the first twelve keys holds two
 * symbols. Pressing the same key again within two seconds replaces the last character with the
 * key's other symbol. setPadStyle clears the pad, lays out GlassButtons from setKeypad and wires a
 * one-shot timer. Each click runs btn_Click, which edits the pad's RESULT_TEXT, and then the pad's
 * own click handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace Norvabex.Com.UI.KeyPad.Common
{
	#region CharSpecial
	/// <summary>
	/// 특수문자
	/// </summary>
	public class StylePadSpecial : Norvabex.Com.UI.KeyPad.Common.Common, IPadStyle
	{
		#region Fields ========================================================
		private bool _isCaretMove;
		/// <summary>
		/// Each button's tag is its index plus one: keys 1 to 12 are symbol pairs, 13 clears all
		/// text and 14 deletes one character. Each pair must be two characters long, because
		/// getString reads position 0 or 1.
		/// </summary>
		private string[] _specialArray = new string[] { "~'", "_@", "#$", "%^", "*&", "!?",
														"+-", "/=", "()", "<>", "{}", "[]",
														"입력지움",  "지움"};

		private UserKeyPad _pad;
		/// <summary>
		/// Enabled means the repeat window is open; a Tick closes it, so the window lasts one
		/// interval after the last press.
		/// </summary>
		private Timer _timerPad = new Timer();
		private int _currKey;
		private int _currOrder;
		/// <summary>
		/// Text length recorded after the previous click, used to tell whether the last symbol is
		/// still at the end of RESULT_TEXT.
		/// </summary>
		private int _prevTextLen;

		#endregion Fields -----------------------------------------------------

		#region Methods =======================================================
		/// <summary>
		/// Sizes are read from _pad, not from the pad argument, so setPadStyle must assign _pad
		/// first. With divNum 6, keys 0 to 5 fill row 0 and key 6 wraps to x=0. Key 12 wraps to row
		/// 2 at double width. Key 13 adds one width in the switch and one more below, landing at
		/// x=2w next to the wide key.
		/// </summary>
		public ArrayList setKeypad(UserKeyPad pad, int divNum)
		{
			string[] is_array = _specialArray;
			ArrayList list = new ArrayList();
			float fontSize = 0;

			int x = 0, y = 0;
			for (int i = 0; i < is_array.Length; i++)
			{
				Pad p = new Pad();
				p.backColor = Util2.ConvertToColor("#061a48");
				p.glowColor = Util2.ConvertToColor("#FFFFFF");
				p.height = _pad.SYSARO_BUTTON_SIZE.Height;
				p.width = _pad.SYSARO_BUTTON_SIZE.Width;
				p.text = is_array[i];
				p.tag = ((int)(i + 1)).ToString();

				//가로 2줄 삭제키 2칸 차지
				switch (i)
				{
					case 12://입력지움
						p.width = p.width + p.width;
						break;

					case 13:
						x = x + p.width;
						break;
				}

				// Symbol keys use 22-pixel text and the two clear keys use 12-pixel text.
				fontSize = (i < 12) ? 22 : 12;
				p.font = new System.Drawing.Font("나눔 고딕", fontSize, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);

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

		/// <summary>
		/// (System.Collections.ArrayList list)
		/// </summary>
		/// <param name="pad"></param>
		public void setPadStyle(UserKeyPad pad)
		{
			this._pad = pad;
			for (int i = this._pad.Controls.Count - 1; i >= 0; i--)
				this._pad.Controls[i].Dispose();
			this._pad.Controls.Clear();
			this.createGlassBtn(pad, setKeypad(_pad, _pad.SYSARO_BUTTON_COLS));

			_timerPad.Enabled = false;
			_timerPad.Interval = 2000;
			_timerPad.Tick += new EventHandler(_timerPad_Tick);
			// The pad's timer handler shares this same 2000 ms timer.
			_timerPad.Tick += new System.EventHandler(_pad.UserKeypad_Timer);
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
				// Handlers run in subscription order, so the pad's handler sees RESULT_TEXT
				// already updated by btn_Click.
				btn.Click += new System.EventHandler(_pad.UserKeypad_KeyPadClick);
			}
		}


		private string getString(string text)
		{
			// _currOrder is 0 or 1 here, because values above 1 are reset before this call.
			return text.Substring(_currOrder, 1);
		}

		private void _timerPad_Tick(object sender, EventArgs e)
		{
			if (_timerPad.Enabled)
			{
				_timerPad.Enabled = false;
			}
		}

		public void btn_Click(System.Object sender, System.EventArgs e)
		{
			GlassButton s = (GlassButton)sender;
			int currKey = System.Convert.ToInt16(s.Tag);
			string infoText = string.Empty;

			string text = _pad.RESULT_TEXT;

			//#다른 key를 누르면 Caret를 초기화
			if (_currKey != currKey || text.Length == 0)
			{
				_currOrder = 0;
				_isCaretMove = true;
			}
			else if (!_timerPad.Enabled)
			{//#2초가 초과하면 Caret를 초기화
				_isCaretMove = true;
				_currOrder = 0;
			}
			else
			{
				_isCaretMove = false;
			}

			//#2초동안 마우스 click이 없으면 다음 글자를 써야 한
			//#다른 key를 누르면 Caret는 초기화, 같은 key면 다음 order
			_timerPad.Enabled = false;

			//#숫자, 삭제, 초기화 버튼이 아닐시
			if (currKey < 13)
			{
				_timerPad.Enabled = true;

				//#같은 버튼을 또 누른경우(3번수 기준이지만 2번수로변경)
				if (_currOrder > 1)
				{
					_currOrder = 0;
				}
			}
			else
			{
				_currOrder = 0;
			}

			//#back space를 누른경우
			switch (currKey)
			{
				// Worked example with text "ab": pressing "#$" gives "ab#". Pressing it again
				// within 2 s gives "ab$", and a third press gives "ab#", since the position wraps
				// from 2 to 0.
				case 13://입력지움
					text = "";
					break;

				case 14://지움
					if (text.Length > 0)
					{
						text = text.Substring(0, text.Length - 1);
					}
					break;

				default:
					infoText = getString(s.Text);
					break;
			}

			#region 입력처리
			//#caret가 이동되어야 할 상황이면 문자열을 붙이고, 그렇지 않으면 어순점인 글자를 변환
			if (currKey < 13)
			{
				if (_isCaretMove)
				{
					text += infoText;
				}
				else
				{
					//#화면이 넘치지 않았으면..
					if (_prevTextLen == text.Length)
					{
						//#어순점에 있는 것을 지우고, 새로운 문자를 붙인다...
						text = text.Substring(0, text.Length - 1);
					}

					text += infoText;
				}
			}
			#endregion

			_pad.RESULT_TEXT = text;
			_currKey = currKey;
			_currOrder++;
			_prevTextLen = text.Length;
		}
		#endregion Methods --------------------------------------------------
	}
	#endregion CharSpecial
}
