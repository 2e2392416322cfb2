/*
 * Stand-in for the mobile gift ticket server (an outside server), on the project's KsSockServer and
 * gift telegram classes. It keeps a small in-memory coupon ledger: any 12-digit coupon number is an
 * issued coupon whose face value is its last four digits times 10 won. 100 inquires an issued coupon, 101 uses
 * it (once), 102 approves a use, 103 cancels a use and issues the coupon again.
 * Each request gets one reply in one segment, then the connection is closed. Requests for the coupon
 * noReplyCoupon (a setting) are carried out but left unanswered, the connection closed, except
 * cancels: so the client's automatic 103 reversal of an unanswered 101 can be seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norvabex.Com;
using Norvabex.Com.Net;

namespace PayServer
{
    class GiftServer
    {
        private readonly KsSockServer _server = new KsSockServer(8192);
        private readonly Dictionary<string, string> _used = new Dictionary<string, string>(); // coupon -> admit number
        private readonly string _noReplyCoupon;
        private int _admitSeq;

        public GiftServer(string noReplyCoupon)
        {
            _noReplyCoupon = noReplyCoupon;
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
            byte[] reply;
            lock (_used) reply = Answer(e.Data);
            if (reply == null) _server.RemoveClient(e.ClientID);
            else _server.Send(e.ClientID, reply, out err);
        }

        private byte[] Answer(byte[] data)
        {
            Telegram_Gifticket req = new Telegram_Gifticket();
            if (data.Length < 59 || !req.SetData(data)) return null;
            // Body's getter rebuilds it from properties that SetData does not fill, so read the raw bytes
            string body = Telegram.KsEnc.GetString(data, 59, data.Length - 59);
            string coupon = Mid(body, 0, 12);
            string status = "000", error = "", resBody = coupon.PadRight(12);
            long face = coupon.Length == 12 && coupon.All(char.IsDigit) ? long.Parse(coupon.Substring(8)) * 10 : -1;
            string admit;
            bool isUsed = _used.TryGetValue(coupon, out admit);
            Console.WriteLine("{0:HH:mm:ss} gift {1} {2}", DateTime.Now, req.MsgSubCode, coupon);

            if (face < 0) { status = "101"; error = "없는 쿠폰입니다"; }
            else if (req.MsgSubCode == "100" && isUsed) { status = "102"; error = "이미 사용된 쿠폰입니다"; }
            else if (req.MsgSubCode == "100")
                resBody += "GIFT".PadRight(10) + face.ToString("D10") + "0001"
                    + ("P" + coupon).PadRight(13) + ("88" + coupon.Substring(1)).PadRight(13) + "0001" + "SUPPLY".PadRight(15)
                    + face.ToString("D10") + face.ToString("D10") + face.ToString("D10") + req.BranchCode.PadRight(20);
            else if (req.MsgSubCode == "101")
            {
                long useAmt = (long)Convert.ToDouble(Mid(body, 12, 10) == "" ? "0" : Mid(body, 12, 10));
                if (isUsed) { status = "102"; error = "이미 사용된 쿠폰입니다"; }
                else if (useAmt > face) { status = "103"; error = "사용금액이 쿠폰금액을 넘습니다"; }
                else
                {
                    admit = "G" + DateTime.Now.ToString("yyMMdd") + (++_admitSeq).ToString("D6");
                    _used[coupon] = admit;
                    resBody += useAmt.ToString("D10") + face.ToString("D10") + admit.PadRight(20);
                }
            }
            else if (req.MsgSubCode == "102" || req.MsgSubCode == "103")
            {
                string given = Mid(body, 12, 20);
                if (!isUsed || (given != "" && given != admit)) { status = "104"; error = "사용 내역이 없습니다"; }
                else
                {
                    if (req.MsgSubCode == "103") _used.Remove(coupon);
                    resBody += admit.PadRight(20);
                }
            }
            else { status = "199"; error = "알 수 없는 요청"; }

            if (coupon == _noReplyCoupon && req.MsgSubCode != "103") return null;

            Telegram_GifticketRes res = new Telegram_GifticketRes();
            res.Version = req.Version;
            res.ExchangeId = req.ExchangeId;
            res.MsgSubCode = req.MsgSubCode;
            res.BranchCode = req.BranchCode;
            res.PosCode = req.PosCode;
            res.PosDate = req.PosDate;
            res.PosTime = req.PosTime;
            res.StatusCode = status;
            res.ErrorCode = status == "000" ? "00000" : "E0" + status;
            res.Body = status == "000" ? resBody : resBody + error;
            return res.GetData();
        }

        private static string Mid(string s, int idx, int len)
        {
            byte[] b = Telegram.KsEnc.GetBytes(s);
            if (b.Length <= idx) return "";
            return Telegram.KsEnc.GetString(b, idx, Math.Min(len, b.Length - idx)).Trim();
        }
    }
}
