/*
 * Keeps one process-wide WsCollection built from a service URL and timeout. Initialize must run
 * before Services is read, or Services returns null; calling Initialize again replaces the
 * collection.
 */
using System.Net.NetworkInformation;
using Norvabex.Com.Data;

namespace Norvabex.Com.Net
{
    public static class WsHelper
    {
        private static readonly int DEFAULT_TIMEOUT = 30000;

        private static WsCollection _svcs;

        public static void Initialize(string svcUrl)
        {
            _svcs = new WsCollection(svcUrl, DEFAULT_TIMEOUT);
        }

        public static void Initialize(string svcUrl, int timeout)
        {
            // A timeout below 1, such as 0 or -5, falls back to 30000.
            _svcs = new WsCollection(svcUrl, timeout < 1 ? DEFAULT_TIMEOUT : timeout);
        }

        public static WsCollection Services
        {
            get { return _svcs; }
        }
    }
}
