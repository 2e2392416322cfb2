/*
 * Describes a foreign-currency conversion reply as seventeen fixed-width fields, declared as a
 * Response of format _DCC_Res. Unlike the SI240 request, the layout has no length prefix and no
 * framing markers. The properties give typed access to each value: amounts and rates are doubles,
 * the one-position unit fields are ints, and the markup and commission percents stay as text.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_DCCRes : Telegram
    {
        /// <summary>
        /// Backing fields start null or zero; layout defaults such as "Y" for CmsPrint are not
        /// copied into them.
        /// </summary>
        private string _currNo;
        private string _currCode;
        private double _currAmount;
        private int _currDecUnit;
        private double _cnvRate;
        private int _cnvRateDecUnit;
        private double _invRate;
        private int _invRateDecUnit;
        private int _invRateDispUnit;
        private string _markupPercent;
        private int _markupPercentDispUnit;
        private string _cmsPercent;
        private int _cmsPercentDecUnit;
        private string _cmsCurrNo;
        private double _cmsCurrAmount;
        private int _cmsCurrMinUnit;
        private string _cmsPrint;

        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat._DCC_Res;
        }

        /// <summary>
        /// The layout starts at index 0 with CurrNo and has no length or STX entry; the declared
        /// widths total 85 positions. Each Number2 amount or rate is followed by one or two
        /// one-wide Number fields. The two percent values are eight-wide character fields, each
        /// also followed by a one-wide Number field.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();
            fields.Add(new TelegramField(0, "CurrNo", TelegramFieldType.Charactor, new TelegramFieldLength(3), ""));
            fields.Add(new TelegramField(1, "CurrCode", TelegramFieldType.Charactor, new TelegramFieldLength(3), ""));
            // The twelve-wide foreign amount is immediately followed by its one-wide CurrDecUnit.
            fields.Add(new TelegramField(2, "CurrAmount", TelegramFieldType.Number2, new TelegramFieldLength(12), 0));
            fields.Add(new TelegramField(3, "CurrDecUnit", TelegramFieldType.Number, new TelegramFieldLength(1), 0));
            // CnvRate and InvRate each use fourteen positions, two more than the currency amounts.
            // InvRate is the only value with two one-wide companions.
            fields.Add(new TelegramField(4, "CnvRate", TelegramFieldType.Number2, new TelegramFieldLength(14), 0));
            fields.Add(new TelegramField(5, "cnvRateDecUnit", TelegramFieldType.Number, new TelegramFieldLength(1), 0));
            fields.Add(new TelegramField(6, "InvRate", TelegramFieldType.Number2, new TelegramFieldLength(14), 0));
            fields.Add(new TelegramField(7, "InvRateDecUnit", TelegramFieldType.Number, new TelegramFieldLength(1), 0));
            fields.Add(new TelegramField(8, "InvRateDispUnit", TelegramFieldType.Number, new TelegramFieldLength(1), 0));
            // Kept as eight characters of text rather than a number, so any parsing is left to the
            // caller.
            fields.Add(new TelegramField(9, "MarkupPercent", TelegramFieldType.Charactor, new TelegramFieldLength(8), ""));
            fields.Add(new TelegramField(10, "MarkupPercentDispUnit", TelegramFieldType.Number, new TelegramFieldLength(1), 0));
            fields.Add(new TelegramField(11, "CmsPercent", TelegramFieldType.Charactor, new TelegramFieldLength(8), ""));
            fields.Add(new TelegramField(12, "CmsPercentDecUnit", TelegramFieldType.Number, new TelegramFieldLength(1), 0));
            fields.Add(new TelegramField(13, "CmsCurrNo", TelegramFieldType.Charactor, new TelegramFieldLength(3), ""));
            // The commission amount mirrors CurrAmount: twelve positions, followed by a one-wide
            // Number field.
            fields.Add(new TelegramField(14, "CmdCurrAmount", TelegramFieldType.Number2, new TelegramFieldLength(12), 0));
            fields.Add(new TelegramField(15, "CmdCurrMinUnit", TelegramFieldType.Number, new TelegramFieldLength(1), 0));
            // The only entry with a non-empty default.
            fields.Add(new TelegramField(16, "CmsPrint", TelegramFieldType.Charactor, new TelegramFieldLength(1), "Y"));
            
            return fields;
        }

        public string CurrNo
        {
            get { return _currNo; }
            set { _currNo = value; }
        }

        public string CurrCode
        {
            get { return _currCode; }
            set { _currCode = value; }
        }

        public double CurrAmount
        {
            get { return _currAmount; }
            set { _currAmount = value; }
        }

        /// <summary>
        /// Declared as int, but its layout entry is one position wide, so only a single digit fits.
        /// </summary>
        public int CurrDecUnit
        {
            get { return _currDecUnit; }
            set { _currDecUnit = value; }
        }

        public double CnvRate
        {
            get { return _cnvRate; }
            set { _cnvRate = value; }
        }

        public int CnvRateDecUnit
        {
            get { return _cnvRateDecUnit; }
            set { _cnvRateDecUnit = value; }
        }

        public double InvRate
        {
            get { return _invRate; }
            set { _invRate = value; }
        }

        public int InvRateDecUnit
        {
            get { return _invRateDecUnit; }
            set { _invRateDecUnit = value; }
        }

        public int InvRateDispUnit
        {
            get { return _invRateDispUnit; }
            set { _invRateDispUnit = value; }
        }

        /// <summary>
        /// Returned as the raw eight-character text from the layout, with no conversion.
        /// </summary>
        public string MarkupPercent
        {
            get { return _markupPercent; }
            set { _markupPercent = value; }
        }

        public int MarkupPercentDispUnit
        {
            get { return _markupPercentDispUnit; }
            set { _markupPercentDispUnit = value; }
        }

        /// <summary>
        /// Like MarkupPercent, this stays a string; its companion CmsPercentDecUnit is a separate
        /// int.
        /// </summary>
        public string CmsPercent
        {
            get { return _cmsPercent; }
            set { _cmsPercent = value; }
        }

        public int CmsPercentDecUnit
        {
            get { return _cmsPercentDecUnit; }
            set { _cmsPercentDecUnit = value; }
        }

        public string CmsCurrNo
        {
            get { return _cmsCurrNo; }
            set { _cmsCurrNo = value; }
        }

        public double CmdCurrAmount
        {
            get { return _cmsCurrAmount; }
            set { _cmsCurrAmount = value; }
        }

        public int CmdCurrMinUnit
        {
            get { return _cmsCurrMinUnit; }
            set { _cmsCurrMinUnit = value; }
        }

        public string CmsPrint
        {
            get { return _cmsPrint; }
            set { _cmsPrint = value; }
        }
    }
}
