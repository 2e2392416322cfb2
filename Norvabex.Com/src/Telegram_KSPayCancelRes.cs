/*
 * Declares the response layout for a KSPay cancellation on the Telegram4 base: a response type,
 * the KSPay_Cancel_Res format and five fields in order. R-prefixed properties below hold the
 * values. Unlike the SI240 response, its field list has no length, STX, ETX or CR framing fields.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
	/// <summary>
	/// Telegram_KSPayCancelRes 전문을 생성한다.
	/// </summary>
	public class Telegram_KSPayCancelRes : Telegram4
	{
		private string _status;
		private string _message1;
		private string _message2;
		private string _tradeDate;
		private string _tradeTime;


		/// <summary>
		/// 전문종류 정의
		/// </summary>
		/// <returns></returns>
		protected override TelegramType DefineType()
		{
			return TelegramType.Response;
		}


		/// <summary>
		/// 전문양식 정의
		/// </summary>
		/// <returns></returns>
		protected override TelegramFormat DefineFormat()
		{
			return TelegramFormat.KSPay_Cancel_Res;
		}


		/// <summary>
		/// 전문 Field 목록 정의
		/// </summary>
		/// <returns></returns>
		protected override List<TelegramField> DefineFields()
		{
			List<TelegramField> fields = new List<TelegramField>();																										   
			// Only the one-character status passes false as its second length argument; the
			// 8-character date, the 6-character time and the two 50-character messages all pass
			// true.
			fields.Add(new TelegramField( 0, "rStatus"		, TelegramFieldType.Charactor	, new TelegramFieldLength(  1, false), ""));
			fields.Add(new TelegramField( 1, "rTradeDate"	, TelegramFieldType.Charactor	, new TelegramFieldLength(  8, true) , ""));
			fields.Add(new TelegramField( 2, "rTradeTime"	, TelegramFieldType.Charactor	, new TelegramFieldLength(  6, true) , ""));
			fields.Add(new TelegramField( 3, "rMessage1"	, TelegramFieldType.Charactor	, new TelegramFieldLength( 50, true) , ""));
			fields.Add(new TelegramField( 4, "rMessage2"	, TelegramFieldType.Charactor	, new TelegramFieldLength( 50, true) , ""));
			
			return fields;
		}
	







		/* FIELD 속성 */
		public string RStatus { get { return _status; } set { _status = value; } }
		/// <summary>
		/// Each R-prefixed property pairs with a field whose name has a lowercase r prefix, for
		/// example RMessage1 with rMessage1.
		/// </summary>
		public string RMessage1 { get { return _message1; } set { _message1 = value; } }
		public string RMessage2 { get { return _message2; } set { _message2 = value; } }
		public string RTradeDate { get { return _tradeDate; } set { _tradeDate = value; } }
		public string RTradeTime { get { return _tradeTime; } set { _tradeTime = value; } }
	}
}
