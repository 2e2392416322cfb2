/*
 * Event arguments carrying one read-only message string, set once in the constructor.
 */
using System;

namespace Norvabex.Com.UI
{
    public class PopupDateEventArgs : EventArgs
    {
        private readonly string message;

        public PopupDateEventArgs(string message)
        {
            this.message = message;
        }

        public string Message
        {
            get { return message; }
        }
    }
}
