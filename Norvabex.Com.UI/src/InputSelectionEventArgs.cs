/*
 * Carries the current and previous field keys to InputSelection handlers, plus a KeyPress label
 * and a Cancel flag that stops an Enter move.
 */
using System;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// Event data for input selection changes
    /// </summary>
    public class InputSelectionEventArgs : EventArgs
    {
        public bool Cancel;
        public string CurrKey = "";
        public string PrevKey = "";
        public string KeyPress = "";

        public InputSelectionEventArgs(string currKey, string prevKey)
        {
            CurrKey = currKey;
            PrevKey = prevKey;
        }
    }
}
