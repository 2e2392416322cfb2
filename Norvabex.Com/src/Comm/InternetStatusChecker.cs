/*
 * Checks at a fixed interval whether the machine is online and tells subscribers the result. A
 * System.Timers.Timer fires every _interval milliseconds. Each tick runs Check, is skipped if the
 * previous tick is still running, and raises the private event with the status, the time and any
 * error text. Handlers are added through Join and removed through Unjoin; a dictionary keeps each
 * handler to a single entry and lets UnjoinAll remove them all. Check uses the NCSI probe when the
 * URL is the default one; for any other URL, a successful open of that URL is enough.
 */
using System;
using System.Net;
using System.Collections.Generic;

using System.Timers;

namespace Norvabex.Com.Comm
{
    public class InternetStatusChecker : IDisposable
    {
        /// <summary>
        /// KsWebClient applies this timeout to each web request, so one probe waits at most 6
        /// seconds per request.
        /// </summary>
        private const int HTTP_WAIT_TIMEOUT = 6000; // milliseconds
        private const string NCSI_TEST_URL = "http://www.msftncsi.com/ncsi.txt";
        private const string NCSI_TEST_RESULT = @"Microsoft NCSI";
        private const string NCSI_DNS = "dns.msftncsi.com";
        private const string NCSI_DNS_IP_ADDRESS = "131.107.255.255";

        public enum InternetStatus
        { 
            None, Online, OffLine 
        }

        public class InternetStatusEventArgs
        {
            private InternetStatus _status;
            private DateTime _dateTime;
            private string _desc;

            public InternetStatusEventArgs(InternetStatus status, DateTime dateTime, string desc)
            {
                _status   = status;
                _dateTime = dateTime;
                _desc     = desc;
            }

            public InternetStatus Status
            {
                get { return _status;   }
            }
            public DateTime DateTime
            {
                get { return _dateTime; }
            }
            public string Desc
            {
                get { return _desc;     }
            }
        }

        public delegate void InternetStatusEventHandler(InternetStatusEventArgs args);
        /// <summary>
        /// The event is private so that handlers are added only through Join and Unjoin, which keep
        /// _evtDic in step with it.
        /// </summary>
        private event InternetStatusEventHandler OnInternetStatus;

        private string  _url      = "http://www.google.com";
        /// <summary>
        /// 30 seconds by default; this value is read only in Start.
        /// </summary>
        private int     _interval = 30000;
        private string  _errMsg   = "";

        private bool _isStart;
        /// <summary>
        /// _isStart tracks whether Timer_Elapsed is attached; _isRunning stops overlapping ticks
        /// from running Check at the same time.
        /// </summary>
        private bool _isRunning;
        private readonly object _runLock = new object();

        private Dictionary<object, string> _evtDic;

        private Timer _timer;

        #region Construct/Destruct
        public InternetStatusChecker()
        {
            _evtDic = new Dictionary<object, string>();
            _timer = new Timer();
            // The google URL set at the field is replaced at once, so a new checker uses the NCSI
            // probe unless SetConfig gives another URL.
            _url = NCSI_TEST_URL;
        }

        ~InternetStatusChecker()
        {
            Dispose();
        }

        public void Dispose()
        {
            Stop();
            UnjoinAll();
        }
        #endregion

        #region Start/Stop Timer
        public void Start()
        {
            // Stopping first detaches the handler, so repeated Start calls never attach
            // Timer_Elapsed twice.
            if (_isStart) Stop();

            // The interval is copied only here, so a SetConfig call made after Start takes effect
            // at the next Start.
            _timer.Interval = _interval;
            _timer.Elapsed += Timer_Elapsed;
            _timer.Start();

            _isStart = true;
        }

        public void Stop()
        {
            if (!_isStart) return;

            _timer.Elapsed -= Timer_Elapsed;
            _timer.Stop();

            _isStart = false;
        }
        #endregion


        public void SetConfig(int interval)
        {
            SetConfig("", interval);
        }
        public void SetConfig(string url, int interval)
        {
            // An empty URL or an interval of zero or less keeps the current value, so
            // SetConfig(interval) changes only the interval.
            if (!string.IsNullOrEmpty(url)) _url = url;

            if (interval > 0) _interval = interval;
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed runs on a thread-pool thread, so handlers are called off the UI thread and
            // must marshal to any form themselves.
            lock (_runLock)
            {
                if (_isRunning) return;

                _isRunning = true;
            }
            try
            {
                InternetStatus status = Check(out _errMsg);
                if (OnInternetStatus != null) OnInternetStatus(new InternetStatusEventArgs(status, DateTime.Now, _errMsg));
            }
            finally
            {
                lock (_runLock) _isRunning = false;
            }
        }

        public InternetStatus Check(out string errMsg)
        {
            InternetStatus status = InternetStatus.None;
            errMsg = "";
            try
            {
                using (var httpClient = new KsWebClient(HTTP_WAIT_TIMEOUT))
                {
                    // The NCSI path needs the exact text reply and a DNS answer whose first
                    // address equals NCSI_DNS_IP_ADDRESS. If either does not match, the result
                    // stays OffLine.
                    if (_url == NCSI_TEST_URL)
                    {
                        status = InternetStatus.OffLine;

                        if (httpClient.DownloadString(NCSI_TEST_URL) == NCSI_TEST_RESULT)
                        {                            
                            var entry = System.Net.Dns.GetHostEntry(NCSI_DNS);
                            if (entry.AddressList.Length > 0 && entry.AddressList[0].ToString() == NCSI_DNS_IP_ADDRESS)
                            status = InternetStatus.Online;
                        }
                    }
                    else
                    {
                        // For any other URL, opening the response stream without an exception
                        // counts as Online; the body is never read.
                        using (var stream = httpClient.OpenRead(_url))
                        {
                            status = InternetStatus.Online;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, a timeout included, gives OffLine with the full exception text.
                // Every path sets Online or OffLine, so Check never returns None.
                status = InternetStatus.OffLine;
                errMsg = ex.ToString();
            }

            return status;
        }

        public void Join(InternetStatusEventHandler target)
        {
            if (target == null) return;
            // Delegates compare by target and method, so joining the same handler a second time is
            // ignored.
            if (_evtDic.ContainsKey(target)) return;

            _evtDic.Add(target, "");
            OnInternetStatus += target;
        }

        public void Unjoin(InternetStatusEventHandler target)
        {
            if (target == null) return;
            if (!_evtDic.ContainsKey(target)) return;

            _evtDic.Remove(target);
            OnInternetStatus -= target;
        }

        public void UnjoinAll()
        {
            // Only handlers are ever added as keys, so each one is removed from the event before
            // the dictionary is cleared.
            foreach (var key in _evtDic.Keys)
            {
                if (key is InternetStatusEventHandler)
                {
                    OnInternetStatus -= (InternetStatusEventHandler)key;
                }
            }

            _evtDic.Clear();
        }

        private class KsWebClient : WebClient
        {
            private int _timeOut;
            public KsWebClient(int timeOut)
            {
                _timeOut = timeOut;
            }

            protected override WebRequest GetWebRequest(Uri uri)
            {
                WebRequest request = base.GetWebRequest(uri);
                // WebClient has no timeout setting of its own, so this override sets the timeout
                // on each request it creates.
                request.Timeout = _timeOut;
                return request;
            }
        }
    }
}
