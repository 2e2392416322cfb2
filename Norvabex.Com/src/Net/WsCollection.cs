/*
 * Caches one WsBase per service name, and every entry shares the URL and timeout given to the
 * constructor. The indexer creates an entry the first time a name is requested. It looks up and
 * adds under a lock on the dictionary's SyncRoot, so two callers asking for the same new name do
 * not both add it, and no read runs while another caller adds.
 */
using System.Collections.Generic;

namespace Norvabex.Com.Net
{
    public class WsCollection
    {
        private Dictionary<string, WsBase> _dic;
        private string _svcUrl;
        private int _timeout;

        public WsCollection(string svcUrl, int timeout)
        {
            _dic = new Dictionary<string, WsBase>();
            _svcUrl = svcUrl;
            _timeout = timeout;
        }

        public WsBase this[string svcName]
        {
            get
            {
                lock (((System.Collections.ICollection)_dic).SyncRoot)
                {
                    if (_dic.ContainsKey(svcName) == false)
                    {
                        _dic.Add(svcName, new WsBase(svcName, _svcUrl, _timeout));                            
                    }
                    return _dic[svcName];
                }
            }
            
        }

        public int Count
        {
            get
            {
                if (_dic == null)
                    return 0;
                else
                    return _dic.Count;
            }
        }
    }
}
