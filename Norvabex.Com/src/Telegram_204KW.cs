/*
 * Defines the fixed-width request with TransType "KW" that asks for per-merchant details;
 * Telegram_204KWRes is the reply layout, with "KX". DefineFields returns 14 fields, 111 characters
 * in all. They are the common length, STX, terminal, merchant and telegram-number header, then
 * business number, software and reader versions, agent code, download date, a reserved block, and
 * ETX and CR. Each property reads and writes its own private backing field.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com
{
    #region 멤버스스스요청전문

    /// <summary>
    /// 멤버스스스요청전문
    /// </summary>
    public class Telegram_204KW : Telegram
    {
        /// <summary>
        /// These fields stay null until assigned, even where the layout default is not empty, as
        /// with Software and Reader.
        /// </summary>
        private string _transType;
        private string _terminalNo;
        private string _merchant;
        private string _bizNo;
        private string _software;
        private string _reader;
        private string _agentCode;
        private string _downloadDate;
        private string _reserved;
        /// <summary>
        /// _telegramNo starts at 0, and any int fits the 12-digit TelegramNo field.
        /// </summary>
        private int _telegramNo;

        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat._204_KW;
        }

        #region IPttDefine 멤버

        /// <summary>
        /// The indices 0 to 13 are written by hand, so inserting a field means renumbering every
        /// field after it.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), STX));
            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "KW"));
            fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            // Fields 0 to 5 match the first six fields of Telegram_204KWRes in order and width. At
            // index 6 the request has BizNo, where the reply has Status.
            fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(6, "BizNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            // The default is read from AppDefine.Software each time DefineFields runs. The field
            // itself holds 16 characters.
            fields.Add(new TelegramField(7, "Software", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), AppDefine.Software));
            // The default is sixteen zeros, which exactly fills the 16-character width.
            fields.Add(new TelegramField(8, "Reader", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "0000000000000000"));
            fields.Add(new TelegramField(9, "AgentCode", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            // DownloadDate takes 8 characters.
            fields.Add(new TelegramField(10, "DownloadDate", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            // Reserved is 20 characters wide, the same as the reply's Reserved field.
            fields.Add(new TelegramField(11, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(12, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), ETX));
            fields.Add(new TelegramField(13, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), CR));

            return fields;
        }

        #endregion

        #region Properties


        /// <summary> 
        /// 거래종별 : "KW"
        /// </summary>
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }

        /// <summary> 
        /// 단말기 번호 : ‘SSSSNN-NN’ 영문 대문자, 숫자, 특수문자(-) 허용.
        ///   - SSSS : Station Code  4자리
        ///   - NN-NN : Machinery Code  6자리
        /// </summary>
        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }

        /// <summary> 
        /// 가맹점코드
        /// </summary>
        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }

        /// <summary> 
        /// 전문번호
        /// </summary>
        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }

        /// <summary> 
        /// 사업자번호
        /// </summary>
        public string BizNo
        {
            get { return _bizNo; }
            set { _bizNo = value; }
        }

        /// <summary> 
        /// 단말기 S/W Version
        /// </summary>
        public string Software
        {
            // Software starts null, even though DefineFields supplies AppDefine.Software as the
            // field default.
            get { return _software; }
            set { _software = value; }
        }

        /// <summary> 
        /// Reader Version
        /// </summary>
        public string Reader
        {
            // Reader starts null, although the layout default is sixteen zeros.
            get { return _reader; }
            set { _reader = value; }
        }

        /// <summary> 
        /// 에이젼시코드
        /// </summary>
        public string AgentCode
        {
            get { return _agentCode; }
            set { _agentCode = value; }
        }

        /// <summary> 
        /// 다운로드 일자
        /// </summary>
        public string DownloadDate
        {
            // DownloadDate is held as a string for the 8-character DownloadDate field.
            get { return _downloadDate; }
            set { _downloadDate = value; }
        }

        /// <summary> 
        /// 예약필드
        /// </summary>
        public string Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }

        #endregion

    }

    #endregion
}
