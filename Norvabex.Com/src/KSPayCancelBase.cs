/*
 * Sends a cancellation request to a web service and turns its JSON reply into a success or error
 * result. The address and request arrive as bytes and are decoded with Telegram.KsEnc.
 * CheckTelegramFormat and CreateResponseTelegram tie the class to the KSPay_Cancel formats.
 */
using System.Text;
using System.Data;


namespace Norvabex.Com
{
    internal class KSPayCancelBase : ICreditBase
    {
        public void Approval(byte[] ip, int port, byte[] reqData, int cTimeout, int rTimeout, ref CreditResultType rstType, ref int rstCode, ref byte[] resData, ref string errMsg)
        {
            string url = Telegram.KsEnc.GetString(ip);
            string str = Telegram.KsEnc.GetString(reqData);

            // Empty request text stops before any network call: rstType becomes Error and errMsg
            // is left unchanged.
            if (str == "")
            {
                rstType = CreditResultType.Error;
                return;
            }

            string result = Util.HttpGetRequest(url, str);
            if (result == "")
            {
                rstType = CreditResultType.Error;
                errMsg = "승인 오류 [결과값 없음]";
                return ;
            }
            // Only the first row is read. rStatus must be exactly "O"; otherwise rMessage1 and
            // rMessage2, joined by a space, become errMsg. Zero rows also ends in Error, with no
            // message.
            DataTable dtJson = Util.JsonToDataTable(result.ToString());
            if(dtJson.Rows.Count>0)
            {
                if(Util.ToString(dtJson.Rows[0]["rStatus"]) != "O")
                {

                    rstType = CreditResultType.Error;
                    errMsg = Util.ToString(dtJson.Rows[0]["rMessage1"]) + " " + Util.ToString(dtJson.Rows[0]["rMessage2"]);
                    return;
                }
            }else{
                rstType = CreditResultType.Error;
                return;
            }
			// On success, the whole JSON text goes back as resData, not the parsed table. rstCode
			// is set only on this path.
			resData = Telegram.KsEnc.GetBytes(result.ToString());
            rstType = CreditResultType.Success;
            rstCode = 0;
        }

        public bool CheckTelegramFormat(ITelegram tgr)
        {
            switch (tgr.Format)
            {
                case TelegramFormat.KSPay_Cancel:
                case TelegramFormat.KSPay_Cancel_Res:
                    return true;
            }

            return false;
        }

        public ITelegram CreateResponseTelegram(ITelegram tgr)
        {
            TelegramFormat fmt = tgr.Format;
            // Only the request format gets a response telegram. KSPay_Cancel_Res is accepted by
            // CheckTelegramFormat but yields null here.
            if(fmt == TelegramFormat.KSPay_Cancel)
                return new Telegram_KSPayCancelRes();

            return null;
        }

        public int MaxBufferSize
        {
            // A fixed 2048 bytes, whatever telegram is used.
            get { return 2048; }
        }
    }
}
