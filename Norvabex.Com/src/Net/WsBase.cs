/*
 * Calls methods of a SOAP web service chosen by name at run time. The constructor builds the .asmx
 * address from a base URL and a service name. Bind first checks that the address answers HTTP 200,
 * then creates the generated proxy class found by a naming convention and points it at that
 * address. InvokeMethod binds on demand, applies a timeout, calls the named proxy method by
 * reflection and turns its string reply into a WsResultObj; any failure clears the binding so the
 * next call binds again.
 */
using System;
using System.Reflection;
using System.Net;

namespace Norvabex.Com.Net
{
    public class WsBase
    {
        private const String _wsInvokeParamErr = "[WebService] InvokeMethod Error (Parameter)";
        private const String _wsBindErr_1 = "[WebService] InvokeMethod Error (Not Binding)";
        private const String _wsInvokeMsgPrefix = "[WebService] ";

        private Type   _wsType;
        private Object _wsObj;
        private String _url;
        private String _svcName;
        private Boolean _binding;
        private Int32   _timeout;

        /// <summary>
        /// Allows one extra bind attempt, and only on the very first Bind.
        /// </summary>
        private Boolean _firstBind = true;
        private readonly Int32 CONNECT_TIMEOUT = 5000;

        //생성자
        public WsBase(String svcName, String svcUrl, Int32 timeout)
        {
            _svcName = svcName;

            // Adds a missing trailing slash, so base "a/b" and service "Svc" give "a/b/Svc.asmx";
            // an empty base gives just "Svc.asmx".
            if (svcUrl.Length > 0 && svcUrl.Substring(svcUrl.Length - 1, 1) != "/")
                svcUrl += "/";

            _url = svcUrl + svcName + ".asmx";

            _timeout = timeout;

            this.Initialize();
        }

        private void Initialize()
        {
            _wsType = null;
            _wsObj = null;
            _binding = false;
        }

        #region 바인드관련 메소드
        
        /// <summary>
        /// 연결(WSDL)
        /// </summary>
        private Boolean Bind()
        {
            TimeSpan span = new TimeSpan();

            if (!_binding)
            {
                DateTime startTime = DateTime.Now;

                try
                {
                    var webReq = WebRequest.Create(new Uri(_url));
                    webReq.Timeout = CONNECT_TIMEOUT;

                    using (WebResponse resp = webReq.GetResponse())
                    {
                        if (resp != null && ((HttpWebResponse)resp).StatusCode == HttpStatusCode.OK)
                        {
                            // The proxy type is looked up as Norvabex.Com.<svc>.<svc>, since ".Net"
                            // is stripped from this class's namespace; if no such type exists,
                            // Type.GetType returns null and CreateInstance throws, which the catch
                            // turns into an unbound state.
                            _wsType = Type.GetType(this.GetType().Namespace.Replace(".Net", "") + "." + _svcName + "." + _svcName);
                            _wsObj = Activator.CreateInstance(_wsType);

                            if (_wsObj == null) {
                                return false;
                            }

                            ((System.Web.Services.Protocols.SoapHttpClientProtocol)_wsObj).Url = _url;

                            _binding = true;
                        }
                    }
                }
                catch
                {
                    this.Initialize();
                }

                DateTime endTime = DateTime.Now;
                span = endTime - startTime;

            }

            // On the first Bind only, a failed attempt that took less than 7 seconds is retried
            // once; _firstBind is cleared before the retry so it cannot loop, and TimeSpan.Seconds
            // is the seconds component, not the total.
            if (_firstBind == true)
            {
                _firstBind = false;
                if (_binding == false)
                {
                    if (span.Seconds < 7) return Bind();
                }
            }

            return _binding;
        }

        #endregion
        
        /// <summary>
        /// WS 메소드 호출
        /// </summary>
        /// <param name="method">메소드명</param>
        /// <param name="parameters">파라메터배열</param>
        /// <returns></returns>
        public WsResultObj InvokeMethod(String method, Object[] parameters)
        {
            // A timeout of 0 makes the call use the instance timeout.
            return this.InvokeMethod(method, parameters, 0);
        }

        /// <summary>
        /// WS 메소드 호출
        /// </summary>
        /// <param name="method">메소드명</param>
        /// <param name="parameters">파라메터배열</param>
        /// <param name="timeout">타임아웃 초</param>
        /// <returns></returns>
        public WsResultObj InvokeMethod(String method, Object[] parameters, Int32 timeout)
        {
            if (method == null || method.Trim() == "")
            {
                return new WsResultObj(_wsInvokeParamErr);
            }

            if (!this.Bind())
            {
                return new WsResultObj(_wsBindErr_1);
            }

            Object resObj = null;

            try
            {
                // The value is assigned to the proxy's Timeout, which the framework reads as
                // milliseconds.
                if (timeout < 1)
                    timeout = _timeout;

                ((System.Web.Services.Protocols.WebClientProtocol)_wsObj).Timeout = timeout;

                // An unknown method name gives a null MethodInfo, which fails inside the try and
                // is reported like any other call error.
                MethodInfo mInfo = _wsType.GetMethod(method);
                resObj = mInfo.Invoke(_wsObj, parameters);
            }
            catch (Exception e)
            {
                this.Initialize(); // 재 Binding
                if (e.InnerException != null && e.InnerException.Message.Trim() != "")
                    return new WsResultObj(_wsInvokeMsgPrefix + e.InnerException.Message);
                else
                    return new WsResultObj(_wsInvokeMsgPrefix + e.Message);
            }

            String resStr = Util.ToString(resObj);
            // An empty reply counts as success with code 0 and no data.
            if (resStr == "")
            {
                return new WsResultObj(0, "");
            }

            // Replies that start with "error:", in any letter case, are reported as failures.
            if (resStr.Length > 5 && resStr.Substring(0, 6).ToLower() == "error:")
            {
                return new WsResultObj(_wsInvokeMsgPrefix + resStr);
            }

            String[][] resValues;
            WsPacket.ParsePacket(resStr, out resValues);
            return new WsResultObj(1, resValues, "");
        }


        /// <summary>
        /// 메소드 리스트 조회
        /// </summary>
        /// <returns></returns>
        public MethodInfo[] GetMethods()
        {
            // Unlike Binding, these lookups never connect; before a successful bind they return
            // null.
            if (!_binding) return null;

            return _wsType.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public);
        }

        /// <summary>
        /// 메소드 파라메터 조회
        /// </summary>
        /// <param name="method">메소드명</param>
        /// <returns></returns>
        public ParameterInfo[] GetParameters(String method)
        {
            if (!_binding) return null;

            return _wsType.GetMethod(method).GetParameters();
        }
        
        /// <summary>
        /// URL
        /// </summary>
        public String Url
        {
            get { return _url; }
        }

        /// <summary>
        /// 연결 여부
        /// </summary>
        public Boolean Binding
        {
            // Reading this property attempts a bind; the lowercase binding property below only
            // reports the current flag.
            get { return this.Bind(); }
        }

        public Boolean binding
        {
            get { return _binding; }
        }


        /// <summary>
        /// WS 서비스 타임아웃 조회/지정 시   밀리초 
        /// </summary>
        public Int32 Timeout
        {
            get { return _timeout; }
            // Zero and negative values are ignored.
            set { if (value > 0) _timeout = value; }
        }
    }
}
