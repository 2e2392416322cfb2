/*
 * Describes the IC point response as an ordered list of fixed-width fields and exposes each named
 * field as a property of the same name. DefineType marks it as a response and DefineFormat tags it
 * SI240_Res. The layout carries approval status and number, card and acquirer codes, a working
 * key, four point balances and two notice lines between a length prefix, STX, ETX and CR. None of
 * its setters has logic; each property only stores a value.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    /// <summary>
    /// [SI240]IC 포인트 사용
    /// </summary>
    public class Telegram_SI240PointRes : Telegram
    {
        /// <summary>
        /// Backing fields start null or zero, and unlike the approval request, no setter here calls
        /// ChangeEnable.
        /// </summary>
        private string _transType; //거래구분
        private string _terminalNo; //단말기번호
        private string _merchant; //매장번호
        private string _status; //처리결과
        private string _apprDateTime; //승인일시
        private string _cardType; //카드구분
        private string _message1; //처리결과 Line 1
        private string _message2; //처리결과 Line 2
        private string _apprNo; //승인번호
        private string _memberNo; //회원번호
        private string _issuerCode; //발급사코드
        private string _cardName; //카드명
        private string _acquirerCode; //매입사코드
        private string _acquirerName; //매입사명
        private string _workingKeyIndex; //워킹키인덱스
        private string _workingKey; //워킹키
        private string _notice1; //공지사항 Line 1
        private string _notice2; //공지사항 Line 2
        private string _reserved; //예비필드
        private string _norverixReserved; //NORVERIX 예비필드

        /// <summary>
        /// Only TelegramNo is an int; the four point balances are double and map to 9-wide Number2
        /// fields.
        /// </summary>
        private int _telegramNo; //전문일련번호
        private double _reservePoint; //가용포인트
        private double _point1; //보유포인트1
        private double _point2; //보유포인트2
        private double _point3; //보유포인트3

        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }
        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.SI240_Res;
        }
        /// <summary>
        /// Returns a new list on each call, with positions 0 to 29. The declared widths add up to
        /// 304 characters, including the 4-character length prefix and one character each for STX,
        /// ETX and CR.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            fields.Add(new TelegramField(00, "", TelegramFieldType.Length_All, new TelegramFieldLength(04, false), 0)); //전체길이
            fields.Add(new TelegramField(01, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), STX)); //STX
            fields.Add(new TelegramField(02, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(02, false), "")); //거래구분
            fields.Add(new TelegramField(03, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), "")); //단말기번호
            fields.Add(new TelegramField(04, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(04, false), "")); //매장번호
            fields.Add(new TelegramField(05, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0)); //전문일련번호
            // Status is a single character, and Message1 and Message2 are two 16-character lines;
            // no code here interprets them.
            fields.Add(new TelegramField(06, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "")); //처리결과
            // ApprDateTime is 12 characters of plain text and is not parsed into a date here.
            fields.Add(new TelegramField(07, "ApprDateTime", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), "")); //승인일시
            fields.Add(new TelegramField(08, "CardType", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "")); //카드구분
            fields.Add(new TelegramField(09, "Message1", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); //처리결과 Line 1
            fields.Add(new TelegramField(10, "Message2", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); //처리결과 Line 2
            fields.Add(new TelegramField(11, "ApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), "")); //승인번호
            fields.Add(new TelegramField(12, "MemberNo", TelegramFieldType.Charactor, new TelegramFieldLength(15, false), "")); //회원번호
            fields.Add(new TelegramField(13, "IssuerCode", TelegramFieldType.Charactor, new TelegramFieldLength(02, false), "")); //발급사코드
            fields.Add(new TelegramField(14, "CardName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); //카드명
            fields.Add(new TelegramField(15, "AcquirerCode", TelegramFieldType.Charactor, new TelegramFieldLength(02, false), "")); //매입사코드
            fields.Add(new TelegramField(16, "AcquirerName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); //매입사명
            // WorkingKeyIndex and WorkingKey are 2 and 16 characters wide and are only stored
            // here.
            fields.Add(new TelegramField(17, "WorkingKeyIndex", TelegramFieldType.Charactor, new TelegramFieldLength(02, false), "")); //워킹키 인덱스
            fields.Add(new TelegramField(18, "WorkingKey", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); //워킹키
            // The four point fields use the same Number2 type and width 9 as the money amounts in
            // the approval request, and the properties hold them as double.
            fields.Add(new TelegramField(19, "ReservePoint", TelegramFieldType.Number2, new TelegramFieldLength(09, false), 0)); //가용포인트
            fields.Add(new TelegramField(20, "Point1", TelegramFieldType.Number2, new TelegramFieldLength(09, false), 0)); //보유포인트1
            fields.Add(new TelegramField(21, "Point2", TelegramFieldType.Number2, new TelegramFieldLength(09, false), 0)); //보유포인트2
            fields.Add(new TelegramField(22, "Point3", TelegramFieldType.Number2, new TelegramFieldLength(09, false), 0)); //보유포인트3
            // Notice1 and Notice2 differ in width, 20 and 40 characters.
            fields.Add(new TelegramField(23, "Notice1", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), "")); //공지사항 Line 1
            fields.Add(new TelegramField(24, "Notice2", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), "")); //공지사항 Line 2
            // TransForm is declared as a Protocol field with starting value "N", and this class
            // has no property or backing field named TransForm.
            fields.Add(new TelegramField(25, "TransForm", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), "N")); //신용전표 여부
            fields.Add(new TelegramField(26, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(05, false), "")); //예비필드
            // NorverixReserved is 40 wide here against 20 in the approval request, and Reserved is
            // 5 here against 4 there.
            fields.Add(new TelegramField(27, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), "")); //NORVERIX 예비필드
            // ETX and CR close the message and, like the opening STX, have no property.
            fields.Add(new TelegramField(28, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), ETX)); //ETX
            fields.Add(new TelegramField(29, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), CR)); //CR

            return fields;
        }

        /// <summary>
        /// 처리결과 Line 1
        /// </summary>
        public string Message1
        {
            get { return _message1; }
            set { _message1 = value; }
        }
        /// <summary>
        /// 처리결과 Line 2
        /// </summary>
        public string Message2
        {
            get { return _message2; }
            set { _message2 = value; }
        }
        /// <summary>
        /// 카드구분
        /// </summary>
        public string CardType
        {
            get { return _cardType; }
            set { _cardType = value; }
        }
        /// <summary>
        /// 승인일시
        /// </summary>
        public string ApprDateTime
        {
            get { return _apprDateTime; }
            set { _apprDateTime = value; }
        }
        /// <summary>
        /// 처리결과
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 매장번호
        /// </summary>
        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }
        /// <summary>
        /// 단말기번호
        /// </summary>
        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }
        /// <summary>
        /// 거래구분
        /// </summary>
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }
        /// <summary>
        /// 워킹키 인덱스
        /// </summary>
        public string WorkingKeyIndex
        {
            get { return _workingKeyIndex; }
            set { _workingKeyIndex = value; }
        }
        /// <summary>
        /// 매입사명
        /// </summary>
        public string AcquirerName
        {
            get { return _acquirerName; }
            set { _acquirerName = value; }
        }
        /// <summary>
        /// 매입사코드
        /// </summary>
        public string AcquirerCode
        {
            get { return _acquirerCode; }
            set { _acquirerCode = value; }
        }
        /// <summary>
        /// 카드명
        /// </summary>
        public string CardName
        {
            get { return _cardName; }
            set { _cardName = value; }
        }
        /// <summary>
        /// 발급사코드
        /// </summary>
        public string IssuerCode
        {
            get { return _issuerCode; }
            set { _issuerCode = value; }
        }
        /// <summary>
        /// 회원번호
        /// </summary>
        public string MemberNo
        {
            get { return _memberNo; }
            set { _memberNo = value; }
        }
        /// <summary>
        /// 승인번호
        /// </summary>
        public string ApprNo
        {
            get { return _apprNo; }
            set { _apprNo = value; }
        }
        /// <summary>
        /// NORVERIX 예비필드
        /// </summary>
        public string NorverixReserved
        {
            get { return _norverixReserved; }
            set { _norverixReserved = value; }
        }
        /// <summary>
        /// 예비필드
        /// </summary>
        public string Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }
        /// <summary>
        /// 공지사항 Line 1
        /// </summary>
        public string Notice1
        {
            get { return _notice1; }
            set { _notice1 = value; }
        }
        /// <summary>
        /// 공지사항 Line 2
        /// </summary>
        public string Notice2
        {
            get { return _notice2; }
            set { _notice2 = value; }
        }
        /// <summary>
        /// 워킹키
        /// </summary>
        public string WorkingKey
        {
            get { return _workingKey; }
            set { _workingKey = value; }
        }
        /// <summary>
        /// 보유 포인트 1
        /// </summary>
        public double Point1
        {
            get { return _point1; }
            set { _point1 = value; }
        }
        /// <summary>
        /// 보유 포인트 2
        /// </summary>
        public double Point2
        {
            get { return _point2; }
            set { _point2 = value; }
        }
        /// <summary>
        /// 보유 포인트 3
        /// </summary>
        public double Point3
        {
            get { return _point3; }
            set { _point3 = value; }
        }
        /// <summary>
        /// 가용 포인트
        /// </summary>
        public double ReservePoint
        {
            get { return _reservePoint; }
            set { _reservePoint = value; }
        }
        /// <summary>
        /// 전문일련번호
        /// </summary>
        public int TelegramNo
        {
            // As an int, TelegramNo has at most 10 digits and fits its 12-wide field.
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }
    }
}
