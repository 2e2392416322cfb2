/*
 * Builds the NO request, a short fixed layout that carries the terminal, merchant, sequence
 * number, currency, brand and download date between a length prefix, STX, ETX and CR. DefineType
 * marks it as a request, DefineFormat tags it _204_NO, and DefineFields lists the fields in wire
 * order, with names matching the properties below. It has no setter logic; every property only
 * stores its value.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    /// <summary>
    /// [204]NO전문 생성기
    /// </summary>
    public class Telegram_204NO : Telegram
    {
        /// <summary>
        /// Backing fields start null or zero. The starting values "NO" for TransType and "0" for
        /// Currency exist only in the field list, not in _transType or _currency.
        /// </summary>
        private string _transType; //거래 구분
        private string _terminalNo; //TerminalNo
        private string _merchant; //Merchant
        private string _currency; //고정값 "0"
        private string _brand; //Brand
        private string _downloadDate; //DownloadDate

        private int _telegramNo; //일련번호

        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }
        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat._204_NO;
        }
        /// <summary>
        /// Declared widths add up to 46 characters: 4 for the length prefix, 1 each for STX, ETX
        /// and CR, and 39 for the named fields (2+10+4+12+1+2+8).
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            fields.Add(new TelegramField(00, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0)); //전체길이
            fields.Add(new TelegramField(01, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), STX)); //STX
            fields.Add(new TelegramField(02, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "NO")); //거래구분
            fields.Add(new TelegramField(03, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), "")); //단말기번호
            fields.Add(new TelegramField(04, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(04, false), "")); //매장번호
            // TelegramNo is an int of at most 10 digits, carried in a 12-wide Number field.
            fields.Add(new TelegramField(05, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0)); //일련번호
            fields.Add(new TelegramField(06, "Currency", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "0")); //결제통화
            fields.Add(new TelegramField(07, "Brand", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "")); //Brand
            // DownloadDate is plain 8-character text, and nothing here checks its form.
            fields.Add(new TelegramField(08, "DownloadDate", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), "")); //DownloadDate
            fields.Add(new TelegramField(09, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), ETX)); //ETX
            fields.Add(new TelegramField(10, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), CR)); //CR

            return fields;
        }

        /// <summary>
        /// 거래 구분
        /// </summary>
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }
        /// <summary>
        /// Terminal No
        /// </summary>
        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }
        /// <summary>
        /// Merchant
        /// </summary>
        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }
        /// <summary>
        /// 일련번호
        /// </summary>
        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }
        /// <summary>
        /// Currency
        /// </summary>
        public string Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        /// <summary>
        /// Brand
        /// </summary>
        public string Brand
        {
            get { return _brand; }
            set { _brand = value; }
        }
        /// <summary>
        /// DownloadDate
        /// </summary>
        public string DownloadDate
        {
            get { return _downloadDate; }
            set { _downloadDate = value; }
        }
    }
}
