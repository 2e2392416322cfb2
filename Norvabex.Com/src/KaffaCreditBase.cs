/*
 * Sends a card approval request as an HTTP POST of text and reads the JSON reply for the credit
 * layer. Approval decodes the ip bytes as the URL and the request bytes as the body, posts them,
 * and reports success only when resultcd is "00". On success it returns the whole JSON reply as
 * bytes. The telegram helpers accept only the Kaffa formats and pair a Kaffa request with a Kaffa
 * response telegram.
 */
using System.Text;
using Microsoft.Win32;
using static Norvabex.Com.Telegram;
using Newtonsoft.Json.Linq;

namespace Norvabex.Com
{
    internal class KaffaCreditBase : ICreditBase
    {
        public void Approval(byte[] ip, int port, byte[] reqData, int cTimeout, int rTimeout, ref CreditResultType rstType, ref int rstCode, ref byte[] resData, ref string errMsg)
        {
            var url = KsEnc.GetString(ip);
            var requestData = KsEnc.GetString(reqData);

            var response = Util.HttpPostRequest(url, requestData, out errMsg);

            // The empty-body check comes after the POST, so an empty request is still sent.
            // rstCode keeps its incoming value, and errMsg keeps whatever the POST set.
            if (requestData == "")
            {
                rstType = CreditResultType.Error;
                return;
            }

            JObject json = new JObject();
            json = Util.JsonParse(response);

            // Any code other than "00" counts as an error. The code is converted to an integer for
            // rstCode, and resultmsg becomes the error message.
            if (Util.ToString(json["resultcd"]) != "00")
            {
                rstType = CreditResultType.Error;
                rstCode = Util.ToInteger(json["resultcd"]);
                errMsg = Util.ToString(json["resultmsg"]);
                return;
            }

            resData = KsEnc.GetBytes(json.ToString());

            rstType = CreditResultType.Success;
            rstCode = 0;
        }

        public bool CheckTelegramFormat(ITelegram tgr)
        {
            switch (tgr.Format)
            {
                case TelegramFormat.Kaffa:
                case TelegramFormat.Kaffa_Res:
                    return true;
                default:
                    return false;
            }
        }

        public ITelegram CreateResponseTelegram(ITelegram tgr)
        {
            TelegramFormat format = tgr.Format;
            if (format == TelegramFormat.Kaffa)
            {
                return new Telegram_KaffaRes();
            }
            return null;
        }

        public int MaxBufferSize
        {
            get { return 2048; }
        }
    }
}
