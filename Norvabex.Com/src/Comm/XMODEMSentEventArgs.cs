/*
 * Carries progress data for an XMODEM send event, exposing the number of bytes being sent as a
 * read-only Index backed by a private field.
 */
using System;

namespace Norvabex.Com.Comm
{
    /// <summary>
    /// XMODEM 전송 이벤트(진행상황)
    /// </summary>
    public class XMODEMSentEventArgs : System.EventArgs
    {
        private int _index;

        /// <summary>
        /// XMODEMSentEventArgs 초기화
        /// </summary>
        public XMODEMSentEventArgs()
        {
        }

        /// <summary>
        /// 전송중인 바이트 개수 정보
        /// </summary>
        public int Index
        {
            get { return _index; }
        }
    }
}
