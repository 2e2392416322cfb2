/*
 * Checks modal and self-showing popups by doing the test's part from inside the message loop. A
 * WinForms timer is started before a blocking Show call, and its ticks then run inside the
 * dialog's modal loop. Each tick finds the dialog through Application.OpenForms and presses a
 * button through Click. Pump spins the loop for a set time, so that non-modal popups can appear or
 * close before they are checked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norvabex.Com.UI;
using Xunit;

namespace Norvabex.Tests
{
    [Collection("UI")]
    public class UiDialogTests
    {
        private static void Click(Control c)
        {
            // Invoking the protected OnClick through reflection runs the control's own override
            // and raises Click without any mouse message or screen position.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static void Pump(int ms)
        {
            // The time is checked before the first pass, so Pump(0) handles no messages; each pass
            // processes the queue and then sleeps 10 ms.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void MessageBoxReturnsTheButtonClicked()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                KSMessageBox box = Application.OpenForms.OfType<KSMessageBox>().FirstOrDefault();
                UserGroupBox yes = box?.Controls.OfType<UserGroupBox>().FirstOrDefault(b => b.Visible && b.GroupBoxText == "예");
                // Ticks are counted only while the button is missing, so at 300 ms a tick the wait
                // gives up after 20 ticks, about 6 s.
                if (yes == null && ++ticks < 20) return;
                timer.Stop();
                // Without the button the dialog is closed unanswered, so the test fails instead of waiting.
                if (yes != null) Click(yes); else box?.Close();
            };
            timer.Start();

            // Blocks until the dialog closes, which is why the timer has to be running before this
            // call.
            DialogResult result = KSMessageBox.Show("저장할까요?", "확인", KSMessageBox.KSButtons.YesNo, KSMessageBox.KSIcon.Question);

            timer.Dispose();
            Assert.Equal(DialogResult.Yes, result);
        }

        [Fact]
        public void ProgressPopupShowsAndANullTitleClosesIt()
        {
            KSProgress.SetProgress("IC", "IC 거래중", 40, 0);
            Pump(200);
            Assert.True(KSProgress.CheckVisible());
            Assert.True(KSProgress.Instance.Visible);

            // A null title asks the popup to close; the pump gives it time to hide before
            // CheckVisible.
            KSProgress.SetProgress(null, null, 0, 0);
            Pump(200);
            Assert.False(KSProgress.CheckVisible());
        }

        [Fact]
        public void SplashShowsTheAnimatedMessagesWhileTheTaskRunsAndClosesAfter()
        {
            KSPopProgressBar bar = new KSPopProgressBar { MsgTitle = "Update", MsgContent = "Downloading", MsgBottom = "Please wait" };
            Size shown = Size.Empty;
            int frames = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                EasyProgressBarSplashForm splash = Application.OpenForms.OfType<EasyProgressBarSplashForm>().FirstOrDefault();
                if (splash == null || !splash.Visible) return;
                shown = splash.ClientSize;
                // The handler is added on the first tick that sees the splash visible, and the
                // timer stops right after, so frames are counted from then on and only once each.
                splash.FrameChanged += (o, a) => frames++;
                timer.Stop();
            };
            timer.Start();
            bool ran = false;

            bar.Start(() => { Thread.Sleep(1000); ran = true; });

            timer.Dispose();
            // These checks run straight after Start, so Start must return only after the task has
            // finished and the splash has closed.
            Assert.True(ran && bar.Complected);
            Assert.True(frames > 3, "frames " + frames);
            Assert.Equal(new PopupProgressBar().CalculateSize().Width, shown.Width);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is EasyProgressBarSplashForm);
        }
    }
}
