/*
 * Stand-in for the card network's VAN server (NORVERIX) and for the card terminal CAT (KSCAT),
 * which are outside servers and devices. It listens with the project's KsSockServer, takes each
 * request as the telegram class of the given credit base that parses it and builds the same bytes
 * again, and answers with that base's response telegram computed from the request: fields of the
 * same name carried over (terminal and telegram numbers, amounts), status "O", an approval number
 * derived from the telegram number and amount, dates of now. A request with a blank terminal number
 * is refused (status "X"), as is one that no class parses. The connection is closed after the reply.
 * (KsSockServer listens on every address of the port: it binds a given IP only if the host lists it.)
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Norvabex.Com;
using Norvabex.Com.Net;

namespace PayServer
{
    class VanServer
    {
        private readonly KsSockServer _server = new KsSockServer(8192);
        private readonly object _base;
        private readonly MethodInfo _createResponse;
        private readonly List<Type> _requests;

        public VanServer(string creditBase)
        {
            Assembly asm = typeof(ITelegram).Assembly;
            Type t = asm.GetType("Norvabex.Com." + creditBase);
            _base = Activator.CreateInstance(t, true);
            _createResponse = t.GetMethod("CreateResponseTelegram");
            _requests = asm.GetTypes().Concat(new[] { typeof(SI240NTRequest) }).Where(x => typeof(ITelegram).IsAssignableFrom(x) && !x.IsAbstract
                && x != typeof(Telegram_SI240NT) && x.GetConstructor(Type.EmptyTypes) != null && Respond((ITelegram)Activator.CreateInstance(x)) != null).ToList();
        }

        private ITelegram Respond(ITelegram req)
        {
            return (ITelegram)_createResponse.Invoke(_base, new object[] { req });
        }

        public void Start(int port)
        {
            KsSockError err;
            _server.OnSocketEvt += OnSocketEvt;
            if (!_server.Start(port, out err)) throw new Exception("port " + port + ": " + err.Message);
        }

        private void OnSocketEvt(object sender, KsSockEventArgs e)
        {
            KsSockError err;
            if (e.EventType == KsSockEventType.Send) _server.RemoveClient(e.ClientID);
            if (e.EventType != KsSockEventType.Receive) return;
            byte[] reply = Answer(e.Data);
            if (reply == null) _server.RemoveClient(e.ClientID);
            else _server.Send(e.ClientID, reply, out err);
        }

        private byte[] Answer(byte[] data)
        {
            ITelegram req = null, parsedOnly = null;
            foreach (Type t in _requests)
            {
                ITelegram r = (ITelegram)Activator.CreateInstance(t);
                try
                {
                    if (!r.SetData(data)) continue;
                    if (parsedOnly == null) parsedOnly = r;
                    if (r.GetData().SequenceEqual(data)) { req = r; break; }
                }
                catch { }
            }
            ITelegram basis = req ?? parsedOnly;
            Console.WriteLine("{0:HH:mm:ss} {1} {2} bytes: {3}", DateTime.Now, _base.GetType().Name, data.Length, req != null ? req.GetType().Name : "not parsed");
            if (basis == null) return null;

            ITelegram res = Respond(basis);
            bool ok = req != null && Text(req, "TerminalNo", "-").Trim() != "";
            if (req != null) CarryOver(req, res);
            DateTime now = DateTime.Now;
            Set(res, "Status", ok ? "O" : "X");
            Set(res, "ResCode", ok ? "0000" : "9999");
            Set(res, "ResponseCode", ok ? "0000" : "9999");
            Set(res, "Message1", ok ? "정상승인" : "거래거절");
            Set(res, "Message2", ok ? "" : (req == null ? "전문 오류" : "단말기번호 없음"));
            Set(res, "ApprDateTime", now.ToString("yyMMddHHmmss"));
            Set(res, "TransDateTime", now.ToString("yyMMddHHmmss"));
            Set(res, "ApprDate", now.ToString("yyMMddHHmmss") + " ");
            PropertyInfo status = res.GetType().GetProperty("Status");
            if (!ok && status != null && !status.CanWrite) Set(res, "TransType", "NE");
            if (ok)
            {
                string bizNo = Text(req, "BizNo", "").Trim();
                Set(res, "ApprNo", string.Format("{0:D6}{1:D2}", (long)Number(req, "TelegramNo") % 1000000, (long)Number(req, "TotalAmount") % 100));
                Set(res, "PosSerialNo", "PS" + Text(req, "TerminalNo", "").Trim());
                Set(res, "Boss", "대표" + bizNo);
                Set(res, "EateryNm", "가맹점" + bizNo);
                Set(res, "Name", "가맹점" + bizNo);
                Set(res, "Address", "서울시 " + bizNo);
                Set(res, "CodeData", "QR" + Text(req, "WindowHandle", "").Trim());
            }
            return res.GetData();
        }

        /// <summary>
        /// Copies each request value into the response property of the same name that is still empty.
        /// </summary>
        private static void CarryOver(ITelegram req, ITelegram res)
        {
            foreach (PropertyInfo p in res.GetType().GetProperties())
            {
                PropertyInfo q = req.GetType().GetProperty(p.Name);
                if (q == null || !p.CanWrite || !q.CanRead || p.PropertyType != q.PropertyType) continue;
                try
                {
                    object cur = p.GetValue(res, null);
                    if (cur == null || cur.Equals("") || cur.Equals(0) || cur.Equals(0.0)) p.SetValue(res, q.GetValue(req, null), null);
                }
                catch { }
            }
        }

        /// <summary>
        /// Telegram2.SetData does not read Byte64 fields, so the server reads SI240_NT's as the plain
        /// bytes they are on the wire.
        /// </summary>
        class SI240NTRequest : Telegram_SI240NT
        {
            protected override List<TelegramField> DefineFields()
            {
                List<TelegramField> fields = base.DefineFields();
                foreach (TelegramField f in fields)
                    if (f.Type == TelegramFieldType.Byte64) f.Type = TelegramFieldType.Byte;
                return fields;
            }
        }

        private static string Text(ITelegram t, string name, string def)
        {
            PropertyInfo p = t.GetType().GetProperty(name);
            return p == null ? def : Convert.ToString(p.GetValue(t, null)) ?? "";
        }

        private static double Number(ITelegram t, string name)
        {
            double d;
            return double.TryParse(Text(t, name, "0"), out d) ? d : 0;
        }

        private static void Set(ITelegram t, string name, string value)
        {
            PropertyInfo p = t.GetType().GetProperty(name);
            if (p != null && p.CanWrite && p.PropertyType == typeof(string)) p.SetValue(t, value, null);
        }
    }
}
