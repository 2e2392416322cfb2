/*
 * Builds a Hangul keypad inside a UserKeyPad and turns its key presses into text. setPadStyle is
 * the entry point: it clears the pad, fills the caption-to-code table, lays the keys out in a grid
 * through setKeypad, makes a GlassButton per key through createGlassBtn and seeds the automaton
 * with the pad's current text. Each press reaches btn_Click first. It resyncs the automaton with
 * the linked text box when needed, feeds it the key's code and writes the completed text, plus any
 * syllable still being built, into RESULT_TEXT before the pad's own click handler runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI.KeyPad.Common
{
    public class StylePadAutoMata : Common, IPadStyle
    {
        private UserKeyPad _pad = null;    
        /// <summary>
        /// Maps each key caption to the code that btn_Click passes to setKeyCode. Letter keys have
        /// codes of zero or more, and the four command keys have codes from -1 to -4.
        /// </summary>
        private Dictionary<string, int> _keyPadList = new Dictionary<string, int>();
        private KSTextBox _ktb = null;                
        AutoMataKR _mataKR = new AutoMataKR();
        String _complectAutoText = string.Empty;

        private void initKeyPadList()
        {
            // Dictionary.Add throws on a repeated key, so this table, and therefore setPadStyle,
            // may be filled only once per instance.
            _keyPadList.Add("ㄱㅋ", 0);
            _keyPadList.Add("ㄴ",2);
            _keyPadList.Add("ㄷㅌ",3);
            _keyPadList.Add("ㄹ",5);
            _keyPadList.Add("ㅁ",6);
            _keyPadList.Add("ㅂㅍ",7);
            _keyPadList.Add("ㅅ",9);
            _keyPadList.Add("ㅇ",11);
            _keyPadList.Add("ㅈㅊ",12);
            _keyPadList.Add("ㅎ",18);
            _keyPadList.Add("ㅏㅑ",19);
            _keyPadList.Add("ㅓㅕ",23);
            _keyPadList.Add("ㅗㅛ",27);
            _keyPadList.Add("ㅜㅠ",32);
            _keyPadList.Add("ㅣㅡ",39);
            _keyPadList.Add("SPACE", -1);
            _keyPadList.Add("ENTER", -2);
            _keyPadList.Add("DELETE", -3);
            _keyPadList.Add("RESET", -4);            
        }

        public void setPadStyle(UserKeyPad pad)
        {
            _pad = pad;
            for (int i = pad.Controls.Count - 1; i >= 0; i--)
                pad.Controls[i].Dispose();
            pad.Controls.Clear();
            initKeyPadList();
            this.createGlassBtn(pad, this.setKeypad(_pad, _pad.SYSARO_BUTTON_COLS));
            _mataKR._completeText = _pad.RESULT_TEXT;                     
        }

        public ArrayList setKeypad(UserKeyPad pad,int divNum)
        {
            ArrayList list = new ArrayList();
            float fontWidth = 0F;
            int nWidth = 0;
            int nHeight = 0;
            int ncnt = 0;

            foreach (KeyValuePair<string, int> keyvalue in _keyPadList)
            {
                Pad p = new Pad();
                p.glowColor = Util2.ConvertToColor("#FFFFFF");
                p.height = _pad.SYSARO_BUTTON_SIZE.Height;                                
                p.width = _pad.SYSARO_BUTTON_SIZE.Width;
                p.text = keyvalue.Key;
                p.tag = keyvalue.Value.ToString();

                // Letter keys, with codes of zero or more, get 18-pixel text; command keys, with
                // negative codes, get 12-pixel text and a grey face.
                if (keyvalue.Value > -1)
                {
                    p.backColor = Util2.ConvertToColor("#061a48");                    
                    fontWidth = 18F;
                }
                else
                {
                    p.backColor = Util2.ConvertToColor("#555555");
                    fontWidth = 12F;
                }
                p.font = new Font("나눔 고딕", fontWidth, FontStyle.Bold, GraphicsUnit.Pixel);

                // Keys fill rows of divNum from left to right. With divNum 5, key 5 lands at (0,
                // one button height) and key 7 at (two widths, one height), so the 19 keys form
                // rows of 5, 5, 5 and 4. A divNum of 0 throws DivideByZeroException on the second
                // key.
                if (ncnt > 0)
                {
                    if (ncnt % divNum == 0)
                    {
                        nHeight += p.height;
                        nWidth = 0;
                    }
                    else
                    {      
                        nWidth += _pad.SYSARO_BUTTON_SIZE.Width;
                    }
                }

                Point pt = new Point(nWidth, nHeight);
                p.pt = pt;
                p.foreColor = Util2.ConvertToColor("#FFFFFF");                
                list.Add(p);
                ncnt++;
            }
            return list;
        }

        public void createGlassBtn(UserKeyPad pad,ArrayList list)
        {
            GlassButton btn;
            // Inside this loop _pad is the Pad item, so the keypad field is reached through
            // this._pad.
            foreach (Pad _pad in list)
            {
                btn = new GlassButton();
                btn.Location = _pad.pt;
                btn.Width = _pad.width;
                btn.Height = _pad.height;
                btn.GlowColor = _pad.glowColor;
                btn.BackColor = _pad.backColor;
                btn.Text = _pad.text;
                btn.Tag = _pad.tag;
                btn.Font = _pad.font;       
                btn.ForeColor = _pad.foreColor;                
                pad.Controls.Add(btn);
                // Handlers run in the order they were added, so btn_Click updates RESULT_TEXT
                // before the pad's KeyPadClick handler reads it.
                btn.Click += new EventHandler(btn_Click);
                btn.Click += new EventHandler(this._pad.UserKeypad_KeyPadClick);
             
            }

        }

        private void btn_Click(object sender, EventArgs e)
        {
            // An empty result restarts with a new automaton, dropping any half-built syllable.
            if (_pad.RESULT_TEXT == "")
            {
                _mataKR = new AutoMataKR();
            }

            GlassButton btn = (GlassButton)sender;
            // For every key except SPACE (-1), the automaton is resynced when the text box is
            // empty or not longer than its completed text. For example, if the completed text is
            // "가나" and the box now shows only "가", the automaton is cleared and adopts "가".
            if (_ktb != null && Convert.ToInt16(btn.Tag) != -1)
            {
                if (_ktb.KSText.Length == 0 || _ktb.KSText.Length <= _mataKR._completeText.Length)
                {
                    _mataKR.clear();
                    _mataKR._completeText = _ktb.KSText;
                }
            }
            _mataKR.setKeyCode(Convert.ToInt16(btn.Tag));
            _pad.RESULT_TEXT = _mataKR._completeText;
          
            // The in-progress character is appended unless it is a space, which stands for no
            // syllable in progress.
            if (_mataKR._ingWord != ' ')
            {
                _pad.RESULT_TEXT += _mataKR._ingWord.ToString();                               
            }
        }

        #region public
        /// <summary>
        /// The text box may be null, in which case btn_Click never resyncs with it.
        /// </summary>
        public StylePadAutoMata(KSTextBox ktb)
        {
            _ktb = ktb;
        }
        #endregion
    }
}
