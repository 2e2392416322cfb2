/*
 * Lays out a fixed-width request message whose kind code defaults to "OW", typed as a Request
 * under the _204_OW format. DefineFields returns the ordered field list. Each entry pairs a
 * position number, a name spelled exactly like one of the public properties below, a field type, a
 * width and a default value. The properties are plain storage with no validation, so any length
 * checking is left to whatever consumes the field list. Unnamed framing entries carry the
 * Telegram.STX, ETX and CR constants around the data.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    //단말기 마감 자동요청 (SKUAD)
    public class Telegram_204OW : Telegram
    {
        //전문종별\0x1c단말기번호\0x1c가맹점번호\0x1c전문번호\0x1c업무코드\0x1c소프트웨어\0x1c리더기\0x1c다운로드일자
        private string _transType;      //전문종별
        private string _terminalNo;     //단말기번호
        private string _merchant;       //가맹점번호
        private string _bizNo;          //OW01: 최초 연결시 자동 요청됨. OW03: 강제마감시 보냄
        private string _software;       //소프트웨어명/Ver
        private string _reader;         //리더기 모델명/버젼
        private string _downloadDate;   //전문 다운로드 일자. yyyyMMdd
        private string _reserved;       //예비영역
        /// <summary>
        /// An int holds at most 10 digits (2,147,483,647), so a value stored here never needs all
        /// 12 positions of the TelegramNo entry defined below.
        /// </summary>
        private int _telegramNo;        //전문번호



        /// <summary>
        /// TSK 전문정의 리턴
        /// </summary>
        /// <returns></returns>
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }
        /// <summary>
        /// TSK(204) 전문정의 리턴
        /// </summary>
        /// <returns></returns>
        protected override TelegramFormat DefineFormat()
        {
            // Ties this class to the _204_OW format identifier, while DefineFields supplies the
            // matching layout.
            return TelegramFormat._204_OW;
        }

        /// <summary>
        /// TransType 프로퍼티
        /// </summary>
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }
        /// <summary>
        /// TerminalNo 프로퍼티
        /// </summary>
        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }
        /// <summary>
        /// Merchant 프로퍼티
        /// </summary>
        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }
        /// <summary>
        /// TelegramNo 프로퍼티
        /// </summary>
        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }
        /// <summary>
        /// BizNo 프로퍼티
        /// </summary>
        public string BizNo
        {
            get { return _bizNo; }
            set { _bizNo = value; }
        }
        /// <summary>
        /// Software 프로퍼티
        /// </summary>
        public string Software
        {
            get { return _software; }
            set { _software = value; }
        }
        /// <summary>
        /// Reader 프로퍼티
        /// </summary>
        public string Reader
        {
            get { return _reader; }
            set { _reader = value; }
        }
        /// <summary>
        /// DownloadDate 프로퍼티
        /// </summary>
        public string DownloadDate
        {
            get { return _downloadDate; }
            set { _downloadDate = value; }
        }
        /// <summary>
        /// Reserved 프로퍼티
        /// </summary>
        public string Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }

        /// <summary>
        /// 전문형식 리턴
        /// </summary>
        /// <returns></returns>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> items = new List<TelegramField>();	//전문 타입 저장 collection

            // The first entry is the 4-wide Length_All field with a numeric default of 0 rather
            // than a fixed count.
            items.Add(new TelegramField(000, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), (object)0));	// 전문length
            items.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));	// STX
            // Defaults to "OW", which exactly fills the 2-character width, so a new instance
            // carries that kind unless TransType is reassigned.
            items.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "OW"));	// 전문종별
            items.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));	// 단말기번호
            items.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));	// 가맹점번호
            // TelegramNo is the only Number entry; every other data field here is Charactor.
            items.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), (object)0));	// 전문번호
            items.Add(new TelegramField(6, "BizNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));	// 업무코드
            // Software defaults to the shared AppDefine.Software value rather than a literal,
            // within a 16-character width.
            items.Add(new TelegramField(7, "Software", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), Norvabex.Com.AppDefine.Software));	// 소프트웨어
            // Reader defaults to sixteen '#' characters, exactly its 16-character width.
            items.Add(new TelegramField(8, "Reader", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "################"));	// 리더기
            items.Add(new TelegramField(9, "DownloadDate", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));	// 다운로드일자
            items.Add(new TelegramField(10, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));	// 예비영역
            items.Add(new TelegramField(11, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));	// ETX
            items.Add(new TelegramField(12, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));	// CR

            // Widths add up to 105 characters: 4 (length) + 1 (STX) + 2 + 10 + 4 + 12 + 10 + 16 +
            // 16 + 8 + 20 + 1 (ETX) + 1 (CR). Adding, removing or resizing an entry changes that
            // total and shifts every later offset.
            return items;
        }
    }
}
