/*
 * Declares the coupon reply layout as a Response telegram of format Coupon_Res, with nine
 * fixed-width fields followed by a variable Filler. Unlike the 204 reply, it has no STX, ETX or CR
 * framing and starts straight with a six-character version tag. Each field's name has a property
 * of the same name, and those properties only store values.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_CouponRes : Telegram
    {
        // 전문내용
        private string _version;
        private string _msgSubCode;
        private string _statusCode;
        private string _productType;
        private string _productData;
        private double _couponAmt;
        private string _admitNum;
        private string _errorMessage;
        private string _filler;

        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Coupon_Res;
        }

        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> list = new List<TelegramField>();

            // The default "KSCP-1" is exactly six characters, matching the Version width. The
            // widths of Version through FillerLen add up to 297 positions:
            // 6+3+3+1+128+12+12+128+4.
            list.Add(new TelegramField(0, "Version", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), "KSCP-1"));
            list.Add(new TelegramField(1, "MsgSubCode", TelegramFieldType.Charactor, new TelegramFieldLength(3, false), ""));
            list.Add(new TelegramField(2, "StatusCode", TelegramFieldType.Charactor, new TelegramFieldLength(3, false), ""));
            list.Add(new TelegramField(3, "ProductType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            list.Add(new TelegramField(4, "ProductData", TelegramFieldType.Charactor, new TelegramFieldLength(128, false), ""));
            // CouponAmt is the only numeric field, of type Number2 and 12 wide. Its default is a
            // boxed int 0, while its property is a double.
            list.Add(new TelegramField(5, "CouponAmt", TelegramFieldType.Number2, new TelegramFieldLength(12, false), 0));
            list.Add(new TelegramField(6, "AdmitNum", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
            list.Add(new TelegramField(7, "ErrorMessage", TelegramFieldType.Charactor, new TelegramFieldLength(128, false), ""));
            // FillerLen is a Length field whose sixth argument names Filler as its reference. This
            // ties the count to the one field declared with the true length flag and 1600
            // positions.
            list.Add(new TelegramField(8, "FillerLen", TelegramFieldType.Length, new TelegramFieldLength(4, false), 0, "Filler"));
            list.Add(new TelegramField(9, "Filler", TelegramFieldType.Charactor, new TelegramFieldLength(1600, true), ""));

            return list;
        }

        // 프로퍼티
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string MsgSubCode
        {
            get { return _msgSubCode; }
            set { _msgSubCode = value; }
        }
        public string StatusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }
        public string ProductType
        {
            get { return _productType; }
            set { _productType = value; }
        }
        public string ProductData
        {
            get { return _productData; }
            set { _productData = value; }
        }
        public double CouponAmt
        {
            get { return _couponAmt; }
            set { _couponAmt = value; }
        }
        public string AdmitNum
        {
            get { return _admitNum; }
            set { _admitNum = value; }
        }
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// Like every string field here, Filler starts null until it is assigned.
        /// </summary>
        public string Filler
        {
            get { return _filler; }
            set { _filler = value; }
        }
    }
}
