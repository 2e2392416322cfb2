/*
 * Checks the keypad styles, two popups, the title bars, skinned and option buttons, the paged
 * button grid, the clock, tabs, check boxes and radio buttons, and the painting of small controls.
 * Pad builds and hosts a keypad, and Press clicks buttons by their caption, then returns
 * RESULT_TEXT. Several checks render a control to a bitmap and look for pixel colours, so they
 * depend on the control painting when DrawToBitmap is called. The shared UI collection keeps these
 * tests from running in parallel with UiCalendarTests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norvabex.Com.UI;
using Norvabex.Com.UI.KeyPad.Common;
using Norvabex.Com.UI.TitleBar;
using Xunit;

namespace Norvabex.Tests
{
    [Collection("UI")]
    public class UiControlTests
    {
        /// <summary>
        /// The optional callback runs before the column count and the style are assigned, so any
        /// options it sets are already in place when the style is applied. The pad is hosted last.
        /// </summary>
        private static UserKeyPad Pad(UserKeyPad.PAD_STYLE style, int cols, Action<UserKeyPad> set = null)
        {
            UserKeyPad pad = new UserKeyPad { Size = new Size(420, 320) };
            set?.Invoke(pad);
            pad.SYSARO_BUTTON_COLS = cols;
            pad.SYSARO_PAD_STYLE = style;
            UiDriver.Host(pad);
            return pad;
        }

        private static string Press(UserKeyPad pad, params string[] captions)
        {
            foreach (string caption in captions)
            {
                // Single fails when the caption is missing or appears on more than one button.
                UiDriver.Click(pad.Controls.OfType<GlassButton>().Single(b => b.Text == caption));
            }
            return pad.RESULT_TEXT;
        }

        [Fact]
        public void NumberPadsBuildAmountsPerFocusedFieldOrReportTheKey()
        {
            List<string> clicks = new List<string>();
            UserKeyPad pad = Pad(UserKeyPad.PAD_STYLE.NUMBER_DESC, 3, p => { p.ResultAutoMode = true; p.IsAmountType = true; });
            // The handler sees RESULT_TEXT already updated for the key that was pressed, including
            // the grouping separators.
            pad.OnKeyPadClick += (s, e) => clicks.Add(((Control)s).Text + "=" + pad.RESULT_TEXT);
            // Descending: 7 8 9 on the top row.
            Assert.Equal("7", pad.Controls.OfType<GlassButton>().OrderBy(b => b.Top).ThenBy(b => b.Left).First().Text);

            Assert.Equal("1,200", Press(pad, "1", "2", "00"));
            Assert.Equal("1,200,000", Press(pad, "000"));
            // In amount mode, the key captioned 지움 drops the last digit: 1200000 becomes 120000.
            Assert.Equal("120,000", Press(pad, "지움"));
            // Nine digits at most; clearing gives 0 in amount mode.
            Assert.Equal("120,000,999", Press(pad, "9", "9", "9", "9"));
            Assert.Equal("0", Press(pad, "취소"));
            Assert.Equal(new[] { "1=1", "2=12", "00=1,200" }, clicks.Take(3));

            // Each focus key keeps its own text.
            pad.CurrFocusKey = "PRICE";
            Assert.Equal("5", Press(pad, "5"));
            pad.CurrFocusKey = "QTY";
            Assert.Equal("3", Press(pad, "3"));
            pad.CurrFocusKey = "PRICE";
            Assert.Equal("50", Press(pad, "0"));

            UserKeyPad plain = Pad(UserKeyPad.PAD_STYLE.NUMBER_ASC, 3);
            // Without amount mode or ResultAutoMode, cancel sets RESULT_TEXT to INIT instead of a
            // number.
            Assert.Equal("INIT", Press(plain, "7", "취소"));
        }

        [Fact]
        public void LetterPadsCycleAKeysLettersWithinTheRepeatWindow()
        {
            UserKeyPad pad = Pad(UserKeyPad.PAD_STYLE.ENGLISH_UPPER, 5);
            int timers = 0;
            pad.OnTimer += (s, e) => timers++;
            // A second press of the same key inside the repeat window replaces A with the next
            // letter instead of appending.
            Assert.Equal("B", Press(pad, "ABC", "ABC"));
            Assert.Equal("BD", Press(pad, "DEF"));
            // Three presses of the key step from the first letter to the third, so the space is
            // followed by Z.
            Assert.Equal("BD Z", Press(pad, "SPACE", ".QZ", ".QZ", ".QZ"));
            Assert.Equal("BD ", Press(pad, "지움"));
            // After the two-second window the same key starts a new letter.
            Press(pad, "GHI");
            // Waiting 2300 ms lets the pad's timer run past the two-second window, so the next GHI
            // press adds a new G.
            UiDriver.Pump(2300);
            Assert.True(timers >= 1);
            Assert.Equal("BD GG", Press(pad, "GHI"));
            Assert.Equal("", Press(pad, "입력지움"));

            UserKeyPad lower = Pad(UserKeyPad.PAD_STYLE.ENGLISH_LOWER, 5);
            // A fourth press wraps to the first letter.
            Assert.Equal("x-", Press(lower, "wxy", "wxy", "wxy", "wxy", "wxy", "-"));

            UserKeyPad special = Pad(UserKeyPad.PAD_STYLE.SPECIAL, 6);
            Assert.Equal("@(", Press(special, "_@", "_@", "()"));
            Assert.Equal("@", Press(special, "지움"));
        }

        [Fact]
        public void OrderAndTimeAndMultiPadsGiveTheirKeys()
        {
            UserKeyPad order = Pad(UserKeyPad.PAD_STYLE.ORDER2_DESC, 3);
            // Order keys report only their own caption, so RESULT_TEXT holds the last key pressed
            // and does not accumulate.
            Assert.Equal("만원", Press(order, "천원", "만원"));
            string[] data = Enumerable.Range(1, 15).Select(i => "T" + i).ToArray();
            // The fifteen KEYPAD_DATA entries become key captions, and a key reports its caption
            // as the result.
            UserKeyPad tables = Pad(UserKeyPad.PAD_STYLE.ORDER_DESC, 5, p => p.KEYPAD_DATA = data);
            Assert.Equal("T15", Press(tables, "T15"));

            UserKeyPad multi = Pad(UserKeyPad.PAD_STYLE.NUMBER_SINGLE2, 4, p => { p.ResultAutoMode = true; p.IsAmountType = true; });
            // This style also builds an amount in grouped form, giving 10005 as 10,005.
            Assert.Equal("10,005", Press(multi, "1", "0", "0", "0", "5"));
        }

        [Fact]
        public void HangulPadFollowsTheTextBoxItWritesInto()
        {
            KSTextBox box = new KSTextBox();
            // The pad composes syllables from the text already in KEYPAD_MATA_KSTEXTBOX, and the
            // click handler writes each result back into that box.
            UserKeyPad pad = Pad(UserKeyPad.PAD_STYLE.AUTOMATA, 5, p => p.KEYPAD_MATA_KSTEXTBOX = box);
            pad.OnKeyPadClick += (s, e) => box.KSText = pad.RESULT_TEXT;

            // The vowel keys carry two vowels, and a second press switches to the other one.
            // Pressing the ㅣㅡ key twice therefore gives ㅡ.
            Press(pad, "ㅎ", "ㅏㅑ", "ㄴ", "ㄱㅋ", "ㅣㅡ", "ㅣㅡ", "ㄹ");
            Assert.Equal("한글", box.KSText);
            // The cashier clears the box: the next syllable starts from it.
            box.KSText = "";
            Press(pad, "ㄴ", "ㅏㅑ");
            Assert.Equal("나", box.KSText);
        }

        [Fact]
        public void TimePopupTakesATimeFromItsPadAndEnterConfirmsEscCancels()
        {
            PnlPopupInputNumeric popup = new PnlPopupInputNumeric();
            Form form = UiDriver.Host(popup);
            List<string> times = new List<string>();
            popup.OnNotifyParent += (s, e) => times.Add(e.Message);
            UserKeyPad pad = (UserKeyPad)popup.Controls.Find("keyPad", true)[0];

            // Four digits fill the hours and minutes, and the display shows them as HH:mm.
            Press(pad, "0", "9", "3", "0");
            UserGroupBox display = popup.Controls.Find("gbLblTime", true).Cast<UserGroupBox>().Single();
            Assert.Equal("09:30", display.GroupBoxText);
            UiDriver.Key(form, Keys.Enter);
            Assert.Equal(new[] { "09:30" }, times);
            // Enter sends the time to the subscriber and fades the form to zero opacity.
            Assert.Equal(0d, form.Opacity);

            popup.SetTime("2");
            UiDriver.Key(form, Keys.Enter);
            // With a single digit set, Enter sends an empty message.
            Assert.Equal("", times.Last());
            UiDriver.Key(form, Keys.Escape);
            // Escape closes the popup; the check accepts either a disposed form or a hidden one.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void TitleBarsLayOutTheirTextAndRaiseTheirButtonEvents()
        {
            UserSmallTitleBar small = new UserSmallTitleBar { Size = new Size(300, 36), TitleText = "카드 결제", TitleText2 = "F1", TitleTextStyle = TextStylesEnum.Default };
            Form smallForm = UiDriver.Host(small);
            small.ForeColor = Color.Blue;
            Bitmap shot = new Bitmap(small.Width, small.Height);
            small.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
            // ForeColor is changed after the bar is hosted, and the rendered bar must contain a
            // strongly blue pixel, so the text is drawn in the new colour.
            Assert.Contains(Enumerable.Range(0, shot.Width * shot.Height).Select(i => shot.GetPixel(i % shot.Width, i / shot.Width)), c => c.B > 200 && c.R < 80 && c.G < 80);

            UserTitleBar title = new UserTitleBar { TitleText = "매출 조회" };
            int logos = 0;
            title.PicLogoClick += (s, e) => logos++;
            UiDriver.Host(title);
            title.Width = 800;
            // The title bar keeps a fixed height of 45 while its width changes.
            Assert.Equal(45, title.Height);
            Control logo = title.Controls.Find("picLogo", true)[0];
            // The logo is kept at the right edge with a 10-pixel margin, so at a width of 800 its
            // left is 790 minus its own width.
            Assert.Equal(800 - logo.Width - 10, logo.Left);
            UiDriver.Click(logo);
            Assert.Equal(1, logos);

            UserTitleBarEkspos caption = new UserTitleBarEkspos { TitleText = "도움말" };
            List<string> events = new List<string>();
            caption.BtnCloseClick += (s, e) => events.Add("close");
            caption.BtnMaxClick += (s, e) => events.Add("max");
            caption.BtnMinClick += (s, e) => events.Add("min");
            UiDriver.Host(caption);
            caption.Size = new Size(600, 80);
            // The caption bar keeps a height of 35 even when a Size of 80 is assigned.
            Assert.Equal(35, caption.Height);
            foreach (string name in new[] { "btnMini", "btnMax", "btnClose" })
                UiDriver.Click(caption.Controls.Find(name, true)[0]);
            Assert.Equal(new[] { "min", "max", "close" }, events);
            caption.MaxVisible = false;
            Assert.False(caption.Controls.Find("btnMax", true)[0].Visible);
        }

        [Fact]
        public void SkinnedButtonsTakeIconsPressLooksAndOptionSelection()
        {
            UserGroupBox a = new UserGroupBox { Size = new Size(100, 50), GroupBoxText = "현금", Tag = "CASH" };
            UserGroupBox b = new UserGroupBox { Size = new Size(100, 50), GroupBoxText = "카드", Tag = "CARD", Location = new Point(110, 0) };
            Panel panel = new Panel { Size = new Size(220, 50) };
            panel.Controls.Add(a);
            panel.Controls.Add(b);
            UiDriver.Host(panel);
            int clicks = 0;
            b.Click += (s, e) => clicks++;

            UtilUserControl.SetImageAdd(b, BUTTON_ICON_TYPE.MSG_CONFIRM, ContentAlignment.MiddleLeft);
            // Adding an icon sets ImageSelectIndex to 0.
            Assert.Equal(0, b.ImageSelectIndex);
            UtilUserControl.StyleButtonClick(true, b);
            Assert.True(b.IsPressed);
            UtilUserControl.StyleButtonClick(false, b);
            // The button still takes clicks after the pressed look is set and then cleared.
            UiDriver.Click(b);
            Assert.Equal(1, clicks);

            OptionButtonList options = new OptionButtonList(a, b);
            // Buttons are selected by their Tag. The selected button gets the yellow gradient and
            // a bold font, and every other button goes back to silver and a regular font.
            options.SelectButton = "CARD";
            Assert.Equal(Color.FromArgb(253, 208, 72), b.GradientColor2);
            Assert.True(b.LabelFont.Bold);
            Assert.Equal(Color.Silver, a.GradientColor2);
            Assert.False(a.LabelFont.Bold);
            options.SelectButton = "CASH";
            Assert.True(a.LabelFont.Bold && !b.LabelFont.Bold);
        }

        [Fact]
        public void ButtonGridRaisesTheClickedEntryMarksItAndPagesBack()
        {
            Panel panel = new Panel { Size = new Size(400, 300) };
            CreateButton buttons = new CreateButton(panel, UserButtonType.Menu) { IsClickedPoint = true };
            List<UserButtonData> data = Enumerable.Range(1, 5).Select(i => new UserButtonData { Key = "K" + i, Title = "메뉴" + i }).ToList();
            List<string> clicked = new List<string>();
            buttons.ButtonClicked += (s, e) => clicked.Add(e.ButtonData.Key);
            UiDriver.Host(panel);
            // The second page holds K5 and three blank fillers, so a page shows four buttons.
            buttons.SetUserButtonPosition(data, new Size(100, 60), 5, 5, 2, new Point(0, 0), 4);

            Assert.True(buttons.ShowNextData());
            Assert.Equal("2 / 2", buttons.PageText);
            UserGroupBox[] page = panel.Controls.OfType<UserGroupBox>().ToArray();
            // The panel holds exactly the four buttons of the current page after paging, and the
            // filler buttons have empty tags.
            Assert.Equal(new[] { "K5", "", "", "" }, page.Select(b => (string)b.Tag));
            // A blank filler button answers nothing.
            UiDriver.Click(page[1]);
            UiDriver.Click(page[0]);
            Assert.Equal(new[] { "K5" }, clicked);
            // Because IsClickedPoint is set, the clicked entry becomes CurrIndexKey.
            Assert.Equal("K5", buttons.CurrIndexKey);

            Assert.True(buttons.ShowPrevData());
            // ShowPrevData returns false once the first page is showing.
            Assert.False(buttons.ShowPrevData());
            UiDriver.Click(panel.Controls.OfType<UserGroupBox>().Single(b => (string)b.Tag == "K2"));
            Assert.Equal(new[] { "K5", "K2" }, clicked);
        }

        [Fact]
        public void ClockShowsTheDateAndBlinksTheTimeColon()
        {
            ClockDigital clock = new ClockDigital();
            UiDriver.Host(clock);
            // The date is written without zero padding, in the form yyyy.M.d.
            Assert.StartsWith(DateTime.Now.ToString("yyyy.M.d"), clock.GroupBoxText);
            // Each second the time is rewritten with the colon shown or blanked in turn.
            List<string> shown = new List<string> { clock.GroupBoxText2 };
            DateTime end = DateTime.Now.AddSeconds(5);
            // Pumps in 50 ms steps for at most five seconds until two changes of the time text
            // have been seen.
            while (shown.Count < 3 && DateTime.Now < end)
            {
                UiDriver.Pump(50);
                if (clock.GroupBoxText2 != shown.Last()) shown.Add(clock.GroupBoxText2);
            }
            Assert.Equal(3, shown.Count);
            // Character 2 is the colon slot, and across the two rewrites it is blank once and a
            // colon once, in either order.
            Assert.Equal(new[] { " ", ":" }, new[] { shown[1][2], shown[2][2] }.Select(c => c.ToString()).OrderBy(c => c));
            // Replacing the blank with a colon makes the text parse as a time, which must lie
            // within 1.1 minutes before now.
            Assert.InRange((DateTime.Now - DateTime.Today.Add(TimeSpan.Parse(shown[2].Replace(' ', ':')))).TotalMinutes, 0, 1.1);
        }

        [Fact]
        public void TabsBringTheChosenPageToTheFront()
        {
            UserTabControl tabs = new UserTabControl();
            TabButton[] buttons = { new TabButton { Name = "tb0", TabSelectedIndex = 0, GroupBoxText = "매출" }, new TabButton { Name = "tb1", TabSelectedIndex = 1, GroupBoxText = "재고" } };
            tabs.TabButtonList = buttons;
            MyTabPage sales = new MyTabPage { Name = "page1" }, stock = new MyTabPage { Name = "page2" };
            tabs.Controls.Add(stock);
            tabs.Controls.Add(sales);
            int changes = 0;
            tabs.SelectedIndexChanged += (s, e) => changes++;
            UiDriver.Host(tabs);

            UiDriver.Click(buttons[1]);
            UiDriver.Pump(50);
            Assert.Equal(1, tabs.SelectedIndex);
            // The page named page2 is returned for index 1 even though it was added first.
            Assert.Same(stock, tabs.GetTabPage(1));
            // Child index 0 is the front of the WinForms z-order, so the selected page is brought
            // in front of the other page.
            Assert.Equal(0, tabs.Controls.GetChildIndex(stock));
            Assert.True(buttons[1].Font.Bold && !buttons[0].Font.Bold);
            Assert.Equal(1, changes);
            tabs.SelectedIndex = -1;
            // Setting SelectedIndex to -1 leaves the last tab button bold.
            Assert.True(buttons[1].Font.Bold);

            KSTabPanel panel = new KSTabPanel();
            DoubleBufferPanel first = new DoubleBufferPanel { Name = "p1" }, second = new DoubleBufferPanel { Name = "p2" };
            panel.ListPages.Add(first);
            panel.ListPages.Add(second);
            UiDriver.Host(panel);
            panel.SelectedIndex = 0;
            Assert.Equal(0, panel.Controls.GetChildIndex(first));
            // The panel docks its pages to fill it.
            Assert.Equal(DockStyle.Fill, second.Dock);
            panel.SelectedIndex = 5;
            // An index past the end of ListPages is not taken, and the selection stays at 0.
            Assert.Equal(0, panel.SelectedIndex);
        }

        [Fact]
        public void CheckBoxesAndRadioButtonsToggleOnClick()
        {
            KSCheckBox check = new KSCheckBox { Text = "영수증 출력" };
            KSRadioButton cash = new KSRadioButton { Text = "현금" }, card = new KSRadioButton { Text = "카드", Top = 30 };
            Panel panel = new Panel { Size = new Size(200, 100) };
            panel.Controls.AddRange(new Control[] { check, cash, card });
            check.Top = 60;
            UiDriver.Host(panel);

            UiDriver.Click(check);
            Assert.True(check.Checked);
            UiDriver.Click(check);
            Assert.False(check.Checked);
            UiDriver.Click(cash);
            UiDriver.Click(card);
            // Radio buttons in the same parent are exclusive, so clicking card clears cash.
            Assert.True(card.Checked && !cash.Checked);
        }

        [Fact]
        public void SmallControlsBlinkAndPaintAsTheyShould()
        {
            LabelBlink blink = new LabelBlink { Text = "결제 대기", BlinkInterval = 100 };
            UiDriver.Host(blink);
            HashSet<string> seen = new HashSet<string>();
            // Ten samples 50 ms apart span several 100 ms blink intervals, so both the empty text
            // and the full text must appear.
            for (int i = 0; i < 10; i++)
            {
                UiDriver.Pump(50);
                seen.Add(blink.Text);
            }
            Assert.Equal(new[] { "", "결제 대기" }, seen.OrderBy(t => t));
            blink.BlinkInterval = 0;
            // An interval of 0 stops the blinking and puts the full text back.
            Assert.Equal("결제 대기", blink.Text);

            UserLine line = new UserLine { Size = new Size(100, 10), LineColor1 = Color.Red, LineColor2 = Color.Blue, LineWidth = 2, LineType = CLineProperty.LineStyle.TwoSolid };
            Bitmap shot = new Bitmap(100, 10);
            UiDriver.Host(line);
            line.Redraw();
            line.DrawToBitmap(shot, new Rectangle(0, 0, 100, 10));
            Func<Color, bool> red = c => c.R > 200 && c.G < 60 && c.B < 60, blue = c => c.B > 200 && c.R < 60 && c.G < 60;
            // TwoSolid draws two lines, one in each colour, so a single pixel column through the
            // middle must contain both red and blue.
            Color[] column = Enumerable.Range(0, 10).Select(y => shot.GetPixel(50, y)).ToArray();
            Assert.Contains(column, c => red(c));
            Assert.Contains(column, c => blue(c));

            // The transparent box and panels paint no background: what is under them shows.
            Panel under = new Panel { Size = new Size(60, 60), BackColor = Color.Lime };
            TransparentBox box = new TransparentBox { Bounds = new Rectangle(5, 5, 20, 20) };
            Norvabex.Sale.TransPanel trans = new Norvabex.Sale.TransPanel { Bounds = new Rectangle(30, 30, 20, 20) };
            under.Controls.Add(box);
            under.Controls.Add(trans);
            UiDriver.Host(under);
            Bitmap back = new Bitmap(60, 60);
            under.DrawToBitmap(back, new Rectangle(0, 0, 60, 60));
            // Both points lie inside the controls: 15,15 is inside the box at 5 to 25, and 40,40
            // is inside the panel at 30 to 50. The lime background must show through at each.
            Assert.Equal(Color.Lime.ToArgb(), back.GetPixel(15, 15).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), back.GetPixel(40, 40).ToArgb());
        }
    }
}
