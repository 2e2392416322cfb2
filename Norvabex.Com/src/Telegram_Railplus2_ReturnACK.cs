/*
 * Defines the fixed-width acknowledgement for the transit-card charge and refund request, with
 * TelegramType.Both as its type. It repeats the request's 66-character header and the two protocol
 * bytes after JobType. It then adds SAM identifiers, balance and return amounts, card status and
 * error fields before ETX and CR. One write-only flag, IsCharge, picks the JobType default when
 * DefineFields runs; unlike the request, nothing here resizes or disables fields afterwards.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    #region Railplus2 환불전문ACK

    public class Telegram_Railplus2_ReturnACK : Telegram
    {
        /// <summary>
        /// The flag starts false, which gives the "R3" default. There is no charge-cancel flag, so
        /// this layout has two JobType codes rather than three.
        /// </summary>
        bool _isCharge = false;

        protected override TelegramType DefineType()
        {
            return TelegramType.Both;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Tmoney_ReturnACK;
        }

        /// <summary>
        /// The flag is read only inside DefineFields.
        /// </summary>
        public bool IsCharge
        {
            set { _isCharge = value; }
        }

        #region IPttDefine 멤버

        /// <summary>
        /// The widths add up to 468 characters, the same total as the refund request's default
        /// layout, although the fields after the shared header differ.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();
            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), STX));
            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "RP"));
            fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(7, "Message", TelegramFieldType.Charactor, new TelegramFieldLength(32, false), ""));

            int seq = 8;
            // The code is chosen from _isCharge at the moment DefineFields runs.
            fields.Add(new TelegramField(seq++, "JobType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false),
                _isCharge?"C3":"R3"));//환불전문의 ACK는 'C3' or 'R3'로 한다.
            fields.Add(new TelegramField(seq++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), (char)1));
            fields.Add(new TelegramField(seq++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), (byte)0x8C));
            fields.Add(new TelegramField(seq++, "CompanyInfo", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
            fields.Add(new TelegramField(seq++, "TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(seq++, "ID_EP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            // ID_SAM and NT_SAM sit between ID_EP and UserType, where the request has no such
            // pair. Every offset after this point therefore differs between the two layouts.
            fields.Add(new TelegramField(seq++, "ID_SAM", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(seq++, "NT_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "UserType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(seq++, "TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            // VK_EP stays a 2-digit Number backed by an int, as in the request.
            fields.Add(new TelegramField(seq++, "VK_EP", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            fields.Add(new TelegramField(seq++, "ALG_EP", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "00"));
            fields.Add(new TelegramField(seq++, "NT_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "BAL_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "MLDA", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            // BAL and the three RET_ amounts are 10-wide Number2 fields with double properties and
            // a default of 0.
            fields.Add(new TelegramField(seq++, "BAL", TelegramFieldType.Number2, new TelegramFieldLength(10, false),0));
            fields.Add(new TelegramField(seq++, "RET_FEE", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "RET_DEPOSIT", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "RET_PENALTY", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(seq++, "REP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(seq++, "SIGN_IND", TelegramFieldType.Charactor, new TelegramFieldLength(8, false),""));
            fields.Add(new TelegramField(seq++, "TERM_ID", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(seq++, "MemberTypeCode", TelegramFieldType.Charactor, new TelegramFieldLength(7, false), "0521"));
            fields.Add(new TelegramField(seq++, "RET_TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            fields.Add(new TelegramField(seq++, "CardStatus", TelegramFieldType.Charactor, new TelegramFieldLength(4, false),""));
            // This 4-character field between CardStatus and ErrorCode has no name, and no property
            // here corresponds to it.
            fields.Add(new TelegramField(seq++, "", TelegramFieldType.Charactor, new TelegramFieldLength(4, false),""));
            fields.Add(new TelegramField(seq++, "ErrorCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(seq++, "ErrorMsg", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(seq++, "MemberID", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            fields.Add(new TelegramField(seq++, "RET_RATE", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            // This 97-character unnamed tail pads the body before ETX. Changing its width, or the
            // width of any field above, changes the 468 total.
            fields.Add(new TelegramField(seq++, "", TelegramFieldType.Charactor, new TelegramFieldLength(97, false), ""));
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
        /// This is a plain auto-property. Unlike the request, assigning JobType here does not
        /// reshape the layout.
        /// </summary>
        public string JobType
        {
            get;
            set;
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
        public string ID_SAM
        {
            get;
            set;
        }

        /// <summary>
        /// A double backs the 10-wide Number2 field.
        /// </summary>
        public double NT_SAM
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

        public double BAL
        {
            get;
            set;
        }

        public double RET_FEE
        {
            get;
            set;
        }

        public double RET_DEPOSIT
        {
            get;
            set;
        }

        public double RET_PENALTY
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

        public string MemberTypeCode
        {
            get;
            set;
        }

        /// <summary>
        /// RET_TransactDate is 14 characters wide, the same as TransactDate.
        /// </summary>
        public string RET_TransactDate
        {
            get;
            set;
        }

        /// <summary>
        /// CardStatus is 4 characters, and the unnamed 4-character field follows it in the layout.
        /// </summary>
        public string CardStatus
        {
            get;
            set;
        }

        public string ErrorCode
        {
            get;
            set;
        }

        public string ErrorMsg
        {
            get;
            set;
        }

        public string MemberID
        {
            get;
            set;
        }

        /// <summary>
        /// RET_RATE is carried as 4 characters of text, not as a number.
        /// </summary>
        public string RET_RATE
        {
            get;
            set;
        }        

        #endregion

    }

    #endregion
}
