/*
 * Defines the fixed-width payment response message. DefineType and DefineFormat tag it as a
 * response of format Tmoney_Pay_Res. DefineFields gives each field's index, name, type, width and
 * default in wire order. The properties below hold the values of the named fields, one property
 * per field name; the length prefix, marker and filler fields have no name and no property. The
 * first eight fields match the balance response layout in Telegram_Railplus2_PLRes.
 */
using System.Collections.Generic;
using Norvabex.Com;

namespace Norvabex.Com
{
    /// <summary>
    ///Railplus2_결제요청_응답 전문 
    ///전문형식 : % . 论 = RP | TerminalNo | Merchant | TelegramNo | Status | Message | TY | TransactionID |
    ///           MemberTypeCode | | PosSaleDate | PosReceiptNo | ID_SAM | NT_SAM | ID_EP | AliaseNo |
    ///           NT_EP | TRT | BAL_EP_BEFORE | BPDA | BAL_EP | TransactDate | ALG_EP | VK_EP | ID_CENTER | NC_SAM | 
    ///           NI_SAM | BAL_SAM_BEFORE | BAL_SAM | TOT_SAM | SIGN_IND | CardType | UserType | PAY_RATE | PAY_AMOUNT | 
    ///           HSMStat | ErrorData | ErrorCode | | 
    /// </summary>
    public class Telegram_Railplus2Res : Telegram
    {
        #region [ Telegram Structure 정의 ]
        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            // This tag separates the layout from Tmoney_PL_Res, which begins with the same
            // 66-character header.
            return TelegramFormat.Tmoney_Pay_Res;
        }

        /// <summary>
        /// List order is wire order, and each index matches its list position. Widths total 513
        /// characters: 66 from the length prefix through Message, plus 447 from JobType through CR.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> _fields = new List<TelegramField>();

            // A four-character Length_All field comes before the STX marker; the BQ response puts
            // STX first instead.
            _fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            _fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            // TransType defaults to "RP".
            _fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "RP"));
            _fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            _fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            // A 12-digit number can exceed the Int32 range (at most 10 digits), so the TelegramNo
            // property is a double.
            _fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            _fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            _fields.Add(new TelegramField(7, "Message", TelegramFieldType.Charactor, new TelegramFieldLength(32, false), ""));
            
            // A running counter numbers the body fields 8 through 42, so adding or removing a
            // field renumbers the rest without manual edits.
            int _idx = 8;

            // JobType defaults to "TY".
            _fields.Add(new TelegramField(_idx++, "JobType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "TY"));
            _fields.Add(new TelegramField(_idx++, "TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            _fields.Add(new TelegramField(_idx++, "MemberTypeCode", TelegramFieldType.Charactor, new TelegramFieldLength(7, false), "0521"));
            // An unnamed 9-character gap between MemberTypeCode and PosSaleDate; it has no
            // property.
            _fields.Add(new TelegramField(_idx++, "", TelegramFieldType.Charactor, new TelegramFieldLength(9, false), ""));
            _fields.Add(new TelegramField(_idx++, "PosSaleDate", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            _fields.Add(new TelegramField(_idx++, "PosReceiptNo", TelegramFieldType.Charactor, new TelegramFieldLength(5, false), ""));
            _fields.Add(new TelegramField(_idx++, "ID_SAM", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            // Every Number2 field in this layout maps to a double property.
            _fields.Add(new TelegramField(_idx++, "NT_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            // ID_EP is 20 characters here but 16 in the balance response layout.
            _fields.Add(new TelegramField(_idx++, "ID_EP", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            _fields.Add(new TelegramField(_idx++, "AliasNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            // NT_EP is a Number field, and its property is an int, while NT_SAM and the balance
            // fields are double.
            _fields.Add(new TelegramField(_idx++, "NT_EP", TelegramFieldType.Number, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "TRT", TelegramFieldType.Charactor, new TelegramFieldLength(3, false), ""));
            _fields.Add(new TelegramField(_idx++, "BAL_EP_BEFORE", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "BPDA", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "BAL_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            // ALG_EP, VK_EP and ID_CENTER are two-digit Number fields held in int properties.
            _fields.Add(new TelegramField(_idx++, "ALG_EP", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            _fields.Add(new TelegramField(_idx++, "VK_EP", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            _fields.Add(new TelegramField(_idx++, "ID_CENTER", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            _fields.Add(new TelegramField(_idx++, "NC_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "NI_SAM", TelegramFieldType.Number2, new TelegramFieldLength(5, false), 0));
            _fields.Add(new TelegramField(_idx++, "BAL_SAM_BEFORE", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "BAL_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "TOT_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "SIGN_IND", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            _fields.Add(new TelegramField(_idx++, "CardType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            _fields.Add(new TelegramField(_idx++, "UserType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            // PAY_RATE is a Character field and stays a string, unlike PAY_AMOUNT.
            _fields.Add(new TelegramField(_idx++, "PAY_RATE", TelegramFieldType.Charactor, new TelegramFieldLength(5, false), ""));
            _fields.Add(new TelegramField(_idx++, "PAY_AMOUNT", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            _fields.Add(new TelegramField(_idx++, "HSMStat", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            // The field is named ErrorDate and, like TransactDate, is 14 characters wide.
            _fields.Add(new TelegramField(_idx++, "ErrorDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            _fields.Add(new TelegramField(_idx++, "ErrorCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            // An unnamed 186-character filler after ErrorCode brings the body to 447 characters
            // before the trailer.
            _fields.Add(new TelegramField(_idx++, "", TelegramFieldType.Charactor, new TelegramFieldLength(186, false), ""));
            // Every layout shown ends with ETX and then CR.
            _fields.Add(new TelegramField(_idx++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            _fields.Add(new TelegramField(_idx++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

            return _fields;
        }
        #endregion

        #region [ Telegram Parameter 정의 ]
        /// <summary>
        /// Each property name matches a field name in DefineFields, so renaming one without the
        /// other breaks the pairing.
        /// </summary>
        public string TransType { get; set; }
        public string TerminalNo { get; set; }
        public string Merchant { get; set; }
        /// <summary>
        /// This is a double because the field is 12 digits wide.
        /// </summary>
        public double TelegramNo { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }

        public string JobType { get; set; }
        public string TransactionID { get; set; }
        public string MemberTypeCode { get; set; }
        public string PosSaleDate { get; set; }
        public string PosReceiptNo { get; set; }
        public string ID_SAM { get; set; }
        public double NT_SAM { get; set; }
        public string ID_EP { get; set; }
        public string AliasNo { get; set; }
        /// <summary>
        /// This is an int, while the other ten-wide numeric fields use double.
        /// </summary>
        public int NT_EP { get; set; }
        public string TRT { get; set; }
        public double BAL_EP_BEFORE { get; set; }
        public double BPDA { get; set; }
        public double BAL_EP { get; set; }
        public string TransactDate { get; set; }
        public int ALG_EP { get; set; }
        public int VK_EP { get; set; }
        public int ID_CENTER { get; set; }
        public double NC_SAM { get; set; }
        public double NI_SAM { get; set; }
        public double BAL_SAM_BEFORE { get; set; }
        public double BAL_SAM { get; set; }
        public double TOT_SAM { get; set; }
        public string SIGN_IND { get; set; }
        public string CardType { get; set; }
        public string UserType { get; set; }
        public string PAY_RATE { get; set; }
        public double PAY_AMOUNT { get; set; }
        public string HSMStat { get; set; }
        public string ErrorDate { get; set; }
        public string ErrorCode { get; set; }

        #endregion
    }
}
