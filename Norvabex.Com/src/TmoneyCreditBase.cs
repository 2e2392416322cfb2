/*
 * Implements ICreditBase for transit-card payments. Approval first saves each approval request
 * telegram to a file in a folder read from the registry. It then sends the whole request over a
 * new TCP connection and waits for a single reply. The result comes only from the KsSockError of
 * the socket calls: any error type other than Success gives Error with that code and message, and
 * otherwise Success. CheckTelegramFormat accepts four Tmoney formats, and CreateResponseTelegram
 * returns null for every format.
 */
using System;
using System.Text;
using System.IO;
using Norvabex.Com.IO;
using Norvabex.Com.Net;

namespace Norvabex.Com
{
    /// <summary>
    /// 티머니결제 기본 구현
    /// </summary>
    internal class TmoneyCreditBase : ICreditBase
    {
        /// <summary>
        /// 통신 최대 버퍼크기
        /// </summary>
        public int MaxBufferSize
        {
            // Also sizes the receive buffer, so a reply longer than 4096 bytes is cut to the first
            // chunk that Receicve returns.
            get { return 4096; }
        }

        /// <summary>
        /// 통신 요청/응답
        /// </summary>
        /// <param name="ip">카드사 대상 IP주소 (ex: "192.168.55.115")</param>
        /// <param name="port">카드사 대상 PORT (ex: 9400)</param>
        /// <param name="reqData">전문 전체 데이터</param>
        /// <param name="cTimeout">접속 타임아웃시간 (초)</param>
        /// <param name="rTimeout">승인 타임아웃시간 (초)</param>
        /// <param name="rstType">Out : 결과</param>
        /// <param name="rstCode">Out : 에러코드 (결과타입이 Error일 경우)</param>
        /// <param name="resData">Out : 수신(응답)데이터</param>
        /// <param name="errMsg">Out : 에러메시지 (결과타입이 Error일 경우)</param>
        public void Approval(byte[] ip, int port, byte[] reqData, int cTimeout, int rTimeout, ref CreditResultType rstType, ref int rstCode, ref byte[] resData, ref String errMsg)
        {
            // Bytes 3 to 5 of the request hold the message type code; only "PP0" makes the request
            // get saved to a file.
            String MrecgbnCd = Telegram.KsEnc.GetString(reqData, 3, 3);//전문구분코드

            bool sign = true;
            switch (MrecgbnCd)
            {
                case "PP0"://승인요청전문
                    sign = true;
                    break;
                default:
                    sign = false;
                    break;
            }

            if (sign == true)
            {
                // The serial number sits at bytes 407 to 411. The file write below copies 1200
                // bytes, so a shorter request throws before any network call is made.
                string trdno = Telegram.KsEnc.GetString(reqData, 407, 5);//거래일련번호

                DateTime now = DateTime.Now;
                String savePath = Util.ToString(Util.GetRegistry(AppDefine.RegistryType, AppDefine.RegistryPath + @"\cfg", "path", "", true));
                // The date is formatted as yyyyMMdd and cut to its last six digits, so a saved
                // file is named KSPP0.KS followed by yyMMdd and then the serial number.
                String savePath1 = savePath + string.Format(@"\KS{0}.KS{1}.{2}", MrecgbnCd, now.ToString("yyyyMMdd").Substring(2,6), trdno);
                // CreateNew throws IOException if a file with the same name already exists, i.e.
                // the same code, day and serial number seen twice; the exception is not caught, so
                // Approval fails before sending.
                FileStream fs = new FileStream(savePath1, FileMode.CreateNew);
                try
                {
                    fs.Write(reqData, 0, 1200);
                    fs.Close();
                }
                finally
                {
                    if (fs != null) fs.Dispose();
                }
            }

            bool sucess = false;
            // The address arrives as bytes and is decoded with the same encoding used for the
            // telegram fields.
            String _ip = Telegram.KsEnc.GetString(ip);

            KsSockClient cli = new KsSockClient(MaxBufferSize);
            KsSockError serr = new KsSockError();

            // Timeouts are given in seconds and converted to milliseconds for the socket calls.
            if (cli.Connect(_ip, port, cTimeout * 1000, out serr))
            {
                // A send timeout of 0 means the send waits without limit.
                if (cli.Send(reqData, 0, out serr))
                {
                    sucess = cli.Receicve(rTimeout * 1000, out resData, out serr);
                }

                cli.Disconnect();
            }

            // If Connect, Send or Receive fails, serr carries that failure and the result becomes
            // Error; resData then holds null when the receive failed.
            if (serr.ErrorType != KsSockErrorType.Success)//서버 또는 시스템(통신) 에러
            {
                rstType = CreditResultType.Error;

                rstCode = serr.Code;
                errMsg = serr.Message;

                return;
            }
            else//성공
            {
                // On success, resData holds the bytes from the single Receicve call.
                rstType = CreditResultType.Success;
                rstCode = 0;
            }
        }

        /// <summary>
        /// 전문포멧 점검
        /// </summary>
        /// <param name="tgr">체크 대상 전문</param>
        /// <returns>규격에 맞으면 true/아니면 false</returns>
        public bool CheckTelegramFormat(ITelegram tgr)
        {
            switch (tgr.Format)
            {
                case TelegramFormat.Tmoney_Pay:
                case TelegramFormat.Tmoney_Pay_Res:
                case TelegramFormat.Tmoney_Return:
                case TelegramFormat.Tmoney_Return_Res:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 응답전문객체 생성
        /// </summary>
        /// <param name="tgr">대상 전문</param>
        /// <returns>카드사 기준 요청전문을 통해 생성된 응답전문 (Null 반환)</returns>
        public ITelegram CreateResponseTelegram(ITelegram tgr)
        {
            // No case returns a telegram, so every format ends with null.
            switch (tgr.Format)
            {
                case TelegramFormat.Tmoney_Pay:
                case TelegramFormat.Tmoney_Pay_Res:
                case TelegramFormat.Tmoney_Return:
                    break;
            }

            return null;
        }
    }
}
