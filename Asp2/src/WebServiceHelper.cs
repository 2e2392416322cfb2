/*
 * Calls SOAP web methods on the .asmx services found under one base url. Each service name gets a
 * WebServiceObj in a cache: Bind reads <url>/<svcName>.asmx?wsdl, compiles the client class at run
 * time and keeps its type and instance there. InvokeMethod binds on demand, calls the method by
 * reflection so that out/ref values come back into the parameter array, and reports any failure as
 * false with a message; a failed call drops that service's binding.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;

namespace Asp2
{
    public class WebServiceHelper
    {
        #region 필드
        private string _url;                //WS 기본 URL
        private Dictionary<string, WebServiceObj> _services = new Dictionary<string, WebServiceObj>();
        private readonly int CONNECT_TIMEOUT = 6000;     //WS 접속확인 타임아웃
        #endregion

        #region 생성자
        public WebServiceHelper(string url)
        {
            if (url.Length > 0 && url[url.Length - 1] != '/')
            {
                url += "/";
            }
            _url = url;
        }
        #endregion

        #region 메서드
        private WebServiceObj GetService(string svcName)
        {
            WebServiceObj wsObj;
            if (!_services.TryGetValue(svcName, out wsObj))
            {
                wsObj = new WebServiceObj();
                _services.Add(svcName, wsObj);
            }
            return wsObj;
        }

        public bool Bind(string svcName)
        {
            WebServiceObj wsObj = GetService(svcName);
            if (wsObj.Binding)
            {
                return true;
            }

            string svcUrl = _url + svcName + ".asmx";
            try
            {
                #region 접속상태 확인
                WebRequest webReq = WebRequest.Create(new Uri(svcUrl));
                webReq.Timeout = CONNECT_TIMEOUT;
                using (WebResponse res = webReq.GetResponse())
                {
                    if (res == null || ((HttpWebResponse)res).StatusCode != HttpStatusCode.OK)
                    {
                        return false;
                    }
                }
                #endregion

                #region WSDL 을 통하여 WS 바인딩
                XmlTextReader reader = new XmlTextReader(svcUrl + "?wsdl");
                reader.XmlResolver = null;
                ServiceDescription sd = ServiceDescription.Read(reader);

                ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
                sdi.ProtocolName = "Soap";
                sdi.AddServiceDescription(sd, null, null);
                sdi.Style = ServiceDescriptionImportStyle.Client;
                sdi.CodeGenerationOptions = System.Xml.Serialization.CodeGenerationOptions.GenerateProperties;

                CodeNamespace cns = new CodeNamespace();
                CodeCompileUnit ccu = new CodeCompileUnit();
                ccu.Namespaces.Add(cns);
                // Import returns a set of warning flags; any nonzero value fails the bind before
                // anything is compiled.
                if (sdi.Import(cns, ccu) != 0)
                {
                    return false;
                }

                CodeDomProvider cdp = CodeDomProvider.CreateProvider("CSharp");
                CompilerParameters cps = new CompilerParameters(new string[] { "System.Web.Services.dll", "System.Xml.dll" });
                CompilerResults compileResult = cdp.CompileAssemblyFromDom(cps, ccu);
                // Compiler warnings are ignored, and any error fails the bind.
                foreach (CompilerError compileError in compileResult.Errors)
                {
                    if (!compileError.IsWarning)
                    {
                        return false;
                    }
                }

                // The generated class whose name equals the service name, ignoring case, is
                // chosen, so "order" matches a generated "Order". If several match, the last one
                // wins.
                foreach (Type type in compileResult.CompiledAssembly.GetExportedTypes())
                {
                    if (type.Name.ToLower() == svcName.ToLower())
                    {
                        wsObj.WsType = type;
                    }
                }
                if (wsObj.WsType == null)
                {
                    return false;
                }

                // Setting Url sends calls to svcUrl rather than to the address written in the
                // WSDL.
                wsObj.WsObj = Activator.CreateInstance(wsObj.WsType);
                ((SoapHttpClientProtocol)wsObj.WsObj).Url = svcUrl;
                wsObj.Binding = true;
                #endregion
            }
            catch
            {
                // An exception drops the cache entry, and the local wsObj still has Binding false,
                // so false is returned. The non-exception false returns above keep the entry
                // unbound, and the next call tries again.
                _services.Remove(svcName);
            }
            return wsObj.Binding;
        }

        public bool InvokeMethod(string svcName, string method, object[] param, out object retVal, out string errMsg)
        {
            retVal = null;
            errMsg = "";

            // Bind makes sure the cache entry exists and is bound, so the GetService call below
            // returns that same bound entry.
            if (!Bind(svcName))
            {
                errMsg = "[WebService] InvokeMethod Error (Not Binding)";
                return false;
            }

            WebServiceObj wsObj = GetService(svcName);
            try
            {
                // GetMethod looks up by name alone. An unknown name gives null, which throws when
                // Invoke is called. Overloaded names throw as ambiguous. Either way the catch
                // below handles it. Invoke writes out and ref results back into param.
                MethodInfo methodInfo = wsObj.WsType.GetMethod(method);
                retVal = methodInfo.Invoke(wsObj.WsObj, param);
            }
            catch (Exception ex)
            {
                _services.Remove(svcName);
                retVal = null;
                // A fault thrown inside the web method arrives wrapped by reflection, so the inner
                // message is preferred when it is not blank.
                errMsg = "[WebService] " + ((ex.InnerException != null && ex.InnerException.Message.Trim() != "") ? ex.InnerException.Message : ex.Message);
                return false;
            }

            // A void method or a null return counts as failure, even though the call itself
            // succeeded.
            if (retVal == null)
            {
                errMsg = "[WebService] InvokeMethod Error (No Result)";
                return false;
            }
            return true;
        }
        #endregion
    }
}
