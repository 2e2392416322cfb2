/*
 * Describes the fixed-length TERM response message. The three overrides give the Telegram base its
 * type (Response), its format (TERM) and an ordered field layout, and the named layout fields
 * correspond to the properties below. Unlike the SI240_ZP request, this layout has no length
 * prefix and no STX/ETX/CR framing fields, only data, and its widths add up to 278 characters.
 * Most properties only store a value. ApprDate trims its stored value when read, and the read-only
 * Status derives a one-letter mark from TransType.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    /// <summary>
    /// TERM응답전문 - 전문보고서에 이용
    /// </summary>
    public class Telegram_TERMRes : Telegram
    {
        /// <summary>
        /// Backing fields start as null or 0. The defaults given in DefineFields exist only in the
        /// layout and are never copied into these fields here.
        /// </summary>
        private string _transType;
        private string _apprNo;
        private string _apprDate;
        private string _cashConsumer;
        private string _cashCancelType;
        private string _installment;
        private string _memberNo;
        private string _issuerCode;
        private string _cardName;
        private string _acquirerCode;
        private string _acquirerName;
        private string _message1;
        private string _message2;
        private string _notice1;
        private string _notice2;
        private string _helpDesk;
        private string _cardno;
        private int _telegramNo;
        private double _totalAmount;
        private double _tips;
        private double _tax;
        private double _free;

        protected override TelegramType DefineType() { return TelegramType.Response; }
        protected override TelegramFormat DefineFormat() { return TelegramFormat.TERM; }
        /// <summary>
        /// Builds a new list on each call, with 22 fields numbered 1 to 22 in order. The widths are
        /// 2+2+1+1, then four amounts of 9, then 13, 12, 20, 2, 16, 2, 16, 16, 16, 40, 40, 20, 4
        /// and 19, totalling 278. Any width change alters that total.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();
            fields.Add(new TelegramField(1, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2,false), ""));
            fields.Add(new TelegramField(2, "Installment", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(3, "CashConsumer", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(4, "CashCancelType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            // The four amounts are 9-wide Number2 fields that default to 0 and are held in double
            // properties. TelegramNo is the only plain Number field in this layout.
            fields.Add(new TelegramField(5, "TotalAmount", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fields.Add(new TelegramField(6, "Tax", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fields.Add(new TelegramField(7, "Free", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fields.Add(new TelegramField(8, "Tips", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            // ApprDate is 13 wide in the layout, but its getter returns one character less, so a
            // full 13-character value reads back as 12.
            fields.Add(new TelegramField(9, "ApprDate", TelegramFieldType.Charactor, new TelegramFieldLength(13, false), ""));
            fields.Add(new TelegramField(10, "ApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
            fields.Add(new TelegramField(11, "MemberNo", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(12, "IssuerCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(13, "CardName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(14, "AcquirerCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(15, "AcquirerName", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(16, "Message1", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(17, "Message2", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(18, "Notice1", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), ""));
            fields.Add(new TelegramField(19, "Notice2", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), ""));
            fields.Add(new TelegramField(20, "HelpDesk", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            // The layout leaves room for 4 digits, 0 to 9999, for this int property.
            fields.Add(new TelegramField(21, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(22, "Cardno", TelegramFieldType.Charactor, new TelegramFieldLength(19, false), ""));

            return fields;
        }

        public string ApprDate
        {
            // Returns all but the last character, so a stored 13-character value yields its first
            // 12. The value must be set to a non-empty string before reading: null throws
            // NullReferenceException, and an empty string makes Substring throw for a length of
            // -1.
            get { return _apprDate.Substring(0, _apprDate.Length - 1); }
            set { _apprDate = value; }
        }

        public string ApprNo
        {
            get { return _apprNo; }
            set { _apprNo = value; }
        }

        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }

        public double Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        public double Free
        {
            get { return _free; }
            set { _free = value; }
        }

        public double Tips
        {
            get { return _tips; }
            set { _tips = value; }
        }

        public double TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        public string Installment
        {
            get { return _installment; }
            set { _installment = value; }
        }

        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }

        public string CashConsumer //마트게이트웨이만 - 현금 소득 공제 종류
        {
            get { return _cashConsumer; }
            set { _cashConsumer = value; }
        }

        public string CashCancelType
        {
            get { return _cashCancelType; }
            set { _cashCancelType = value; }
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

        public string Cardno
        {
            get { return _cardno; }
            set { _cardno = value; }
        }

        /// <summary>
        /// 응답메시지1
        /// </summary>
        public string Notice1
        {
            get { return _notice1; }
            set { _notice1 = value; }
        }

        /// <summary>
        /// 응답메시지2
        /// </summary>
        public string Notice2
        {
            get { return _notice2; }
            set { _notice2 = value; }
        }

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

        public string HelpDesk
        {
            get { return _helpDesk; }
            set { _helpDesk = value; }
        }

        public string Status
        {
            // Returns "X" only when TransType is exactly "NE" or "Z1" (the comparison is
            // case-sensitive). Every other value, including null or an unset TransType, gives "O".
            // Status has no setter and no layout field, so it is purely derived.
            get { return (_transType == "NE" || _transType == "Z1" ? "X" : "O"); }
        }
    }
}
