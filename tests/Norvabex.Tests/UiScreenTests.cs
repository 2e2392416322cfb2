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
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        private static void Send(Control c, int msg, int wParam, int lParam)
        {
            WndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)wParam, (IntPtr)lParam) });
        }

        /// <summary>Left button down and up in the middle of the control, or at x, y.</summary>
        public static void Click(Control c)
        {
            ClickAt(c, c.Width / 2, c.Height / 2);
        }

        public static void ClickAt(Control c, int x, int y)
        {
            Send(c, 0x201, 1, y << 16 | x);
            Send(c, 0x202, 0, y << 16 | x);
        }

        /// <summary>Key down and up on the control (a form with KeyPreview sees it first).</summary>
        public static void Key(Control c, Keys key)
        {
            Send(c, 0x100, (int)key, 0);
            Send(c, 0x101, (int)key, 0);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>Shows the control in a borderless form of its size, as the POS program hosts popups.</summary>
        public static Form Host(Control c)
        {
            Form f = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, ClientSize = c.Size };
            f.Controls.Add(c);
            f.Show();
            Pump(100);
            return f;
        }

        /// <summary>
        /// Runs act on the first shown form of type T while the caller blocks in a modal loop; a
        /// form still open after act (or after 10 s without one) is closed so no test hangs.
        /// </summary>
        public static System.Windows.Forms.Timer When<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null && ++ticks < 100) return;
                timer.Stop();
                if (form == null) return;
                act(form);
                Pump(50);
                if (!form.IsDisposed && form.Visible) form.Close();
            };
            timer.Start();
            return timer;
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t && c.Visible && match(t)) return t;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        public static UserGroupBox Button(Control parent, string text)
        {
            return Find<UserGroupBox>(parent, b => b.GroupBoxText == text);
        }
    }

    [Collection("UI")]
    public class UiScreenTests
    {
        private static DialogResult Answer(KSMessageBox.KSButtons buttons, KSMessageBox.KSIcon icon, Action<KSMessageBox> act)
        {
            using (UiDriver.When(act))
            {
                return KSMessageBox.Show("처리할까요?", "확인", buttons, icon);
            }
        }

        [Fact]
        public void MessageBoxButtonSetsAnswerClicksAndEnterOrEscPickTheirOkAndCancelButtons()
        {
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
                using (UiDriver.When<KSMessageBox>(f => { shown = f.Controls.OfType<UserGroupBox>().Where(b => b.Visible && b.Height < 100).Select(b => b.GroupBoxText).OrderBy(t => t).ToArray(); act(f); }))
                {
                    return KSMessageBox.Show("영수증을 출력할까요?", "출력", KSMessageBox.KSButtons.UserDefine, KSMessageBox.KSIcon.Information, "인쇄||재발행|닫기", "print|x|reprint|cancel");
                }
            };

            Assert.Equal(DialogResult.Abort, ask(f => UiDriver.Click(UiDriver.Button(f, "인쇄"))));
            Assert.Equal(new[] { "인쇄", "재발행", "취소" }, shown);
            Assert.Equal(DialogResult.Retry, ask(f => UiDriver.Click(UiDriver.Button(f, "재발행"))));
            Assert.Equal(DialogResult.Cancel, ask(f => UiDriver.Key(f, Keys.Escape)));
        }
    }
}
