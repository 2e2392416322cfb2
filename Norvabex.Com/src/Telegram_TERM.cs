/*
 * Lays out a fixed-width payment request for remote control of the tray dispenser. The layout is a
 * 4-character length, TransType, installment, two cash-receipt flags, four 9-digit amounts, the
 * original approval date and number, a 4-digit telegram number and ETX, for a total width of 69
 * characters. Unlike the other telegrams in this namespace, it has no STX and no trailing CR. The
 * properties read and write private backing fields, which start null or 0.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    #region 식판발급기 원격제어

    public class Telegram_TERM : Telegram
    {
        /// <summary>
        /// The backing fields start null or 0 rather than taking the defaults given in
        /// DefineFields.
        /// </summary>
        private string _transType;  //거래종별 : "TM"
        private string _orgApprNo;
        private string _orgApprDate;
        private string _cashConsumer;
        private string _cashCancelType;
        private string _installment;
        private int _telegramNo;
        private double _totalAmount;
        private double _tips;
        private double _tax;
        private double _free;



        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.TERM;
        }
        #region IPttDefine 멤버

        /// <summary>
        /// TransType is index 1, directly after the length field, with no STX between them.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(1, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(2, "Installment", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(3, "CashConsumer", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(4, "CashCancelType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            // In the layout the four amounts come in the order TotalAmount, Tax, Free, Tips,
            // which differs from the property order below.
            fields.Add(new TelegramField(5, "TotalAmount", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fields.Add(new TelegramField(6, "Tax", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fields.Add(new TelegramField(7, "Free", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fields.Add(new TelegramField(8, "Tips", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            // OrgApprDate's 6 characters exactly fit the YYMMDD form noted on its property.
            fields.Add(new TelegramField(9, "OrgApprDate", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            fields.Add(new TelegramField(10, "OrgApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
            // TelegramNo gets 4 digits here, compared with 12 in the other telegrams, so values
            // from 0 to 9999 fit.
            fields.Add(new TelegramField(11, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(4, false), 0));
            // ETX closes the message, and no CR follows it.
            fields.Add(new TelegramField(12, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), ETX));

            return fields;
        }

        #endregion

        #region Properties


        /// <summary> 
        /// 거래종별 : "TM"
        /// </summary>
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }

        /// <summary> 
        /// 원거래일자 : 취소시 YYMMDD
        /// </summary>
        public string OrgApprDate
        {
            get { return _orgApprDate; }
            set { _orgApprDate = value; }
        }

        /// <summary> 
        /// 원거래승인번호 : 취소시 Left Justified
        /// </summary>
        public string OrgApprNo
        {
            get { return _orgApprNo; }
            set { _orgApprNo = value; }
        }

        /// <summary> 
        /// 세금 9(9)
        /// </summary>
        public double Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        /// <summary> 
        /// 봉사료 9(9)
        /// </summary>
        public double Free
        {
            // Free is the property paired with the Free field in DefineFields.
            get { return _free; }
            set { _free = value; }
        }

        /// <summary> 
        /// 팁 9(9)
        /// </summary>
        public double Tips
        {
            get { return _tips; }
            set { _tips = value; }
        }


        /// <summary> 
        /// 총액
        /// </summary>
        public double TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        /// <summary> 
        /// Installment 할부 
        /// </summary>
        public string Installment
        {
            get { return _installment; }
            set { _installment = value; }
        }

        /// <summary> 
        /// TelegramNo
        /// </summary>
        public int TelegramNo
        {
            // TelegramNo is an int written into a 4-digit field.
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }

        /// <summary> 
        /// 현금영수증 구분
        /// 0: 개인소득공제용
        /// 1: 사업자지출증빙용
        /// </summary>
        public string CashConsumer
        {
            get { return _cashConsumer; }
            set { _cashConsumer = value; }
        }

        /// <summary> 
        /// 현금영수증 취소유무
        /// (0 : 현금영수증 취소거래 아님.
        ///  1 : 현금영수증 취소거래임.)
        /// </summary>
        public string CashCancelType
        {
            get { return _cashCancelType; }
            set { _cashCancelType = value; }
        }

        #endregion

    }

    #endregion
}
