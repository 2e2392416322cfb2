/*
 * Describes the layout of one fixed-width response message. As a Telegram subclass it reports
 * itself as a Response of format _204_PW_Res and lists its fields in index order, opening with an
 * STX byte and closing with ETX and CR. The text fields between them carry a business number,
 * merchant and POS numbers, a one-character status, four 16-wide message lines, and the owner,
 * store name, address and phone. Each named field has a property of the same name, and those
 * properties only hold values.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_204PWRes : Telegram
    {
        // 전문내용
        private string _transType;
        private string _bizNo;
        private string _merchant;
        private string _posNo;
        private string _status;
        private string _message1;
        private string _message2;
        private string _message3;
        private string _message4;
        private string _boss;
        private string _eateryNm;
        private string _address;
        private string _phone;

        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat._204_PW_Res;
        }

        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> list = new List<TelegramField>();

            // Indexes run 0 to 15 without gaps, and the declared widths add up to 219 positions.
            // Laid end to end, BizNo starts at offset 3, after 1 for STX and 2 for TransType, and
            // Phone covers offsets 202 to 216, just before ETX at 217 and CR at 218.
            list.Add(new TelegramField(0, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            // TransType defaults to "PX", which exactly fills its two positions; the other text
            // fields default to empty.
            list.Add(new TelegramField(1, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "PX"));
            list.Add(new TelegramField(2, "BizNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            list.Add(new TelegramField(3, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            list.Add(new TelegramField(4, "PosNo", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            list.Add(new TelegramField(5, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            // Message1 to Message4 share one width of 16, so together they take 64 positions, from
            // offset 28 to 91.
            list.Add(new TelegramField(6, "Message1", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            list.Add(new TelegramField(7, "Message2", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            list.Add(new TelegramField(8, "Message3", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            list.Add(new TelegramField(9, "Message4", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            list.Add(new TelegramField(10, "Boss", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            list.Add(new TelegramField(11, "EateryNm", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
            list.Add(new TelegramField(12, "Address", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
            list.Add(new TelegramField(13, "Phone", TelegramFieldType.Charactor, new TelegramFieldLength(15, false), ""));
            
            // The three Protocol fields have an empty Name, so no property pairs with them; their
            // defaults come from the Telegram constants.
            list.Add(new TelegramField(14, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            list.Add(new TelegramField(15, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

            return list;
        }

        // 프로퍼티
        public string Phone
        {
            // The accessors keep values exactly as given, with no trimming or padding, so nothing
            // here stops a Phone longer than its 15 positions or a Status longer than 1.
            get { return _phone; }
            set { _phone = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string EateryNm
        {
            get { return _eateryNm; }
            set { _eateryNm = value; }
        }
        public string Boss
        {
            get { return _boss; }
            set { _boss = value; }
        }
        public string Message4
        {
            get { return _message4; }
            set { _message4 = value; }
        }
        public string Message3
        {
            get { return _message3; }
            set { _message3 = value; }
        }
        public string Message2
        {
            get { return _message2; }
            set { _message2 = value; }
        }
        public string Message1
        {
            get { return _message1; }
            set { _message1 = value; }
        }
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string PosNo
        {
            get { return _posNo; }
            set { _posNo = value; }
        }
        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }
        public string BizNo
        {
            get { return _bizNo; }
            set { _bizNo = value; }
        }
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }
    }
}
