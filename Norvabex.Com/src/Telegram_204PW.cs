/*
 * Describes the fixed-layout request tagged _204_PW. Nine string properties carry the values, and
 * DefineFields places them between a leading STX and a closing ETX and CR. Through the overrides,
 * the Telegram base receives type Request and format _204_PW.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_204PW : Telegram
    {
        #region private members
        private string _transType;
        private string _bizNo;
        private string _merchant;
        private string _posNo;
        private string _terminalNo;
        private string _terminalNo2;
        private string _ddd;
        private string _serial;
        private string _filler;
        #endregion
        #region Properties
        #region "Request"
        /// <summary>
        /// The properties are declared in the reverse of their slot order; only DefineFields
        /// decides the order on the wire.
        /// </summary>
        public string Filler
        {
            get { return _filler; }
            set { _filler = value; }
        }
        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }
        public string DDD
        {
            get { return _ddd; }
            set { _ddd = value; }
        }
        public string TerminalNo2
        {
            get { return _terminalNo2; }
            set { _terminalNo2 = value; }
        }
        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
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
        #endregion
        #endregion
        #region Methods
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat._204_PW;
        }

        /// <summary>
        /// Unlike the SI240 layouts, this one has no length slot and no FS separator; it starts
        /// directly with STX. The widths add up to 110, of which Filler takes 38.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fieldList = new List<TelegramField>();

            fieldList.Add(new TelegramField(0, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            // The list default for TransType is PW, while the TransType property starts null.
            fieldList.Add(new TelegramField(1, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "PW"));
            fieldList.Add(new TelegramField(2, "BizNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            // Merchant is 8 wide here but 4 wide in the SI240 layout, so the same property name
            // does not mean the same width.
            fieldList.Add(new TelegramField(3, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            fieldList.Add(new TelegramField(4, "PosNo", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            fieldList.Add(new TelegramField(5, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fieldList.Add(new TelegramField(6, "TerminalNo2", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fieldList.Add(new TelegramField(7, "DDD", TelegramFieldType.Charactor, new TelegramFieldLength(3, false), ""));
            fieldList.Add(new TelegramField(8, "Serial", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fieldList.Add(new TelegramField(9, "Filler", TelegramFieldType.Charactor, new TelegramFieldLength(38, false), ""));
            fieldList.Add(new TelegramField(10, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            fieldList.Add(new TelegramField(11, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

            return fieldList;
        }
        #endregion
    }
}
