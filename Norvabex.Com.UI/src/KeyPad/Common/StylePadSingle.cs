/*
 * The NUMBER_SINGLE keypad: digits 0 to 9, a delete key and a clear key laid out as a grid of
 * glass buttons in the owning UserKeyPad. Unlike StylePadSingle2 it keeps no text per focused
 * field: every click works on the pad's one RESULT_TEXT. In auto mode a click appends the digit,
 * deletes the last character or clears, and IsAmountType shows the result grouped as an amount;
 * otherwise RESULT_TEXT becomes the key's tag.
 */
using System;
using System.Collections;
using System.Drawing;

namespace Norvabex.Com.UI.KeyPad.Common
{
    public class StylePadSingle : Common, IPadStyle
    {
        private UserKeyPad _pad = null;
        private string[] _arrNumber = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "◀", "0", "X" };

        public StylePadSingle()
        {
        }

        public void setPadStyle(UserKeyPad pad)
        {
            _pad = pad;
            for (int i = _pad.Controls.Count - 1; i >= 0; i--)
                _pad.Controls[i].Dispose();
            _pad.Controls.Clear();
            createGlassBtn(pad, setKeypad(_pad, _pad.SYSARO_BUTTON_COLS));
        }

        public ArrayList setKeypad(UserKeyPad pad, int divNum)
        {
            ArrayList list = new ArrayList();
            int x = 0;
            int y = 0;

            for (int i = 0; i < _arrNumber.Length; i++)
            {
                Pad p = new Pad();
                p.backColor = Util2.ConvertToColor("#061a48");
                p.glowColor = Util2.ConvertToColor("#FFFFFF");
                p.foreColor = Util2.ConvertToColor("#FFFFFF");
                p.width = pad.SYSARO_BUTTON_SIZE.Width;
                p.height = pad.SYSARO_BUTTON_SIZE.Height;
                p.text = _arrNumber[i];
                p.tag = p.text == "◀" ? "DELETE" : p.text == "X" ? "INIT" : p.text;
                p.font = new Font("Georgia", 22, FontStyle.Bold, GraphicsUnit.Pixel);

                if (i > 0)
                {
                    if (i % divNum == 0)
                    {
                        y += p.height;
                        x = 0;
                    }
                    else
                    {
                        x += p.width;
                    }
                }
                p.pt = new Point(x, y);
                list.Add(p);
            }
            return list;
        }

        public void createGlassBtn(UserKeyPad pad, ArrayList list)
        {
            foreach (Pad p in list)
            {
                GlassButton btn = new GlassButton();
                btn.Location = p.pt;
                btn.Width = p.width;
                btn.Height = p.height;
                btn.GlowColor = p.glowColor;
                btn.BackColor = p.backColor;
                btn.OuterBorderColor = Color.Silver;
                btn.Text = p.text;
                btn.Tag = p.tag;
                btn.Font = p.font;
                btn.ForeColor = p.foreColor;
                pad.Controls.Add(btn);
                // btn_Click runs first, so RESULT_TEXT is up to date when the pad's handler runs.
                btn.Click += new EventHandler(btn_Click);
                btn.Click += new EventHandler(_pad.UserKeypad_KeyPadClick);
            }
        }

        public void btn_Click(object sender, EventArgs e)
        {
            string key = ((GlassButton)sender).Tag.ToString();

            if (!_pad.ResultAutoMode)
            {
                _pad.RESULT_TEXT = key;
                return;
            }

            string text = _pad.RESULT_TEXT.Replace(",", "");
            switch (key)
            {
                case "INIT":
                    text = "";
                    break;
                case "DELETE":
                    if (text.Length > 0) text = text.Substring(0, text.Length - 1);
                    break;
                default:
                    text += key;
                    break;
            }

            if (_pad.IsAmountType)
            {
                // Nine digits at most, so the amount stays within int range.
                if (text.Length > 9) text = text.Substring(0, 9);
                text = string.Format("{0:#,0}", text.Length == 0 ? 0 : int.Parse(text));
            }
            _pad.RESULT_TEXT = text;
        }
    }
}
