/*
 * Holds one set of card-network and terminal settings as public fields that callers read and write
 * directly. The empty constructor sets nothing, so every field keeps its default (null, false or
 * 0) until assigned. The fields fall into groups: a network address with terminal IDs, a second
 * address pair (CrypIP, CrypPort), COM port numbers beside their on/off flags, and receipt-copy
 * flags for card, sign pad and cash. There are also sign pad and pin pad settings, a separate cash
 * network block, and assorted switches.
 */
using System;

namespace Norvabex.Com
{
    public class CreditVANInfo
    {
        public string CreditVAN;
        /// <summary>
        /// 인터넷 접속 방법
        /// </summary>
        public bool IsInternet;

        public string IP;
        /// <summary>
        /// Network ports are long here (IPPort, IPPort2, CrypPort, Cash_Port), while the COM port
        /// numbers below are int.
        /// </summary>
        public long IPPort;
        public string TermID;
        public string SwipePayID;
        public string TermSubID;
        public string TermEtcInfo;

        public string CrypIP;
        public long CrypPort;

        public bool IsTerminal;
        /// <summary>
        /// Port numbers sit beside their bool flags, but nothing in this class checks one against
        /// the other.
        /// </summary>
        public int TerminalComPort;
        public bool IsDongle;
        public int DongleComPort;
        public bool Receipt3Piece;
        public bool ReceiptCustomer;
        public bool ReceiptKeep;
        public bool ReceiptBank;

        /// <summary>
        /// 밴사 전문 버젼
        /// 0 - 밴사별 기본형식
        /// 1 - SYSARO3형식
        /// </summary>
        public int Version;
        public bool IsCheckBizNo;

        public bool UseSignPad;
        public int Signpad_Port;
        public bool UseKspS3;
        public string Signpad_Setting;
        /// <summary>
        /// The row arrays stay null until assigned, because the constructor creates none.
        /// </summary>
        public string[] Signpad_Row;
        public int Signpad_Time;
        public string[] Pinpad_Row;
        public bool Pinpad_HidePassword;       
        public bool Signpad_Receipt3Piece;
        public bool Signpad_ReceiptCustomer;
        public bool Signpad_ReceiptKeep;
        public bool Signpad_ReceiptBank;
        public string CashVAN;//CR/전체(0409), CR/전체(0410)
        public string Cash_IP;
        public long Cash_Port;
        public string Cash_TermID;
        public bool CashReceiptCustomer;
        public bool CashReceiptKeep;
        public bool CashReceiptAuto;
        public bool ManualSelectCard;

        public bool LMS_Ogood;
        public bool LMS_Partners;
        public bool LMS_Thezoom;

        public long IPPort2;
        public bool ICFirst;

        public int ApprovalModeIndex;
        public bool TerminalRealTimeSign;
        public MobileCouponStruct Giftiket;

        public bool IsKona; //코나UIC를 사용하는지 여부
        public int PortKona;//Kona Port

        public bool KaffaUse;       //카파 사용여부
        public string KaffaServer;  //카파서버IP
        public string KaffaBrandId; //카파가맹점ID
        public string KaffaUserId;  //카파포스ID

        public int NoSign;
        public bool IsDirectNoSign;
        public int DirectNoSign;
        public bool IsShareKey;
        public bool UseTaxRefund;
        public bool UseDCC;

        public bool IsCAT;
        public int CATPort;

        public CreditVANInfo()
        {
        }
    }
}
