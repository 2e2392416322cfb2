/*
 * Maps print job kinds to short lowercase text names, and maps one-letter flags back to print job
 * kinds; the two mappings are separate static helpers with no shared state.
 */
using Norvabex.Com.Data;
using Norvabex.Com.UI;

namespace Norvabex.Com.Print
{
    public static class UtilPrint
    {
        /// <summary>
        /// Kinds without a case, such as None and Report, fall to the default and yield an empty
        /// string, so an empty result means the kind has no name.
        /// </summary>
        public static string PrintTypeName(PrintTypeEnum prtType)
        {
            switch (prtType)
            {
                case PrintTypeEnum.Order:
                    return "order";
                case PrintTypeEnum.Bill:
                    return "bill";
                case PrintTypeEnum.Receipt:
                    return "receipt";
                case PrintTypeEnum.Credit:
                    return "credit";
                case PrintTypeEnum.Wait:
                    return "wait";
                case PrintTypeEnum.Coupon:
                    return "coupon";
                // TaxRefund maps to "refund", not to a string matching its enum name.
                case PrintTypeEnum.TaxRefund:
                    return "refund";
                case PrintTypeEnum.TaxFree:
                    return "taxfree";
                case PrintTypeEnum.DCCOffer:
                    return "dccoffer";
                case PrintTypeEnum.DCCBill:
                    return "dccbill";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "o" gives Order, but "O", "ob", an empty string or
        /// null all fall to the default and give Report, so None is never returned.
        /// </summary>
        public static PrintTypeEnum PrintTypeFromFlag(string flag)
        {
            var prtType = PrintTypeEnum.None;

            switch (flag)
            {
                case "o":
                    prtType = PrintTypeEnum.Order;
                    break;
                case "b":
                    prtType = PrintTypeEnum.Bill;
                    break;
                case "r":
                    prtType = PrintTypeEnum.Receipt;
                    break;
                default:
                    prtType = PrintTypeEnum.Report;
                    break;
            }

            return prtType;
        }
    }
}
