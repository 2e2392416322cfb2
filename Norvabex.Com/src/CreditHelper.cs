/*
 * Sends a credit request telegram through the backend chosen for a VAN type and wraps the outcome
 * in a CreditResult. CreditApproval checks the request's type and format, and can stamp a POS
 * serial into SI240_NT requests. It then serializes the request, prepares the matching response
 * telegram and calls the backend with a buffer of MaxBufferSize bytes, parsing the reply only on
 * success. The POS serial comes from an encrypted registry value for each terminal; when that
 * value is missing, a second NORVERIX helper sends a 204_OW request and the answer is cached. Server
 * address and timeouts come from the properties unless passed explicitly.
 */
using System;
using System.Data;

namespace Norvabex.Com
{
    public class CreditHelper
    {
        private ICreditBase _cdBase;

        private String _servIP  = "";
        private Int32  _servPort;
        /// <summary>
        /// Defaults used by the overloads that take no timeouts.
        /// </summary>
        private Int32  _cTimeout = 10;
        private Int32  _rTimeout = 20;

        #region Constructors

        public CreditHelper(VANType vanType)
        {
            // Any VAN type not listed here, NORVERIX included, falls through to the NorveRix backend.
            switch (vanType)
            {
                case VANType.GIFT:
                _cdBase = new GiftCreditBase();
                break;

                case VANType.TMONEY:
                _cdBase = new TmoneyCreditBase();
                break;

                case VANType.KSCAT:

                  _cdBase = new KSCatCreditBase();

                break;

                case VANType.KAFFA:
                _cdBase = new KaffaCreditBase();
                break;

                case VANType.KSPAY:
                _cdBase = new KSPayCancelBase();
                break;
                    
                default:
                _cdBase = new NorveRixCreditBase();
                break;

            }
        }
        #endregion Constructors

        #region Methods
        private Boolean CheckTelegram(ITelegram tgr, TelegramType tgrType, ICreditBase cdBase, ref String errMsg)
        {
            if (tgr == null)
            {
                errMsg = "[Credit] Telegram is null";
                return false;
            }

            // A telegram whose Type is Both passes for either direction.
            if (tgr.Type != TelegramType.Both && tgr.Type != tgrType)
            {
                errMsg = "[Credit] Incorrect Type";
                return false;
            }

            if (!cdBase.CheckTelegramFormat(tgr))
            {
                errMsg = "[Credit] Incorrect Format";
                return false;
            }
            return true;
        }

        private Telegram_SI240NT SetPosSerial(String servIP, Int32 servPort, Telegram_SI240NT tgr)
        {
            String pos_serial = "";
            // With no terminal number there is no registry key to look up, so the request goes out
            // unchanged.
            if (tgr.TerminalNo == null || tgr.TerminalNo == "") return tgr;

            String posSerialED = Util.ToString(Util.GetRegistry(AppDefine.RegistryType, AppDefine.RegistryPath + "\\norverix", "psrl_" + tgr.TerminalNo, "", false));
            if (posSerialED != "")
                Util.DecryptString(posSerialED, AppDefine.PosSerialEncKey, out pos_serial);

            // An empty cache entry leaves pos_serial empty, which triggers a 204_OW registration
            // request.
            if (pos_serial == "") 
            {
                Telegram_204OW t = new Telegram_204OW();
                t.TerminalNo = tgr.TerminalNo;
                t.BizNo = AppDefine.EateryInfo.No.Trim().Replace("-", "");
                t.Software = tgr.Software;
                t.Reader = tgr.Reader;
                // The nested helper uses its default timeouts, and because its request format is
                // _204_OW it does not re-enter SetPosSerial.
                CreditHelper c = new CreditHelper(VANType.NORVERIX);
                c.ServerIP = servIP;
                c.ServerPort = servPort;
                CreditResult r = c.CreditApproval(t);
                if (r.Type == CreditResultType.Success)
                {
                    Telegram_204OWRes tr = (Telegram_204OWRes)r.Response;
                    // Only status "O" is cached; any other answer or a failed call leaves the
                    // request unchanged.
                    if (tr.Status == "O")
                    {
                        String enc = Util.EncryptString(tr.PosSerialNo, AppDefine.PosSerialEncKey);
                        Util.SetRegistry(AppDefine.RegistryType, AppDefine.RegistryPath + "\\norverix", "psrl_" + tgr.TerminalNo, enc, true);
                        pos_serial = tr.PosSerialNo;
                    }
                }
            }
            if (pos_serial == "") return tgr;

            if (tgr.UniqueNo == null) tgr.UniqueNo = "";
            // Forces UniqueNo to exactly 12 characters before the suffix: "AB" becomes "AB" plus
            // ten spaces plus "DSCAN", 17 characters in all, and a 14-character value is cut to
            // its first 12.
            String tmp_su = tgr.UniqueNo.PadRight(12, ' ');
            if (tmp_su.Length > 11)  tmp_su = tmp_su.Substring(0, 12);
            else tmp_su = "            ";
            tgr.UniqueNo = tmp_su + "DSCAN";

            String pos_macaddr = Util.ToString(Util.GetRegistry(AppDefine.RegistryType, AppDefine.RegistryPath + "\\norverix", "macaddr", "", false));
            // An empty or blank registry entry falls back to an all-zero MAC text.
            if (pos_macaddr.Trim() == "") pos_macaddr = "00:00:00:00:00:00";
            

            // The serial is padded to 15 characters before the MAC, so a 5-character serial plus
            // the 17-character default MAC gives 32 characters.
            tgr.VanFiller = pos_serial.PadRight(15, ' ') + pos_macaddr;

            return tgr;
        }
        
        public CreditResult CreditApproval(ITelegram tgr)
        {
            return CreditApproval(_servIP, _servPort, tgr, _cTimeout, _rTimeout);
        }

        public CreditResult CreditApproval(String servIP, Int32 servPort, ITelegram tgr)
        {
            return CreditApproval(servIP, servPort, tgr, _cTimeout, _rTimeout);
        }
         
        public CreditResult CreditApproval(String servIP, Int32 servPort, ITelegram tgr, Int32 cTimeout, Int32 rTimeout)
        {
            String errMsg = "";
            if (!CheckTelegram(tgr, TelegramType.Request, _cdBase, ref errMsg))
            {
                return new CreditResult(CreditResultType.Error_Telegram, -1, tgr, null, errMsg);
            }


            if (tgr.Format == TelegramFormat.SI240_NT)
            {
                IniFile ini = new IniFile(AppDefine.ApplicationPath + "\\norvabex.ini");
                // The serial step runs only when norvabex.ini sets use_pos_serial to true in the
                // General section, compared after trimming and lowercasing.
                if (ini.GetString("General", "use_pos_serial", "false").Trim().ToLower() == "true")
                {
                    // The telegram is changed in place; the returned reference is the same object,
                    // so it is not reassigned.
                    SetPosSerial(servIP, servPort, (Telegram_SI240NT)tgr);
                }
            }

            Byte[] reqData = tgr.GetData();
            if (reqData == null || reqData.Length == 0)
            {
                return new CreditResult(CreditResultType.Error_Telegram, -1, tgr, null, "[Credit] Telegram Error");
            }
            // The request bytes are logged before the response object is created, so a request
            // later rejected for a bad response format is still logged.
            UtilApp._write_log("Log_CreditHelper", "send", reqData, false);

            ITelegram resTgr = _cdBase.CreateResponseTelegram(tgr);
            if (resTgr == null || (resTgr.Type != TelegramType.Response && resTgr.Type != TelegramType.Both))
            {
                return new CreditResult(CreditResultType.Error_Telegram, -1, tgr, null, "[Credit] Response Telegram Error");
            }

            // The server IP text reaches the backend as bytes in the telegram encoding.
            Byte[] servIPb = Telegram.KsEnc.GetBytes(servIP);
            CreditResultType resType = CreditResultType.Error;
            Int32 resCode = -1;
            Byte[] rstData = new Byte[_cdBase.MaxBufferSize];
            errMsg = "";

            _cdBase.Approval(servIPb, servPort, reqData, cTimeout, rTimeout, ref resType, ref resCode, ref rstData, ref errMsg);

            
            UtilApp._write_log("Log_CreditHelper", "receive", rstData, false);


            // On error resTgr stays empty and errMsg carries the backend's message.
            if (resType == CreditResultType.Success)
                resTgr.SetData(rstData);

            // Both buffers are zeroed only after logging and SetData, so this order must stay:
            // clearing earlier would log or parse zeros.
            if (reqData != null) Array.Clear(reqData, 0, reqData.Length);
            if (rstData != null) Array.Clear(rstData, 0, rstData.Length);

            return new CreditResult(resType, resCode, tgr, resTgr, errMsg);
        }
        #endregion Methods

        #region Public Property
        /// <summary>
        /// VAN 서버 아이피
        /// </summary>
        public String ServerIP
        {
            get { return _servIP; }
            set { _servIP = value; }
        }

        /// <summary>
        /// VAN 서버 포트
        /// </summary>
        public Int32 ServerPort
        {
            get { return _servPort; }
            set { _servPort = value; }
        }

        /// <summary>
        /// 포트 Connect 제한시간
        /// </summary>
        public Int32 ConnectTimeout
        {
            get { return _cTimeout; }
            set { _cTimeout = value; }
        }

        /// <summary>
        /// 응답 Read 제한시간
        /// </summary>
        public Int32 ReadTimeout
        {
            get { return _rTimeout; }
            set { _rTimeout = value; }
        }

        #endregion
    }
}
