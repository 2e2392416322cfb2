/*
 * Makes a set of UserGroupBox buttons act as one option group: setting SelectButton to a tag
 * paints the box whose Tag equals it with the selected gradient and bold font, and every other box
 * with the unselected ones. Colors and fonts sit in fields filled with defaults by the
 * constructor; the properties can replace them, and the change shows at the next selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// Styling only touches the boxes in _buttonList from the constructor; items added through the
    /// inherited list are not styled.
    /// </summary>
    public class OptionButtonList : List<UserGroupBox>
    {
        Color[] _colorSelected;
        Color[] _colorUnSelected;
        Font _fontSelected;
        Font _fontUnSelected;

        List<UserGroupBox> _buttonList = new List<UserGroupBox>();
        string _selectedButton = "";

        public OptionButtonList(params UserGroupBox[] buttons)
        {
            if (buttons != null)
            {
                for (int i = 0; i < buttons.Length; i++)
                    _buttonList.Add(buttons[i]);
            }

            _colorSelected = new Color[] { Color.FromArgb(252, 222, 130), Color.FromArgb(253, 208, 72) };
            _colorUnSelected = new Color[] { Color.White, Color.Silver };

            _fontSelected = new Font("맑은 고딕", 10f, FontStyle.Bold);
            _fontUnSelected = new Font("맑은 고딕", 10f, FontStyle.Regular);
        }

        public Color SelectedColor1
        {
            get { return _colorSelected[0]; }
            // Writes into the array in place; boxes keep their current colors until SelectButton
            // is set again.
            set { _colorSelected[0] = value; }
        }
        public Color SelectedColor2
        {
            get { return _colorSelected[1]; }
            set { _colorSelected[1] = value; }
        }
       
        public Color UnSelectedColor1
        {
            get { return _colorUnSelected[0]; }
            set { _colorUnSelected[0] = value; }
        }

        public Color UnSelectedColor2
        {
            get { return _colorUnSelected[1]; }
            set { _colorUnSelected[1] = value; }
        }     
        
        public Font SelectedFont
        {
            get { return _fontSelected; }
            set { _fontSelected = value; }
        }
        
        public Font UnSelectedFont
        {
            get { return _fontUnSelected; }
            set { _fontUnSelected = value; }
        }

        /// <summary>
        /// Tag 기준으로 버튼의 컬러 및 폰트를 결정
        /// </summary>
        public string SelectButton
        {
            get
            {
                return _selectedButton;
            }
            set
            {
                foreach (UserGroupBox gb in _buttonList)
                {
                    // object.Equals needs the same type and value, so a Tag of int 1 never matches
                    // "1"; if no Tag matches, every box gets the unselected style, and boxes
                    // sharing a tag are all selected.
                    if (object.Equals(gb.Tag, value))
                    {
                        gb.GradientColor1 = _colorSelected[0];
                        gb.GradientColor2 = _colorSelected[1];
                        gb.LabelFont = _fontSelected;
                    }
                    else
                    {
                        gb.GradientColor1 = _colorUnSelected[0];
                        gb.GradientColor2 = _colorUnSelected[1];
                        gb.LabelFont = _fontUnSelected;
                    }
                }
                // Stored even when no box matched.
                _selectedButton = value;
            }
        }
    }
}
