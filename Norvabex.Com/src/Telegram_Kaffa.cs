/*
 * Defines a partner request for point, coupon and QR transactions. The JSON base sends it as
 * twelve string members in Index order, from paykind to approvedate. Each field name is the
 * lowercased name of one property below, which is how the base pairs them when writing a request
 * and when reading a reply.
 */
using System.Collections.Generic;

using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Norvabex.Com
{
	public class Telegram_Kaffa : Telegram3
	{
		#region 상속 구현(Telegram)

		protected override TelegramType DefineType()
		{
			return TelegramType.Request;
		}

		protected override TelegramFormat DefineFormat()
		{
			return TelegramFormat.Kaffa;
		}
		
		protected override List<TelegramField> DefineFields()
		{
			List<TelegramField> fields = new List<TelegramField>();

            // Every field is Charactor, so the base copies none of these defaults. PayKind stays
            // null until it is set, and is then written as an empty string rather than "PO".
            fields.Add(new TelegramField(0, "paykind", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "PO"));
            fields.Add(new TelegramField(1, "paytype", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            // Every field except paykind and paytype is variable, so GetLength counts its actual
            // bytes up to the cap, for example at most 4 for partnerid and 10 for merchentid. The
            // paykind and paytype fields always count 2 each.
            fields.Add(new TelegramField(2, "partnerid", TelegramFieldType.Charactor, new TelegramFieldLength(4, true), ""));
            fields.Add(new TelegramField(3, "merchentid", TelegramFieldType.Charactor, new TelegramFieldLength(10, true), ""));
			// The member, qrvalue, cpnumber, approvenumber and approvedate fields each allow up to
			// 50 bytes. With every property empty, GetLength returns 4, the width of the two fixed
			// fields.
			fields.Add(new TelegramField(4, "member", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));
            fields.Add(new TelegramField(5, "qrvalue", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));
            fields.Add(new TelegramField(6, "cpnumber", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));
			// The point, saleprice and saleamount fields are Charactor, so they are written as
			// quoted strings, and a reply value is stored as trimmed text instead of being parsed
			// as a number.
			fields.Add(new TelegramField(7, "point", TelegramFieldType.Charactor, new TelegramFieldLength(10, true), ""));
            fields.Add(new TelegramField(8, "saleprice", TelegramFieldType.Charactor, new TelegramFieldLength(10, true), ""));
            fields.Add(new TelegramField(9, "saleamount", TelegramFieldType.Charactor, new TelegramFieldLength(10, true), ""));
            fields.Add(new TelegramField(10, "approvenumber", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));
            fields.Add(new TelegramField(11, "approvedate", TelegramFieldType.Charactor, new TelegramFieldLength(50, true), ""));

			return fields;
		}

		#endregion

        /// <summary>
        /// The backing fields are all strings, matching the Charactor type of every field, so
        /// SetData assigns reply values to them without conversion.
        /// </summary>
        private string _paykind;
        private string _paytype;
        private string _partnerid;
        private string _merchentid;
		private string _member;
        private string _qrvalue;
        private string _cpnumber;
        private string _approvenumber;
        private string _approvedate;
        private string _point;
        private string _saleprice;
        private string _saleamount;

        /// <summary>
        /// 결제구분
        /// </summary>
        public string PayKind
        {
            set { _paykind = value; }
            get { return _paykind; }
        }

        /// <summary>
        /// 결제수단
        /// </summary>
        public string PayType
        {
            set { _paytype = value; }
            get { return _paytype; }
        }

        /// <summary>
        /// 제휴사 시리얼
        /// </summary>
        public string PartnerId
        {
            set { _partnerid = value; }
            get { return _partnerid; }
        }

        /// <summary>
        /// 제휴상점(사업자번호)
        /// </summary>
        public string MerchentId
        {
            set { _merchentid = value; }
            get { return _merchentid; }
        }

        /// <summary>
        /// 회원코드
        /// </summary>
        public string Member
        {
            set { _member = value; }
            get { return _member; }
        }

        /// <summary>
        /// QR코드
        /// </summary>
        public string QRValue
        {
            set { _qrvalue = value; }
            get { return _qrvalue; }
        }

        /// <summary>
        /// 카드번호
        /// </summary>
        public string CPNumber
        {
            set { _cpnumber = value; }
            get { return _cpnumber; }
        }

        /// <summary>
        /// 포인트
        /// </summary>
        public string Point
        {
            set { _point = value; }
            get { return _point; }
        }

        /// <summary>
        /// 거래금액
        /// </summary>
        public string SalePrice
        {
            set { _saleprice = value; }
            get { return _saleprice; }
        }

        /// <summary>
        /// 거래수량
        /// </summary>
        public string SaleAmount
        {
            set { _saleamount = value; }
            get { return _saleamount; }
        }

        /// <summary>
        /// 승인번호
        /// </summary>
        public string ApproveNumber
        {
            set { _approvenumber = value; }
            get { return _approvenumber; }
        }

        /// <summary>
        /// 승인일자
        /// </summary>
        public string ApproveDate
        {
            set { _approvedate = value; }
            get { return _approvedate; }
        }

	}
}
