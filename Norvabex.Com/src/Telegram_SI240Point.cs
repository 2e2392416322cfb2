/*
 * Describes the request a till sends to approve loyalty points or to cancel an earlier point
 * approval. DefineType marks it as a request and DefineFormat tags it with the SI240_Point format.
 * DefineFields gives the ordered, fixed-width byte layout: a four-digit total length, then STX,
 * then the terminal and card block up to an FS separator, then the amount, key, password,
 * original-approval and member data, and finally ETX and CR. Each data entry in that layout has a
 * property of the same name, which callers fill before the message is built. Some entries declare
 * non-empty defaults, such as "S" for PosEntryMode, "AA" for WorkingKey and "N" for DongleType.
 */
namespace Norvabex.Com
{
    /// <summary>
    /// 포인트 승인전문
    /// </summary>
    public class Telegram_SI240Point : Telegram
    {
        /// <summary>
        /// Backing stores for the properties below. Each name matches a layout entry in
        /// DefineFields, and that entry's width is the room the value gets in the message, for
        /// example 37 characters for TrackII and 16 for Password.
        /// </summary>
        private string _transType;             //거래구분
        private string _terminalNo;            //단말기번호
        private string _merchant;              //사업자번호
        private string _posEntryMode;          //Track Pos Entry Mode
        private string _trackII;               //TrackII
        private string _workingKey;            //WorkingKey
        private string _password;              //비밀번호
        private string _orgApprNo;             //취소시 원거래승인번호
        private string _orgApprDate;           //취소시 원거래일자
        private string _userInfo;              //사용자정보(성명등)
        private string _memberId;              //회원사 ID
        private string _memberField;           //회원사 사용필드(ID,PW)
        private string _pointType;             //포인트종류
        private string _norverixReserved;         //KSNET예약필드
        private string _dongleType;            //동글인증구분
        private string _medium;                //매체종류
        private string _commAgency;            //발급사명
        private string _creditType;            //신용/체크구분
        /// <summary>
        /// The two ints go with Number entries, twelve digits for TelegramNo and two for SaleType,
        /// while the four doubles go with nine-character Number2 entries.
        /// </summary>
        private int _telegramNo;               //전문일련번호
        private int _saleType;                 //거래종류
        private double _totalAmount;
        private double _tips;
        private double _tax;
        private double _supplyAmount;

        /// <summary>
        /// Marks this message as an outgoing request, in contrast to the Response kind that the
        /// matching reply class returns.
        /// </summary>
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        /// <summary>
        /// Names the SI240_Point layout that the field list below implements.
        /// </summary>
        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.SI240_Point;
        }

        /// <summary>
        /// Builds a new list on every call. Each entry carries an index, a name, a field type, a
        /// width and a default. Protocol entries hold fixed bytes such as STX, FS, ETX and CR, and
        /// no property backs them. The declared widths after the four-digit length slot add up to
        /// 219 bytes, so the declared layout spans 223 bytes including that slot.
        /// </summary>
        protected override System.Collections.Generic.List<TelegramField> DefineFields()
        {
            System.Collections.Generic.List<TelegramField> fields = new System.Collections.Generic.List<TelegramField>();

            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4), 0));
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.STX));

            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2), ""));           // 거래구분
            fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10), ""));           // 단말기번호
            fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4), ""));             // 사업자번호
            fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12), 0));    // ★전문일련번호
            // PosEntryMode is the only entry in this first block with a non-blank text default,
            // "S"; TrackII is the last entry before the separator.
            fields.Add(new TelegramField(6, "PosEntryMode", TelegramFieldType.Charactor, new TelegramFieldLength(1), "S"));       // Track Pos EntryMode
            fields.Add(new TelegramField(7, "TrackII", TelegramFieldType.Charactor, new TelegramFieldLength(37), ""));         // TrackII

            // The FS byte divides the terminal and card block from the amount and authorisation
            // block.
            fields.Add(new TelegramField(8, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.FS));

            fields.Add(new TelegramField(9, "SaleType", TelegramFieldType.Number, new TelegramFieldLength(2), 0));        // ★거래종류
            // Each amount occupies nine characters, so TotalAmount, Tips, Tax and SupplyAmount
            // together take 36 of the 219 body bytes.
            fields.Add(new TelegramField(10, "TotalAmount", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));      // ★거래금액
            fields.Add(new TelegramField(11, "Tips", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));            // 봉사료
            fields.Add(new TelegramField(12, "Tax", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));            // 부가세
            fields.Add(new TelegramField(13, "SupplyAmount", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));      // 공급금액
            // WorkingKey and Password sit directly after the amounts; WorkingKey's declared
            // default "AA" exactly fills its two-character width.
            fields.Add(new TelegramField(14, "WorkingKey", TelegramFieldType.Charactor, new TelegramFieldLength(2), "AA"));   // ★WorkingKey
            fields.Add(new TelegramField(15, "Password", TelegramFieldType.Charactor, new TelegramFieldLength(16), ""));      // ★비밀번호
            fields.Add(new TelegramField(16, "OrgApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12), ""));       // 원거래승인번호
            fields.Add(new TelegramField(17, "OrgApprDate", TelegramFieldType.Charactor, new TelegramFieldLength(6), ""));      // 원거래일자
            fields.Add(new TelegramField(18, "UserInfo", TelegramFieldType.Charactor, new TelegramFieldLength(13), ""));         // 사용자정보
            fields.Add(new TelegramField(19, "MemberId", TelegramFieldType.Charactor, new TelegramFieldLength(2), ""));          // ★회원사ID
            fields.Add(new TelegramField(20, "MemberField", TelegramFieldType.Charactor, new TelegramFieldLength(30), ""));       // ★회원사사용필드
            fields.Add(new TelegramField(21, "PointType", TelegramFieldType.Charactor, new TelegramFieldLength(4), ""));        // ★포인트종류
            fields.Add(new TelegramField(22, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(20), ""));     // KSNET예약필드
            // DongleType defaults to "N"; it and the next three entries are one character each.
            fields.Add(new TelegramField(23, "DongleType", TelegramFieldType.Charactor, new TelegramFieldLength(1), "N"));       // 동글인증구분
            fields.Add(new TelegramField(24, "Medium", TelegramFieldType.Charactor, new TelegramFieldLength(1), ""));          // 매체종류
            fields.Add(new TelegramField(25, "CommAgency", TelegramFieldType.Charactor, new TelegramFieldLength(1), ""));       // 발급사명
            fields.Add(new TelegramField(26, "CreditType", TelegramFieldType.Charactor, new TelegramFieldLength(1), ""));       // 신용/체크구분

            // TransForm and SignType are Protocol entries, and this class has no property with
            // either name, so nothing on it can change their declared "N".
            fields.Add(new TelegramField(27, "TransForm", TelegramFieldType.Protocol, new TelegramFieldLength(1), "N"));
            fields.Add(new TelegramField(28, "SignType", TelegramFieldType.Protocol, new TelegramFieldLength(1), "N"));

            // ETX and CR close the layout after the two one-character flags.
            fields.Add(new TelegramField(29, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.ETX));
            fields.Add(new TelegramField(30, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.CR));

            return fields;
        }



        #region Property

        /// <summary>
        /// Plain get/set pairs, one per named data entry in the layout. None of them checks length
        /// or content, so a value longer than its declared width is accepted here unchanged.
        /// </summary>
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }

        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }

        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }

        public string PosEntryMode
        {
            get { return _posEntryMode; }
            set { _posEntryMode = value; }
        }

        public string TrackII
        {
            get { return _trackII; }
            set { _trackII = value; }
        }

        public string WorkingKey
        {
            get { return _workingKey; }
            set { _workingKey = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }


        public string OrgApprNo
        {
            get { return _orgApprNo; }
            set { _orgApprNo = value; }
        }

        public string OrgApprDate
        {
            get { return _orgApprDate; }
            set { _orgApprDate = value; }
        }

        public string UserInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }

        public string MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        public string MemberField
        {
            get { return _memberField; }
            set { _memberField = value; }
        }

        public string PointType
        {
            get { return _pointType; }
            set { _pointType = value; }
        }

        public string NorverixReserved
        {
            get { return _norverixReserved; }
            set { _norverixReserved = value; }
        }

        public string DongleType
        {
            get { return _dongleType; }
            set { _dongleType = value; }
        }

        public string Medium
        {
            get { return _medium; }
            set { _medium = value; }
        }

        public string CommAgency
        {
            get { return _commAgency; }
            set { _commAgency = value; }
        }

        public string CreditType
        {
            get { return _creditType; }
            set { _creditType = value; }
        }


        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }

        public int SaleType
        {
            get { return _saleType; }
            set { _saleType = value; }
        }

        /// <summary>
        /// The amounts are independent doubles. Nothing here relates TotalAmount to Tips, Tax or
        /// SupplyAmount, so keeping them consistent is up to the caller.
        /// </summary>
        public double TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        public double Tips
        {
            get { return _tips; }
            set { _tips = value; }
        }

        public double Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        public double SupplyAmount
        {
            get { return _supplyAmount; }
            set { _supplyAmount = value; }
        }





        #endregion
    }
}
