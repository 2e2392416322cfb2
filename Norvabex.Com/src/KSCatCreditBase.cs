/*
 * Sends a request message that is already built to the card reader through the native
 * KSCATApproval export, then reports success or error. It also tells callers which message formats
 * it handles and which response object goes with each request. The request bytes and the ip bytes
 * are both decoded with Telegram.KsEnc before the native call.
 */
using System.Text;
using System.Runtime.InteropServices;
using Norvabex.Com;

namespace Norvabex.Com
{
    class KSCatCreditBase : ICreditBase
    {

        [DllImport("ksnetcomm.dll")]
        static extern int KSCATApproval(byte[] responseTelegram, string ip, int port, string requestTelegram, int RequestLen, int option);

        public void Approval(byte[] ip, int port, byte[] reqData, int cTimeout, int rTimeout, ref CreditResultType rstType, ref int rstCode, ref byte[] resData, ref string errMsg)
        {
            string requestTelegram = Telegram.KsEnc.GetString(reqData);

            // resData is passed to the native call as the buffer it fills. The request's byte
            // count is passed separately as the length.
            rstCode = KSCATApproval(resData, Telegram.KsEnc.GetString(ip), port, requestTelegram, reqData.Length, 0);

            // Any positive return counts as success. On zero or a negative value, whatever resData
            // holds is decoded as the error message.
            if (rstCode > 0)
            {
                rstType = CreditResultType.Success;
            }
            else
            {
                rstType = CreditResultType.Error;
                errMsg = Telegram.KsEnc.GetString(resData);
            }
        }

        public bool CheckTelegramFormat(ITelegram tgr)
        {            
            switch (tgr.Format)
            {
                case TelegramFormat.SI240_NT:
                case TelegramFormat.SI240_NT_Res:
                case TelegramFormat.SI240_ZP:
                case TelegramFormat.SI240_ZP_Res:
                case TelegramFormat.BQ:
                case TelegramFormat.BQ_Res:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the three request formats map to a new response object. The _Res formats that
        /// CheckTelegramFormat accepts, and every other format, yield null.
        /// </summary>
        public ITelegram CreateResponseTelegram(ITelegram tgr)
        {
            switch (tgr.Format)
            {
                case TelegramFormat.SI240_NT:
                    return new Telegram_SI240NTRes();
                case TelegramFormat.SI240_ZP:
                    return new Telegram_SI240ZPRes();
                case TelegramFormat.BQ:
                    return new Telegram_BQRes();
                default:
                    return null;
            }            
        }

        public int MaxBufferSize
        {
            get { return 2048; }
        }
    }
}
