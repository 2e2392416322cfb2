/*
 * Carries the data for one socket event. The constructor stores the event kind, client id, raw
 * bytes and error exactly as given. Every property can be reassigned afterwards, so a handler sees
 * whatever the last writer left.
 */
using System;


namespace Norvabex.Com.Net
{
    public class KsSockEventArgs : EventArgs
    {
        private KsSockEventType _type;
        private string _cId;
        /// <summary>
        /// Data keeps the array reference that was passed in, so later changes to that array show
        /// through this property.
        /// </summary>
        private Byte[] _data;
        private KsSockError _err;

        public KsSockEventArgs(KsSockEventType type, string cId, Byte[] data, KsSockError err)
        {
            _type = type;
            _cId = cId;
            _data = data;
            _err = err;
        }

		public KsSockEventType EventType
		{
            get { return _type; }
            set { _type = value; }
        }

		public string ClientID
		{
            get { return _cId; }
            set { _cId = value; }
        }

        public Byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }

		public KsSockError Error
		{
            get { return _err; }
            set { _err = value; }
        }
    }
}
