/*
 * Replaces placeholders such as {prt_name} in print content with values from the Printer it was
 * given, here the printer's Name. The string overload encodes the text as EUC-KR, passes the bytes
 * through the byte overload and decodes the result. The byte overload decodes, replaces every
 * known placeholder it finds, and re-encodes only if the text changed; otherwise it returns the
 * caller's own array.
 */
using System;
using System.Text;
using Norvabex.Com.UI;

namespace Norvabex.Com.Print
{
    internal class PrinterReserved
    {
        private Printer _printer;
        private string[] _reserved = new string[] { 
            "{prt_name}"
        };

        public PrinterReserved(Printer printer) {
            this._printer = printer;
        }

        public string GetNormalValue(string content)
        {
            Encoding encoding = Encoding.GetEncoding("euc-kr");
            return encoding.GetString(this.GetNormalValue(encoding.GetBytes(content)));
        }

        public byte[] GetNormalValue(byte[] content)
        {
            Encoding encoding = Encoding.GetEncoding("euc-kr");
            string searchValue = encoding.GetString(content);
            foreach (string reservedTmp in _reserved)
            {
                if (searchValue.Contains(reservedTmp) )
                {
                    PrinterReservedEnum prtEnumChk;
                    try
                    {
                        // The enum name is cut from reservedTmp with Util.Piece, and the parse is
                        // case-sensitive; a name that matches no member falls to none, which
                        // leaves tmpValue empty and deletes the placeholder.
                        prtEnumChk = (PrinterReservedEnum)Enum.Parse(typeof(PrinterReservedEnum), Util.Piece(Util.Piece(reservedTmp, '}', 0), '{', 1), false);
                    }
                    catch (ArgumentException)
                    {
                        prtEnumChk = PrinterReservedEnum.none;
                    }

                    string tmpValue = "";
                    switch (prtEnumChk)
                    {
                        case PrinterReservedEnum.prt_name: tmpValue = _printer.Name; break;
                    }
                    //; replace
                    searchValue = searchValue.Replace(reservedTmp, tmpValue);
                }
            }
            if (encoding.GetString(content) != searchValue)
                return encoding.GetBytes(searchValue);
            else
                return content;
        }


        private enum PrinterReservedEnum
        {
           // 프린터 이름
            [StringValue("{prt_name}")]
            prt_name,
            [StringValue("none")]
            none = 99
        }
    }
}
