/*
 * Describes the approval reply to a loyalty-point request, read through the Telegram2 engine into
 * one property per field. DefineType and DefineFormat mark it as a response in the SI240_LA_Res
 * format. DefineFields lays out a four-digit length, STX, the echoed terminal header, status,
 * approval time and number, card and acquirer details, working key, balance, three point amounts,
 * two notices and a TransForm flag. After these come an optional length-prefixed block of raw
 * bytes, reserved fields, ETX and CR. The TransForm setter turns that block on only for "H", and
 * SetData assigns TransForm just before reaching the block, so the received flag decides whether
 * the block is read.
 */
namespace Norvabex.Com
{
    /// <summary>
    /// 포인트 응답전문
    /// </summary>
    internal class Telegram_SI240LARes : Telegram2
    {
        /// <summary>
        /// Backing stores for properties named like the layout entries. SetData fills them by that
        /// name, with text trimmed of trailing white space.
        /// </summary>
        private string _transType;
        private string _terminalNo;
        private string _merchant;
        private string _status;
        private string _apprDateTime;
        private string _cardType;
        private string _message1;
        private string _message2;
        private string _apprNo;
        private string _memberNo;
        private string _issuerCode;
        private string _cardName;
        private string _acquirerCode;
        private string _acquirerName;
        private string _workingKeyIndex;
        private string _workingKey;
        private string _notice1;
        private string _notice2;
        private string _transForm;
        private string _reserved;
        private string _norverixReserved;
        private string _uniqueNo;
        /// <summary>
        /// TelegramNo is the only int, parsed from a twelve-digit Number entry. The four doubles
        /// come from nine-character Number2 entries, and an all-blank value is turned into "0"
        /// before conversion.
        /// </summary>
        private int _telegramNo;
        private double _balance;
        private double _point1;
        private double _point2;
        private double _point3;
        /// <summary>
        /// Raw bytes of the optional block; Initialize sets this to an empty array because the
        /// entry's default is null.
        /// </summary>
        private byte[] _transFormData;

        /// <summary>
        /// Response marks this as an incoming reply, unlike the Request kind of the point request
        /// class.
        /// </summary>
        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.SI240_LA_Res;
        }

        /// <summary>
        /// Builds a new list on each call. Telegram2 calls it once per instance and sorts it by
        /// Index, so the declaration order of the properties below has no effect on byte order.
        /// Without the optional block, the entries after the length prefix total 320 bytes, so the
        /// length reads "0320" and the message is 324 bytes. With TransForm "H" and a 100-byte
        /// block, the extra 4 + 100 bytes give "0424" and 428 bytes.
        /// </summary>
        protected override System.Collections.Generic.List<TelegramField> DefineFields()
        {
            System.Collections.Generic.List<TelegramField> fields = new System.Collections.Generic.List<TelegramField>();

            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4), 0));
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.STX));

            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2), ""));           // 거래구분
            fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10), ""));           // 단말기번호
            fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4), ""));             // 사업자번호
            fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12), 0));    // 전문일련번호
            fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1), ""));            // 응답 상태
            fields.Add(new TelegramField(7, "ApprDateTime", TelegramFieldType.Charactor, new TelegramFieldLength(12), ""));      // ★승인/거절 일시
            fields.Add(new TelegramField(8, "CardType", TelegramFieldType.Charactor, new TelegramFieldLength(1), ""));           // ★카드종류
            fields.Add(new TelegramField(9, "Message1", TelegramFieldType.Charactor, new TelegramFieldLength(16), ""));           // ★응답메시지1
            fields.Add(new TelegramField(10, "Message2", TelegramFieldType.Charactor, new TelegramFieldLength(16), ""));           // ★응답메시지2
            fields.Add(new TelegramField(11, "ApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12), ""));            // ★승인번호
            fields.Add(new TelegramField(12, "UniqueNo", TelegramFieldType.Charactor, new TelegramFieldLength(20), ""));           // 거래고유번호
            fields.Add(new TelegramField(13, "MemberNo", TelegramFieldType.Charactor, new TelegramFieldLength(15), ""));           // ★회원/카드번호
            fields.Add(new TelegramField(14, "IssuerCode", TelegramFieldType.Charactor, new TelegramFieldLength(2), ""));         // ★카드사코드
            fields.Add(new TelegramField(15, "CardName", TelegramFieldType.Charactor, new TelegramFieldLength(16), ""));           // ★카드사이름
            fields.Add(new TelegramField(16, "AcquirerCode", TelegramFieldType.Charactor, new TelegramFieldLength(2), ""));       // 매입사코드
            fields.Add(new TelegramField(17, "AcquirerName", TelegramFieldType.Charactor, new TelegramFieldLength(16), ""));       // 매입사이름
            fields.Add(new TelegramField(18, "WorkingKeyIndex", TelegramFieldType.Charactor, new TelegramFieldLength(2), ""));     // WorkingKeyIndex
            fields.Add(new TelegramField(19, "WorkingKey", TelegramFieldType.Charactor, new TelegramFieldLength(16), ""));        // ★WorkingKey
            fields.Add(new TelegramField(20, "Balance", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));          // 잔액
            fields.Add(new TelegramField(21, "Point1", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));            // POINT1
            fields.Add(new TelegramField(22, "Point2", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));            // POINT2
            fields.Add(new TelegramField(23, "Point3", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));            // POINT3
            fields.Add(new TelegramField(24, "Notice1", TelegramFieldType.Charactor, new TelegramFieldLength(20), ""));           // 알림메시지
            fields.Add(new TelegramField(25, "Notice2", TelegramFieldType.Charactor, new TelegramFieldLength(40), ""));           // 알림메시지2
            // Because the default is "N", Initialize sets TransForm through its setter, which
            // switches the next two entries off for a new instance.
            fields.Add(new TelegramField(26, "TransForm", TelegramFieldType.Charactor, new TelegramFieldLength(1), "N"));          // 전문형식구분
            // The RefName ties this length to TransFormData. On parse its four digits set how many
            // bytes that entry takes, and on build it is written from that entry's rendered size.
            fields.Add(new TelegramField(27, "TransFormDataLen", TelegramFieldType.Length, new TelegramFieldLength(4), 0, "TransFormData"));      // ★변동전문필드길이
            // Variable width with a ceiling of 646. SetData fails on a declared length above 646
            // or beyond the received data, and a valid length copies exactly that many bytes.
            fields.Add(new TelegramField(28, "TransFormData", TelegramFieldType.Byte, new TelegramFieldLength(646, true), null));    // ★변동전문필드
            // Reserved, NorverixReserved, ETX and CR follow the block, so their offsets move by 4
            // plus the block length when the block is present.
            fields.Add(new TelegramField(29, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(5), ""));           // 예비1
            fields.Add(new TelegramField(30, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(40), ""));       // KSNET예약필드

            fields.Add(new TelegramField(31, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.ETX));
            fields.Add(new TelegramField(32, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.CR));

            return fields;
        }

        #region Property

        /// <summary>
        /// Plain get/set pairs, except TransForm. Values arrive as received, minus trailing white
        /// space, and none is checked or decoded here.
        /// </summary>
        public string Message1
        {
            get { return _message1; }
            set { _message1 = value; }
        }

        public string Message2
        {
            get { return _message2; }
            set { _message2 = value; }
        }

        public string CardType
        {
            get { return _cardType; }
            set { _cardType = value; }
        }

        public string ApprDateTime
		{
			get { return _apprDateTime; }
			set { _apprDateTime = value; }
		}

		public string Status
		{
			get { return _status; }
			set { _status = value; }
		}

		public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }

        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }

        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }

        public string WorkingKeyIndex
        {
            get { return _workingKeyIndex; }
            set { _workingKeyIndex = value; }
        }

        public string AcquirerName
        {
            get { return _acquirerName; }
            set { _acquirerName = value; }
        }

        public string AcquirerCode
        {
            get { return _acquirerCode; }
            set { _acquirerCode = value; }
        }

        public string CardName
        {
            get { return _cardName; }
            set { _cardName = value; }
        }

        public string IssuerCode
        {
            get { return _issuerCode; }
            set { _issuerCode = value; }
        }

        public string MemberNo
        {
            get { return _memberNo; }
            set { _memberNo = value; }
        }

        public string ApprNo
        {
            get { return _apprNo; }
            set { _apprNo = value; }
        }

        public string NorverixReserved
        {
            get { return _norverixReserved; }
            set { _norverixReserved = value; }
        }

        public string Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }

        /// <summary>
        /// Returns the array SetData created for the block, or the empty array Initialize assigned;
        /// the getter hands it out without copying.
        /// </summary>
        public byte[] TransFormData
        {
            get { return _transFormData; }
            set { _transFormData = value; }
        }

        public string TransForm
        {
            get { return _transForm; }
            // Each assignment re-applies the enable flags for TransFormDataLen and TransFormData
            // on the shared layout, and the flags stay as set for later builds and parses of this
            // instance.
            set
            {
                _transForm = value;
                string[] name = new string[] { "TransFormDataLen", "TransFormData" };
                // The comparison is exact, so "h", null or any other value switches the block off.
                if (_transForm == "H")
                {
                    this.ChangeEnable(name, true);
                }
                else
                {
                    this.ChangeEnable(name, false);
                }
            }
        }

        public string Notice1
        {
            get { return _notice1; }
            set { _notice1 = value; }
        }

        public string Notice2
        {
            get { return _notice2; }
            set { _notice2 = value; }
        }

        public string WorkingKey
        {
            get { return _workingKey; }
            set { _workingKey = value; }
        }

        public double Point1
        {
            get { return _point1; }
            set { _point1 = value; }
        }

        public double Point2
        {
            get { return _point2; }
            set { _point2 = value; }
        }

        public double Point3
        {
            get { return _point3; }
            set { _point3 = value; }
        }

        public double Balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }

        /// <summary>
        /// UniqueNo sits between ApprNo and MemberNo in the message and is 20 characters wide; its
        /// position comes only from its Index in DefineFields.
        /// </summary>
        public string UniqueNo
        {
            get { return _uniqueNo; }
            set { _uniqueNo = value; }
        }

        #endregion
    }
}
