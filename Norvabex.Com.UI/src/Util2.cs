using System;

using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Norvabex.Com;
using C1.Win.C1FlexGrid;

namespace Norvabex.Com.UI
{
	public static class Util2
	{

		#region 키보드 처리@@@@@@@@@@@@
		/// <summary>
		/// Win32 call that writes the characters a virtual key produces under the given 256-byte
		/// keyboard state into the buffer.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		public static extern int ToUnicode(
	uint virtualKeyCode,
	uint scanCode,
	byte[] keyboardState,
	StringBuilder receivingBuffer,
	int bufferSize,
	uint flags);

		/// <summary>
		/// Returns the handle of the window holding keyboard focus for the calling thread, or zero
		/// when none does.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		internal static extern IntPtr GetFocus();

		/// <summary>
		/// ANSI counterpart of ToUnicode that also takes a keyboard layout handle.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int ToAsciiEx(
uint uVirtKey,
uint uScanCode,
byte[] lpKeyState,
[Out] StringBuilder lpChar,
uint uFlags,
IntPtr hkl);
		#endregion


		#region POS화면 관련
		/// <summary>
		/// 폼이 위치할 좌상단 위치 리턴...
		/// </summary>
		/// <param name="sz"></param>
		/// <returns></returns>
		public static Point GetLocCenter( Size sz )
		{
			// The two halves are divided separately in integers, so a 1024 x 768 POS area and a
			// 400 x 300 form give (312, 234); the point is relative to the POS area, and
			// GetPOSLocation turns it into screen coordinates.
			int posWidth = AppDefine.PosWidth;
			int posHeight = AppDefine.PosHeight;

			int left = posWidth / 2 - sz.Width / 2;
			int top = posHeight/ 2 - sz.Height / 2;
			return new Point(left, top);
		}

		public static Point GetPOSLocation(Point loc)
		{
			Point p = loc;
			// Point is a struct, so only the local copy moves; (312, 234) with a POS origin of
			// (1024, 0) becomes (1336, 234).
			p.X += AppDefine.PosLeft;
			p.Y += AppDefine.PosTop;

			return p;
		}

		#endregion


		#region Focus 관련
		/// <summary>
		/// 포커스된 컨트롤 리턴
		/// </summary>
		/// <returns></returns>
		public static Control GetFocusedControl()
		{
			Control ctrl = null;
			// Only focus inside this thread's windows is seen; a zero handle, or one that belongs
			// to no Windows Forms control, gives null.
			IntPtr focusHandle = GetFocus();
			if (focusHandle != IntPtr.Zero)
			{
				ctrl = Control.FromHandle(focusHandle);
			}

			return ctrl;
		}

		/// <summary>
		/// 포커스된 컨트롤 리턴
		/// </summary>
		/// <returns></returns>
		public static Control GetFocusedControl(Control parent)
		{
			// Depth-first search that checks a control before its children and returns the first
			// focused one, or null when nothing in the subtree has focus.
			if (parent.Focused)
			{
				return parent;
			}
			else
			{
				foreach (Control child in parent.Controls)
				{
					Control result = GetFocusedControl(child);
					if (result != null)
						return result;
				}

				return null;
			}
		}


		/// <summary>
		/// 키보드 상태에 따른 스트링 리턴
		/// </summary>
		/// <param name="keys"></param>
		/// <param name="shift">Shift Check여부</param>
		/// <returns></returns>
		public static string GetCharsFromKeys(Keys keys, bool shift)
		{

			var buf = new StringBuilder(256);
			var keyboardState = new byte[256];
			// All other keys, Ctrl and Caps Lock included, count as released whatever their real
			// state; 0xff sets the high bit that marks a key as down.
			if (shift) keyboardState[(int)Keys.ShiftKey] = 0xff;
			// Scan code 0 is passed and the returned count is ignored, so a key that yields no
			// character gives an empty string; on a US layout Keys.D1 gives "1", or "!" with
			// shift.
			ToUnicode((uint)keys, 0, keyboardState, buf, 256, 0);
			return buf.ToString();
		}


		/// <summary>
		/// 키보드 상태에 따른 스트링 리턴
		/// </summary>
		/// <param name="keys"></param>
		/// <param name="shift">Shift Check여부</param>
		/// <returns></returns>
		public static string GetCharsFromKeys2(Keys keys, bool shift)
		{
			var buf = new StringBuilder(256);
			var keyboardState = new byte[256];
			if (shift) keyboardState[(int)Keys.ShiftKey] = 0xff;
			// Uses the same fixed keyboard state as GetCharsFromKeys, with flags 0 and a zero
			// layout handle.
			ToAsciiEx((uint)keys, 0, keyboardState, buf, 0, (IntPtr)0);
			return buf.ToString();
		}


		#endregion

		#region 색상/클래스 관련(font, color)
		/// <summary>
		/// 색상 문자열을 Color 객체로 리턴
		/// </summary>
		/// <param name="hex">#으로 시작하는 7자리 문자열</param>
		/// <returns>Color</returns>
		public static Color ConvertToColor(string hex)
		{
			// Only the length is checked: the first character is skipped whatever it is, any other
			// length gives Wheat, and a non-hex pair throws FormatException; "#FF8000" gives (255,
			// 128, 0).
			if (hex.Length != 7)
				return Color.Wheat;

			int r = System.Convert.ToInt32(hex.Substring(1, 2), 16);
			int g = System.Convert.ToInt32(hex.Substring(3, 2), 16);
			int b = System.Convert.ToInt32(hex.Substring(5, 2), 16);

			return Color.FromArgb(r, g, b);
		}

		public static string ConvertColorToString(Color color)
		{
			// "{0:X}" writes one digit below 16, hence the padding: (10, 255, 0) becomes "0A",
			// "FF", "00" and then "#0AFF00"; alpha is dropped, so the string reads back through
			// ConvertToColor as an opaque colour.
			string r = String.Format("{0:X}", color.R);
			string g = String.Format("{0:X}", color.G);
			string b = String.Format("{0:X}", color.B);

			return String.Format("#{0}{1}{2}", r.PadLeft(2, '0'), g.PadLeft(2, '0'), b.PadLeft(2, '0'));
		}

		public static Color ComplementColor(Color color)
		{
			// Each channel is subtracted from 255 and the result is opaque whatever the input
			// alpha; (255, 128, 0) gives (0, 127, 255).
			return Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B);
		}

		/// <summary>
		/// One generator serves all calls, so calls in quick succession do not reuse a time-based
		/// seed; Next(256) yields 0 to 255 per channel.
		/// </summary>
		private static Random _randomSeed = new Random();
		public static Color RandomColor()
		{
			return Color.FromArgb(_randomSeed.Next(256), _randomSeed.Next(256), _randomSeed.Next(256));
		}

		/// <summary>
		/// 해당 색상의 H, S, B를 리턴한다
		/// </summary>
		public static void ColorToHSB(Color color, out float hue, out float saturation, out float brightness)
		{
			hue = 0;
			saturation = 0;
			brightness = 0;

			// Channels are scaled to 0..1; hue ends up in degrees 0..360, saturation as a
			// percentage, and brightness stays in 0..1, so the three outputs use different ranges.
			float r = (float)color.R / 0xFF;
			float g = (float)color.G / 0xFF;
			float b = (float)color.B / 0xFF;

			// Brightness
			float max = Math.Max(r, Math.Max(g, b));
			float min = Math.Min(r, Math.Min(g, b));

			// Hue
			if (max > 0)	// #000000이 아니면
			{
				// Pure black keeps all three outputs at 0. For (255, 128, 0) red is the maximum
				// with g >= b, so hue is 60 x 0.502 / 1 ≈ 30.1, saturation 100 and brightness 1;
				// the red branch with g < b adds 360, so (255, 0, 128) gives about 329.9 instead
				// of a negative angle.
				float dif = (float)(max - min);

				// Greys have max equal to min, so hue and saturation stay 0 and only brightness is
				// set.
				if (dif == 0)	// 무채색
					hue = 0;
				else if (max == r && g >= b)	// r이 최대값
					hue = 60 * (g - b) / dif;
				else if (max == r && g < b)	// r이 최대값
					hue = 60 * (g - b) / dif + 360;
				else if (max == g)	// g가 최대값
					hue = 60 * (b - r) / dif + 120;
				else if (max == b)	// b가 최대값
					hue = 60 * (r - g) / dif + 240;

				// Saturation
				saturation = (max == 0) ? 0 : (1 - (float)min / max) * 100;

				// Brightness
				brightness = max;
			}
		}

		/// <summary>
		/// 영수증 설정파일에 있는 폰트정보(폰트명, 폰트크기, 굵게, 이탤릭, Align, 색상)를 Font로 변환
		/// </summary>
		/// <param name="fontset"></param>
		/// <returns></returns>
		public static Font ConvertToFont(string fontset)
		{
			// Fields are name|size|bold|italic|colour|...; only an exact "Y" turns on bold or
			// italic, and fewer than four fields throws IndexOutOfRangeException.
			// "Arial|12|Y|N|N|N|" gives a 12-point bold Arial.
			string[] arrFontset = fontset.Split('|');

			FontStyle style = FontStyle.Regular;
			if (arrFontset[2] == "Y")
				style |= FontStyle.Bold;

			if (arrFontset[3] == "Y")
				style |= FontStyle.Italic;

			// float.Parse follows the current culture, as does Convert.ToString in
			// ConvertFontToString, so sizes like 9.75 round-trip only under the same culture.
			return new Font(arrFontset[0], float.Parse(arrFontset[1]), style);
		}

		/// <summary>
		/// 영수증 설정파일에 있는 폰트정보(폰트명, 폰트크기, 굵게, 이탤릭, Align, 색상)를 Font로 변환
		/// </summary>
		/// <param name="fontset"></param>
		/// <returns></returns>
		public static Font ConvertToFont(string fontset, out Color color)
		{
			string[] arrFontset = fontset.Split('|');

			// The colour sits in field 4; a string from the one-argument ConvertFontToString holds
			// "N" there and so yields Wheat, while one from the colour overload holds "#RRGGBB".
			color = ConvertToColor(arrFontset[4]);

			return ConvertToFont(fontset);
		}

		public static string ConvertFontToString(Font font)
		{
			// The default keeps the same field layout as a string built from a real font.
			if (font == null)
				return "굴림|10|N|N|N|N|";

			string fontSet = font.Name + "|";
			fontSet += Convert.ToString(font.Size) + "|";
			fontSet += font.Bold ? "Y|" : "N|";
			fontSet += font.Italic ? "Y|" : "N|";
			// These last four characters are exactly what the colour overload cuts off before
			// appending the colour.
			fontSet += "N|N|";

			return fontSet;
		}

		public static string ConvertFontToString(Font font, Color color)
		{
			string fontSet = ConvertFontToString(font);
			// Example: a bold 10-point Arial with red gives "Arial|10|Y|N|#FF0000|".
			fontSet = fontSet.Substring(0, fontSet.Length - 4);
			fontSet += ConvertColorToString(color);

			return fontSet + "|";
		}

		/// <summary>
		/// 문자열의 지정된 좌표에 Align에 따른 Rectangle 좌표를 리턴
		/// </summary>
		/// <param name="align"></param>
		/// <param name="rect"></param>
		/// <param name="size"></param>
		/// <param name="gap"></param>
		/// <returns></returns>
		public static Point CalcTextPosition(ContentAlignment align, Rectangle rect, SizeF size, int gap)
		{
			// An alignment value outside the nine cases leaves both coordinates at gap; the middle
			// and centre cases ignore gap.
			int x = gap;
			int y = gap;

			switch (align)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.TopCenter:
				case ContentAlignment.TopRight:
					y = rect.Top + gap;
					break;
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					// Example: rect (10, 20, 200, 40) and a 50 x 14 text give y = (40 - 14) / 2 +
					// 20 = 33 and, for a centred alignment, x = (200 - 50) / 2 + 10 = 85.
					y = (rect.Height - (int)size.Height) / 2 + rect.Top;
					break;
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomCenter:
				case ContentAlignment.BottomRight:
					// Text height and gap come off the bottom edge, so the text ends gap pixels
					// above it; fractional sizes are truncated by the int cast.
					y = rect.Height - (int)size.Height + rect.Top - gap;
					break;
			}

			switch (align)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.BottomLeft:
					x = rect.Left + gap;
					break;
				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:
					x = rect.Width - (int)size.Width + rect.Left - gap;
					break;
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					x = (rect.Width - (int)size.Width) / 2 + rect.Left;
					break;
			}

			return new Point(x, y);
		}
		#endregion
		public static Point GetPositionFromDual(int id, out Size size)
		{
			Screen[] screens = Screen.AllScreens;
			// An id above the number of screens falls back to 1; ids of zero or below are not
			// clamped.
			if (id > screens.Length)
				id = 1;

			foreach (Screen dual in screens)
			{
				// Only the last character of each device name is compared with id; when no screen
				// matches, the primary screen's bounds are used.
				int t = Util.ToInteger((dual.DeviceName).Substring(dual.DeviceName.Length - 1));
				if (t == id)
				{
					size = dual.Bounds.Size;
					return new Point(dual.Bounds.Left, dual.Bounds.Top);
				}
			}

			size = Screen.PrimaryScreen.Bounds.Size;
			return new Point(Screen.PrimaryScreen.Bounds.Left, Screen.PrimaryScreen.Bounds.Top);
		}

		public static void GetPositionFromDual(int id, out int left, out int top)
		{
			// The size is discarded; only the top-left corner is passed on.
			Size s = new Size();
			Point pos = GetPositionFromDual(id, out s);

			left = pos.X;
			top = pos.Y;
		}
		/// <summary>
		/// 그리드에 Row를 추가하여 데이타를 바인딩...
		/// </summary>
		/// <param name="fxg"></param>
		/// <param name="dt"></param>
		public static void FxgDataBinding(C1FlexGrid fxg, DataTable dt, bool seq, bool addition)
		{
			// A null grid is a no-op; a null table still clears the grid unless addition is true.
			if (fxg == null)
			{
				return;
			}

			// Painting is suspended during the bulk update so the grid repaints once at the end.
			fxg.Redraw = false;

			if (!addition)
			{
				// Row 0 is kept and every row after it is removed; with addition true, new rows go
				// after the existing ones.
				fxg.Rows.RemoveRange(1, fxg.Rows.Count - 1);
			}

			if (dt != null)
			{
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					Row row = fxg.Rows.Add();
					for (int j = 0; j < dt.Columns.Count; j++)
					{
						// With seq true, data shifts one column right so column 0 can hold a
						// running number, and source columns past the grid's last column are
						// dropped; three table columns into a three-column grid fill columns 1 and
						// 2 only. The number restarts at 1 on each call, even when appending.
						int idx = seq ? j + 1 : j;

						if (fxg.Cols.Count > idx)
						{
							row[idx] = dt.Rows[i][j];
						}

					}

					//첫번째 컬럼은 Seq...
					if (seq && fxg.Cols.Count > 0)
						row[0] = i + 1;
				}
			}

			fxg.Redraw = true;
		}


		/// <summary>
		/// 그리드에 Row를 추가하여 데이타를 바인딩...
		/// </summary>
		/// <param name="fxg"></param>
		/// <param name="dt"></param>
		/// <param name="sIdx">데이타를 바인딩할 시작 Index</param> 
		public static void FxgDataBinding(C1FlexGrid fxg, DataTable dt, bool seq, bool addition, int sIdx)
		{
			if (fxg == null)
			{
				return;
			}

			fxg.Redraw = false;

			if (!addition)
			{
				fxg.Rows.RemoveRange(1, fxg.Rows.Count - 1);
			}

			if (dt != null)
			{
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					Row row = fxg.Rows.Add();
					for (int j = 0; j < dt.Columns.Count; j++)
					{
						// sIdx adds a further offset: with seq true and sIdx 2, table column 0
						// lands in grid column 3, columns 1 and 2 are left as they were, and
						// column 0 still gets the running number.
						int idx = (seq ? j + 1 : j) + sIdx;

						if (fxg.Cols.Count > idx)
						{
							row[idx] = dt.Rows[i][j];
						}

					}

					//첫번째 컬럼은 Seq...
					if (seq && fxg.Cols.Count > 0)
						row[0] = i + 1;
				}
			}

			fxg.Redraw = true;
		}

		/// <summary>
		/// 하부로직을 Delay 실행함, 이전 단계 완료 후, 처리시점 지연 가능
		/// </summary>
		/// <param name="timeout"></param>
		public static void Delay(int timeout)
		{
			// Waits by polling the clock and pumping messages, so the screen stays responsive and
			// other handlers can run inside the wait while the CPU stays busy; a timeout of 0
			// pumps at least once, a negative one not at all.
			DateTime now = DateTime.Now;
			TimeSpan period = new TimeSpan(0, 0, 0, 0, timeout);
			for (DateTime timeoutTime = now.Add(period); timeoutTime >= now; now = DateTime.Now)
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// 이벤트 발생시 더는 진행되지 못하도록 Delay를 종료시킴
		/// </summary>
		/// <param name="timeout"></param>
		/// <param name="condition"></param>
		public static void Delay(int timeout, ref bool condition)
		{
			DateTime now = DateTime.Now;
			TimeSpan period = new TimeSpan(0, 0, 0, 0, timeout);
			for (DateTime timeoutTime = now.Add(period); timeoutTime >= now; now = DateTime.Now)
			{
				// condition is read through the reference before each pump, so a handler that
				// clears the caller's variable during DoEvents ends the wait early; false on entry
				// returns at once.
				if (!condition) break;
				Application.DoEvents();
			}
		}

		/// <summary>
		/// 키보드에서 입력한 문자열 처리
		/// </summary>
		/// <param name="t"></param>
		/// <param name="s"></param>
		/// <param name="selStart">문자열 입력후 커서 위치, 0이 문자열앞, 최종 입력 문자수 + 1 때 문자열 뒤</param>
		/// <param name="selLength">문자열 입력후 선택 문자열 길이</param>
		/// <returns></returns>
		public static int SetTextboxString(TextBoxBase t, string s, int selStart, int selLength)
		{
			string baseStr = t.Text;
			int bsStart, bsLen;
			// -1 in either argument means the text box's current selection replaces both
			// arguments.
			if (selStart == -1 || selLength == -1)
			{
				bsStart = t.SelectionStart;
				bsLen = t.SelectionLength;
			}
			else
			{
				bsStart = selStart;
				bsLen = selLength;
			}
			int curPos = 0;

			// The caret position is returned, not applied; here it is one past the insert point,
			// which fits single-character input: "12345" with start 1, length 2 and "9" becomes
			// "1945" and returns 2.
			if (bsLen > 0)
			{
				t.Text = baseStr.Substring(0, bsStart) + s + baseStr.Substring(bsStart + bsLen);
				curPos = bsStart + 1;
			}
			else if (bsStart == baseStr.Length)
			{
				// With the caret at the end, s is appended and the new length returned.
				t.Text += s;
				curPos = t.Text.Length;
			}
			else if (bsStart == 0)
			{
				// With the caret at the start, the returned position is just after the inserted s.
				t.Text = s + baseStr;
				curPos = s.Length;
			}
			else if (baseStr == "")
			{
				t.Text = s;
				curPos = s.Length;
			}
			else
			{
				// Middle insertion: "1234" at 2 with "5" becomes "12534" and returns 3; explicit
				// positions past the text make Substring throw ArgumentOutOfRangeException.
				t.Text = baseStr.Substring(0, bsStart) + s + baseStr.Substring(bsStart);
				curPos = bsStart + 1;
			}

			return curPos;
		}

		/// <summary>
		/// 도움 화면이 열리면서 POS쪽은 꺼져야 하며, 최소화 버튼을 눌러 이전화면을 얻어오면 이전 화면 그대로 나와야 한다
		/// </summary>
		/// <param name="child">도움화면</param>
		/// <param name="parent">이전화면</param>
		public static void DoMinimize(Form child, Form parent)
		{
			MinimizedForm help = new MinimizedForm(child, parent);
			help.Location = child.Location;
			help.Show();
			child.Location = new Point(-3000, -3000);

			// The static handler gets everything it needs from the sender, so one handler serves
			// every minimised pair.
			help.OnRestoreForm += new MinimizedForm.FormRestoreEventHandler(MinimizedForm_OnRestoreForm);

			help.WindowState = FormWindowState.Minimized;
			parent.Visible = false;
		}

		static void MinimizedForm_OnRestoreForm(object sender, EventArgs e)
		{
			MinimizedForm help = (MinimizedForm)sender;
			help.ParentForm.Visible = true;
			help.ChildForm.Location = help.ChildLocation;
			help.ChildForm.BringToFront();
			help.OnRestoreForm -= new MinimizedForm.FormRestoreEventHandler(MinimizedForm_OnRestoreForm);
			help.Dispose();
		}
	}
}
