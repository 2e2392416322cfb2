/*
 * Describes a fixed-width response message under the SI240_ZP_Res format, built on Telegram2, and
 * adds a lookup from its ResCode2 value to a readable explanation. The constructor fills a
 * per-instance dictionary with twelve four-character codes, and ErrorMessageFromResCode checks
 * ResCode2 against it on every read. DefineFields returns 43 entries in order, framed by a length
 * entry, STX, ETX and CR. Named entries match the public properties below by spelling. Approval
 * and card data are kept as strings, while Fee and the four point values are doubles.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_SI240ZPRes : Telegram2
    {   //\0x02\0x1c단말기번호\0x1c가맹점번호\0x1c전문번호\0x1c거래결과\0x1c응답코드\0x1c전문종별\0x1c업무코드\0x1c
        //결제수단구분\0x1c승인일시\0x1c취소원승인번호\0x1c승인번호\0x1c유일거래번호\0x1c고객메시지1\0x1c고객메시지2\0x1c
        //오류메시지\0x1c스폰서카드번호\0x1c발행사코드\0x1c발행사명\0x1c매입사코드\0x1c매입사명\0x1c적립포인트명\0x1c적립포인트\0x1c
        //은행코드\0x1c은행명\0x1c가상계좌번호\0x1c수수료\0x1c가용포인트\0x1c준조합원구분\0x1c잔여포인트소멸여부\0x1c
        //예비포인트\0x1c예비포인트2\0x1c예비포인트3\0x1c헬프데스크\0x1c고지사항1\0x1c고지사항2\0x1c가맹점구분\0x1c
        //가맹점비고\0x1c예비영역\0x1c케이넷예비영역\0x1c필러

        private string _transType;    //전문 종별 
        private string _terminalNo;   //단말기번호
        private string _merchant;     //가맹점번호
        private string _status;       //거래결과
        private string _apprDateTime; //승인일시
        private string _cardType;       //결제수단
        private string _message1;        //고객 메세지1
        private string _message2;        //고객 메세지2
        private string _apprNo;    //승인번호
        private string _orgApprNo;    //취소원승인번호
        private string _memberNo;     //스폰서 카드번호
        private string _issuerCode;   //발행사 코드
        private string _cardName;     //발행사명
        private string _acquirerCode; //매입사 코드
        private string _acquirerName; //매입사명
        private string _notice1;     //고지사항1
        private string _notice2;     //고지사항2
        private string _reserved;     //예비영역
        private string _norverixReserved;     //Ksnet예비영역
        private string _uniqueNo;     //유일거래번호
        private string _payType;         //결제수단
        private string _errorMsg;     //오류메세지
        private string _transType2;    //전문 종별 2
        private string _transType3;    //전문 종별 3
        private string _transType4;    //전문 종별 4
        private string _filler;     //(이하 공백)
        private string _memberId;        //가맹점구분
        private string _memberField;     //가맹점비고
        private string _resCode;      //응답코드
        private string _resCode2;      //응답코드
        /// <summary>
        /// An int holds at most 10 digits (2,147,483,647), so a value stored here never needs all
        /// 12 positions of its Number entry.
        /// </summary>
        private int _telegramNo;    //전문번호

        /// <summary>
        /// Point1 to Point4 and Fee pair with 12-digit Number2 entries, and a double stores
        /// integers of that length exactly.
        /// </summary>
        private double _point1;
        private double _point2;
        private double _point3;
        private double _point4;
        private double _fee;

        private string _bankingCode;     //은행코드
        private string _bankingName;     //은행명
        private string _bankingInfo;     //가상계좌번호

        /// <summary>
        /// Keyed by the same four-character codes that fill the 4-wide ResCode2 entry. Each
        /// instance builds its own copy in the constructor.
        /// </summary>
        private Dictionary<string, string> ErrorMessageList = new Dictionary<string, string>();

        public String ErrorMessageFromResCode
        {
            get
            {
                // Checks ResCode2, not ResCode. An unknown code returns an empty string, so for
                // example "0412" gives "" because it is absent from the table. A ResCode2 that is
                // still null makes ContainsKey throw ArgumentNullException.
                if (ErrorMessageList.ContainsKey(this._resCode2))
                {
                    return ErrorMessageList[this._resCode2];
                }

                return "";
            }
        }

        public Telegram_SI240ZPRes()
            : base()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so adding a code twice
            // here makes every construction of this class fail. Keys must stay exactly four
            // characters to be able to match the 4-wide ResCode2 entry.
            this.ErrorMessageList.Add("0411", "잔액(포인트) 부족");
            this.ErrorMessageList.Add("0413", "결제토큰 유효시간 경과 (QR코드 재발행 필요)");
            this.ErrorMessageList.Add("0414", "결제토큰 체크문자 이상");
            this.ErrorMessageList.Add("0415", "결제토큰 이상");
            this.ErrorMessageList.Add("0416", "QR코드 이상");
            this.ErrorMessageList.Add("0501", "환불대상거래 없음");
            this.ErrorMessageList.Add("0502", "기환불거래");
            this.ErrorMessageList.Add("0503", "환불거래대상 불명");
            this.ErrorMessageList.Add("0505", "환불가능기간 경과");
            this.ErrorMessageList.Add("0506", "구매환불 요청금액 이상");
            this.ErrorMessageList.Add("0507", "환불불가");
            this.ErrorMessageList.Add("0601", "등록된 QR코드 아님");
        }
        /// <summary>
        /// TSK 전문정의 리턴
        /// </summary>
        /// <returns></returns>
        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }
        /// <summary>
        /// TSK(401) 전문정의 리턴
        /// </summary>
        /// <returns></returns>
        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.SI240_ZP_Res;
        }

        /// <summary>
        /// 전문형식 리턴
        /// </summary>
        /// <returns></returns>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> items = new List<TelegramField>();	//전문 타입 저장 collection

            items.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), (object)0));	// 전문length
            items.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));	// STX
            // TransType defaults to an empty string here, not a fixed kind. The kind is spread
            // over four consecutive entries of 2, 2, 4 and 1 characters, nine in total.
            items.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));	// 전문종별
            items.Add(new TelegramField(3, "TransType2", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));	// 전문종별2
            items.Add(new TelegramField(4, "TransType3", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));	// 전문종별3
            items.Add(new TelegramField(5, "TransType4", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));	// 전문종별4
            items.Add(new TelegramField(6, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));	// 단말기번호
            items.Add(new TelegramField(7, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));	// 가맹점번호
            // TelegramNo keeps the 12-digit Number type, while the amounts later in the layout use
            // Number2.
            items.Add(new TelegramField(8, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), (object)0));	// 전문번호
            items.Add(new TelegramField(9, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));	// 거래결과
            // ResCode and ResCode2 are adjacent 4-character entries; only ResCode2 drives
            // ErrorMessageFromResCode.
            items.Add(new TelegramField(10, "ResCode", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));		// 응답코드
            items.Add(new TelegramField(11, "ResCode2", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));	// ResCode2
            items.Add(new TelegramField(12, "ApprDateTime", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));	// 승인일시
            items.Add(new TelegramField(13, "PayType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));	// 결제수단
            // OrgApprNo comes before ApprNo, and both are 30 wide; swapping them would exchange
            // their contents.
            items.Add(new TelegramField(14, "OrgApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(30, false), ""));	// 취소원승인번호
            items.Add(new TelegramField(15, "ApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(30, false), ""));	// 승인번호
            items.Add(new TelegramField(16, "UniqueNo", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));	// 유일거래번호
            items.Add(new TelegramField(17, "Message1", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));	// 메세지
            items.Add(new TelegramField(18, "Message2", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));	// 메세지
            // ErrorMsg takes 100 characters and is separate from the dictionary text, which is
            // chosen locally from ResCode2.
            items.Add(new TelegramField(19, "ErrorMsg", TelegramFieldType.Charactor, new TelegramFieldLength(100, false), ""));	// 오류메세지
            items.Add(new TelegramField(20, "MemberNo", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));	// 스폰서카드번호
            items.Add(new TelegramField(21, "IssuerCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));	// 발행사 코드
            items.Add(new TelegramField(22, "CardName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));	// 발행사 명
            items.Add(new TelegramField(23, "AcquirerCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));	// 매입사 코드
            items.Add(new TelegramField(24, "AcquirerName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));	// 매입사 명
            // The three banking entries, 3, 16 and 20 wide, default to empty strings.
            items.Add(new TelegramField(25, "BankingCode", TelegramFieldType.Charactor, new TelegramFieldLength(3, false), ""));	// "네이버페이는 공백으로"
            items.Add(new TelegramField(26, "BankingName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));	// "네이버페이는 공백으로"
            items.Add(new TelegramField(27, "BankingInfo", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));	// "네이버페이는 공백으로"
            // Fee and the four points form five consecutive 12-wide Number2 entries at positions
            // 28 to 32, each defaulting to 0.
            items.Add(new TelegramField(28, "Fee", TelegramFieldType.Number2, new TelegramFieldLength(12, false), (object)0));	// 수수료
            items.Add(new TelegramField(29, "Point1", TelegramFieldType.Number2, new TelegramFieldLength(12, false), (object)0));	// 적립포인트
            items.Add(new TelegramField(30, "Point2", TelegramFieldType.Number2, new TelegramFieldLength(12, false), (object)0));	// 적립포인트2
            items.Add(new TelegramField(31, "Point3", TelegramFieldType.Number2, new TelegramFieldLength(12, false), (object)0));	// 적립포인트3
            items.Add(new TelegramField(32, "Point4", TelegramFieldType.Number2, new TelegramFieldLength(12, false), (object)0));	// 적립포인트4
            items.Add(new TelegramField(33, "HelpDesk", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));		// 헬프데스크
            items.Add(new TelegramField(34, "Notice1", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), ""));	// 고지사항 1
            items.Add(new TelegramField(35, "Notice2", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), ""));	// 고치산항 2
            items.Add(new TelegramField(36, "MemberId", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));	// 가맹점 구분
            items.Add(new TelegramField(37, "MemberField", TelegramFieldType.Charactor, new TelegramFieldLength(30, false), ""));		// 가맹점 비고
            items.Add(new TelegramField(38, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(5, false), ""));	// 예비영역
            items.Add(new TelegramField(39, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), ""));	// 케이넷예비영역
            // Filler reserves the last 100 data characters, directly before ETX.
            items.Add(new TelegramField(40, "Filler", TelegramFieldType.Charactor, new TelegramFieldLength(100, false), ""));	// 필러
            items.Add(new TelegramField(41, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));	// ETX
            items.Add(new TelegramField(42, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));	// CR

            // Widths total 709: 5 for length and STX, 9 for the four kind parts, 10 + 4 + 12 + 1
            // for TerminalNo through Status, and 4 + 4 + 12 + 2 + 30 + 30 + 20 + 16 + 16 + 100 for
            // ResCode through ErrorMsg. Then come 20 + 2 + 16 + 2 + 16 + 3 + 16 + 20 for MemberNo
            // through BankingInfo, 60 for Fee and the points, 20 + 40 + 40 + 2 + 30 + 5 + 40 + 100
            // for HelpDesk through Filler, and 2 for ETX and CR.
            return items;
        }

        /// <summary>
        /// 고객메세지1 프로퍼티
        /// </summary>
        public String Message1
        {
            get { return _message1; }
            set { _message1 = value; }
        }

        /// <summary>
        /// 고객메세지2 프로퍼티
        /// </summary>
        public String Message2
        {
            get { return _message2; }
            set { _message2 = value; }
        }

        /// <summary>
        /// 결제수단구분 프로퍼티
        /// </summary>
        public String PayType
        {
            // PayType pairs with a 2-character entry placed right after ApprDateTime.
            get { return _payType; }
            set { _payType = value; }
        }
        /// <summary>
        /// 승인일시 프로퍼티
        /// </summary>
        public String ApprDateTime
        {
            // Kept as the raw 12-character text; nothing in this class parses it into a date.
            get { return _apprDateTime; }
            set { _apprDateTime = value; }
        }
        /// <summary>
        /// 거래결과 프로퍼티
        /// </summary>
        public String Status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 가맹점번호 프로퍼티
        /// </summary>
        public String Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }
        /// <summary>
        /// 단말기번호 프로퍼티
        /// </summary>
        public String TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }
        /// <summary>
        /// 전문 종별 프로퍼티
        /// </summary>
        public String TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }
        /// <summary>
        /// 전문 종별 프로퍼티 2
        /// </summary>
        public String TransType2
        {
            // TransType2, TransType3 and TransType4 each hold one slice of the split kind field,
            // in that order after TransType.
            get { return _transType2; }
            set { _transType2 = value; }
        }
        /// <summary>
        /// 전문 종별 프로퍼티 3
        /// </summary>
        public String TransType3
        {
            get { return _transType3; }
            set { _transType3 = value; }
        }
        /// <summary>
        /// 전문 종별 프로퍼티 4
        /// </summary>
        public String TransType4
        {
            get { return _transType4; }
            set { _transType4 = value; }
        }
        /// <summary>
        /// 매입사명 프로퍼티
        /// </summary>
        public String AcquirerName
        {
            get { return _acquirerName; }
            set { _acquirerName = value; }
        }
        /// <summary>
        /// 매입사코드 프로퍼티
        /// </summary>
        public String AcquirerCode
        {
            get { return _acquirerCode; }
            set { _acquirerCode = value; }
        }
        /// <summary>
        /// 발행사명 프로퍼티
        /// </summary>
        public String CardName
        {
            get { return _cardName; }
            set { _cardName = value; }
        }
        /// <summary>
        /// 발행사 코드 프로퍼티
        /// </summary>
        public String IssuerCode
        {
            get { return _issuerCode; }
            set { _issuerCode = value; }
        }
        /// <summary>
        /// 스폰서카드번호 프로퍼티
        /// </summary>
        public String MemberNo
        {
            get { return _memberNo; }
            set { _memberNo = value; }
        }
        /// <summary>
        /// 승인번호 프로퍼티
        /// </summary>
        public String ApprNo
        {
            get { return _apprNo; }
            set { _apprNo = value; }
        }
        /// <summary>
        /// 취소원승인번호 프로퍼티
        /// </summary>
        public String OrgApprNo
        {
            get { return _orgApprNo; }
            set { _orgApprNo = value; }
        }
        /// <summary>
        /// Ksnet예비영역 프로퍼티
        /// </summary>
        public String NorverixReserved
        {
            get { return _norverixReserved; }
            set { _norverixReserved = value; }
        }
        /// <summary>
        /// 예비영역 프로퍼티
        /// </summary>
        public String Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }
        /// <summary>
        /// 고지사항1 프로퍼티
        /// </summary>
        public String Notice1
        {
            get { return _notice1; }
            set { _notice1 = value; }
        }
        /// <summary>
        /// 고지사항2 프로퍼티
        /// </summary>
        public String Notice2
        {
            get { return _notice2; }
            set { _notice2 = value; }
        }
        /// <summary>
        /// 오류메세지 프로퍼티
        /// </summary>
        public String ErrorMsg
        {
            // Holds the 100-character message text, which is separate from
            // ErrorMessageFromResCode.
            get { return _errorMsg; }
            set { _errorMsg = value; }
        }

        /// <summary>
        /// Point1 pairs with entry 29, and Point2 to Point4 follow at 30 to 32.
        /// </summary>
        public Double Point1
        {
            get { return _point1; }
            set { _point1 = value; }
        }

        public Double Point2
        {
            get { return _point2; }
            set { _point2 = value; }
        }

        public Double Point3
        {
            get { return _point3; }
            set { _point3 = value; }
        }

        public Double Point4
        {
            get { return _point4; }
            set { _point4 = value; }
        }

        /// <summary>
        /// Fee pairs with entry 28, the first of the five 12-wide Number2 entries.
        /// </summary>
        public Double Fee
        {
            get { return _fee; }
            set { _fee = value; }
        }

        /// <summary>
        /// 전문번호 프로퍼티
        /// </summary>
        public Int32 TelegramNo
        {
            // Typed as Int32, so values above 2,147,483,647 cannot be stored even though the entry
            // is 12 digits wide.
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }
        /// <summary>
        /// 유일거래번호 프로퍼티
        /// </summary>
        public String UniqueNo
        {
            get { return _uniqueNo; }
            set { _uniqueNo = value; }
        }
        /// <summary>
        /// BankingCode 프로퍼티
        /// </summary>
        public String BankingCode
        {
            get { return _bankingCode; }
            set { _bankingCode = value; }
        }
        /// <summary>
        /// BankingName 프로퍼티
        /// </summary>
        public String BankingName
        {
            get { return _bankingName; }
            set { _bankingName = value; }
        }
        /// <summary>
        /// BankingInfo 프로퍼티
        /// </summary>
        public String BankingInfo
        {
            get { return _bankingInfo; }
            set { _bankingInfo = value; }
        }
        /// <summary>
        /// Filler 프로퍼티
        /// </summary>
        public String Filler
        {
            // Pairs with the 100-character Filler entry at the end of the data.
            get { return _filler; }
            set { _filler = value; }
        }
        /// <summary>
        /// ResCode 프로퍼티
        /// </summary>
        public String ResCode
        {
            get { return _resCode; }
            set { _resCode = value; }
        }
        /// <summary>
        /// ResCode2 프로퍼티
        /// </summary>
        public String ResCode2
        {
            // Setting this changes what ErrorMessageFromResCode returns on its next read, since
            // that property looks the code up afresh each time.
            get { return _resCode2; }
            set { _resCode2 = value; }
        }
    }
}
