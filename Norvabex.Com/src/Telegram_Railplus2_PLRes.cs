/*
 * Defines the fixed-width balance-query response. It shares the 66-character header of the payment
 * response, differs in format tag, and defaults JobType to "A2". The body runs from JobType
 * through an error message field, and the declared widths add up to 468 characters. The properties
 * hold the named fields; unnamed fields carry no value.
 */
using System.Collections.Generic;
using Norvabex.Com;

namespace Norvabex.Com
{
    /// <summary>
    ///첨버룻 잔액조회 응답 전문 
    ///전문형식 : % . 论 = RP | TerminalNo | Merchant | TelegramNo | Status | Message | A2 | RecordLength | | ucTransactionID | ucMemberID | ucTransactDate | 
    ///ID_EP | AliaseNo | CardStatus | ErrorMsg | 
    /// </summary>
    public class Telegram_Railplus2_PLRes : Telegram
    {
        #region [ Telegram Structure 정의 ]
        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            // Same header as Tmoney_Pay_Res, told apart by this tag.
            return TelegramFormat.Tmoney_PL_Res;
        }

        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> _fields = new List<TelegramField>();

            _fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            _fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            _fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "RP"));
            _fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            _fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            _fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            _fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            _fields.Add(new TelegramField(7, "Message", TelegramFieldType.Charactor, new TelegramFieldLength(32, false), ""));
           
            // The counter numbers body fields 8 through 19.
            int _idx = 8;

            _fields.Add(new TelegramField(_idx++, "JobType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "A2"));
            // RecordLength is a two-character Character field, so its property is a string and not
            // a number.
            _fields.Add(new TelegramField(_idx++, "RecordLength", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            // An unnamed 50-character filler before TransactionID; it has no property.
            _fields.Add(new TelegramField(_idx++, "", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
            _fields.Add(new TelegramField(_idx++, "TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            _fields.Add(new TelegramField(_idx++, "MemberID", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            _fields.Add(new TelegramField(_idx++, "TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            // ID_EP is only 16 characters here, against 20 in the payment response.
            _fields.Add(new TelegramField(_idx++, "ID_EP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            _fields.Add(new TelegramField(_idx++, "AliasNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), "")); 
            _fields.Add(new TelegramField(_idx++, "CardStatus", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            // ErrorMsg is the widest field; at 276 characters it brings the body to 400 before ETX
            // and CR.
            _fields.Add(new TelegramField(_idx++, "ErrorMsg", TelegramFieldType.Charactor, new TelegramFieldLength(276, false), ""));
            _fields.Add(new TelegramField(_idx++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            _fields.Add(new TelegramField(_idx++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

            return _fields;
        }
        #endregion

        #region [ Telegram Parameter 정의 ]
        /// <summary>
        /// Each property name matches a field name above; the filler has none.
        /// </summary>
        public string TransType { get; set; }
        public string TerminalNo { get; set; }
        public string Merchant { get; set; }
        public double TelegramNo { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }

        public string JobType { get; set; }
        /// <summary>
        /// This stays a string because the field type is Character.
        /// </summary>
        public string RecordLength { get; set; }
        public string TransactionID { get; set; }
        public string MemberID { get; set; }
        public string TransactDate { get; set; }
        public string ID_EP { get; set; }
        public string AliasNo { get; set; }
        public string CardStatus { get; set; }
        public string ErrorMsg { get; set; }
        #endregion
    }
}
