/*
 * One button of a CreateButton page: Key identifies it (and becomes the button's Tag), Title and
 * SubTitle are its two captions with their offsets, Tag is the caller's own value, Icon an
 * optional image at its left. Entries are enabled unless the caller says otherwise.
 */
using System.Drawing;

namespace Norvabex.Com.UI
{
    public class UserButtonData
    {
        public string Key { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public object Tag { get; set; }
        public int ImgIndex { get; set; }
        public Size TitleGap { get; set; }
        public Size SubTitleGap { get; set; }
        public bool Enabled { get; set; } = true;
        public Image Icon { get; set; }
    }
}
