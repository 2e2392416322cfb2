/*
 * Describes the fixed-width reply to the per-merchant details request, typed as a response with
 * TransType "KX". DefineFields lists 19 fields totalling 241 characters. They are the common
 * length, STX, terminal, merchant and telegram-number header, then status and send timestamp, two
 * 16-character messages, business and POS numbers, the owner, name, address and phone, a reserved
 * block, and ETX and CR. Each property reads and writes its own private backing field.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    #region 멤버스스스 응답전문

    /// <summary>
    /// 가맹점별 포식권 정보 요청에 대한 응답 전문
    /// </summary>
    public class Telegram_204KWRes : Telegram
    {
        /// <summary>
        /// The backing fields start null, not at the "" defaults given in DefineFields, so reading
        /// a property before anything is assigned returns null.
        /// </summary>
        private string _transType;
        private string _terminalNo;
        private string _merchant;
        private string _status;
        private string _transDateTime;
        private string _bizNo;
        private string _posSerialNo;
        private string _reserved;
        /// <summary>
        /// _telegramNo starts at 0. An int has at most 10 digits, so it fits the 12-digit
        /// TelegramNo field.
        /// </summary>
        private int _telegramNo;

        private string _message1;
        private string _message2;

        private string _boss;
        private string _name;
        private string _address;
        private string _phone;


        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat._204_KW_Res;
        }

        #region IPttDefine 멤버

        /// <summary>
        /// Indices run from 0 to 18 in layout order. The field order is set by this list, not by
        /// the order of the properties below.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), STX));
            // "KX" is the reply's code, where the Telegram_204KW request uses "KW".
            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "KX"));
            fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            // TransDateTime is 12 characters wide, while the Railplus2 date fields are 14.
            fields.Add(new TelegramField(7, "TransDateTime", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
            fields.Add(new TelegramField(8, "Message1", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(9, "Message2", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            // BizNo is 10 characters wide, the same as in the Telegram_204KW request.
            fields.Add(new TelegramField(10, "BizNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(11, "PosSerialNo", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            // Boss takes 10 characters, Name and Address 50 each and Phone 15, for 125 characters
            // of merchant details.
            fields.Add(new TelegramField(12, "Boss", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(13, "Name", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
            fields.Add(new TelegramField(14, "Address", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
            fields.Add(new TelegramField(15, "Phone", TelegramFieldType.Charactor, new TelegramFieldLength(15, false), ""));
            // Reserved is 20 characters wide, the same as the request's Reserved field.
            fields.Add(new TelegramField(16, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(17, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), ETX));
            fields.Add(new TelegramField(18, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), CR));

            return fields;
        }

        #endregion

        #region Properties


        /// <summary> 
        /// 거래종별 : "KX"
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
            // TelegramNo is held as an int here, while the Railplus2 telegrams use a double for
            // the same 12-digit field.
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }

        /// <summary> 
        /// 상태
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary> 
        /// 전송일시
        /// </summary>
        public string TransDateTime
        {
            get { return _transDateTime; }
            set { _transDateTime = value; }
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
        /// POS 일련번호
        /// </summary>
        public string PosSerialNo
        {
            get { return _posSerialNo; }
            set { _posSerialNo = value; }
        }

        /// <summary> 
        /// 메시지1
        /// </summary>
        public string Message1
        {
            get { return _message1; }
            set { _message1 = value; }
        }

        /// <summary> 
        /// 메시지2
        /// </summary>
        public string Message2
        {
            get { return _message2; }
            set { _message2 = value; }
        }

        /// <summary> 
        /// 예약필드
        /// </summary>
        public string Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }

        /// <summary> 
        /// 대표자번호
        /// </summary>
        public string Boss
        {
            // The layout limits Boss to 10 characters.
            get { return _boss; }
            set { _boss = value; }
        }        
        /// <summary> 
        /// 상호명
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }             
        /// <summary> 
        /// 주소
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }                
        /// <summary> 
        /// 가맹점 전화번호
        /// </summary>
        public string Phone
        {
            // The layout gives Phone 15 characters.
            get { return _phone; }
            set { _phone = value; }
        }

        #endregion

    }

    #endregion
}
