/*
 * Describes the layout of a card-payment request telegram and holds the values for its fields.
 * DefineFields lists the fields in the order they are sent, each with a position, name, type,
 * width and default, and the names match this class's properties. Some setters re-run
 * SetFieldEnable whenever they change an input that decides which optional sections are present.
 * Those sections are the transform-data block, the signature block and the VAN filler, and they
 * are toggled by field name through the base class's ChangeEnable and ChangeLength. IsCat has to
 * be set before the other inputs, because its own setter does not re-evaluate.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com
{
    /// <summary>
    /// Telegram Field Length
    /// </summary>
    public class TelegramFieldLength
    {
        /// <summary>
        /// The width the field occupies in the telegram.
        /// </summary>
        private int _value;
        /// <summary>
        /// Set to true only for TransFormData and SignData; each of these directly follows a
        /// Length-type field that names it.
        /// </summary>
        private bool _variable;

        public TelegramFieldLength(int value) : this(value, false)
        {
        }

        public TelegramFieldLength(int value, bool variable)
        {
            this._value = value;
            this._variable = variable;
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public bool Variable
        {
            get { return _variable; }
            set { _variable = value; }
        }
    }

    /// <summary>
    /// A request-type telegram in the SI240_NT format whose optional blocks follow from the
    /// transaction inputs assigned through its properties.
    /// </summary>
    public class Telegram_SI240NT : Telegram2
    {
        #region Telegram Variables
        /// <summary>
        /// Not part of the field layout; only SetFieldEnable reads it, where true switches off the
        /// transform-data block whatever the other inputs are.
        /// </summary>
        private bool _isCat;
        private string _transType;
        private string _terminalNo;
        private string _merchant;
        private string _posEntryMode;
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
        private string _signType;
        private string _signVersion;
        private string _signData;
        private string _transType2;
        private string _transType3;
        private string _transType4;
        /// <summary>
        /// Unlike the other string fields this one starts as an empty string rather than null, and
        /// it has no entry in the field layout.
        /// </summary>
        private string _extraAdmissionType = "";
        private string _filler;
        private string _vanFiller;
        private string _dccData;
        private string _uniqueNo;
        private string _cardNo;
        private string _encrypt;
        private string _software;
        private string _reader;
        private int _telegramNo;
        private int _installment;
        private int _signWorkingKey;
        private double _totalAmount;
        private double _tips;
        private double _tax;
        private double _supplyAmount;
        private double _taxFree;
        private byte[] _encryptInfo;
        private byte[] _trackII;
        private byte[] _transFormData;
        #endregion

        /// <summary>
        /// The setter does not call SetFieldEnable, so a change takes effect only on the next
        /// assignment to TransType, TransType4, PosEntryMode, Reserved or UniqueNo.
        /// </summary>
        public bool IsCat
        {
            get { return _isCat; }
            set { _isCat = value; }
        }
        public string ExtraAdmissionType
        {
            get { return _extraAdmissionType; }
            set { _extraAdmissionType = value; }

        }

        #region Telegram Layout Define
        /// <summary>
        /// Tells the base class that this telegram is a request.
        /// </summary>
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            // Identifies the layout format to the base class.
            return TelegramFormat.SI240_NT;
        }

        protected override List<TelegramField> DefineFields()
        {
            // The list order is the send order. ChangeEnable and ChangeLength find entries by the
            // name in the second argument, so renaming a field here means updating the name arrays
            // in SignType and SetFieldEnable as well.
            List<TelegramField> fields = new List<TelegramField>();

            // A 4-wide whole-telegram length comes first, then STX; FS separates the card block
            // from the amount block, and ETX and CR close the telegram.
            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(3, "TransType2", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(4, "TransType3", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fields.Add(new TelegramField(5, "TransType4", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(6, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(7, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fields.Add(new TelegramField(8, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(9, "PosEntryMode", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "S"));
            fields.Add(new TelegramField(10, "UniqueNo", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(11, "CardNo", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(12, "Encrypt", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "9"));
            fields.Add(new TelegramField(13, "Software", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), AppDefine.Software));
            fields.Add(new TelegramField(14, "Reader", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "0000000000000000"));
            // EncryptInfo and TrackII are byte fields with no default value.
            fields.Add(new TelegramField(15, "EncryptInfo", TelegramFieldType.Byte64, new TelegramFieldLength(40, false), null));
            fields.Add(new TelegramField(16, "TrackII", TelegramFieldType.Byte64, new TelegramFieldLength(37, false), null));
            fields.Add(new TelegramField(17, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.FS));
            fields.Add(new TelegramField(18, "Installment", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            // The five amount fields share type Number2 and a width of 12.
            fields.Add(new TelegramField(19, "TotalAmount", TelegramFieldType.Number2, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(20, "Tips", TelegramFieldType.Number2, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(21, "Tax", TelegramFieldType.Number2, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(22, "SupplyAmount", TelegramFieldType.Number2, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(23, "TaxFree", TelegramFieldType.Number2, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(24, "WorkingKey", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "AA"));
            fields.Add(new TelegramField(25, "Password", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "0000000000000000"));
            fields.Add(new TelegramField(26, "OrgApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
            fields.Add(new TelegramField(27, "OrgApprDate", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            fields.Add(new TelegramField(28, "UserInfo", TelegramFieldType.Charactor, new TelegramFieldLength(13, false), ""));
            fields.Add(new TelegramField(29, "MemberId", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(30, "MemberField", TelegramFieldType.Charactor, new TelegramFieldLength(30, false), ""));
            fields.Add(new TelegramField(31, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fields.Add(new TelegramField(32, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(33, "DongleType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "N"));
            fields.Add(new TelegramField(34, "Medium", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(35, "CommAgency", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(36, "CreditType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(37, "Filler", TelegramFieldType.Charactor, new TelegramFieldLength(30, false), ""));
            fields.Add(new TelegramField(38, "DccData", TelegramFieldType.Charactor, new TelegramFieldLength(60, false), ""));
            fields.Add(new TelegramField(39, "VanFiller", TelegramFieldType.Charactor, new TelegramFieldLength(100, false), ""));
            // The fifth argument links this length field to TransFormData. The two are switched on
            // and off together, except in the TransType4 "T" case, where only the data field stays
            // on.
            fields.Add(new TelegramField(40, "TransFormDataLen", TelegramFieldType.Length, new TelegramFieldLength(4, false), 0, "TransFormData"));
            // Declared as 646 wide and variable, but SetFieldEnable can change it to a fixed width
            // of 150.
            fields.Add(new TelegramField(41, "TransFormData", TelegramFieldType.Byte64, new TelegramFieldLength(646, true), null));
            fields.Add(new TelegramField(42, "SignType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "N"));
            fields.Add(new TelegramField(43, "SignWorkingKey", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            fields.Add(new TelegramField(44, "SignVersion", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            // Linked to SignData; this field and the three signature fields before it are enabled
            // only when SignType is "S".
            fields.Add(new TelegramField(45, "SignDataLen", TelegramFieldType.Length, new TelegramFieldLength(4, false), 0, "SignData"));
            fields.Add(new TelegramField(46, "SignData", TelegramFieldType.Charactor, new TelegramFieldLength(1600, true), ""));
            fields.Add(new TelegramField(47, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            fields.Add(new TelegramField(48, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

            // The result is 49 entries numbered 0 to 48 with no gaps.
            return fields;
        }
        #endregion

        #region Telegram Field Define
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
        public byte[] TrackII
        {
            get { return _trackII; }
            set { _trackII = value; }
        }
        public string PosEntryMode
        {
            get { return _posEntryMode; }
            set
            {
                _posEntryMode = value;
                // PosEntryMode is an input to the transform-data rule, so the setter re-runs the
                // enable rules.
                this.SetFieldEnable();
            }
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
            set
            {
                _transType = value;
                // TransType is the main input to the transform-data rule.
                this.SetFieldEnable();
            }
        }
        public string TransType2
        {
            get { return _transType2; }
            set { _transType2 = value; }
        }
        public string TransType3
        {
            get { return _transType3; }
            set { _transType3 = value; }
        }
        public string TransType4
        {
            get { return _transType4; }
            set
            {
                _transType4 = value;
                // TransType4 "T" selects the fixed-width transform-data case.
                this.SetFieldEnable();
            }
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
            get 
            { 
                return _norverixReserved; 
            }
            set { _norverixReserved = value; }
        }
        public string Reserved
        {
            get { return _reserved; }
            set
            {
                _reserved = value;
                // A Reserved value of "LPAY" turns on transform data for PC and MS transactions.
                this.SetFieldEnable();
            }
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
        public string SignType
        {
            get { return _signType; }
            set
            {
                _signType = value;
                string[] fkeys = { "SignWorkingKey", "SignVersion", "SignDataLen", "SignData" };
                // Only an exact "S" turns on the four signature fields; any other value, null
                // included, turns them off.
                if (_signType == "S") this.ChangeEnable(fkeys, true);
                else this.ChangeEnable(fkeys, false);
            }
        }
        public byte[] TransFormData
        {
            get { return _transFormData; }
            set { _transFormData = value; }
        }
        public int SignWorkingKey
        {
            get { return _signWorkingKey; }
            set { _signWorkingKey = value; }
        }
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
        public string CardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }
        public string UniqueNo
        {
            get
            {
                // TerminalNo must be non-null before this getter runs. For a terminal number
                // starting with "BK" or "BT", and a non-empty AppDefine.PosKey, the stored value
                // is replaced by 12 spaces, "KS" and the key. For example, with key "P1" the
                // result is 12 spaces followed by "KSP1". That prefix takes 14 of the field's 20
                // characters.
                if (this.TerminalNo.Length > 1 && AppDefine.PosKey != "" && (this.TerminalNo.Substring(0, 2) == "BK" || this.TerminalNo.Substring(0, 2) == "BT"))
                {
                        return "            KS" + AppDefine.PosKey;
                }
                else {
                    // Any other terminal gets the stored value; SetFieldEnable reads that stored
                    // value, not this getter's result.
                    return _uniqueNo; 
                }
            }
            set 
            { 
                _uniqueNo = value;
                this.SetFieldEnable();
            }
        }
        public string DccData
        {
            get { return _dccData; }
            set { _dccData = value; }
        }
        public string Filler
        {
            get { return _filler; }
            set { _filler = value; }
        }
        public string VanFiller
        {
            get { return _vanFiller; }
            set { _vanFiller = value; }
        }
        public double TaxFree
        {
            get { return _taxFree; }
            set { _taxFree = value; }
        }
        #endregion

        #region etc - Field Enable/Disable 
        /// <summary>
        /// Runs on every change to TransType, TransType4, PosEntryMode, Reserved or UniqueNo. It
        /// decides the transform-data block first and the VAN filler second.
        /// </summary>
        private void SetFieldEnable()
        {
            string[] fkeys = {"TransFormDataLen","TransFormData"};
            this.ChangeLength("TransFormData", new TelegramFieldLength(646, true));
            // The branches are tried in order and the first match wins, so IsCat overrides every
            // transaction type.
            if (_isCat)
                this.ChangeEnable(fkeys, false);
            else if ((_transType == "IC" || _transType == "IP"))
                this.ChangeEnable(fkeys, true);
            else if (_transType == "PC" && (_posEntryMode == "C" || _posEntryMode == "R" || _reserved == "LPAY") || ((_transType == "PC" || _transType == "MS") && _reserved == "LPAY"))
                this.ChangeEnable(fkeys, true);
            else if (_transType4 == "T")
            {
                // Only in this case are the length field and the data field split: the data is
                // sent without its length prefix.
                string[] fkey1 = { "TransFormDataLen" };
                string[] fkey2 = { "TransFormData" };

                this.ChangeEnable(fkey1, false);
                this.ChangeEnable(fkey2, true);
                // This is the only branch that sets a fixed width; the others keep the declared
                // width of 646, variable, set at the top of this method.
                this.ChangeLength("TransFormData", new TelegramFieldLength(150, false));
            }
            else
                this.ChangeEnable(fkeys, false);

            string[] fkey;

            // A null is normalised in the field itself, so UniqueNo reads back "" afterwards for
            // non-BK/BT terminals.
            if (_uniqueNo == null)
                _uniqueNo = "";

            string UpUniqueNo = _uniqueNo.TrimEnd();

            bool bfiller = false;
            // The VAN filler is sent only when the trimmed value is at least 17 characters long
            // and characters 12 to 16 read "DSCAN". For example, 12 spaces followed by "DSCAN" has
            // length 17 after TrimEnd and qualifies.
            if( UpUniqueNo.Length > 16 && UpUniqueNo.Substring(12,5) == "DSCAN" )
                bfiller = true;

            fkey = new string[] { "VanFiller" };
            // Passing false here removes the filler whenever a later UniqueNo no longer carries
            // the marker.
            this.ChangeEnable(fkey, bfiller);
        }
        #endregion
    }
}
