/*
 * Shows or hides the Windows taskbar. It finds the taskbar window with the Win32 FindWindow call
 * and the Shell_TrayWnd class name, then passes that handle to ShowWindow.
 */
using System.Runtime.InteropServices;

namespace Norvabex.Com.UI
{
    public class Taskbar
    {
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 1;

        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        extern static int FindWindow(string className, string windowText);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        extern static int ShowWindow(int hwnd, int command);

        /// <summary>
        /// The window handle of the taskbar.
        /// </summary>
        protected static int Handle
        {
            get
            {
                // The handle is looked up again on every access rather than cached, so Show and
                // Hide act on whichever taskbar window exists at call time.
                return Taskbar.FindWindow("Shell_TrayWnd", "");
            }
        }

        /// <summary>
        /// Private constructor to stop people creating instances
        /// of static classes.
        /// </summary>
        private Taskbar()
        {
        }

        public static void Show()
        {
            Taskbar.ShowWindow(Handle, SW_SHOW);
        }

        public static void Hide()
        {
            Taskbar.ShowWindow(Handle, Taskbar.SW_HIDE);
        }
    }
}
