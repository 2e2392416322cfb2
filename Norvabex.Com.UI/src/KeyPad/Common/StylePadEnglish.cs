/*
 * Implements a phone-style multi-tap English keypad: a 14-key table is turned into button
 * descriptions, laid out on a grid, then created as glass buttons on the host UserKeyPad. Each
 * press runs btn_Click, which compares the key with the previous one and checks a 2-second timer
 * to decide whether to append a new letter or replace the last letter with the next one on the
 * same key. The host's RESULT_TEXT is the only text store; the click reads it, edits it and writes
 * it back. Fields here remember the last key, its letter position and the resulting text length.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Norvabex.Com.UI;
using System.Windows.Forms;
using System.Drawing;


namespace Norvabex.Com.UI.KeyPad.Common
{
    public class StylePadEnglish : Common, IPadStyle
    {
        /// <summary>
        /// True when the press should append a character rather than replace the last letter.
        /// </summary>
        private bool _isCaretMove = false;
        private UserKeyPad _pad;    //컨트롤터에서 쓸 수 있는 클래스 변수
        /// <summary>
        /// Tag of the previous key, 0 before any press; a different tag always starts a new letter.
        /// </summary>
        private int _currKey = 0;   //현재 키
        /// <summary>
        /// Position of the next letter within the key's caption, cycling 0, 1, 2.
        /// </summary>
        private int _currOrder = 0;   //현재 순서
        /// <summary>
        /// Length of RESULT_TEXT after the last press, used to tell whether the last character is
        /// still the one this key typed.
        /// </summary>
        private int _prevTextLen = 0;   //이전 글자 길이
        private bool _isUpper = true;
        private Dictionary<string, int> _keyPadList = new Dictionary<string, int>();
        /// <summary>
        /// Keys get tags 1 to 14 in this order, so the nine letter keys have tags below 10 and the
        /// rest are control keys.
        /// </summary>
        private string[] _eng = new string[] {".QZ", "ABC", "DEF", "GHI", "JKL", "MNO", "PRS", "TUV", "WXY", "SPACE", "-", ",", "입력지움", "지움"};  //영어 키패드
        /// <summary>
        /// Runs for 2 seconds after a letter key; while it runs, pressing the same key again cycles
        /// to the next letter.
        /// </summary>
        private Timer _timerPad = new Timer();  //키패드 타이머

        /// <summary>
        /// 영문 선택 키패드 생성자
        /// </summary>
        /// <param name="isUpper">True -> 대문자, False -> 소문자</param>
        public StylePadEnglish(bool isUpper)
        {
            this._isUpper = isUpper;
        }

        /// <summary>
        /// KeyPadList에 선택한 키패드 정보 리스트를 초기화 합니다/
        /// </summary>
        private void initKeyPadList()
        {
            this._keyPadList.Clear();
            for (int i = 0; i < this._eng.Length; i++)
            {
                // Case changes only the letter keys; from index 9 on, captions are forced to upper
                // case, so SPACE keeps its caption on the lower-case pad.
                string str = this._isUpper == true ? this._eng[i].ToUpper() : this._eng[i].ToLower();
                if (i >= 9)
                {
                    str = str.ToUpper();
                }
                // The tag is the index plus 1, stored as the dictionary value.
                this._keyPadList.Add(str, i + 1);
            }
        }


        /// <summary>
        /// 키패드 설정 메서드
        /// </summary>
        /// <param name="pad"></param>
        public void setPadStyle(UserKeyPad pad)
        {
            this._pad = pad;
            // Removes all existing buttons first, so repeated calls leave only this style's keys.
            Control[] oldControls = new Control[pad.Controls.Count];
            pad.Controls.CopyTo(oldControls, 0);
            pad.Controls.Clear();
            foreach (Control oldControl in oldControls)
            {
                oldControl.Dispose();
            }
            this.createGlassBtn(pad, this.setKeypad(this._pad, this._pad.SYSARO_BUTTON_COLS));
            this._timerPad.Enabled = false;
            // 2000 ms is the window in which a repeat press on the same key changes the letter
            // instead of adding one.
            this._timerPad.Interval = 2000;
            this._timerPad.Tick += new EventHandler(_timerPad_Tick);
            // The host's handler is added after this class's own, so OnTimer fires after the timer
            // has already been stopped.
            this._timerPad.Tick += new EventHandler(this._pad.UserKeypad_Timer);
        }
        /// <summary>
        /// 키패드 설정 메서드
        /// </summary>
        /// <param name="pad">키패드 설정 대상 UserControll</param>
        /// <param name="divNum">설정될 키패드 버튼리스트 갯수</param>
        /// <returns></returns>
        public ArrayList setKeypad(UserKeyPad pad, int divNum)
        {
            this.initKeyPadList();
            ArrayList list = new ArrayList();
            float i = 0f;
            int maxBasisX = 0;
            int maxBasisY = 0;
            int j = 0;
            foreach (KeyValuePair<string, int> kv in this._keyPadList)
            {
                Pad pad1 = new Pad();
                pad1.glowColor = Util2.ConvertToColor("#FFFFFF");
                pad1.height = this._pad.SYSARO_BUTTON_SIZE.Height;
                pad1.width = this._pad.SYSARO_BUTTON_SIZE.Width;
                pad1.text = kv.Key;
                pad1.tag = kv.Value.ToString();
                pad1.backColor = Util2.ConvertToColor("#061a48");
                // The first nine keys (the letters) use 18 px text and the rest 12 px, with '-'
                // and ',' raised to 36 px.
                i = j < 9 ? 18 : 12;
                if (kv.Key == "-" || kv.Key == ",")
                {
                    i = 36;
                }
                pad1.font = new Font("나눔 고딕", i, FontStyle.Bold, GraphicsUnit.Pixel);
                if (j > 0)
                {
                    // With the default 3 columns and 70 by 45 buttons, index 3 starts row two at
                    // x=0, y=45, and index 4 sits at x=70.
                    if (j % divNum == 0)
                    {
                        maxBasisY = maxBasisY + pad1.height;
                        maxBasisX = 0;
                    } 
                    else
                    {
                        maxBasisX = this._pad.SYSARO_BUTTON_SIZE.Width + maxBasisX;
                    }
                }
                // The clear-all key gets double width. With 3 columns it is index 12 at the start
                // of row five. The delete key at index 13 gets x=70 from the step above plus its
                // own 70 here, landing at x=140, right after the wide button.
                if (kv.Key == "입력지움")
                {                   
                    pad1.width = pad1.width * 2;
                }
                if (kv.Key == "지움")
                {
                    maxBasisX = maxBasisX + pad1.width;
                }
                Point pt = new Point(maxBasisX, maxBasisY);
                pad1.pt = pt;
                pad1.foreColor = Util2.ConvertToColor("#FFFFFF");

                list.Add(pad1);
                j++;

            }

            return list;
        }

        public void createGlassBtn(UserKeyPad pad,ArrayList list)
        {
            GlassButton gb;
            foreach (Pad pd in list)
            {
                gb = new GlassButton();   
                gb.Location = pd.pt;
                gb.Width = pd.width;
                gb.Height = pd.height;
                gb.GlowColor = pd.glowColor;
                gb.BackColor = pd.backColor;
                gb.Text = pd.text;
                gb.Tag = pd.tag;
                gb.Font = pd.font;
                gb.ForeColor = pd.foreColor;
                pad.Controls.Add(gb);
                gb.Click += new EventHandler(btn_Click);
                gb.Click += new EventHandler(this._pad.UserKeypad_KeyPadClick);
            }            
        }

        /// <summary>
        /// 키패드의 스트링 값 길이만큼 리턴
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string getString(string text)
        {
            // Takes the single character at the current order, so 'ABC' with order 1 gives 'B';
            // '-' and ',' always reach here with order 0 because non-letter keys reset it.
            return text.Substring(this._currOrder, 1);
        }
        /// <summary>
        /// 타이머 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _timerPad_Tick(object sender, EventArgs e)
        {
            // Stops after one tick, so the repeat window is a single 2-second period.
            if (this._timerPad.Enabled)
            {
                this._timerPad.Enabled = false;
            }
        }

        /// <summary>
        /// 키패드 컨트롤 버튼 눌렀을 시 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_Click(object sender, EventArgs e)
        {
            GlassButton gb = (GlassButton)(sender);
            // Turns the tag text back into the key number 1 to 14.
            int keyTag = Convert.ToInt16(gb.Tag);
            string keyValue = string.Empty;
            string result = this._pad.RESULT_TEXT;
            #region 처리전 처리

            // A different key, or empty text, always starts a new letter at position 0.
            if (this._currKey != keyTag || result.Length == 0)
            {
                this._currOrder = 0;
                this._isCaretMove = true;
            }
            else if (keyTag == (int)keyCode.SPACE || keyTag == (int)keyCode.COMMA || keyTag == (int)keyCode.HIPEN)
            {
                this._isCaretMove = true;
            }
            else if (!this._timerPad.Enabled)
            {
                this._isCaretMove = true;
                this._currOrder = 0;
            }
            else
            {
                // The same letter key pressed within the window will replace the last letter.
                this._isCaretMove = false;
            }
            this._timerPad.Enabled = false;

            // Only letter keys (tags 1 to 9) restart the timer; an order past 2 wraps to 0, so a
            // fourth quick press on 'ABC' gives 'A' again.
            if (keyTag < 10)
            {
                this._timerPad.Enabled = true;
                if (this._currOrder > 2)
                {
                    this._currOrder = 0;
                }
            }
            else
            {
                this._currOrder = 0;
            }
            #endregion

            #region 키 인식후 처리
            switch (keyTag)
            {
                case (int)keyCode.SPACE:
                    result = result + " ";
                    break;
                case (int)keyCode.CLEAN:
                    result = "";
                    break;
                case (int)keyCode.REMOVE:
                    if (result.Length > 0)
                    {
                        result = result.Substring(0, result.Length - 1);
                    }
                    break;
                default:
                    // '-' and ',' also land here and yield their single character.
                    keyValue = this.getString(gb.Text.ToString());
                    break;
            }
            #endregion

            #region 후처리
            // For SPACE, keyValue stays empty, so appending it adds nothing beyond the space
            // already added above.
            if (keyTag < (int)keyCode.CLEAN)
            {
                if (this._isCaretMove)
                {
                    result = result + keyValue;
                }
                else
                {
                    // Example: pressing 'ABC' gives 'A', length 1. A quick second press finds the
                    // length still 1, drops 'A' and appends 'B'. If RESULT_TEXT was changed
                    // elsewhere in between, the lengths differ and the letter is appended instead.
                    if (this._prevTextLen == result.Length)
                    {
                        result = result.Substring(0, result.Length - 1);
                    }
                    result = result + keyValue;
                }
            }
            #endregion

            this._pad.RESULT_TEXT = result;
            this._currKey = keyTag;
            // The order advances after every press, so the next repeat of this key picks the
            // following letter.
            this._currOrder = this._currOrder + 1;
            this._prevTextLen = result.Length;
        }
    }
}
