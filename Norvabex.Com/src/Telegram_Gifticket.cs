/*
 * Builds the request for gift-ticket operations in a fixed layout with no STX or ETX framing. A
 * header carries version, exchange id, message sub-code, branch, POS, date, time, status and error
 * code. It is followed by a four-character length slot and a variable Body. Body is not stored as
 * given; it is composed on read from the coupon properties, with its layout chosen by MsgSubCode.
 * SpaceH fits each piece to a byte width under Telegram.KsEnc, so the widths hold for multibyte
 * text too.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Norvabex.Com
{
    public class Telegram_Gifticket : Telegram
    {
        /// <summary>
        /// The header widths total 55 characters, so BodyLen occupies offsets 55 to 58 and Body
        /// starts at 59. The byte offsets that GiftCredit rewrites in a sent request line up with
        /// these widths.
        /// </summary>
        private string _version; //4
        private string _exchangeId; //6
        private string _msgSubCode; //3
        private string _branchCode; //10
        private string _posCode; //10
        private string _posDate; //8
        private string _posTime; //6
        private string _statusCode; //3
        private string _errorCode; //5
        private string _body; //1600

        /// <summary>
        /// These are the parts of Body. Each one is laid in at a fixed width by SpaceH, and only
        /// the parts the current MsgSubCode calls for are used.
        /// </summary>
        private string _couponNum;
        private string _inputType;
        private string _filler;
        private string _collectCheck;
        private string _collectMobile;
        private string _branchName;
        private string _admitNum;
        private double _couponUseAmt;

        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Gifticket;
        }

        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            // The "0002" default is the version that GiftCredit checks for before it builds a
            // cancel request.
            fields.Add(new TelegramField(0, "Version", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), "0002"));
            fields.Add(new TelegramField(1, "ExchangeId", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            fields.Add(new TelegramField(2, "MsgSubCode", TelegramFieldType.Charactor, new TelegramFieldLength(3, false), ""));
            fields.Add(new TelegramField(3, "BranchCode", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(4, "PosCode", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(5, "PosDate", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            fields.Add(new TelegramField(6, "PosTime", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            fields.Add(new TelegramField(7, "StatusCode", TelegramFieldType.Charactor, new TelegramFieldLength(3, false), ""));
            fields.Add(new TelegramField(8, "ErrorCode", TelegramFieldType.Charactor, new TelegramFieldLength(5, false), ""));
            // A Length slot naming Body as its target. Body is created with true as its second
            // width argument, unlike the header slots.
            fields.Add(new TelegramField(9, "BodyLen", TelegramFieldType.Length, new TelegramFieldLength(4, false), 0, "Body"));
            fields.Add(new TelegramField(10, "Body", TelegramFieldType.Charactor, new TelegramFieldLength(1600, true), ""));
            return fields;
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public string ExchangeId
        {
            get { return _exchangeId; }
            set { _exchangeId = value; }
        }

        public string MsgSubCode
        {
            get { return _msgSubCode; }
            set { _msgSubCode = value; }
        }

        public string BranchCode
        {
            get { return _branchCode; }
            set { _branchCode = value; }
        }

        public string PosCode
        {
            get { return _posCode; }
            set { _posCode = value; }
        }

        public string PosDate
        {
            get { return _posDate; }
            set { _posDate = value; }
        }

        public string PosTime
        {
            get { return _posTime; }
            set { _posTime = value; }
        }

        public string StatusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }

        public string ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        public string Body
        {
            get
            {
                // Codes other than 100 to 103 give an empty body. Worked widths: code 100 is
                // 12+1+19+1+20+30 = 83 bytes. Code 101 replaces InputType and Filler with a
                // 10-wide CouponUseAmt and a 20-wide AdmitNum, giving 93. Codes 102 and 103 drop
                // the amount, giving 83.
                switch (this.MsgSubCode)
                {
                    case "100":
                        return SpaceH(this.CouponNum, 12) + SpaceH(this.InputType, 1) + SpaceH(this.Filler, 19) + SpaceH(this.CollectCheck, 1) + SpaceH(this.CollectMobile, 20) + SpaceH(this.BranchName, 30);
                    case "101":
                        // CouponUseAmt is turned into text by Util.ToString and then left-aligned
                        // and space-filled to ten bytes, like any other piece.
                        return SpaceH(this.CouponNum, 12) + SpaceH(Util.ToString(this.CouponUseAmt), 10) + SpaceH(this.AdmitNum, 20) + SpaceH(this.CollectCheck, 1) + SpaceH(this.CollectMobile, 20) + SpaceH(this.BranchName, 30);
                    case "102":
                        // Codes 102 and 103 share one layout, so only MsgSubCode tells them apart.
                        return SpaceH(this.CouponNum, 12) + SpaceH(this.AdmitNum, 20) + SpaceH(this.CollectCheck, 1) + SpaceH(this.CollectMobile, 20) + SpaceH(this.BranchName, 30);
                    case "103":
                        return SpaceH(this.CouponNum, 12) + SpaceH(this.AdmitNum, 20) + SpaceH(this.CollectCheck, 1) + SpaceH(this.CollectMobile, 20) + SpaceH(this.BranchName, 30);
                    default:
                        return "";
                }
            }
            set { _body = value; }
        }


        public string CouponNum
        {
            get { return _couponNum; }
            set { _couponNum = value; }
        }
        
        public string InputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        public string Filler
        {
            get { return _filler; }
            set { _filler = value; }
        }

        public string CollectCheck
        {
            get { return _collectCheck; }
            set { _collectCheck = value; }
        }
                
        public string CollectMobile
        {
            get { return _collectMobile; }
            set { _collectMobile = value; }
        }

        public string BranchName
        {
            get { return _branchName; }
            set { _branchName = value; }
        }

        public double CouponUseAmt
        {
            get { return _couponUseAmt; }
            set { _couponUseAmt = value; }
        }

        public string AdmitNum
        {
            get { return _admitNum; }
            set { _admitNum = value; }
        }

        /// <summary>
        /// Fits str to exactly tlen bytes under Telegram.KsEnc, treating null as empty. Longer text
        /// is cut at tlen bytes; shorter text is left-aligned and padded with spaces. The pad width
        /// counts characters, so it is reduced by the extra bytes that multibyte characters take.
        /// Example: a 2-character string taking 4 bytes, with tlen 12, gets width 12 - (4 - 2) =
        /// 10, which adds 8 spaces for 12 bytes in all.
        /// </summary>
        private string SpaceH(string str, int tlen)
        {
            if (str == null) str = "";
            int bEnd = Telegram.KsEnc.GetByteCount(str);
            if (bEnd > tlen)
            {
                // The cut works on the encoded bytes, so the result is decoded from exactly the
                // first tlen bytes.
                Byte[] bArr = Telegram.KsEnc.GetBytes(str);
                return Telegram.KsEnc.GetString(bArr, 0, tlen);
            }
            else
            {
                bEnd = tlen - (bEnd - str.Length);
                return String.Format("{0, -" + Util.ToString(bEnd) + "}", str);
            }
        }        
    }        
}
