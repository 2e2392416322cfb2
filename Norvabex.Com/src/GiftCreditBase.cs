/*
 * Sends a gift-ticket or coupon request and returns the raw reply, a result type, a code and a
 * message through ref parameters. Requests that begin with the six-character "KSCP-1" marker are
 * Base64-wrapped and sent through the web-service helper. All other requests go over a TCP socket
 * that is opened, used and closed within one Approval call. If a gift-ticket use request was sent
 * but no reply arrived, Approval builds a matching cancel request and calls itself to reverse it,
 * then reports whether that reversal succeeded.
 */
using System;
using System.Text;


using Norvabex.Com;
using Norvabex.Com.Net;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace Norvabex.Com
{
    class GiftCreditBase : ICreditBase
    {
        #region ICreditBase 멤버
        
        public void Approval(Byte[] ip, int port, Byte[] reqData, int cTimeout, int rTimeout, ref CreditResultType rstType, ref int rstCode, ref Byte[] resData, ref string errMsg)
        {
            // The length check guarantees six bytes for the marker comparison; a null or shorter
            // request falls through to the socket path.
            if (reqData != null && reqData.Length > 5 && Telegram.KsEnc.GetString(reqData, 0, 6) == "KSCP-1")
            {
                if (AppDefine.RemoteConfig.NewASPConnect == false)
                {
                    rstType = CreditResultType.Error;
                    rstCode = -1;
                    errMsg = CreditResultDefine.GetRstMessage(rstCode) + "[ASP 2.0 가맹점만이용]";
                    return;
                }

                // Each failure on the web-service path has its own code: -1 when NewASPConnect is
                // off, -2 for encoding, -3 for the web-service call and -4 for decoding the reply.
                // For -3, errMsg comes from the helper.
                string telegram = "";
                try
                {
                    telegram = Convert.ToBase64String(reqData);
                }
                catch
                {
                    rstType = CreditResultType.Error;
                    rstCode = -2;
                    errMsg = CreditResultDefine.GetRstMessage(rstCode) + "[요청전문Encoding 오류]";
                    return;
                }

                JObject reqJo = new JObject();
                reqJo.Add("S1", telegram);
                JObject resJo = null;
                if (AppDefine.Asp2Helper.WebService(Asp2.WsCode.CreditTelegram, Asp2.WsOption.None, reqJo, out resJo, out errMsg) != Asp2.WsErrorCode.OK)
                {
                    rstType = CreditResultType.Error;
                    rstCode = -3;
                    return;
                }

                // The reply is read from the G1 member of the returned object and decoded back
                // into bytes in resData.
                string resTelegram = Util.ToString(resJo["G1"]);
                try { resData = Convert.FromBase64String(resTelegram); }
                catch
                {
                    rstType = CreditResultType.Error;
                    rstCode = -4;
                    errMsg = CreditResultDefine.GetRstMessage(rstCode) + "[응답전문Decoding 오류]";
                    return;
                }
                rstType = CreditResultType.Success;
                rstCode = 0;
                return;
            }


            string ipAddr = Telegram.KsEnc.GetString(ip);
            
            // isSend marks the one case that needs a reversal: Send succeeded but Receive returned
            // no reply.
            bool isSend = false;
            KsSockClient client = new KsSockClient(this.MaxBufferSize);
            KsSockError err = new KsSockError();
            // Both timeouts are multiplied by 1000 before they reach the client, so a cTimeout of
            // 10 is passed as 10000.
            if (client.Connect(ipAddr, port, cTimeout * 1000, out err))
            {
                if (client.Send(reqData, 0, out err))
                {
                    if (!client.Receicve(rTimeout * 1000, out resData, out err))
                    {
                        isSend = true;
                    }
                }
                // Disconnect runs whenever Connect succeeded, whether or not Send and Receive did.
                client.Disconnect();
            }

            // 에러 체크
            if (err.ErrorType != KsSockErrorType.None)
            {
                rstType = CreditResultType.Error;
                rstCode = err.Code;
                errMsg = err.Message;

                if (isSend)
                {
                    #region 승인 취소 요청
                    // Only requests with version "0002" at offset 0 and MsgSubCode "101" at offset
                    // 10 are reversed; any other request keeps the plain Error result.
                    if (Telegram.KsEnc.GetString(reqData, 0, 4) == "0002")
                    {                        
                        if (Telegram.KsEnc.GetString(reqData, 10, 3) == "101")
                        {
                            // The cancel copy is ten bytes shorter. By the Telegram_Gifticket
                            // widths, the 101 body holds CouponNum at 59, the 10-byte CouponUseAmt
                            // at 71, and AdmitNum through BranchName from 81 to 151. Shifting
                            // those 71 bytes from 81 down to 71 removes the amount and leaves the
                            // 103 body layout.
                            Byte[] reqDataCancel = new byte[reqData.Length - 10];
                            Buffer.BlockCopy(reqData, 0, reqDataCancel, 0, reqData.Length - 10);
                            Buffer.BlockCopy(reqData, 81, reqDataCancel, 71, 71);
                            // Byte 12 is the last character of MsgSubCode, which turns "101" into
                            // "103". Byte 57 lies inside BodyLen (offsets 55 to 58), matching the
                            // body shrinking from 93 to 83 bytes.
                            reqDataCancel[12] = (Byte)'3';
                            reqDataCancel[57] = (Byte)'8';

                            CreditResultType rstCancelType = CreditResultType.Error;
                            int rstCancelCode = -1;
                            byte[] resDataCancel = new byte[this.MaxBufferSize];
                            string errMsgCancel = "";
                            
                            // The recursive call carries MsgSubCode "103", so it never starts
                            // another reversal. Its reply is ignored and only its result type is
                            // used. The caller then sees Error_Cancel or Error_CancelFail, while
                            // rstCode and errMsg still describe the original failure.
                            this.Approval(ip, port, reqDataCancel, cTimeout, rTimeout, ref rstCancelType, ref rstCancelCode, ref resDataCancel, ref errMsgCancel);
                            if (rstCancelType == CreditResultType.Success)
                                rstType = CreditResultType.Error_Cancel;
                            else
                                rstType = CreditResultType.Error_CancelFail;
                        }
                    }
                    #endregion
                }
                
                return;
            }
            
            rstType = CreditResultType.Success;
            rstCode = 0;
        }

        /// <summary>
        /// Accepts both the request and the response formats of the gift-ticket and coupon
        /// families.
        /// </summary>
        public bool CheckTelegramFormat(ITelegram tgr)
        {
            switch (tgr.Format)
            {
                case TelegramFormat.Gifticket:
                case TelegramFormat.Gifticket_Res:
                case TelegramFormat.Coupon:
                case TelegramFormat.Coupon_Res:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only request formats map to a reply object; any other format, including the response
        /// formats accepted above, gives null.
        /// </summary>
        public ITelegram CreateResponseTelegram(ITelegram tgr)
        {
            switch (tgr.Format)
            {
                case TelegramFormat.Gifticket:
                    return new Telegram_GifticketRes();
                case TelegramFormat.Coupon:
                    return new Telegram_CouponRes();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 2048 bytes is the buffer size passed to the socket client and the size of the cancel
        /// reply buffer.
        /// </summary>
        public int MaxBufferSize
        {
            get { return 2048; }
        }

        #endregion        
    }
}
