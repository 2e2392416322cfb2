/*
 * Stand-in for the Kaffa point/coupon/QR server and the KSPay card-cancel server (outside web
 * servers), on an HttpListener at http://127.0.0.1:PORT/. POST /kaffa takes the Kaffa JSON request
 * and answers the JSON Telegram_KaffaRes parses: result "00" with an approval number derived from the
 * request and its amounts and points carried over, or "10" when the request names no member, QR
 * code or coupon. GET /kspay?storeid=..&authty=..&trno=.. answers the five KSPay keys: rStatus "O"
 * with the date and time of now, or "X" with a message when the store or transaction number is
 * missing.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Norvabex.Com;

namespace PayServer
{
    class PayHttpServer
    {
        private readonly HttpListener _listener = new HttpListener();

        public void Start(int port)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx = _listener.GetContext();
                string reply;
                try
                {
                    string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLower();
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Console.WriteLine("{0:HH:mm:ss} {1} {2} {3}{4}", DateTime.Now, ctx.Request.HttpMethod, path, ctx.Request.Url.Query, body);
                    reply = path.EndsWith("/kaffa") ? Kaffa(body) : path.EndsWith("/kspay") ? KSPay(ctx.Request.QueryString) : null;
                    ctx.Response.StatusCode = reply == null ? 404 : 200;
                }
                catch (Exception ex)
                {
                    reply = ex.Message;
                    ctx.Response.StatusCode = 500;
                }
                byte[] data = Encoding.UTF8.GetBytes(reply ?? "not found");
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            }
        }

        private static string Kaffa(string body)
        {
            Telegram_Kaffa req = new Telegram_Kaffa();
            req.SetData(Telegram.KsEnc.GetBytes(body));
            string who = req.Member + req.QRValue + req.CPNumber;
            long sum = 0;
            foreach (char c in who + req.SaleAmount) sum = (sum * 31 + c) % 100000000;

            Telegram_KaffaRes res = new Telegram_KaffaRes();
            res.ResultCd = who != "" ? "00" : "10";
            res.ResultMsg = who != "" ? "정상처리" : "회원정보가 없습니다";
            res.ApproveNumber = who != "" ? "K" + sum.ToString("D8") : "";
            res.CpMenuCode = req.CPNumber;
            res.CpPrice = req.SalePrice;
            res.UserPoint = req.Point;
            res.SaleUsePrice = req.SalePrice;
            res.SaleUseAmount = req.SaleAmount;
            return Telegram.KsEnc.GetString(res.GetData());
        }

        private static string KSPay(System.Collections.Specialized.NameValueCollection q)
        {
            bool ok = (q["storeid"] ?? "").Trim() != "" && (q["trno"] ?? "").Trim() != "";
            JObject jo = new JObject();
            jo["rStatus"] = ok ? "O" : "X";
            jo["rTradeDate"] = DateTime.Now.ToString("yyyyMMdd");
            jo["rTradeTime"] = DateTime.Now.ToString("HHmmss");
            jo["rMessage1"] = ok ? "취소완료" : "취소실패";
            jo["rMessage2"] = ok ? q["trno"] : "거래번호 없음";
            return jo.ToString();
        }
    }
}
