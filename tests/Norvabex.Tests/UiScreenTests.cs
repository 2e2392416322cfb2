/*
 * Drives real controls by feeding Windows messages straight into each control's window procedure,
 * so the controls handle them as they would user input. UiDriver sends the mouse, key and
 * character messages, pumps the message loop, hosts a panel in a borderless form, and finds
 * controls by type or button label. For modal dialogs, When starts a timer before the blocking
 * call, acts on the dialog from inside its modal loop, and is disposed once the call returns. The
 * tests cover message-box answers, the progress popup, the item chooser, the stamp card, field
 * focus, the light-box host and the help overlay.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norvabex.Com;
using Norvabex.Com.UI;
using Xunit;

namespace Norvabex.Tests
{
    /// <summary>
    /// Drives controls on the Xvfb screen the way a user does: mouse and key messages go through
    /// the control's own window procedure.
    /// </summary>
    internal static class UiDriver
    {
        /// <summary>
        /// Invoking the protected WndProc through reflection runs the control's own override, so
        /// its message handling is exercised without going through the message queue.
        /// </summary>
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        private static void Send(Control c, int msg, int wParam, int lParam)
        {
            // Reading Handle creates the window if it does not exist yet; the call is synchronous,
            // so the message has been fully handled when Send returns.
            WndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)wParam, (IntPtr)lParam) });
        }

        /// <summary>Left button down and up in the middle of the control, or at x, y.</summary>
        public static void Click(Control c)
        {
            // Integer division picks the centre pixel, rounding down for odd sizes.
            ClickAt(c, c.Width / 2, c.Height / 2);
        }

        public static void ClickAt(Control c, int x, int y)
        {
            // 0x201 and 0x202 are left button down and up; wParam 1 marks the button as held on
            // the down message. The shift binds tighter than |, so x sits in the low word and y in
            // the high word: x 60, y 15 gives 983100.
            Send(c, 0x201, 1, y << 16 | x);
            Send(c, 0x202, 0, y << 16 | x);
        }

        /// <summary>Key down and up on the control (a form with KeyPreview sees it first).</summary>
        public static void Key(Control c, Keys key)
        {
            // 0x100 and 0x101 are key down and up, with the virtual key code in wParam and no
            // repeat count or scan code in lParam.
            Send(c, 0x100, (int)key, 0);
            Send(c, 0x101, (int)key, 0);
        }

        /// <summary>A typed character, as the keyboard driver delivers it after the key press.</summary>
        public static void Type(Control c, string text)
        {
            // One 0x102 character message per char, so "\r" arrives as an Enter character, which
            // the field tests rely on to move focus.
            foreach (char ch in text) Send(c, 0x102, ch, 0);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // Unlike the while loop in the dialog tests, do-while processes the queue at least
            // once even for 0 ms.
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>Shows the control in a borderless form of its size, as the POS program hosts popups.</summary>
        public static Form Host(Control c)
        {
            // With Manual start the form stays at its default location instead of being centred;
            // the client area matches the control's size exactly.
            Form f = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, ClientSize = c.Size };
            f.Controls.Add(c);
            f.Show();
            // The pump lets the form show and lay out before the caller sends any input.
            Pump(100);
            return f;
        }

        /// <summary>
        /// Runs act on the first shown form of type T while the caller blocks in a modal loop; a
        /// form still open after act (or after 10 s without one) is closed so no test hangs.
        /// </summary>
        public static System.Windows.Forms.Timer When<T>(Action<T> act) where T : Form
        {
            // At 100 ms a tick, 100 ticks give the roughly 10 s limit.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null && ++ticks < 100) return;
                timer.Stop();
                // If no form has shown up after 100 ticks, the timer stops without calling act.
                if (form == null) return;
                act(form);
                // The pause lets closes and redraws triggered by act finish before deciding
                // whether the form is still open.
                Pump(50);
                if (!form.IsDisposed && form.Visible) form.Close();
            };
            timer.Start();
            // The caller disposes the timer, usually through a using around the blocking call.
            return timer;
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                // Depth-first in the Controls order; Visible is checked only for the match, so the
                // search still descends into hidden containers, and null means nothing matched.
                if (c is T t && c.Visible && match(t)) return t;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        public static UserGroupBox Button(Control parent, string text)
        {
            // The label must match exactly, including Korean text.
            return Find<UserGroupBox>(parent, b => b.GroupBoxText == text);
        }
    }

    [Collection("UI")]
    public class UiScreenTests
    {
        private static DialogResult Answer(KSMessageBox.KSButtons buttons, KSMessageBox.KSIcon icon, Action<KSMessageBox> act)
        {
            // The timer is created before Show blocks and disposed once Show returns.
            using (UiDriver.When(act))
            {
                return KSMessageBox.Show("처리할까요?", "확인", buttons, icon);
            }
        }

        [Fact]
        public void MessageBoxButtonSetsAnswerClicksAndEnterOrEscPickTheirOkAndCancelButtons()
        {
            // Enter picks the OK or Yes button, and Escape picks Cancel, or No when there is no
            // Cancel.
            Assert.Equal(DialogResult.OK, Answer(KSMessageBox.KSButtons.OK, KSMessageBox.KSIcon.Information, f => UiDriver.Key(f, Keys.Enter)));
            Assert.Equal(DialogResult.Cancel, Answer(KSMessageBox.KSButtons.OKCancel, KSMessageBox.KSIcon.Warning, f => UiDriver.Key(f, Keys.Escape)));
            Assert.Equal(DialogResult.Yes, Answer(KSMessageBox.KSButtons.YesNo, KSMessageBox.KSIcon.Question, f => UiDriver.Key(f, Keys.Enter)));
            Assert.Equal(DialogResult.No, Answer(KSMessageBox.KSButtons.YesNo, KSMessageBox.KSIcon.Stop, f => UiDriver.Key(f, Keys.Escape)));
            // In YesNoCancel the Cancel button takes Esc; No answers its click.
            Assert.Equal(DialogResult.Cancel, Answer(KSMessageBox.KSButtons.YesNoCancel, KSMessageBox.KSIcon.Error, f => UiDriver.Key(f, Keys.Escape)));
            Assert.Equal(DialogResult.No, Answer(KSMessageBox.KSButtons.YesNoCancel, KSMessageBox.KSIcon.Error, f => UiDriver.Click(UiDriver.Button(f, "아니오"))));
            Assert.Equal(DialogResult.Retry, Answer(KSMessageBox.KSButtons.RetryCancel, KSMessageBox.KSIcon.Custom, f => UiDriver.Click(UiDriver.Button(f, "재시도"))));
            // Abort, Retry and Ignore have no Enter button: the key does nothing and the click answers.
            Assert.Equal(DialogResult.Ignore, Answer(KSMessageBox.KSButtons.AbortRetryIgnore, KSMessageBox.KSIcon.Warning, f =>
            {
                UiDriver.Key(f, Keys.Enter);
                UiDriver.Pump(50);
                // The dialog must still be open after Enter before the click gives the answer.
                Assert.True(f.Visible);
                UiDriver.Click(UiDriver.Button(f, "무시"));
            }));
        }

        [Fact]
        public void MessageBoxWithOwnTitlesAnswersBySlotAndEscReachesACancelKey()
        {
            string[] shown = null;
            Func<Action<KSMessageBox>, DialogResult> ask = act =>
            {
                // Only visible boxes under 100 px high count as buttons, and their sorted labels
                // are stored before act runs.
                using (UiDriver.When<KSMessageBox>(f => { shown = f.Controls.OfType<UserGroupBox>().Where(b => b.Visible && b.Height < 100).Select(b => b.GroupBoxText).OrderBy(t => t).ToArray(); act(f); }))
                {
                    // The titles and the keys are both split on '|' into four slots, and the
                    // second slot's title is empty.
                    return KSMessageBox.Show("영수증을 출력할까요?", "출력", KSMessageBox.KSButtons.UserDefine, KSMessageBox.KSIcon.Information, "인쇄||재발행|닫기", "print|x|reprint|cancel");
                }
            };

            Assert.Equal(DialogResult.Abort, ask(f => UiDriver.Click(UiDriver.Button(f, "인쇄"))));
            // The empty slot shows no button, and the fourth slot's label appears as "취소" rather
            // than the given "닫기"; the first slot answers Abort and the third Retry.
            Assert.Equal(new[] { "인쇄", "재발행", "취소" }, shown);
            Assert.Equal(DialogResult.Retry, ask(f => UiDriver.Click(UiDriver.Button(f, "재발행"))));
            Assert.Equal(DialogResult.Cancel, ask(f => UiDriver.Key(f, Keys.Escape)));
        }

        [Fact]
        public void ProgressPopupLaysOutItsTitleAndBarUpdatesTheBarAndClosesOnTimeoutOrItsButton()
        {
            Form pos = new Form();
            pos.Show();
            // The form passed in is disabled while the popup is shown.
            KSProgress.SetProgress(pos, true, "IC", "IC 거래중", 10, 0);
            KSProgress progress = KSProgress.Instance;
            Assert.False(pos.Enabled);
            Assert.True(progress.Controls.Find("userSmallTitleBar1", true)[0].Visible);
            progress.SetProgressOnly(75);
            // SetProgressOnly changes only the bar, and the percent label shows the bare number.
            Assert.Equal("75", progress.Controls.Find("lblPercent", true)[0].Text);

            // "none" hides the title bar and grows the message box; a negative value hides the bar.
            KSProgress.SetProgress("none", "통신중", -1, 0, new Font("굴림", 10f), Color.White, Color.Gray, Color.Black);
            Assert.False(progress.Controls.Find("userSmallTitleBar1", true)[0].Visible);
            Assert.False(progress.Controls.Find("progress", true)[0].Visible);
            Assert.Equal(262, progress.Controls.Find("gbContentBox", true)[0].Height);
            Assert.Equal("통신중", progress.Controls.Find("lblMsg", true)[0].Text);

            // A timeout fills the bar and closes through the close button's path.
            int closes = 0;
            KSProgress.SetProgress("승인 대기", "응답을 기다립니다", 0, 300, true);
            // The handler is added to the shared instance after the call, and the 800 ms pump
            // covers the 300 ms timeout, so exactly one close is counted.
            KSProgress.Instance.OnProgressClose += (s, e) => closes++;
            UiDriver.Pump(800);
            Assert.Equal(1, closes);
            Assert.False(KSProgress.CheckVisible());
            // The test re-enables the POS form itself before closing it.
            pos.Enabled = true;
            pos.Close();

            // Modal: the call returns once the close button is clicked.
            using (UiDriver.When<KSProgress>(f => UiDriver.Click(f.Controls.Find("gbButton1", true)[0])))
            {
                // The last argument makes the call modal, and it returns only after When clicks
                // gbButton1.
                KSProgress.SetProgress("IC", "카드를 넣어주세요", 0, 0, false, true);
            }
            Assert.False(KSProgress.CheckVisible());
        }

        [Fact]
        public void ItemChooserReturnsTheCheckedCodesOrTheRadioChoiceAndItsExtraItem()
        {
            // "Y" items start checked: clicking 주방1 unchecks K1 and clicking 포장 checks K5, so K3
            // and K5 remain.
            List<CodeNameStruct> items = new List<CodeNameStruct>
            {
                new CodeNameStruct("K1", "주방1", "Y"), new CodeNameStruct("K2", "주방2", "N"), new CodeNameStruct("K3", "주방3", "Y"),
                new CodeNameStruct("K4", "바", "N"), new CodeNameStruct("K5", "포장", "N"),
            };
            PnlPopupSelectItems checks = new PnlPopupSelectItems(items, false) { Title = "주방 프린터" };
            // The extra item starts unchecked and is shown as ksCheckBox1, which the click below
            // checks.
            checks.SetExtraItem("항목별 커팅", false);
            Form form = UiDriver.Host(checks);
            KSCheckBox[] boxes = UiDriver.Find<Control>(checks, c => c.Name == "gbLayout").Controls.OfType<KSCheckBox>().ToArray();
            Assert.Equal(5, boxes.Length);
            // The fifth item starts the second column.
            Assert.True(boxes.Single(b => b.Text == "포장").Left > boxes.Single(b => b.Text == "주방1").Left);
            UiDriver.Click(boxes.Single(b => b.Text == "주방1"));
            UiDriver.Click(boxes.Single(b => b.Text == "포장"));
            UiDriver.Click(checks.ksCheckBox1);
            // Enter on the host form commits the choice and sets DialogResult to OK.
            UiDriver.Key(form, Keys.Enter);
            Assert.Equal(new[] { "K3", "K5" }, checks.CheckedItems);
            Assert.True(checks.ExtraItemChecked);
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // With true as the second argument the items are radio buttons, so one click plus 확인
            // leaves a single code.
            PnlPopupSelectItems radios = new PnlPopupSelectItems(items, true, false);
            form = UiDriver.Host(radios);
            KSRadioButton bar = UiDriver.Find<KSRadioButton>(radios, r => r.Text == "바");
            UiDriver.Click(bar);
            UiDriver.Click(UiDriver.Button(radios, "확인"));
            Assert.Equal(new[] { "K4" }, radios.CheckedItems);

            form = UiDriver.Host(new PnlPopupSelectItems(items, true));
            // Escape sets Cancel on the host form.
            UiDriver.Key(form, Keys.Escape);
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
        }

        [Fact]
        public void StampCardCountsEarnedStampsAndUsedOnes()
        {
            // Earn mode starts with 3 stamps on 20 slots; tapping slot 6 twice cancels out, so 3 +
            // 2 = 5.
            PnlPopupStamp earn = new PnlPopupStamp("적립", 3, 20);
            Form form = UiDriver.Host(earn);
            UserGroupBox[] slots = Enumerable.Range(1, 20).Select(i => (UserGroupBox)earn.Controls.Find("stamp" + i, true)[0]).ToArray();
            UiDriver.Click(slots[4]);
            UiDriver.Click(slots[5]);
            UiDriver.Click(slots[5]);
            UiDriver.Click(slots[6]);
            Assert.Equal(Color.Orange, slots[6].GradientColor2);
            UiDriver.Click(UiDriver.Button(earn, "적립"));
            Assert.Equal(5, earn.STAMP);
            Assert.Equal(DialogResult.Yes, form.DialogResult);

            PnlPopupStamp use = new PnlPopupStamp("사용", 7, 20);
            form = UiDriver.Host(use);
            ((KSTextBox)use.Controls.Find("ksTextBox1", true)[0]).KSText = "3";
            UiDriver.Click(UiDriver.Button(use, "사용"));
            slots = Enumerable.Range(1, 20).Select(i => (UserGroupBox)use.Controls.Find("stamp" + i, true)[0]).ToArray();
            // Of the 7 stamps, the last three (slots 5 to 7) turn red as used, and slot 4 stays
            // orange.
            Assert.Equal(new[] { Color.Orange, Color.Red, Color.Red, Color.Red }, slots.Skip(3).Take(4).Select(s => s.GradientColor2));
            UiDriver.Click(UiDriver.Button(use, "되돌리기"));
            Assert.Equal(Color.Orange, slots[6].GradientColor2);
            // After the revert, 사용 is pressed again so that 3 stamps count as used when 확인 is
            // pressed.
            UiDriver.Click(UiDriver.Button(use, "사용"));
            // Taps on the slots do nothing in this mode.
            UiDriver.Click(slots[0]);
            UiDriver.Click(UiDriver.Button(use, "확인"));
            Assert.Equal(3, use.STAMP);
        }

        [Fact]
        public void InputFieldsTakeFocusByClickAndEnterSkippingDisabledOnesAndShowTheSelection()
        {
            Form form = new Form { ClientSize = new Size(420, 200), StartPosition = FormStartPosition.Manual };
            InputSelection sel = new InputSelection { IsEditable = true };
            List<string> selected = new List<string>();
            sel.OnInputSelectionClick += (s, e) => selected.Add(sel.CurrentKey);
            int y = 0;
            // Each field puts a title box at x 0 and its data control at x 110, 40 px below the
            // previous field, and registers the key before its two controls.
            Func<string, InputSelectionDataTypeEnum, Control, UserGroupBox> field = (key, type, data) =>
            {
                UserGroupBox title = new UserGroupBox { Bounds = new Rectangle(0, y, 100, 30), GroupBoxText = key };
                data.Bounds = new Rectangle(110, y, 200, 30);
                y += 40;
                form.Controls.Add(title);
                form.Controls.Add(data);
                sel.AddInputField(key);
                sel.AddControl(key, title);
                sel.AddControl(key, data, type);
                return title;
            };
            field("NAME", InputSelectionDataTypeEnum.Text, new UserGroupBox());
            field("QTY", InputSelectionDataTypeEnum.Numeric, new UserGroupBox());
            UserComboBox combo = new UserComboBox();
            combo.cbo.Items.AddRange(new object[] { "현금", "카드" });
            UserGroupBox kindTitle = field("KIND", InputSelectionDataTypeEnum.Combo, combo);
            form.Show();
            UiDriver.Pump(100);
            sel.AutoColorChangeMode = true;
            // A disabled field is skipped when Enter moves focus.
            sel.SetEnable("QTY", false);

            sel.CurrentKey = "NAME";
            // The test expects the Text field to have placed a TextBox named after its key.
            TextBox name = (TextBox)form.Controls.Find("NAME", true)[0];
            Assert.True(name.Focused);
            UiDriver.Type(name, "홍길동");
            Assert.Equal("홍길동", sel.GetValue("NAME"));
            Assert.Equal(Color.Orange, ((UserGroupBox)sel.FieldObject("NAME", InputSelectionFieldTypeEnum.Data)).BorderColor);
            // The character Enter moves from NAME past the disabled QTY to KIND, turning NAME's
            // border back to white and KIND's title to the highlight colour.
            UiDriver.Type(name, "\r");
            Assert.Equal("KIND", sel.CurrentKey);
            Assert.False(((Control)form.Controls.Find("QTY", true)[0]).Enabled);
            Assert.Equal(Color.White, ((UserGroupBox)sel.FieldObject("NAME", InputSelectionFieldTypeEnum.Data)).BorderColor);
            Assert.Equal(Color.FromArgb(253, 208, 72), kindTitle.GradientColor2);
            // Index 1 selects the second combo item.
            sel.SetValue("KIND", 1);
            Assert.Equal("카드", sel.Value);
            // Enter on the last field wraps to the first.
            UiDriver.Type(combo.cbo, "\r");
            Assert.Equal("NAME", sel.CurrentKey);
            UiDriver.Click(kindTitle);
            Assert.Equal("KIND", sel.CurrentKey);
            Assert.True(combo.cbo.ContainsFocus);
            // Only changes of key are kept, since repeated events for the same key are dropped
            // before comparing.
            Assert.Equal(new[] { "NAME", "KIND", "NAME", "KIND" }, selected.Where((k, i) => i == 0 || selected[i - 1] != k));
            // Without looping, Enter with only disabled fields after the current one stays on it.
            sel.IsLoopFocus = false;
            sel.SetEnable("KIND", false);
            sel.CurrentKey = "NAME";
            UiDriver.Type(name, "\r");
            Assert.Equal("NAME", sel.CurrentKey);
            form.Close();
        }

        [Fact]
        public void ShowFormHostsAPopupInALightBoxAndReturnsItsAnswer()
        {
            // The test expects ShowForm to build the popup class named by these two properties and
            // to expose it through ClassType.
            ShadowForm shadow = new ShadowForm { IsLightBox = true, Size = new Size(417, 308) };
            shadow.AccessibleName = typeof(PnlPopupSelectItems).Assembly.FullName;
            shadow.Name = typeof(PnlPopupSelectItems).FullName;
            List<CodeNameStruct> items = new List<CodeNameStruct> { new CodeNameStruct("T1", "테이블 1", "N"), new CodeNameStruct("T2", "테이블 2", "N") };
            bool backdrop = false;

            DialogResult result;
            using (UiDriver.When<ShadowForm>(f =>
            {
                // Checked inside the modal loop: a visible, translucent backdrop form must be open
                // while the popup shows.
                backdrop = Application.OpenForms.OfType<FrmBackLayout>().Any(b => b.Visible && b.Opacity < 1);
                UiDriver.Click(UiDriver.Find<KSRadioButton>(f, r => r.Text == "테이블 2"));
                UiDriver.Click(UiDriver.Button(f, "확인"));
            }))
            {
                result = ShowForm.Show(shadow, items, true);
            }

            Assert.Equal(DialogResult.OK, result);
            Assert.True(backdrop);
            Assert.Equal(new[] { "T2" }, ((PnlPopupSelectItems)shadow.ClassType).CheckedItems);
            // The backdrop is gone once Show returns.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmBackLayout);

            // A form too large for the backdrop is shown on its own and gives its own answer.
            ShadowForm large = new ShadowForm { IsLightBox = true, Size = new Size(1024, 768) };
            large.AccessibleName = shadow.AccessibleName;
            large.Name = shadow.Name;
            using (UiDriver.When<ShadowForm>(f => UiDriver.Click(UiDriver.Button(f, "취소"))))
            {
                result = ShowForm.Show(large, items, true);
            }
            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void OverlayCoversItsParentAndMinimizedHelpScreenRestoresBoth()
        {
            Form pos = new Form { Bounds = new Rectangle(0, 0, 400, 300), StartPosition = FormStartPosition.Manual, Text = "POS" };
            pos.Show();
            Form child = new Form { Size = new Size(200, 100), StartPosition = FormStartPosition.Manual, Location = new Point(50, 60), Text = "도움말" };
            // The overlay must take the POS form's bounds and show the child topmost.
            OverlayForm overlay = new OverlayForm(pos, child);
            overlay.Show();
            UiDriver.Pump(100);
            Assert.Equal(pos.Bounds, overlay.Bounds);
            Assert.True(child.Visible && child.TopMost);

            // The help screen steps aside: the POS hides, the screen moves off and a minimized
            // stand-in waits in the taskbar. Xvfb runs no window manager to keep a window
            // minimized, so the stand-in's first resize is already the restore.
            List<string> steps = new List<string>();
            pos.VisibleChanged += (s, e) => steps.Add("pos " + pos.Visible);
            child.LocationChanged += (s, e) => steps.Add("help at " + child.Location.X);
            // The pump lets the hide, move, restore sequence finish before the recorded steps are
            // compared.
            Util2.DoMinimize(child, pos);
            UiDriver.Pump(200);
            Assert.Equal(new[] { "help at -3000", "pos False", "pos True", "help at 50" }, steps);
            Assert.Equal(new Point(50, 60), child.Location);
            // After restoring, no minimized form is left open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MinimizedForm);
            overlay.Close();
            child.Close();
            pos.Close();
        }
    }
}
