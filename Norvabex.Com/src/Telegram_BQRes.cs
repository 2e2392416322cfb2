/*
 * Defines the BQ response layout on the Telegram2 base, reusing Telegram's STX, ETX and CR
 * constants. Unlike the Railplus layouts, STX comes before the four-character length. CodeDataLen
 * names CodeData as the field it measures. ErrorMessageFromResCode turns ResponseCode into text
 * through a small lookup table filled in the constructor.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_BQRes : Telegram2
    {
        private string _ResponseCode;
        private string _CodeData;
        private string _Flag;
        /// <summary>
        /// Maps response codes to message text; the constructor adds only "1000".
        /// </summary>
        private Dictionary<string, string> ErrorMessageList = new Dictionary<string, string>();

        public Telegram_BQRes()
        {
            ErrorMessageList.Add("1000", "요청실패");
        }

        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.BQ_Res;
        }

        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> _fields = new List<TelegramField>();

            // STX comes before the length here, the reverse of the Railplus layouts.
            _fields.Add(new TelegramField(0, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            _fields.Add(new TelegramField(1, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            _fields.Add(new TelegramField(2, "CommandID", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "BQ"));
            _fields.Add(new TelegramField(3, "ResponseCode", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            _fields.Add(new TelegramField(4, "Flag", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            // A four-character Length field that names "CodeData" as its target field.
            _fields.Add(new TelegramField(5, "CodeDataLen", TelegramFieldType.Length, new TelegramFieldLength(4, false), "", "CodeData"));
            // This is the only field shown whose TelegramFieldLength second argument is true;
            // around it the fixed parts add up to 18 characters.
            _fields.Add(new TelegramField(6, "CodeData", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));
            _fields.Add(new TelegramField(7, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            _fields.Add(new TelegramField(8, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

            return _fields;
        }

        #region [ 프로퍼티 ]
        public string ResponseCode
        {
            get { return _ResponseCode; }
            set { _ResponseCode = value; }
        }

        public string CodeData
        {
            get { return _CodeData; }
            set { _CodeData = value;}
        }

        public string Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        #endregion

        #region [ 함수 ]
        /// <summary>
        /// Looks up ResponseCode in ErrorMessageList, and unknown codes give "". ResponseCode must
        /// be set first, because a null key makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public string ErrorMessageFromResCode
        {
            get 
            {
                if (ErrorMessageList.ContainsKey(_ResponseCode))
                    return ErrorMessageList[_ResponseCode]; 
                else
                    return "";
            }
        }

        #endregion
    }
}
