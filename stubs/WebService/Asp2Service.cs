/*
 * Stand-in for the Asp2 web services (WsCommon at /asp2ws/, WsBelvabex at /taxws/), part of the web service
 * stand-in. Sign-in is a plain stand-in: there is no private key for the client's RSA_PUBKEY, so
 * Authorization only checks that userInfo is base64 of 128 bytes, mints a key and remembers it for the
 * run. WebService/WebServiceAdmin refuse an unknown key with 7 (AuthKey). Payloads travel as the client
 * sends them: option bit 1 = request is raw DEFLATE of UTF-16LE text in base64, bit 2 = reply likewise;
 * the reply is {"G1": ...} computed by Store from the request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Web.Services;
using Asp2;
using Newtonsoft.Json.Linq;

namespace WebServiceStandIn
{
    [WebService(Name = "WsCommon", Namespace = "http://service.example/asp2ws/")]
    public class Asp2WsCommon
    {
        static readonly HashSet<string> Keys = new HashSet<string>();

        [WebMethod]
        public int Authorization(string userInfo, out string authKey, out string errMsg)
        {
            byte[] info = null;
            try { info = Convert.FromBase64String(userInfo ?? ""); } catch { }
            authKey = "";
            if (info == null || info.Length != 128)
            {
                return Error(WsErrorCode.Decrypt, "", out errMsg);
            }
            authKey = Guid.NewGuid().ToString("N");
            lock (Keys) Keys.Add(authKey);
            errMsg = "";
            return (int)WsErrorCode.OK;
        }

        [WebMethod]
        public int AuthorizationAdmin(string userInfo, out string authKey, out string errMsg)
        {
            return Authorization(userInfo, out authKey, out errMsg);
        }

        [WebMethod]
        public int WebService(string authKey, int code, int option, string setData, out string getData, out string errMsg)
        {
            bool known;
            lock (Keys) known = Keys.Contains(authKey ?? "");
            getData = "";
            if (!known)
            {
                return Error(WsErrorCode.AuthKey, "", out errMsg);
            }
            return Run(Enum.IsDefined(typeof(WsCode), code) ? Store.Answer : (Func<WsCode, JObject, JToken>)null, code, option, setData, out getData, out errMsg);
        }

        [WebMethod]
        public int WebServiceAdmin(string authKey, int code, int option, string setData, out string getData, out string errMsg)
        {
            return WebService(authKey, code, option, setData, out getData, out errMsg);
        }

        /// <summary>Before any login: the rows stored with this business number (S1).</summary>
        [WebMethod]
        public int BizNoConfirmId(int option, string setData, out string getData, out string errMsg)
        {
            return Run((c, req) => Store.Find((string)req["S1"]), 0, option, setData, out getData, out errMsg);
        }

        internal static int Error(WsErrorCode code, string detail, out string errMsg)
        {
            errMsg = (detail + " " + new WsError().GetMessage(code)).Trim();
            return (int)code;
        }

        /// <summary>
        /// Unpacks the request, lets answer compute G1 and packs the reply; a null answer means an unknown code.
        /// </summary>
        internal static int Run(Func<WsCode, JObject, JToken> answer, int code, int option, string setData, out string getData, out string errMsg)
        {
            getData = "";
            if (answer == null)
            {
                return Error(WsErrorCode.Other, "unknown code " + code + ".", out errMsg);
            }
            JObject req;
            try
            {
                if ((option & (int)WsOption.SET_COMP_ON) != 0 && setData != "")
                {
                    using (StreamReader r = new StreamReader(new DeflateStream(new MemoryStream(Convert.FromBase64String(setData)), CompressionMode.Decompress), Encoding.Unicode))
                    {
                        setData = r.ReadToEnd();
                    }
                }
                req = setData == "" ? new JObject() : JObject.Parse(setData);
            }
            catch (Exception ex)
            {
                return Error(WsErrorCode.Parameter, ex.Message, out errMsg);
            }

            JToken g1;
            try
            {
                g1 = answer((WsCode)code, req);
            }
            catch (Exception ex)
            {
                return Error(WsErrorCode.Parameter, ex.Message, out errMsg);
            }
            getData = new JObject(new JProperty("G1", g1)).ToString();
            if ((option & (int)WsOption.GET_COMP_ON) != 0)
            {
                MemoryStream ms = new MemoryStream();
                byte[] text = Encoding.Unicode.GetBytes(getData);
                using (DeflateStream d = new DeflateStream(ms, CompressionMode.Compress))
                {
                    d.Write(text, 0, text.Length);
                }
                getData = Convert.ToBase64String(ms.ToArray());
            }
            errMsg = "";
            return (int)WsErrorCode.OK;
        }
    }

    [WebService(Name = "WsBelvabex", Namespace = "http://pos-service.example/taxws/")]
    public class Asp2WsBelvabex
    {
        [WebMethod]
        public int WebService(int code, int option, string setData, out string getData, out string errMsg)
        {
            return Asp2WsCommon.Run(code == (int)WsCode.GetBelvabexVat ? Store.Answer : (Func<WsCode, JObject, JToken>)null, code, option, setData, out getData, out errMsg);
        }
    }
}
