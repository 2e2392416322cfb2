/*
 * Sends a request telegram to the NorveRix payment network through a native library call and reports
 * the outcome. The media code for that call comes from the telegram's first byte and its
 * two-character format tag. This backend also lists which telegram formats it accepts, maps each
 * request format to an empty response telegram that is later filled from the reply, and states the
 * receive buffer size that callers must allocate.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Norvabex.Com
{
    internal class NorveRixCreditBase : ICreditBase
    {
        /// <summary>
        /// Native entry point; recvMsg is a buffer owned by the caller and read back after the
        /// call, so CreditHelper sizes it from MaxBufferSize.
        /// </summary>
        [DllImport("NorveRix_ADSL.dll", EntryPoint = "RequestApproval")]
        private static extern Int32 RequestApproval(Byte[] ip, Int32 port, Int32 media, Byte[] reqMsg, Int32 reqLen, Byte[] recvMsg, Int32 rTimeout, Int32 cOption);

        /// <see cref="ICreditBase.Approval"/>		
        public void Approval(Byte[] ip, Int32 port, Byte[] reqData, Int32 cTimeout, Int32 rTimeout, ref CreditResultType rstType, ref Int32 rstCode, ref Byte[] resData, ref String errMsg)
        {
            // Media code 2 is the fallback; 1 applies when the data starts with STX, and 7
            // overrides both for the four format tags checked below.
            Int32 media = 2;

            if (reqData[0] == Telegram.STX)
                media = 1;

            // Reads two bytes at offset 5, which in an STX-framed telegram with a four-character
            // length field (1 + 4, as in the BQ layout) is where the command or format ID begins.
            String format = Telegram.KsEnc.GetString(reqData, 5, 2).Trim();

            if (format == "MS" || format == "IC" || format == "HK" || format == "PC")
                media = 7;

            rstCode = RequestApproval(ip, port, media, reqData, reqData.Length, resData, rTimeout, 0);

            // rstCode : 성공 or 실패한 Byte 수 
            if (rstCode > 0)
            {
                rstType = CreditResultType.Success;
            }
            else
            {
                rstType = CreditResultType.Error;
                // On failure the whole resData buffer, not a counted prefix, is decoded into the
                // error message.
                errMsg = Telegram.KsEnc.GetString(resData);
            }
        }
        
        /// <see cref="ICreditBase.CheckTelegramFormat"/>		
        public Boolean CheckTelegramFormat(ITelegram tgr)
        {
            // Accepts both the request and the response format of each supported pair;
            // SI240_Wechat and Tmoney_ReturnACK appear without a partner.
            switch (tgr.Format)
            {
                case TelegramFormat.SI240:
                case TelegramFormat.SI240_Res:

                case TelegramFormat.SI240_Point:
                case TelegramFormat.SI240_Point_Res:

                case TelegramFormat._204_PW:
                case TelegramFormat._204_PW_Res:
                
                case TelegramFormat.SI240_LA:
                case TelegramFormat.SI240_LA_Res:

                case TelegramFormat.SI240_NT:
                case TelegramFormat.SI240_NT_Res:

                case TelegramFormat.TERM:
                case TelegramFormat.TERM_Res:

                case TelegramFormat._204_KW:
                case TelegramFormat._204_KW_Res:

                case TelegramFormat.SI240_Wechat:

                case TelegramFormat.Tmoney_Pay:
                case TelegramFormat.Tmoney_Pay_Res:
                case TelegramFormat.Tmoney_Return:
                case TelegramFormat.Tmoney_Return_Res:
                case TelegramFormat.Tmoney_ReturnACK:

                case TelegramFormat.Tmoney_PL:
                case TelegramFormat.Tmoney_PL_Res:

                case TelegramFormat._204_NO:        //칩카드 번호조회통신
                case TelegramFormat._204_NO_Res:    //칩카드 번호조회통신

                case TelegramFormat.SI240_ZP:       //제로 페이먼트
                case TelegramFormat.SI240_ZP_Res:   //제로 페이먼트

                case TelegramFormat._204_OW:
                case TelegramFormat._204_OW_Res:    
                    return true;
            }

            // Any format not listed is rejected, and CreditHelper reports it as Incorrect Format.
            return false;
        }

        /// <see cref="ICreditBase.CreateResponseTelegram"/>		
        public ITelegram CreateResponseTelegram(ITelegram tgr)
        {
            // Returns a new response object matched to the request format; CreditHelper fills it
            // from the reply only when the call succeeds.
            switch (tgr.Format)
            {
                case TelegramFormat.SI240:
                    return new Telegram_SI240Res();

                case TelegramFormat.SI240_Point:
                    return new Telegram_SI240PointRes();

                // WeChat requests reuse the point response layout.
                case TelegramFormat.SI240_Wechat:
                    return new Telegram_SI240PointRes();

                case TelegramFormat._204_PW:
                    return new Telegram_204PWRes();
                case TelegramFormat._204_NO:
                    return new Telegram_204NORes();
                
                case TelegramFormat.SI240_LA:
                    return new Telegram_SI240LARes();

                case TelegramFormat.SI240_NT:
                    return new Telegram_SI240NTRes();

                case TelegramFormat._204_KW:
                    return new Telegram_204KWRes();

                case TelegramFormat.TERM:
                    return new Telegram_TERMRes();

                case TelegramFormat.Tmoney_Pay:
                    return new Telegram_Railplus2Res();

                case TelegramFormat.Tmoney_Return:
                    return new Telegram_Railplus2_ReturnRes();

                // The ACK request maps to its own class, and CreditHelper accepts that object only
                // if its Type is Response or Both.
                case TelegramFormat.Tmoney_ReturnACK:
                    return new Telegram_Railplus2_ReturnACK();

                case TelegramFormat.Tmoney_PL:
                    return new Telegram_Railplus2_PLRes();

                case TelegramFormat.SI240_ZP:
                    return new Telegram_SI240ZPRes();

                case TelegramFormat._204_OW:
                    return new Telegram_204OWRes();
            }

            // Response formats and unlisted formats give null, which CreditHelper turns into a
            // response telegram error.
            return null;
        }

        /// <see cref="ICreditBase.MaxBufferSize"/>		
        public Int32 MaxBufferSize
        {
            // CreditHelper allocates its receive buffer with this many bytes before calling
            // Approval.
            get { return 2048; }
        }
    }
}
