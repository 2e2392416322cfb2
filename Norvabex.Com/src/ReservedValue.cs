/*
 * Abstract contract that subclasses implement to turn a content key and group into generated text
 * for plain, list, summary and summary-list values. Each Get method reports success through its
 * bool and returns the text through the ref parameter. The row-count, printability and inversion
 * checks address list rows by idx, with overloads that take a SummaryTypeEnum.
 */
using System.Windows.Forms;

namespace Norvabex.Com
{
    public abstract class ReservedValue
    {
        /// <summary>
        /// Two five-slot string buffers, each filled with empty strings, so reads never return null
        /// unless someone assigns one.
        /// </summary>
        public string[] TempValue = new string[5] { "", "", "", "", "" };
        public string[] TempValue2 = new string[5] { "", "", "", "", "" };

        public abstract bool GetNormalValue(string content, string group, ref string generated);

        public abstract bool GetListValue(string content, int idx, string group, ref string generated);
        public abstract bool GetListValue(SummaryTypeEnum summary, string content, int idx, string group, ref string generated);
        public abstract bool GetSummaryValue(string content, string group, ref string generated);
        public abstract bool GetSummaryListValue(string content, int idx, string group, ref string generated);

        public abstract bool isPrintableList(int idx, ref string prtSet);
        public abstract bool isPrintableList(SummaryTypeEnum summary, int idx, ref string prtSet);
        public abstract bool isPrintableSummaryList(int idx, ref string prtSet);
        public abstract int ListRows();
        public abstract int ListRows(SummaryTypeEnum summary);
        public abstract int SummaryListRows();
        public abstract bool isInvert();
        public abstract bool isInvert(int idx);
        public abstract bool isInvert(SummaryTypeEnum summary, int idx);
        public abstract bool isEmptyAddableList();
        public abstract bool isEmptyAddableList(int idx);

        public abstract void SetCutValue(CodeNameStruct cutValue);
    }
}
