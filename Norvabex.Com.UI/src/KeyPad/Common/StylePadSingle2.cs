/*
 * Lays out an on-screen keypad as a grid of glass buttons and turns their clicks into text on the
 * owning keypad. setPadStyle must run first, because it stores the keypad in _pad, which both
 * setKeypad and btn_Click read. On each click, btn_Click reloads the text saved for the focused
 * field, applies the key (append, delete last, clear), optionally formats the result as an amount,
 * and saves it back. This way each field keeps its own input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;

namespace Norvabex.Com.UI.KeyPad.Common
{
    class StylePadSingle2 : Common, IPadStyle
    {
        private UserKeyPad _pad = null;
        /// <summary>
        /// Maps each focus key to the text typed so far for that field, surviving focus changes
        /// between fields.
        /// </summary>
        private Dictionary<string, string> _focusList = null;
        private Font _font = null;
        /// <summary>
        /// This caption set is used when the keypad supplies no KEYPAD_DATA. "◀" and "X" become the
        /// DELETE and INIT commands.
        /// </summary>
        private string[] _arrNumberASC = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "◀", "X" };

        private string _curKey = string.Empty;
        public StylePadSingle2(Font font) 
        {
            _focusList = new Dictionary<string, string>();
            _font = font;
        }

        /// <summary>
        /// Builds one Pad per caption in reading order. Button size comes from _pad, not the pad
        /// argument, so _pad must already be set. divNum must be above zero, because i % divNum
        /// would throw from the second button on.
        /// </summary>
        public System.Collections.ArrayList setKeypad( UserKeyPad pad, int divNum )
        {
            string[] _arrBtnStr = (pad.KEYPAD_DATA != null) ? pad.KEYPAD_DATA : _arrNumberASC;
            
            ArrayList arrPad = new ArrayList();

            Common.Pad elm = new Common.Pad();
            int x = 0;
            int y = 0;

            for ( int i = 0; i < _arrBtnStr.Length; i++ )
            {
                elm = new Common.Pad();
                elm.backColor = Util2.ConvertToColor("#061a48");
                elm.glowColor = Util2.ConvertToColor("#FFFFFF");

                elm.height = _pad.SYSARO_BUTTON_SIZE.Height;

                elm.width = _pad.SYSARO_BUTTON_SIZE.Width;

                elm.text = _arrBtnStr[i];
                switch ( elm.text )
                {
                    case "◀":
                        elm.tag = "DELETE";
                        break;
                    case "X":
                        elm.tag = "INIT";
                        break;
                    default:
                        elm.tag = elm.text;
                        break;
                }

                elm.font = this._font;

                // Trace with divNum 3 and button width w, height h: i=0 at (0,0), i=1 at (w,0),
                // i=2 at (2w,0), i=3 wraps to (0,h).
                if ( i > 0 )
                {
                    if ( i % divNum == 0 )
                    {
                        y += elm.height;
                        x = 0;
                    }
                    else
                    {
                        x += _pad.SYSARO_BUTTON_SIZE.Width;
                    }
                }

                Point pt = new Point( x, y );
                elm.pt = pt;
                elm.foreColor = Util2.ConvertToColor("#FFFFFF");
           

                arrPad.Add( elm );
            }

            return arrPad;
        }

        public void setPadStyle( UserKeyPad pad )
        {
            // _pad must be assigned before setKeypad runs, since setKeypad reads the button size
            // from it. Clearing first means a repeat call replaces the old buttons instead of
            // stacking new ones.
            _pad = pad;
            for ( int i = _pad.Controls.Count - 1; i >= 0; i-- )
            {
                if ( _pad.Controls[i] is GlassButton )
                    _pad.Controls[i].Dispose();
            }
            _pad.Controls.Clear();
            createGlassBtn( pad, setKeypad( _pad, _pad.SYSARO_BUTTON_COLS ) );
        }

        public void createGlassBtn( UserKeyPad pad, ArrayList list )
        {
            foreach ( Common.Pad elm in list ) {
                GlassButton glassBtn = new GlassButton();

                glassBtn.Location = elm.pt;
                glassBtn.Width = elm.width;
                glassBtn.Height = elm.height;
                
                glassBtn.GlowColor = elm.glowColor;
                glassBtn.BackColor = elm.backColor;
                glassBtn.OuterBorderColor = System.Drawing.Color.Silver;
                glassBtn.Text = elm.text;
                glassBtn.Tag = elm.tag;
                glassBtn.Font = elm.font;
                glassBtn.ForeColor = elm.foreColor;
                pad.Controls.Add( glassBtn );

                // Multicast handlers run in subscription order, so btn_Click updates RESULT_TEXT
                // before the keypad's own click handler sees it.
                glassBtn.Click += new System.EventHandler(btn_Click);
                glassBtn.Click += new System.EventHandler(_pad.UserKeypad_KeyPadClick);
            }

        }

        /// <summary>
        /// 숫자 인지 체크
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static bool IsNumeric( string txt )
        {
            // Commas are stripped before parsing, so "1,234" counts as numeric. "12.5", an empty
            // string, and anything outside int range do not.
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


        /// <summary>
        /// 금액형식으로 문자열변경기능(소수점 포함 가능)
        /// (예:12345 -> "12,345")
        /// (예:"1234567.89" -> "1,234,567.89")
        /// </summary>
        /// <param name="Num">숫자문자열</param>
        /// <returns>문자열(형식:3자리수마다,만단위)</returns>
        private string letMoneyTYPE(string Num)
        {
            // Only the integer part is grouped. "1234567.89" gives "1,234,567" and then ".89" is
            // appended unchanged. The integer part must fit in an int.
            if (Num.Contains("."))  //소수점이 있는지 체크한다.
            {
                char[] sp = { '.' };
                string[] litArr = Num.Split(sp);
                string left = String.Format("{0:#,0}", int.Parse(litArr[0]));
                string right = String.Format("{0}.{1}", left, litArr[1]);
                return right;
            }
            else  //소수점이 없으면 정수로 넘어온다.
            {
                // The "#,0" format still prints a lone zero, so "0" stays "0", while "12345"
                // becomes "12,345".
                string ret = String.Format("{0:#,0}", int.Parse(Num));
                string right = String.Format("{0}", ret);
                return right;
            }
        }

        public void btn_Click(object sender, EventArgs e)
        {
            // Restores the text belonging to the focused field. The first click on a field never
            // seen before starts from empty.
            _curKey = _pad.CurrFocusKey;
            // With no focus key, the click edits whatever RESULT_TEXT already holds and nothing is
            // saved per field.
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


            GlassButton glassBtn = (GlassButton)sender;
            string strtxt = glassBtn.Tag.ToString();

            // Outside auto mode, no text is built: RESULT_TEXT becomes just the pressed key's tag,
            // for example "DELETE".
            if (_pad.ResultAutoMode)
            {
                string strResultTxt = _pad.RESULT_TEXT;
                switch (strtxt)
                {
                    case "INIT":
                        strResultTxt = "";
                        break;
                    case "DELETE":
                        if (strResultTxt.Length > 0)
                        {
                            strResultTxt = strResultTxt.Substring(0, strResultTxt.Length - 1);
                        }
                        break;
                    default:
                        strResultTxt += strtxt;
                        break;
                }
                //금액처리
                string strNum = strResultTxt.Replace(",", "");
                // Existing separators were removed above so the digits can be regrouped. "1,234"
                // plus key "5" becomes "1,2345", then "12345", then "12,345".
                if (_pad.IsAmountType)
                {
                    // Clearing or deleting every digit shows "0" rather than an empty box.
                    if (string.IsNullOrEmpty(strNum))
                        strNum = "0";
                    // Nine digits (at most 999,999,999) stay within int range for the parse below.
                    // "1234567890" is cut to "123456789" and shown as "123,456,789".
                    if (strNum.Length > 9)
                    {
                        strNum = strNum.Substring(0, 9);
                    }
                    // Keys from custom KEYPAD_DATA that are not digits make the text non-numeric,
                    // so it is shown without grouping.
                    if (IsNumeric(strNum))
                    {
                        _pad.RESULT_TEXT = letMoneyTYPE(strNum);
                    }
                    else
                        _pad.RESULT_TEXT = strNum;
                }
                else
                {
                    // Outside amount mode, the text is kept raw with commas removed.
                    _pad.RESULT_TEXT = strNum;
                }
            }
            else
            {
                _pad.RESULT_TEXT = strtxt;
            }

            if (!string.IsNullOrEmpty(_curKey))
            {
                // Saves the edited text under the field's key so it comes back the next time that
                // field has focus.
                _focusList[_curKey] = _pad.RESULT_TEXT;
            }
        }
    }
}
