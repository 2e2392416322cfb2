/*
 * Calls SOAP web methods on an .asmx service whose client class is generated from the service's
 * WSDL and compiled at runtime the first time it is needed. Bind does that work once and caches
 * the client type and instance. InvokeMethod binds on demand, calls the named method by reflection
 * and turns the returned string into a WsResultObj. Any failure during binding or a call resets
 * the cached state through Initialize, so the next call repeats the reachability check, the WSDL
 * download and the compilation.
 */
using System;
using System.Net;
using System.Xml;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Description;
using System.Xml.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;
using Asp2;

namespace Norvabex.Com.Net
{
    public class WsBase2
    {
        #region 필드
        private Type _wsType = null;        //WS타입
        private object _wsObj = null;       //WS객체

        private string _url;                //WS URL
        private string _svcName;            //WS 이름
        private bool _binding = false;      //WS 바인딩 여부
        private int _timeout;               //WS 호출타임아웃
        /// <summary>
        /// Milliseconds, used only for the reachability request in Bind; web method calls use
        /// _timeout instead.
        /// </summary>
        private readonly int CONNECT_TIMEOUT = 6000;     //WS 접속확인 타임아웃
        #endregion

        #region 생성자
        public WsBase2(string svcName, string svcUrl, int timeout)
        {
            _svcName = svcName;
            // A missing trailing slash is added, so base "a/b" with service "Pos" yields
            // "a/b/Pos.asmx". An empty base leaves just "Pos.asmx", and a null base throws on the
            // Length check.
            if (svcUrl.Length > 0 && svcUrl[svcUrl.Length - 1] != '/')
            {
                svcUrl += "/";
            }
            _url = svcUrl + svcName + ".asmx";
            _timeout = timeout;
            Initialize();
        }
        #endregion

        #region 메서드
	    private void Initialize()
        {
            _wsType = null;
            _wsObj = null;
            _binding = false;
        }

        /// <summary>
        /// Once bound, this returns true without further work. Otherwise every early return leaves
        /// _binding false. Any exception is caught and resets the state, including the WebException
        /// that GetResponse raises for a non-success HTTP status. Callers therefore only ever see
        /// false, never an error.
        /// </summary>
        private bool Bind()
        {
            if (!_binding)
            {
                try
                {
                    #region 접속상태 확인
                    WebRequest webReq = WebRequest.Create(new System.Uri(_url));
                    webReq.Timeout = CONNECT_TIMEOUT;
                    // A plain GET with the 6000 ms limit must answer 200 OK before the WSDL is
                    // read.
                    using (WebResponse res = webReq.GetResponse())
                    {
                        if (res == null || ((HttpWebResponse)res).StatusCode != HttpStatusCode.OK)
                        {
                            return _binding;
                        }
                    }
                    #endregion

                    #region WSDL 을 통하여 WS 바인딩
                    ServiceDescription sd;
                    using (XmlTextReader reader = new XmlTextReader(_url + "?wsdl"))
                    {
                        reader.XmlResolver = null;
                        sd = ServiceDescription.Read(reader);
                    }

                    ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
                    sdi.ProtocolName = "Soap";
                    sdi.AddServiceDescription(sd, null, null);
                    sdi.Style = ServiceDescriptionImportStyle.Client;
                    sdi.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties;

                    CodeNamespace cns = new CodeNamespace();
                    CodeCompileUnit ccu = new CodeCompileUnit();
                    ccu.Namespaces.Add(cns);

                    // Any import warning at all, not only an error, aborts binding.
                    ServiceDescriptionImportWarnings warning = sdi.Import(cns, ccu);
                    if (warning != 0)
                    {
                        return _binding;
                    }

                    CodeDomProvider cdp = CodeDomProvider.CreateProvider("CSharp");
                    string[] references = {"System.Web.Services.dll", "System.Xml.dll"};
                    CompilerParameters cps = new CompilerParameters(references);
                    // Compiles the generated client against the two listed assemblies. Compiler
                    // warnings are tolerated, but the first real error aborts binding.
                    CompilerResults compileResult = cdp.CompileAssemblyFromDom(cps, ccu);

                    foreach (CompilerError compileError in compileResult.Errors)
                    {
                        if (!compileError.IsWarning)
                        {
                            return _binding;
                        }
                    }

                    Assembly assembly = compileResult.CompiledAssembly;
                    Type[] types = assembly.GetExportedTypes();
                    foreach (Type type in types)
                    {
                        // Matches the service name case-insensitively; if several exported types
                        // match, the last one wins.
                        if (type.Name.ToLower() == _svcName.ToLower())
                        {
                            _wsType = type;
                        }
                    }
                    if (_wsType == null)
                    {
                        return _binding;
                    }

                    // The new instance is then cast to SoapHttpClientProtocol and its Url set to
                    // _url, so calls go to the address this object was built with rather than any
                    // address inside the WSDL. A failed cast is caught like any other binding
                    // error.
                    _wsObj = Activator.CreateInstance(_wsType);
                    if (_wsObj == null)
                    {
                        return _binding;
                    }

                    ((System.Web.Services.Protocols.SoapHttpClientProtocol)_wsObj).Url = _url;
                    _binding = true;
                    #endregion
                }
                catch
                {
                    Initialize();
                }
            }

            return _binding;
        }

        public WsResultObj InvokeMethod(string method, object[] parameters)
        {
            return InvokeMethod(method, parameters, 0);
        }

        public WsResultObj InvokeMethod(string method, object[] parameters, int timeout)
        {
            // A null or blank method name fails before any binding is attempted.
            if (method == null || method.Trim() == "")
            {
                return new WsResultObj("[WebService] InvokeMethod Error (Parameter)");
            }
            if (!Bind())
            {
                return new WsResultObj("[WebService] InvokeMethod Error (Not Binding)");
            }

            #region WS 호출하여 결과 받기
            object reValue = null;
            try
            {
                // A timeout below 1, such as the 0 from the two-argument overload, falls back to
                // the instance Timeout. The value is written into the client on every call, so a
                // per-call timeout lasts only for that call.
                if (timeout < 1)
                {
                    timeout = _timeout;
                }
                ((System.Web.Services.Protocols.WebClientProtocol)_wsObj).Timeout = timeout;
                
                // GetMethod is case-sensitive and returns null for an unknown name, which surfaces
                // as a NullReferenceException in the catch below. Exceptions thrown by the web
                // method itself arrive wrapped by Invoke, which is why the inner message is
                // preferred.
                MethodInfo methodInfo = _wsType.GetMethod(method);
                reValue = methodInfo.Invoke(_wsObj, parameters);
            }
            catch (Exception ex)
            {
                // Dropping the binding here means the next call downloads and compiles the WSDL
                // again, even when the failure was only a bad method name.
                Initialize();

                if (ex.InnerException != null && ex.InnerException.Message.Trim() != "")
                {
                    return new WsResultObj("[WebService] " + ex.InnerException.Message);
                }
                return new WsResultObj("[WebService] " + ex.Message);
            }
            #endregion

            #region 결과 객체로 만들기
            string result = Util.ToString(reValue);
            // An empty result gives WsResultObj(0, ""). A text starting with "error:" in any
            // letter case becomes a failure result; the Length > 5 test admits exactly "error:" as
            // well. Anything else goes to WsPacket.ParsePacket and is returned with status 1.
            if (result == "")
            {
                return new WsResultObj(0, "");
            }
            else if (result.Length > 5 && result.Substring(0, 6).ToLower() == "error:")
            {
                return new WsResultObj("[WebService] " + result);
            }

            string[][] retMessage;
            WsPacket.ParsePacket(result, out retMessage);
            return new WsResultObj(1, retMessage, "");
            #endregion
        }
        
        public System.Reflection.MethodInfo[] GetMethods()
        {
            // Unlike the Binding property, this never triggers Bind and returns null until binding
            // has succeeded. Only public instance methods declared on the generated type itself
            // are listed.
            if (!_binding)
            {
                return null;
            }
            return _wsType.GetMethods(
                 System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance
               | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.IgnoreCase
               | System.Reflection.BindingFlags.InvokeMethod);
        }

        public System.Reflection.ParameterInfo[] GetParameters(string method)
        {
            if (!_binding)
            {
                return null;
            }
            return _wsType.GetMethod(method).GetParameters();
        }
        #endregion

        #region 프로퍼티
        public string Url
        {
            get { return _url; }
        }

        public bool Binding
        {
            get
            {
                // Reading this property runs a full Bind when not yet bound, with network access
                // and compilation; the lowercase binding property only reports the cached flag.
                return Bind();
            }
        }

        public bool binding
        {
            get { return _binding; }
        }

        public int Timeout
        {
            get { return _timeout; }
            set
            {
                // Zero or negative values are ignored, keeping the previous timeout.
                if (value > 0)
                {
                    _timeout = value;
                }
            }
        }
        #endregion
    }
}
