/*
 * Builds a touch keypad of fourteen glass buttons inside a UserKeyPad and turns their clicks into
 * the pad's RESULT_TEXT. setPadStyle stores the pad and clears its controls. It then gets the
 * button layout from setKeypad and creates the buttons through createGlassBtn. Each click runs
 * btn_Click first and then the pad's own click handler. btn_Click keeps a separate text buffer for
 * each focus key, so each input field keeps its own typed value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace Norvabex.Com.UI.KeyPad.Common
{
    /// <summary>
    /// Common.StylePadNumber에 대한 요약 설명입니다.
    /// </summary>
    public class StylePadNumber : KeyPad.Common.Common, KeyPad.Common.IPadStyle
    {
        /// <summary>
        /// Only setPadStyle assigns this, and setKeypad and btn_Click both read it, so setPadStyle
        /// must run before either one.
        /// </summary>
        private UserKeyPad _pad = null;

        /// <summary>
        /// Lays the digits out with 1-2-3 on the top row; the other array starts with 7-8-9. In
        /// both arrays the last five entries sit at indexes 9 to 13, which setKeypad reads by
        /// position, so that order must stay.
        /// </summary>
        private string[] _arrNumberASC = {"1", "2", "3",
                                          "4", "5", "6",
                                          "7", "8", "9",
                                          "00", "0", "000", "취소", "지움"};

        private string[] _arrNumberDESC = {"7", "8", "9",
                                          "4", "5", "6",
                                          "1", "2", "3",
                                          "00", "0", "000", "취소", "지움"};

        private bool   _isNumAsc   = true;
        /// <summary>
        /// Maps each focus key to the last result text made for it, so switching fields brings back
        /// that field's own value.
        /// </summary>
        private Dictionary<string, string> _focusList = null;
        private string _curKey = string.Empty;

        public StylePadNumber(bool isNumAsc)
        {
            _isNumAsc = isNumAsc;
            _focusList = new Dictionary<string, string>();
        }

        /// <summary>
        /// The layout reads sizes from this._pad, not from the pad argument, and picks the digit
        /// order from the isNumAsc argument rather than the field.
        /// </summary>
        public ArrayList setKeypad(UserKeyPad pad, bool isNumAsc, int divNum)
        {
            string[] arr = isNumAsc ? _arrNumberASC : _arrNumberDESC;

            ArrayList padlist = new ArrayList();
            Pad newPad;

            float fontSizeBig   = 22;
            int leftPoint = 0;
            int topPoint  = 0;

            int i = 0;
            while(i < arr.Length)
            {
                newPad = new Pad();

                //option pad design
                newPad.backColor = Util2.ConvertToColor("#061a48");
                newPad.glowColor = Util2.ConvertToColor("#FFFFFF");
                newPad.height = this._pad.SYSARO_BUTTON_SIZE.Height;
                newPad.width = this._pad.SYSARO_BUTTON_SIZE.Width;
                newPad.text = (string)arr[i];

                // Digit buttons use their label as the tag, so a click appends the label itself;
                // "00" and "000" append two or three zeros the same way.
                if(i < 9)
                    newPad.tag = newPad.text;
                else
                {
                    switch(i)
                    {
                        case 9:
                            newPad.tag = newPad.text;
                            break;
                        case 10:
                            newPad.tag = newPad.text;
                            break;
                        case 11:
                            newPad.tag = newPad.text;
                            break;
                        case 12:
                            // The button at index 12 is twice as wide and clears the value.
                            newPad.width = newPad.width * 2;
                            newPad.tag = "INIT";
                            break;
                        case 13:
                            // With three columns, index 12 starts a new row at left 0. Index 13
                            // first adds one width here, and the coordinate step then adds
                            // another, so DELETE starts at two widths, just right of the
                            // double-width button.
                            leftPoint += newPad.width;
                            newPad.tag = "DELETE";
                            break;
                    }
                }

                // 폰트 사이즈...
                fontSizeBig = i < 12 ? 22 : 15;
                // Numeric labels get the Georgia font; the text labels get the other font. The
                // first twelve buttons use size 22 and the last two use 15.
                if (Util.IsNumeric2(newPad.text))
                {
                    newPad.font = new Font("Georgia", fontSizeBig, FontStyle.Bold, GraphicsUnit.Pixel);
                }
                else
                {
                    newPad.font = new Font("맑은 고딕", fontSizeBig, FontStyle.Bold, GraphicsUnit.Pixel);	
                }

                // 좌표 계산
                if (i > 0)
                {
                    // With divNum 3, indexes 0–2 fall on row 0, 3–5 on row 1, and so on. Each
                    // index that is a multiple of 3 moves down one button height and returns to
                    // the left edge.
                    if (i % divNum == 0)
                    {
                        topPoint += newPad.height;
                        leftPoint = 0;
                    }
                    else
                    {
                        leftPoint += _pad.SYSARO_BUTTON_SIZE.Width;
                    }
                }
                // 다음줄로 가는 것 체크
                Point point = new Point(leftPoint, topPoint);
                newPad.pt = point;
                newPad.foreColor = Util2.ConvertToColor("#FFFFFF");

                padlist.Add(newPad);

                i++;
            }
            
            return padlist;
        }

        public void setPadStyle(UserKeyPad pad)
        {
            this._pad = pad;
            Control[] oldControls = new Control[_pad.Controls.Count];
            _pad.Controls.CopyTo(oldControls, 0);
            _pad.Controls.Clear();
            foreach (Control old in oldControls)
            {
                Font oldFont = (old is GlassButton) ? old.Font : null;
                old.Dispose();
                if (oldFont != null) oldFont.Dispose();
            }

            createGlassBtn(pad, setKeypad(this._pad, this._isNumAsc, this._pad.SYSARO_BUTTON_COLS));
        }	

        public void createGlassBtn(UserKeyPad pad, ArrayList list)
        {
            GlassButton btn;
            foreach(Norvabex.Com.UI.KeyPad.Common.Common.Pad pad2 in list)
            {
                btn = new GlassButton();
                btn.Location = pad2.pt;
                btn.Width = pad2.width;
                btn.Height = pad2.height;
                btn.GlowColor = pad2.glowColor;
                btn.BackColor = pad2.backColor;
                btn.OuterBorderColor = System.Drawing.Color.Silver;
                btn.Text = pad2.text;
                btn.Tag  = pad2.tag;
                btn.Font = pad2.font;
                btn.ForeColor = pad2.foreColor;

                pad.Controls.Add(btn);
                // Handlers run in the order they are added, so RESULT_TEXT is already updated when
                // the pad's own click handler runs.
                btn.Click += new EventHandler(this.btn_Click);
                btn.Click += new EventHandler(_pad.UserKeypad_KeyPadClick);
            }
        }

        /// <summary>
        /// Commas are removed before parsing, so "1,234" counts as numeric. Decimals and values
        /// outside the int range return false.
        /// </summary>
        public static bool IsNumeric(string txt)
        {
            try
            {
                txt = txt.Replace(",", "");
                int.Parse(txt);
                return true;
            }
            catch
            {
                return false;
            }
        }

        //소수점 금액 문자열을 만듭니다.
        private string letMoneyTYPE(string Num)
        {
            // "1234567" becomes "1,234,567". "1234.5" groups only the whole part and gives
            // "1,234.5".
            if (Num.Contains("."))
            {
                int n = Num.Substring(Num.IndexOf('.')).Length;
                char[] splitter = {'.'};
                string[] words = Num.Split(splitter);

                string pre = string.Format("{0:#,0}", int.Parse(words[0]));
                string retStr = string.Format("{0}.{1}", pre, words[1]);
                return retStr;
            }
            else
            {
                string moneyType = string.Format("{0:#,0}", int.Parse(Num));
                string retStr = string.Format("{0}", moneyType);
                return retStr;
            }
        }

        public void btn_Click(object sender, EventArgs e)
        {
            // Before handling the key, this loads the saved text for the focused field. A field
            // not seen before gets an empty entry. With no focus key, the current RESULT_TEXT
            // carries on.
            _curKey = _pad.CurrFocusKey;
            if (!string.IsNullOrEmpty(_curKey))
            {
                if (!_focusList.ContainsKey(_curKey))
                {
                    _focusList.Add(_curKey, "");
                    _pad.RESULT_TEXT = "";
                }
                else
                {
                    _pad.RESULT_TEXT = _focusList[_curKey];
                }
            }

            //PAD 버튼 클릭
            GlassButton btn =  (GlassButton)sender;
            string key = btn.Tag.ToString();

            //'ResultAutoMode'가 true이면
            //버튼 키값을 RESULT_TEXT 프로퍼티로 return되는 문자열에 
            //계산하여 결과를 도출해 준다.
            if (_pad.ResultAutoMode)
            {
                string tmp = _pad.RESULT_TEXT;
                switch (key)
                {
                    case "INIT":
                        tmp = "";
                        break;
                    case "DELETE":
                        // Deleting from empty text does nothing.
                        if (tmp.Length > 0) tmp = tmp.Substring(0, tmp.Length - 1);	
                        break;
                    default:
                        tmp += key;
                        break;
                }
                // Commas are removed because RESULT_TEXT may already be grouped. For example,
                // "1,234" with DELETE becomes "1,23", then "123". Appending "00" to "1,234" gives
                // "123400", which is shown as "123,400".
                tmp = tmp.Replace(",", "");

                if (_pad.IsAmountType)
                {
                    // Empty text becomes "0". A later digit such as 5 gives "05", which int.Parse
                    // turns into 5.
                    if (string.IsNullOrEmpty(tmp)) tmp = "0";
                    //자리기를 넘기면 앞에서 9번째 캐릭터까지만 남긴다.
                    if (tmp.Length > 9) tmp = tmp.Substring(0, 9);
                    // After the cut to nine characters, the largest value is 999,999,999, which
                    // fits in an int. For example, "123456789" plus "000" ends up as
                    // "123,456,789".
                    if (IsNumeric(tmp))
                        _pad.RESULT_TEXT = letMoneyTYPE(tmp);
                    else
                        _pad.RESULT_TEXT = tmp;
                }
                else
                {
                    _pad.RESULT_TEXT = tmp;
                }
            }
            //'ResultAutoMode'가 false이면
            //버튼 키값만을 RESULT_TEXT 프로퍼티 문자열로 return 한다.
            else
            {
                // Outside auto mode, RESULT_TEXT holds only the tag of the last key, such as "7"
                // or "INIT".
                _pad.RESULT_TEXT = key;
            }

            // Focus List에 저장한다.
            if (!string.IsNullOrEmpty(_curKey))
            {
                // Saves the result under the focus key so it comes back the next time that field
                // has focus.
                _focusList[_curKey] = _pad.RESULT_TEXT;
            }
        }
    }
}
