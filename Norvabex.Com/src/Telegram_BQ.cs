/*
 * Describes a BQ request telegram as an ordered list of fixed-width fields for the Telegram2 base
 * to work from, framed by STX at the start and by ETX and CR at the end.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_BQ : Telegram2
    {
        private string _WindowHandle;
        private string _CommandID;

        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.BQ;
        }

        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> tList = new List<TelegramField>();

            tList.Add(new TelegramField(0, "" ,TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            // The starting length value 20 matches the widths of the fields that follow it: 2 for
            // the command, 16 for the window handle, 1 for ETX and 1 for CR.
            tList.Add(new TelegramField(1, "" ,TelegramFieldType.Length_All, new TelegramFieldLength(4, false), (int)20));  //20
            tList.Add(new TelegramField(2, "CommandID", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "BQ")); //2
            // Sixteen characters wide, with an empty default.
            tList.Add(new TelegramField(3, "WindowHandle" ,TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));  //16
            tList.Add(new TelegramField(4, "" ,TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX)); //1
            tList.Add(new TelegramField(5, "" ,TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));  //1

            return tList;
        }

        /// <summary>
        /// Plain get/set over _CommandID; the field list above sets its own default of "BQ" for
        /// this field.
        /// </summary>
        public string CommandID
        {
            set { _CommandID = value; }
            get { return _CommandID; }
        }
        public string WindowHandle
        {
            set { _WindowHandle = value; }
            get { return _WindowHandle; }
        }
    }

}
