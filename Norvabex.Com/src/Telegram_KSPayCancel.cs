/*
 * Defines a card payment cancellation request. GetData writes its body as storeid, authty and trno
 * pairs in that order, taken from StoreId, AuthTy and TrNo.
 */
using System.Collections.Generic;

using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Norvabex.Com
{
	public class Telegram_KSPayCancel : Telegram4
	{
		#region 상속 구현(Telegram)

		protected override TelegramType DefineType()
		{
			return TelegramType.Request;
		}

		protected override TelegramFormat DefineFormat()
		{
			return TelegramFormat.KSPay_Cancel;
		}
		
		protected override List<TelegramField> DefineFields()
		{
			List<TelegramField> fields = new List<TelegramField>();

            // All three fields are Charactor, so the base Initialize does not copy the "1010"
            // default into AuthTy, and an unset property is sent as an empty value. Only trno is
            // variable, and GetLength counts it up to 12 bytes.
            fields.Add(new TelegramField(0, "storeid", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(1, "authty", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), "1010"));
			fields.Add(new TelegramField(2, "trno", TelegramFieldType.Charactor, new TelegramFieldLength(12, true), ""));

			return fields;
		}

		#endregion

        private string _storeid;
        private string _authty;
        private string _trno;

        /// <summary>
        /// 승인 구분
        /// </summary>
        public string AuthTy
        {
            set { _authty = value; }
            get { return _authty; }
        }

        /// <summary>
        /// 스토어ID
        /// </summary>
        public string StoreId
        {
            set { _storeid = value; }
            get { return _storeid; }
        }

        /// <summary>
        /// 원거래일련번호(취소)
        /// </summary>
        public string TrNo
        {
            set { _trno = value; }
            get { return _trno; }
        }
	}
}
