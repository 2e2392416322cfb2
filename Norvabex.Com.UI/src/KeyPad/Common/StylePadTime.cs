/*
 * Builds a touch keypad for entering a 24-hour time and turns its button presses into the HH:MM
 * text the pad holds. setPadStyle must run first: it stores the pad the other methods read, lays
 * out the buttons through setKeypad and createGlassBtn, and resets the entry mode. Each press goes
 * to btn_Click, which checks hours against 0 to 23 and minutes against 0 to 59 as digits arrive,
 * then writes the result back to RESULT_TEXT.
 */
namespace Norvabex.Com.UI.KeyPad.Common
{
    // Time KeyPad 는 00:00~23:59 의 24HH:MM 형식으로 사용자는 시간과 분 만을 입력할 수 있도록 한다
    public class StylePadTime : Common, IPadStyle
    {
        /// <summary>
        /// UserKeyPad 
        /// </summary>
        private UserKeyPad                  _pad;

        /// <summary>
        /// Buttons array
        /// </summary>
        private string[]                    _arrNumber = 
                    { "1", "2", "3", "4", "5", "6", 
                      "7", "8", "9", "00", "0", "지움", "입력지움" };

        // number button mode
        private NumericButtonMode           _buttonMode;
        /// <summary>
        /// NBM_NONE means the next digit starts a new entry. NBM_EDITY_QTY means digits are
        /// appended to the current text.
        /// </summary>
        public enum NumericButtonMode
        {
            NBM_NONE        = 0,
            NBM_EDITY_QTY   = 1,
            NBM_EDIT_PRICE  = 2,
        }

        /// <summary>
        /// MAKE KeyPad
        /// </summary>
        /// <param name="_pad"> UserKeyPad </param>
        public System.Collections.ArrayList setKeypad(UserKeyPad pad, int divNum)
        {
            // KeyPad가 가지고 있는 속성 중에서 KeyPad.Common에 만들어져 있는 속성 대입
            string[] arrNumber = _arrNumber;

            System.Collections.ArrayList list = new System.Collections.ArrayList();
            float fortsize = 0;
            int xTemp = 0, yTmep = 0;;

            // Indexes 0 to 10 are value keys whose tag is their own text. Index 11 deletes, and
            // index 12 clears the whole entry and is drawn three buttons wide.
            for (int i = 0; i < arrNumber.Length; i++)
            {
                Common.Pad pad1 = new Common.Pad();

                pad1.backColor = ( (i<11)?Util2.ConvertToColor("#061a48"):Util2.ConvertToColor("#4d4d4d") );

                pad1.glowColor = Util2.ConvertToColor("#FFFFFF");
                // Sizes come from the stored _pad, not the pad argument, so setPadStyle must
                // assign _pad before this runs.
                pad1.height = _pad.SYSARO_BUTTON_SIZE.Height;
                pad1.width = _pad.SYSARO_BUTTON_SIZE.Width;
                pad1.text = arrNumber[i];

                if (i < 11) 
                {
                    pad1.tag = pad1.text;
                }
                else
                {
                    switch (i)
                    {
                        // F1 : Delete
                        case 11: pad1.tag = "DELETE"; break;

                        //F2 : Init
                        case 12:
                            pad1.width = pad1.width * 3;
                            pad1.tag = "INIT"; break;
                    }
                }
               

                fortsize = (i < 11)? 22:14;
                pad1.font = (i < 11)? new System.Drawing.Font("Georgia", fortsize, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel)
                    :new System.Drawing.Font("맑은 고딕", fortsize, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                // Buttons are placed left to right, and a new row starts every divNum buttons.
                // Example with divNum 3: buttons 0 to 2 sit on the first row, and button 3 moves
                // down one button height with x reset to 0.
                if (i > 0)
                {
                    if (i % divNum == 0)
                    {
                        yTmep += pad1.height;
                        xTemp = 0;
                    }
                    else
                    {
                        xTemp += _pad.SYSARO_BUTTON_SIZE.Width;
                    }
                }
                System.Drawing.Point p = new System.Drawing.Point(xTemp, yTmep);
                pad1.pt = p;
                pad1.foreColor = Util2.ConvertToColor("#FFFFFF");
                list.Add(pad1);
            }
            return list;
        }

        /// <summary>
        /// PAD Style 설정
        /// </summary>
        /// <param name="_pad"> UserKeyPad </param>
        public void setPadStyle(UserKeyPad pad)
        {
            _pad = pad;
            for (int i = _pad.Controls.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.Control old = _pad.Controls[i];
                System.Drawing.Font oldFont = (old is GlassButton) ? old.Font : null;
                old.Dispose();
                if (oldFont != null) oldFont.Dispose();
            }
            _pad.Controls.Clear();
            // Old buttons are removed first, so calling this again does not stack a second set.
            createGlassBtn(pad, setKeypad(_pad, _pad.SYSARO_BUTTON_COLS));

            _buttonMode = NumericButtonMode.NBM_NONE;
        }

        /// <summary>
        /// Button Creation
        /// </summary>
        public void createGlassBtn(UserKeyPad pad, System.Collections.ArrayList list)
        {
            GlassButton btn;
            foreach (Common.Pad item in list)
            {
                btn = new GlassButton();
                btn.Location = item.pt;

                btn.Width = item.width;
                btn.Height = item.height;
                btn.GlowColor = item.glowColor;
                btn.BackColor = item.backColor;
                btn.Text = item.text;
                btn.Tag = item.tag;
                btn.Font = item.font;

                btn.ForeColor = item.foreColor;

                pad.Controls.Add(btn);

                //click 이벤트 처리부분은 Button_Source에서 한다.
                btn.Click += btn_Click;
                // btn_Click is attached first, and handlers run in attach order, so RESULT_TEXT is
                // already updated when UserKeypad_KeyPadClick runs.
                btn.Click += _pad.UserKeypad_KeyPadClick;
            }
        }

        // Value Capture
        public void btn_Click(object sender, System.EventArgs e)
        {
            GlassButton btn = (GlassButton)sender;
            string curTag = btn.Tag.ToString();
            string resultText = _pad.RESULT_TEXT;

            switch (curTag)
            {
                case "INIT":
                    resultText = "";
                    _buttonMode = NumericButtonMode.NBM_NONE;
                    break;
                case "DELETE":

                    if (resultText.Length > 0)
                    {
                        // A text ending in a colon loses both the colon and the digit before it,
                        // so "15:" becomes "1".
                        if (resultText.LastIndexOf(':') == resultText.Length - 1)
                        {
                            resultText = resultText.Substring(0, resultText.Length - 2);
                        }
                        else
                        {
                            resultText = resultText.Substring(0, resultText.Length - 1);
                        }
                    }
                    break;

                default:
                    // Text longer than nine characters is cut to nine before the digit is applied.
                    if (resultText.Length > 9) resultText = resultText.Substring(0, 9);

                    if (_buttonMode == NumericButtonMode.NBM_NONE)
                    {
                        // A new entry may start only with an hour tens digit of 0, 1 or 2. "00"
                        // gives "00:" at once, and any other digit leaves the text empty, so the
                        // mode stays NBM_NONE.
                        if (curTag == "0" || curTag == "1" || curTag == "2")
                        {
                            resultText = curTag;
                        }
                        else if (curTag == "00") 
                        {
                            resultText = curTag + ":";
                        }
                        else 
                        {
                            resultText = "";
                        }
                        _buttonMode = (string.IsNullOrEmpty(resultText)?NumericButtonMode.NBM_NONE:NumericButtonMode.NBM_EDITY_QTY);
                    }
                    else
                    {
                        switch(resultText.Length)
                        {
                            case 1 :
                                // The two hour digits together must be 0 to 23, or the press is
                                // ignored. Example: "1" then "5" gives "15:", while "2" then "7"
                                // is dropped. "0" then "00" forms 0, so the result is "00:".
                                if (System.Convert.ToInt16(resultText + curTag) < 0 || System.Convert.ToInt16(resultText + curTag) > 23) break;

                                //십단위가 0일경우
                                if (resultText.Length == 1 && curTag.Length == 2)
                                {
                                    resultText = resultText + System.Convert.ToInt16(curTag) + ":";
                                }
                                else
                                {
                                    resultText = resultText + curTag + ":";
                                }

                                break;

                            case 3 :
                                // 분의 십단위는 0~5
                                if (System.Convert.ToInt16(curTag) < 0 || System.Convert.ToInt16(curTag) > 5) break;
                                resultText = resultText + curTag;
                                break;

                            case 4 :
                                // mm holds the minute tens digit. With "15:3", a press of 7 forms
                                // 37 and gives "15:37", while "00" forms 300 and is rejected.
                                string mm = resultText.Split(':')[1];
                                if (System.Convert.ToInt16(mm + curTag) < 0 || System.Convert.ToInt16(mm + curTag) > 59) break;
                                resultText = resultText + System.Convert.ToInt16(curTag);
                                break;

                            case 5 :
                                // A complete HH:MM ignores further digits and returns before
                                // RESULT_TEXT is written.
                                return;

                            default :
                                // Any other length without a colon gets one appended before the
                                // digit is checked as a minute tens digit.
                                if (resultText.IndexOf(':') < 0)
                                {
                                    resultText = resultText + ":";
                                    if(System.Convert.ToInt16(curTag) < 0 || System.Convert.ToInt16(curTag) > 5) break;
                                }
                                resultText = resultText + curTag;
                                break;
                        }
                    }
                    break;
            }

            // An empty result always returns the keypad to NBM_NONE, so the next digit starts a
            // new hour.
            if (string.IsNullOrEmpty(resultText))
            {
                resultText = "";
                _buttonMode = NumericButtonMode.NBM_NONE;
            }
            _pad.RESULT_TEXT = resultText;
        }
    }
}
