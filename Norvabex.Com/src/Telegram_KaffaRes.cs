/*
 * Describes the response layout tagged Kaffa_Res and exposes its parts as string properties:
 * result code, message, approval number, coupon menu, price and point values. It derives from
 * Telegram3, not Telegram. Unlike the request layouts, it has no length, STX, ETX or CR slots: its
 * nine fields follow one another directly.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_KaffaRes : Telegram3
    {
        #region private members
        private string _resultcd;
        private string _resultmsg;
        private string _approvenumber;
        private string _cpmenucode;
        private string _cpmenuname;
        private string _cpprice;
        private string _userpoint;
        private string _saleuseprice;
        private string _saleuseamount;
        private string _approvedate;
        #endregion
        #region Properties
        #region "Response (S:172Bytes)"
        public string ResultCd
        {
            get { return _resultcd; }
            set { _resultcd = value; }
        }
        public string ResultMsg
        {
            get { return _resultmsg; }
            set { _resultmsg = value; }
        }
        public string ApproveNumber
        {
            get { return _approvenumber; }
            set { _approvenumber = value; }
        }
        public string CpMenuCode
        {
            get { return _cpmenucode; }
            set { _cpmenucode = value; }
        }
        public string CpPrice
        {
            get { return _cpprice; }
            set { _cpprice = value; }
        }
        public string UserPoint
        {
            get { return _userpoint; }
            set { _userpoint = value; }
        }
        public string SaleUsePrice
        {
            get { return _saleuseprice; }
            set { _saleuseprice = value; }
        }
        public string SaleUseAmount
        {
            get { return _saleuseamount; }
            set { _saleuseamount = value; }
        }
        #endregion

        public string ApproveDate
        {
            get { return _approvedate; }
            set { _approvedate = value; }            
        }

        #endregion
        #region Methods
        /// <summary>
        /// Always reports Response, so this object is treated as something read in, not built for
        /// sending.
        /// </summary>
        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Kaffa_Res;
        }
        /// <summary>
        /// The second TelegramFieldLength argument is false only for resultcd. Every later field
        /// passes true.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fieldList = new List<TelegramField>();

            // resultcd has a fixed width of 2 and defaults to 00.
            fieldList.Add(new TelegramField(0, "resultcd", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "00"));
            // The widest slots, 50 each, hold the message, menu code and menu name. Price and
            // point values arrive as 10-wide strings, so any numeric parsing falls to the caller.
            fieldList.Add(new TelegramField(1, "resultmsg", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));
            fieldList.Add(new TelegramField(2, "approvenumber", TelegramFieldType.Charactor, new TelegramFieldLength(20, true), ""));
            fieldList.Add(new TelegramField(3, "cpmenucode", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));
            fieldList.Add(new TelegramField(4, "cpmenuname", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));
            fieldList.Add(new TelegramField(5, "cpprice", TelegramFieldType.Charactor, new TelegramFieldLength(10, true), ""));
            fieldList.Add(new TelegramField(6, "userpoint", TelegramFieldType.Charactor, new TelegramFieldLength(10, true), ""));
            fieldList.Add(new TelegramField(7, "saleuseprice", TelegramFieldType.Charactor, new TelegramFieldLength(10, true), ""));
            fieldList.Add(new TelegramField(8, "saleuseamount", TelegramFieldType.Charactor, new TelegramFieldLength(10, true), ""));

            return fieldList;
        }
        #endregion
    }
}
