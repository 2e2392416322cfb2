/*
 * Describes a card approval request as an ordered list of fixed-width fields, with one property
 * for each named field. The DefineType, DefineFormat and DefineFields overrides tell the Telegram2
 * base that this is a request, which format value it carries, and how it is laid out. The layout
 * opens with a four-wide Length_All entry and an STX marker. Card and reader data come next, then
 * an FS marker, then amounts, keys and member data. Two optional blocks follow near the end:
 * transform data and signature data. ETX and CR close the message. The TransForm and SignType
 * setters pass the names of those optional blocks to ChangeEnable, with true or false depending on
 * the value assigned.
 */
using System.Collections.Generic;
using System;

namespace Norvabex.Com
{

    internal class Telegram_SI240LA : Telegram2
    {

      /// <summary>
      /// Backing fields, one for each named entry in DefineFields. They start as null or zero,
      /// because the layout defaults listed in DefineFields (such as "S", "N" or "AA") are not
      /// copied into them here.
      /// </summary>
      private string _transType;
      private string _terminalNo;
      private string _merchant;
      private int _telegramNo;
      private string _posEntryMode;
      private string _uniqueNo;
      private string _cardNo;
      private string _encrypt;
      private string _software;
      private string _reader;
      /// <summary>
      /// Held as raw bytes, not strings, because DefineFields declares EncryptInfo and TrackII as
      /// Byte fields of width 40 and 37.
      /// </summary>
      private byte[] _encryptInfo;
      private byte[] _trackII;
      private int _installment;
      /// <summary>
      /// The four amounts are doubles, while their layout entries are nine-wide Number2 fields.
      /// </summary>
      private double _totalAmount;
      private double _tips;
      private double _tax;
      private double _supplyAmount;
      private string _workingKey;
      private string _password;
      private string _orgApprNo;
      private string _orgApprDate;
      private string _userInfo;
      private string _memberId;
      private string _memberField;
      private string _reserved;
      private string _norverixReserved;
      private string _dongleType;
      private string _medium;
      private string _commAgency;
      private string _creditType;
      private string _transForm;
      private byte[] _transFormData;
      private string _signType;
      /// <summary>
      /// The only integer in the signature block; it feeds the two-wide Number field
      /// SignWorkingKey.
      /// </summary>
      private int  _signWorkingKey;
      private string _signVersion;
      private string _signData;

        /// <summary>
        /// Marks this layout as a request, as opposed to the Response type declared by
        /// Telegram_DCCRes.
        /// </summary>
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            // SI240_LA is the format value that a credit handler's CheckTelegramFormat switch
            // tests, as KSPayCancelBase does for its own formats.
            return TelegramFormat.SI240_LA;
        }

        /// <summary>
        /// Each entry gives its position, its name, its encoding type, its width and a default.
        /// Positions run from 0 to 42 without gaps, in list order, so inserting a field means
        /// shifting every index after it.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();
            // The unnamed Length_All entry and the Protocol markers have no matching property.
            // Position 1 holds Telegram.STX.
            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4), 0));
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.STX));
            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2), ""));
            fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10), ""));
            fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4), ""));
            // An int has at most ten digits plus a sign, so TelegramNo always fits this
            // twelve-wide Number field.
            fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12),0));
            fields.Add(new TelegramField(6, "PosEntryMode", TelegramFieldType.Charactor, new TelegramFieldLength(1), "S"));
            fields.Add(new TelegramField(7, "UniqueNo", TelegramFieldType.Charactor, new TelegramFieldLength(20), ""));
            fields.Add(new TelegramField(8, "CardNo", TelegramFieldType.Charactor, new TelegramFieldLength(20), ""));
            fields.Add(new TelegramField(9, "Encrypt", TelegramFieldType.Charactor, new TelegramFieldLength(1), "9"));
            // The default comes from AppDefine.Software rather than a literal, but the Software
            // property itself still starts null.
            fields.Add(new TelegramField(10, "Software", TelegramFieldType.Charactor, new TelegramFieldLength(16),AppDefine.Software));
            fields.Add(new TelegramField(11, "Reader", TelegramFieldType.Charactor, new TelegramFieldLength(16), "0000000000000000"));
            // Byte fields take null defaults. The FS marker at index 14 separates this card block
            // from the amount block that follows.
            fields.Add(new TelegramField(12, "EncryptInfo", TelegramFieldType.Byte, new TelegramFieldLength(40), null));
            fields.Add(new TelegramField(13, "TrackII", TelegramFieldType.Byte, new TelegramFieldLength(37), null));
            fields.Add(new TelegramField(14, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.FS)); 
            fields.Add(new TelegramField(15, "Installment", TelegramFieldType.Number, new TelegramFieldLength(2), 0));
            fields.Add(new TelegramField(16, "TotalAmount", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));
            fields.Add(new TelegramField(17, "Tips", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));
            fields.Add(new TelegramField(18, "Tax", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));
            fields.Add(new TelegramField(19, "SupplyAmount", TelegramFieldType.Number2, new TelegramFieldLength(9), 0));
            fields.Add(new TelegramField(20, "WorkingKey", TelegramFieldType.Charactor, new TelegramFieldLength(2), "AA"));
            fields.Add(new TelegramField(21, "Password", TelegramFieldType.Charactor, new TelegramFieldLength(16), "0000000000000000"));
            fields.Add(new TelegramField(22, "OrgApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12), ""));
            fields.Add(new TelegramField(23, "OrgApprDate", TelegramFieldType.Charactor, new TelegramFieldLength(6), ""));
            fields.Add(new TelegramField(24, "UserInfo", TelegramFieldType.Charactor, new TelegramFieldLength(13), ""));
            fields.Add(new TelegramField(25, "MemberId", TelegramFieldType.Charactor, new TelegramFieldLength(2), ""));
            fields.Add(new TelegramField(26, "MemberField", TelegramFieldType.Charactor, new TelegramFieldLength(30), ""));
            fields.Add(new TelegramField(27, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(4), ""));
            fields.Add(new TelegramField(28, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(20), ""));
            fields.Add(new TelegramField(29, "DongleType", TelegramFieldType.Charactor, new TelegramFieldLength(1), "N"));
            fields.Add(new TelegramField(30, "Medium", TelegramFieldType.Charactor, new TelegramFieldLength(1), ""));
            fields.Add(new TelegramField(31, "CommAgency", TelegramFieldType.Charactor, new TelegramFieldLength(1), ""));
            fields.Add(new TelegramField(32, "CreditType", TelegramFieldType.Charactor, new TelegramFieldLength(1), ""));
            fields.Add(new TelegramField(33, "TransForm", TelegramFieldType.Charactor, new TelegramFieldLength(1), "N"));
            // Every entry above this line has a fixed width: indexes 0 through 33 declare 333
            // positions, 185 up to and including the FS marker and 148 after it. TransFormDataLen
            // is a Length entry whose extra argument names TransFormData. Both names are what the
            // TransForm setter passes to ChangeEnable.
            fields.Add(new TelegramField(34, "TransFormDataLen", TelegramFieldType.Length, new TelegramFieldLength(4), 0, "TransFormData"));
            // Unlike the entries above, this width is built as TelegramFieldLength(646, true).
            fields.Add(new TelegramField(35, "TransFormData", TelegramFieldType.Byte, new TelegramFieldLength(646, true), null));
            // SignType itself is not among the names its setter passes to ChangeEnable. The four
            // entries after it are.
            fields.Add(new TelegramField(36, "SignType", TelegramFieldType.Charactor, new TelegramFieldLength(1), "N"));
            fields.Add(new TelegramField(37, "SignWorkingKey", TelegramFieldType.Number, new TelegramFieldLength(2), 0));
            fields.Add(new TelegramField(38, "SignVersion", TelegramFieldType.Charactor, new TelegramFieldLength(16), ""));
            fields.Add(new TelegramField(39, "SignDataLen", TelegramFieldType.Length, new TelegramFieldLength(4), 0, "SignData"));
            // Built the same way as TransFormData, with 1600 and true, and paired with the
            // SignDataLen entry just before it.
            fields.Add(new TelegramField(40, "SignData", TelegramFieldType.Charactor, new TelegramFieldLength(1600, true), ""));
            // ETX and CR come after both optional blocks, so they always end the layout.
            fields.Add(new TelegramField(41, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.ETX));
            fields.Add(new TelegramField(42, "", TelegramFieldType.Protocol, new TelegramFieldLength(1), Telegram.CR));
            return fields;
        }
        /// <summary>
        /// OrgApprDate fills a six-wide field and OrgApprNo a twelve-wide one; both default to
        /// empty text in the layout.
        /// </summary>
        public string OrgApprDate
        {
            get { return _orgApprDate; }
            set { _orgApprDate = value; }
        }

        public string OrgApprNo
        {
            get { return _orgApprNo; }
            set { _orgApprNo = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string WorkingKey
        {
            get { return _workingKey; }
            set { _workingKey = value; }
        }

        /// <summary>
        /// The getter returns the same array reference that was assigned; the layout gives it 37
        /// Byte positions.
        /// </summary>
        public byte[] TrackII
        {
            get { return _trackII; }
            set { _trackII = value; }
        }
        public string PosEntryMode
        {
            get { return _posEntryMode; }
            set { _posEntryMode = value; }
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

        public string CreditType
        {
            get { return _creditType; }
            set { _creditType = value; }
        }

        public string CommAgency
        {
            get { return _commAgency; }
            set { _commAgency = value; }
        }

        public string Medium
        {
            get { return _medium; }
            set { _medium = value; }
        }

        public string DongleType
        {
            get { return _dongleType; }
            set { _dongleType = value; }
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

        public string MemberField
        {
            get { return _memberField; }
            set { _memberField = value; }
        }

        public string MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        public string UserInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }

        public string SignData
        {
            get { return _signData; }
            set { _signData = value; }
        }

        public string SignVersion
        {
            get { return _signVersion; }
            set { _signVersion = value; }
        }

        /// <summary>
        /// Stores the value first, then enables the four signature fields only when the value
        /// equals "S" exactly. Any other value, including null, lowercase "s" or the layout default
        /// "N", disables them. For example, SignType = "S" leads to ChangeEnable(names, true).
        /// </summary>
        public string SignType
        {
            get { return _signType; }
            set
            {
                _signType = value;
                // These strings must match names in DefineFields, not property names: SignDataLen
                // has no property and exists only in the field list.
                string[] names = { "SignWorkingKey", "SignVersion", "SignDataLen", "SignData" };
                if (_signType == "S")
                    ChangeEnable(names, true);
                else
                    ChangeEnable(names, false);
            }
        }

        public byte[] TransFormData
        {
            get { return _transFormData; }
            set { _transFormData = value; }
        }

        /// <summary>
        /// Follows the same pattern as SignType, keyed on "H". Assigning "H" enables the length and
        /// data fields, while assigning the layout default "N" passes false.
        /// </summary>
        public string TransForm
        {
            get { return _transForm; }
            set
            {
                _transForm = value;
                // TransFormDataLen has no property of its own; it is only a name in DefineFields.
                string[] names = { "TransFormDataLen", "TransFormData" };
                if (_transForm == "H")
                    ChangeEnable(names, true);
                else
                    ChangeEnable(names, false);

            }
        }

        /// <summary>
        /// The layout reserves two positions for this value, so room exists for two digits.
        /// </summary>
        public int SignWorkingKey
        {
            get { return _signWorkingKey; }
            set { _signWorkingKey = value; }
        }

        /// <summary>
        /// SupplyAmount, Tax, Tips and TotalAmount are stored independently, each in a nine-wide
        /// Number2 field; nothing here checks that they add up.
        /// </summary>
        public double SupplyAmount
        {
            get { return _supplyAmount; }
            set { _supplyAmount = value; }
        }

        public double Tax
        {
            get { return _tax; }
            set { _tax = value; }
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

        /// <summary>
        /// Installment has two positions in the layout, right after the FS marker.
        /// </summary>
        public int Installment
        {
            get { return _installment; }
            set { _installment = value; }
        }

        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }

        /// <summary>
        /// Kept as bytes for a 40-wide Byte field; like TrackII, the stored reference is handed out
        /// as is.
        /// </summary>
        public byte[] EncryptInfo
        {
            get { return _encryptInfo; }
            set { _encryptInfo = value; }
        }

        public string Reader
        {
            get { return _reader; }
            set { _reader = value; }
        }

        public string Software
        {
            get { return _software; }
            set { _software = value; }
        }

        public string Encrypt
        {
            get { return _encrypt; }
            set { _encrypt = value; }
        }

        /// <summary>
        /// CardNo and UniqueNo each take twenty character positions.
        /// </summary>
        public string CardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }

        public string UniqueNo
        {
            get { return _uniqueNo; }
            set { _uniqueNo = value; }
        }
    }
}
