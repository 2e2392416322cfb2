/*
 * Builds the fixed-width transit-card request that the terminal sends as a charge, a charge cancel
 * or a refund, chosen by two write-only flags. DefineFields returns the fields in order: a shared
 * header (length, STX, TransType "RP", terminal, merchant, telegram number, status and message),
 * then JobType, two fixed protocol bytes, the card and transaction fields, and finally ETX and CR.
 * The flags feed two places. DefineFields uses them to pick the JobType default, and the JobType
 * setter uses them to switch the three ORG_ fields on or off and to resize BranchName and Filler.
 * IsCharge and IsCancelChargePrev must therefore be set before JobType is assigned, or the layout
 * follows the old flag values.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    #region Railplus2 환불전문

    public class Telegram_Railplus2_Return : Telegram
    {
        /// <summary>
        /// Both flags start false, which selects the refund layout and the "R1" default. They have
        /// setters only, so other code cannot read them back.
        /// </summary>
        bool _isCharge = false;
        bool _isCancelPrev = false;
        private string _jobType = "";

        /// <summary>
        /// Marks the layout as a request; Telegram_Railplus2_ReturnACK returns Both instead.
        /// </summary>
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Tmoney_Return;
        }

        /// <summary>
        /// Selects the charge variant: the "C1" default, the ORG_ fields off and Filler at 107. Set
        /// it before assigning JobType.
        /// </summary>
        public bool IsCharge
        {
            set { _isCharge = value; }
        }

        /// <summary>
        /// Selects the charge-cancel variant: the "H1" default, the ORG_ fields off, BranchName at
        /// 20 and Filler at 127. In DefineFields it counts only when IsCharge is false. Set it
        /// before assigning JobType.
        /// </summary>
        public bool IsCancelChargePrev
        {
            set { _isCancelPrev = value; }
        }

        #region IPttDefine 멤버

        /// <summary>
        /// Each TelegramField takes an index, a name (the same names as the properties below), a
        /// type, a fixed width and a default. In the default refund layout the widths add up to 468
        /// characters, counting the 4-character length field, STX, ETX and CR.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();
            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), STX));
            // Fields 0 through 7 have the same order and widths in Telegram_Railplus2_ReturnACK
            // (4+1+2+10+4+12+1+32 = 66 characters), so the request and its acknowledgement share
            // one header.
            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "RP"));
            fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(7, "Message", TelegramFieldType.Charactor, new TelegramFieldLength(32, false), ""));

            // From here on, indices come from seq, so inserting or removing a field below
            // renumbers everything after it automatically. With the list as shown, CR receives
            // index 38.
            int seq = 8;
            // The default is fixed from the flags as they stand when DefineFields runs, and
            // IsCharge is tested before IsCancelChargePrev.
            fields.Add(new TelegramField(seq++, "JobType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false),
                _isCharge?"C1":_isCancelPrev?"H1":"R1"));//충전전문이면 'C1', 충전취소전문이면 'H1', 환불전문이면 'R1'을 사용한다.
            // These two fixed protocol bytes sit between JobType and CompanyInfo. The
            // acknowledgement layout uses the same pair at the same place.
            fields.Add(new TelegramField(seq++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), (char)1));
            fields.Add(new TelegramField(seq++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), (byte)0x8C));
            fields.Add(new TelegramField(seq++, "CompanyInfo", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
            fields.Add(new TelegramField(seq++, "TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(seq++, "ID_EP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(seq++, "UserType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(seq++, "TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            // VK_EP is a 2-digit Number backed by an int, while the 10-wide fields after it use
            // Number2 with double properties.
            fields.Add(new TelegramField(seq++, "VK_EP", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            fields.Add(new TelegramField(seq++, "ALG_EP", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "00"));
            fields.Add(new TelegramField(seq++, "NT_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "BAL_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "MLDA", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "REP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(seq++, "SIGN_IND", TelegramFieldType.Charactor, new TelegramFieldLength(8, false),""));
            fields.Add(new TelegramField(seq++, "TERM_ID", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(seq++, "MemberTypeCode", TelegramFieldType.Charactor, new TelegramFieldLength(7, false), "0521"));
            fields.Add(new TelegramField(seq++, "LC_ID_SAM", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(seq++, "LC_NT_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "LC_MLDA", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            // The three ORG_ fields take 16 + 14 + 20 = 50 characters. These are the fields the
            // JobType setter switches off for charge and charge-cancel.
            fields.Add(new TelegramField(seq++, "ORG_ID_EP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(seq++, "ORG_TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            fields.Add(new TelegramField(seq++, "ORG_TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(seq++, "CalcType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(seq++, "Membership", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(seq++, "MemberID", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            fields.Add(new TelegramField(seq++, "BranchID", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(seq++, "BranchName", TelegramFieldType.Charactor, new TelegramFieldLength(40, false), ""));
            // Filler starts at 57, the refund width. The JobType setter changes it to 107 or 127,
            // or back to 57.
            fields.Add(new TelegramField(seq++, "Filler", TelegramFieldType.Charactor, new TelegramFieldLength(57, false), ""));
            fields.Add(new TelegramField(seq++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), ETX));
            fields.Add(new TelegramField(seq++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), CR));
            return fields;
        }

        #endregion

        #region Properties

        public string TransType
        {
            get;
            set;
        }

        public string TerminalNo
        {
            get;
            set;
        }

        public string Merchant
        {
            get;
            set;
        }

        /// <summary>
        /// The value is held as a double, although the field is a 12-digit Number.
        /// </summary>
        public double TelegramNo
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }
        /// <summary>
        /// The setter ignores the value it is given when reshaping the layout. It looks only at the
        /// two flags, then stores the value.
        /// </summary>
        public string JobType
        {
            get
            {
                return _jobType;
            }
            set
            {
                // These fields carry the original transaction's identifiers. Refund enables them;
                // charge and charge-cancel disable them.
                string[] temp = {"ORG_ID_EP", "ORG_TransactDate", "ORG_TransactionID" };
                if (_isCharge || _isCancelPrev)
                {
                    ChangeEnable(temp, false);//이 값들은 보내지 않아야 한다.

                    // Charge-cancel cuts BranchName from 40 to 20 and grows Filler to 127 = 57 +
                    // 50 (the ORG_ fields) + 20 (from BranchName), so every character taken away
                    // reappears in Filler.
                    if (_isCancelPrev)
                    {
                        ChangeLength("BranchName", 20);
                        ChangeLength("Filler", 127);
                    }
                    else
                    {
                        // Charge grows Filler from 57 to 107, adding exactly the 50 characters of
                        // the three ORG_ fields.
                        ChangeLength("BranchName", 40);
                        ChangeLength("Filler", 107);
                    }
                }
                else
                {
                    ChangeEnable(temp, true);
                    ChangeLength("BranchName", 40);
                    ChangeLength("Filler", 57);
                }
                // The value is stored after the layout change, so the getter returns what was
                // assigned, whatever default DefineFields chose.
                _jobType = value;
            }
        }

        public string CompanyInfo
        {
            get;
            set;
        }

        public string TransactionID
        {
            get;
            set;
        }

        public string ID_EP
        {
            get;
            set;
        }

        public string UserType
        {
            get;
            set;
        }

        public string TransactDate
        {
            get;
            set;
        }

        public int VK_EP
        {
            get;
            set;
        }

        public string ALG_EP
        {
            get;
            set;
        }

        /// <summary>
        /// NT_EP, BAL_EP, MLDA, LC_NT_EP and LC_MLDA are doubles backing 10-wide Number2 fields
        /// whose default is 0.
        /// </summary>
        public double NT_EP
        {
            get;
            set;
        }

        public double BAL_EP
        {
            get;
            set;
        }

        public double MLDA
        {
            get;
            set;
        }

        public string REP
        {
            get;
            set;
        }

        public string SIGN_IND
        {
            get;
            set;
        }

        public string TERM_ID
        {
            get;
            set;
        }

        /// <summary>
        /// The layout gives MemberTypeCode 7 characters, with "0521" as the default.
        /// </summary>
        public string MemberTypeCode
        {
            get;
            set;
        }

        public string LC_ID_SAM
        {
            get;
            set;
        }

        public double LC_NT_EP
        {
            get;
            set;
        }

        public double LC_MLDA
        {
            get;
            set;
        }

        public string ORG_ID_EP
        {
            get;
            set;
        }

        public string ORG_TransactDate
        {
            get;
            set;
        }

        public string ORG_TransactionID
        {
            get;
            set;
        }

        public string CalcType
        {
            get;
            set;
        }

        public string Membership
        {
            get;
            set;
        }

        public string MemberID
        {
            get;
            set;
        }

        public string BranchID
        {
            get;
            set;
        }

        /// <summary>
        /// The layout gives BranchName 40 characters for refund and charge, and 20 after a
        /// charge-cancel JobType assignment.
        /// </summary>
        public string BranchName
        {
            get;
            set;
        }

        /// <summary>
        /// Filler's width depends on the mode (57, 107 or 127), as set by the JobType setter.
        /// </summary>
        public string Filler
        {
            get;
            set;
        }
        #endregion

    }

    #endregion


}
