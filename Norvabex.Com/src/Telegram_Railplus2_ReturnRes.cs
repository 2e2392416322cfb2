/*
 * Describes a fixed-width response message whose kind defaults to "RP". Its default JobType
 * depends on two flags that must be set before the layout is built. DefineFields builds the field
 * list in order, numbering entries from 8 onward with a running counter. Entry names are spelled
 * exactly like the public properties, while the framing bytes and the unnamed reserve entries have
 * no property. Amounts and counters are held as double and everything else as string, matching the
 * Number, Number2 and Charactor entry types.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com
{
    /// <summary>
    /// Telegram_Railplus2_ReturnRes에 대한 요약 설명입니다.
    /// </summary>
    public class Telegram_Railplus2_ReturnRes : Telegram
    {
        //전문종별\0x1c단말기번호\0x1c가맹점번호\0x1c전문번호\0x1c거래결과\0x1c응답메세지\0x1c업무구분\0x1c복합식별자\0x1c
        //사업자구분TEXT\0x1c거래번호(주문번호)\0x1cIC카드사용자아ID\0x1c아이피네오사용자카드ID\0x1c아이피네오의surrogate_id\0x1c
        //아이피네오의서명인덱스\0xic트랜잭션승인일시\0x1c하이패스139OBU서명키식별자\0x1c알고리즘식별자\0x1c
        //아이피네오트랜잭션승인번호\0x1c요청금액\0x1c잔액\0x1c개별이용요금\0x1c환급할예치금\0x1c위약금\0x1c카드난수\0x1c
        //익스프레스넷서명인덱스\0x1c단말기id\0x1c멤버쉽감면여부(예0521)\0x1c원거래트랜잭션시간\0x1c
        //카드상태(정상,지하철오류)\0x1c[공백]\0x1c오류코드\0x1c오류메세지\0x1c구분번호(회원번호)\0x1c환급율

        private string _transType;      //전문종별
        private string _terminalNo;     //단말기번호
        private string _merchant;       //가맹점번호
        /// <summary>
        /// A double represents integers exactly up to 2^53, so every value of the 12-digit
        /// TelegramNo entry fits without rounding.
        /// </summary>
        private double _telegramNo;      //전문번호
        private string _status;         //거래 결과
        private string _message;        //응답 메시지
        private string _jobType;        //업무구분 (R1 : 예약승차권, S1 : 예약승차권반환, R2 : Tmoney반환, H3 : 무효반환, C2 : 운임반환)
        private string _companyInfo;    //복합식별자+사업자구분TEXT (가변)
        private string _transactionId;  //TransactionId
        private string _idEp;           //ID_EP
        private string _idSam;          //ID_SAM
        /// <summary>
        /// NT_SAM and the other double fields below correspond to 10-digit Number2 entries, well
        /// within the range a double holds exactly.
        /// </summary>
        private double _ntSam;           //NT_SAM
        private string _userType;       //UserType
        private string _transactDate;   //TransactDate
        private string _vkEp;           //VK_EP
        private string _algEp;          //ALG_EP
        private double _ntEp;            //NT_EP
        private double _balEp;           //BAL_EP
        private double _mlda;            //MLDA
        private double _bal;             //BAL
        private double _retFee;          //RET_FEE
        private double _retDeposit;      //RET_DEPOSIT
        private double _retPenalty;      //RET_PENALTY
        private string _rep;            //REP
        private string _signInd;        //SIGN_IND
        private string _termId;         //TERM_ID
        private string _memberTypeCode; //Tmoney MemberTypeCode
        private string _retTransactDate;//RET_TransactDate
        private string _cardStatus;     //지정역 넘어서 갖고 계십니다 등의 에러 처리용
        private string _errorCode;      //(처리안함)
        private string _errorMsg;       //(처리안함)
        private string _memberId;       //(처리안함)
        private string _retRate;    //(처리안함)

        /// <summary>
        /// Both flags start false, which gives JobType R2. They are read only inside DefineFields,
        /// so setting them has an effect only if it happens before that method runs.
        /// </summary>
        private bool _isCharge = false;     //운임반환인가?
        private bool _isCancelPrev = false; //이전 운임반환 취소인가?

        /// <summary>
        /// TSK 전문정의 리턴
        /// </summary>
        /// <returns></returns>
        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }
        /// <summary>
        /// TSK(202) 전문정의 리턴
        /// </summary>
        /// <returns></returns>
        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Tmoney_Return_Res;
        }

        /// <summary>
        /// IsCharge 프로퍼티
        /// </summary>
        public System.Boolean IsCharge
        {
            // Write-only: the value can be set but not read back through this class. When both
            // flags are true, this one takes precedence over IsCancelPrev.
            set
            {
                _isCharge = value;
            }
        }
        /// <summary>
        /// IsCancelPrev 프로퍼티
        /// </summary>
        public System.Boolean IsCancelPrev
        {
            // Consulted only when IsCharge is false; on its own it selects H3.
            set
            {
                _isCancelPrev = value;
            }
        }

        /// <summary>
        /// TransType 프로퍼티
        /// </summary>
        public String TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }
        /// <summary>
        /// TerminalNo 프로퍼티
        /// </summary>
        public String TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }
        /// <summary>
        /// Merchant 프로퍼티
        /// </summary>
        public String Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }
        /// <summary>
        /// TelegramNo 프로퍼티
        /// </summary>
        public double TelegramNo
        {
            // Exposed as double to match the TelegramNo field, although the entry it pairs with is
            // a 12-digit Number.
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }
        /// <summary>
        /// Status 프로퍼티
        /// </summary>
        public String Status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Message 프로퍼티
        /// </summary>
        public String Message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// JobType 프로퍼티
        /// </summary>
        public String JobType
        {
            get { return _jobType; }
            set { _jobType = value; }
        }
        /// <summary>
        /// CompanyInfo 프로퍼티
        /// </summary>
        public String CompanyInfo
        {
            get { return _companyInfo; }
            set { _companyInfo = value; }
        }
        /// <summary>
        /// TransactionID 프로퍼티
        /// </summary>
        public String TransactionID
        {
            get { return _transactionId; }
            set { _transactionId = value; }
        }

        /// <summary>
        /// ID_EP 프로퍼티
        /// </summary>
        public String ID_EP
        {
            get { return _idEp; }
            set { _idEp = value; }
        }
        /// <summary>
        /// ID_SAM 프로퍼티
        /// </summary>
        public String ID_SAM
        {
            get { return _idSam; }
            set { _idSam = value; }
        }
        /// <summary>
        /// NT_SAM 프로퍼티
        /// </summary>
        public double NT_SAM
        {
            get { return _ntSam; }
            set { _ntSam = value; }
        }
        /// <summary>
        /// UserType 프로퍼티
        /// </summary>
        public String UserType
        {
            get { return _userType; }
            set { _userType = value; }
        }
        /// <summary>
        /// TransactDate 프로퍼티
        /// </summary>
        public String TransactDate
        {
            get { return _transactDate; }
            set { _transactDate = value; }
        }
        /// <summary>
        /// VK_EP 프로퍼티
        /// </summary>
        public String VK_EP
        {
            get { return _vkEp; }
            set { _vkEp = value; }
        }
        /// <summary>
        /// ALG_EP 프로퍼티
        /// </summary>
        public String ALG_EP
        {
            get { return _algEp; }
            set { _algEp = value; }
        }
        /// <summary>
        /// NT_EP 프로퍼티
        /// </summary>
        public double NT_EP
        {
            get { return _ntEp; }
            set { _ntEp = value; }
        }
        /// <summary>
        /// BAL_EP 프로퍼티
        /// </summary>
        public double BAL_EP
        {
            get { return _balEp; }
            set { _balEp = value; }
        }
        /// <summary>
        /// MLDA 프로퍼티
        /// </summary>
        public double MLDA
        {
            get { return _mlda; }
            set { _mlda = value; }
        }
        /// <summary>
        /// BAL 프로퍼티
        /// </summary>
        public double BAL
        {
            get { return _bal; }
            set { _bal = value; }
        }
        /// <summary>
        /// RET_FEE 프로퍼티
        /// </summary>
        public double RET_FEE
        {
            get { return _retFee; }
            set { _retFee = value; }
        }
        /// <summary>
        /// RET_DEPOSIT 프로퍼티
        /// </summary>
        public double RET_DEPOSIT
        {
            get { return _retDeposit; }
            set { _retDeposit = value; }
        }
        /// <summary>
        /// RET_PENALTY 프로퍼티
        /// </summary>
        public double RET_PENALTY
        {
            get { return _retPenalty; }
            set { _retPenalty = value; }
        }
        /// <summary>
        /// REP 프로퍼티
        /// </summary>
        public String REP
        {
            get { return _rep; }
            set { _rep = value; }
        }
        /// <summary>
        /// SIGN_IND 프로퍼티
        /// </summary>
        public String SIGN_IND
        {
            get { return _signInd; }
            set { _signInd = value; }
        }
        /// <summary>
        /// TERM_ID 프로퍼티
        /// </summary>
        public String TERM_ID
        {
            get { return _termId; }
            set { _termId = value; }
        }
        /// <summary>
        /// MemberTypeCode 프로퍼티
        /// </summary>
        public String MemberTypeCode
        {
            get { return _memberTypeCode; }
            set { _memberTypeCode = value; }
        }
        /// <summary>
        /// RET_TransactDate 프로퍼티
        /// </summary>
        public String RET_TransactDate
        {
            get { return _retTransactDate; }
            set { _retTransactDate = value; }
        }
        /// <summary>
        /// CardStatus 프로퍼티
        /// </summary>
        public String CardStatus
        {
            // CardStatus pairs with a 4-character entry.
            get { return _cardStatus; }
            set { _cardStatus = value; }
        }
        /// <summary>
        /// ErrorCode 프로퍼티
        /// </summary>
        public String ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// ErrorMsg 프로퍼티
        /// </summary>
        public String ErrorMsg
        {
            // ErrorMsg pairs with a 20-character entry, and ErrorCode with a 2-character one.
            get { return _errorMsg; }
            set { _errorMsg = value; }
        }
        /// <summary>
        /// MemberID 프로퍼티
        /// </summary>
        public String MemberID
        {
            get { return _memberId; }
            set { _memberId = value; }
        }
        /// <summary>
        /// RET_RATE 프로퍼티
        /// </summary>
        public String RET_RATE
        {
            // Held as a 4-character string rather than a number, matching its Charactor entry.
            get { return _retRate; }
            set { _retRate = value; }
        }

        /// <summary>
        /// 전문형식 리턴
        /// </summary>
        /// <returns></returns>
        protected override List<TelegramField> DefineFields()
        {
            //전문정의
            List<TelegramField> items = new List<TelegramField>();	//전문 타입 저장 collection
            // The 4-wide numeric length entry comes first, followed by the STX byte.
            items.Add(new TelegramField(000, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), (object)0));	// 전문length
            items.Add(new TelegramField(001, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));	// STX
            // Defaults to "RP", exactly the 2-character width.
            items.Add(new TelegramField(002, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "RP"));	// 전문종별
            items.Add(new TelegramField(003, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));	// 단말기번호
            items.Add(new TelegramField(004, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));	// 가맹점번호
            // The literal 000000000000 is just the int 0, because C# reads leading zeros as
            // decimal, not octal. This default therefore equals the (object)0 used elsewhere.
            items.Add(new TelegramField(005, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), (object)000000000000));	// 전문번호
            // Status takes a single character and Message the next 32, bringing the running width
            // to 66.
            items.Add(new TelegramField(006, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));	// 거래 결과
            items.Add(new TelegramField(007, "Message", TelegramFieldType.Charactor, new TelegramFieldLength(32, false), ""));	// 응답 메시지
            // Positions from here on come from a running counter, so inserting or removing an
            // entry renumbers everything after it automatically. The final CR entry ends up at
            // position 40, with cnt at 41.
            int cnt = 8;
            // Trace of the default: IsCharge true gives C2 whatever IsCancelPrev is; IsCharge
            // false with IsCancelPrev true gives H3; both false gives R2.
            items.Add(new TelegramField(cnt++, "JobType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), _isCharge ? "C2" : _isCancelPrev ? "H3" : "R2"));		// 업무구분 (R2 : 운임을 반환함)
            // Two fixed single characters, (char)0x01 then (char)0x8C, sit between JobType and
            // CompanyInfo as unnamed Protocol entries, so no property receives them.
            items.Add(new TelegramField(cnt++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), (char)0x01));		// ASCII CODE 01
            items.Add(new TelegramField(cnt++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), (char)0x8C));		// ASCII CODE 8C
            // The layout gives CompanyInfo a fixed 50 characters, followed by a 20-character
            // TransactionID.
            items.Add(new TelegramField(cnt++, "CompanyInfo", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));	// 복합식별자+사업자구분TEXT (가변)
            items.Add(new TelegramField(cnt++, "TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), "")); // TransactionId
            items.Add(new TelegramField(cnt++, "ID_EP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); // ID_EP
            items.Add(new TelegramField(cnt++, "ID_SAM", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); // ID_SAM
            // NT_SAM is the first Number2 entry, 10 wide, with default 0 (the literal 0000000000
            // is again plain decimal zero).
            items.Add(new TelegramField(cnt++, "NT_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), (object)0000000000)); // NT_SAM
            items.Add(new TelegramField(cnt++, "UserType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "")); // UserType
            items.Add(new TelegramField(cnt++, "TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), "")); // TransactDate
            items.Add(new TelegramField(cnt++, "VK_EP", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "")); // VK_EP
            items.Add(new TelegramField(cnt++, "ALG_EP", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "")); // ALG_EP
            items.Add(new TelegramField(cnt++, "NT_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), (object)0000000000)); // NT_EP
            items.Add(new TelegramField(cnt++, "BAL_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), (object)0000000000)); // BAL_EP
            items.Add(new TelegramField(cnt++, "MLDA", TelegramFieldType.Number2, new TelegramFieldLength(10, false), (object)0000000000)); // MLDA
            items.Add(new TelegramField(cnt++, "BAL", TelegramFieldType.Number2, new TelegramFieldLength(10, false), (object)0000000000)); // BAL
            items.Add(new TelegramField(cnt++, "RET_FEE", TelegramFieldType.Number2, new TelegramFieldLength(10, false), (object)0000000000)); // RET_FEE
            items.Add(new TelegramField(cnt++, "RET_DEPOSIT", TelegramFieldType.Number2, new TelegramFieldLength(10, false), (object)0000000000)); // RET_DEPOSIT
            items.Add(new TelegramField(cnt++, "RET_PENALTY", TelegramFieldType.Number2, new TelegramFieldLength(10, false), (object)0000000000)); // RET_PENALTY
            items.Add(new TelegramField(cnt++, "REP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); // REP
            items.Add(new TelegramField(cnt++, "SIGN_IND", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), "")); // SIGN_IND
            items.Add(new TelegramField(cnt++, "TERM_ID", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), "")); // TERM_ID
            // MemberTypeCode defaults to the 4-character "0521" inside a 7-character width,
            // leaving three positions the default does not fill.
            items.Add(new TelegramField(cnt++, "MemberTypeCode", TelegramFieldType.Charactor, new TelegramFieldLength(7, false), "0521")); // MemberTypeCode
            items.Add(new TelegramField(cnt++, "RET_TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), "")); // RET_TransactDate
            items.Add(new TelegramField(cnt++, "CardStatus", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), "")); // CardStatus
            // Unnamed 4-character reserve between CardStatus and ErrorCode; resizing it shifts
            // every later entry.
            items.Add(new TelegramField(cnt++, "", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), "")); // reserved
            items.Add(new TelegramField(cnt++, "ErrorCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "")); // ErrorCode
            items.Add(new TelegramField(cnt++, "ErrorMsg", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), "")); // ErrorMsg
            items.Add(new TelegramField(cnt++, "MemberID", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), "")); // MemberID
            items.Add(new TelegramField(cnt++, "RET_RATE", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), "")); // RET_RATE
            // Unnamed 97-character block, the widest single entry, with no property behind it.
            items.Add(new TelegramField(cnt++, "", TelegramFieldType.Charactor, new TelegramFieldLength(97, false), "")); // EXPRESS_NET
            items.Add(new TelegramField(cnt++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));	// ETX
            items.Add(new TelegramField(cnt++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));	// CR
            // Widths total 468: 66 through Message, then 2 + 1 + 1 for JobType and the two fixed
            // characters, and 50 + 20 + 16 + 16 for CompanyInfo through ID_SAM. Next come 10 + 2 +
            // 14 + 2 + 2 for NT_SAM through ALG_EP, seven 10-wide amounts from NT_EP to
            // RET_PENALTY, and 16 + 8 + 10 + 7 + 14 + 4 + 4 + 2 + 20 + 8 + 4 + 97 from REP to the
            // last block. ETX and CR add 1 + 1.
            return items;
        }
    }
}
