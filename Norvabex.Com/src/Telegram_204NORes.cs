/*
 * Describes the layout of a fixed-width reply message. Unnamed framing fields, an overall length
 * and protocol markers, surround the named data fields, and each named data field has a like-named
 * property below.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
	public class Telegram_204NORes : Telegram
	{
		#region 상속 구현(Telegram)

		protected override TelegramType DefineType()
		{
			return TelegramType.Response;
		}

		protected override TelegramFormat DefineFormat()
		{
			return TelegramFormat._204_NO_Res;
		}

		protected override List<TelegramField> DefineFields()
		{
			List<TelegramField> fields = new List<TelegramField>();

			// Fields run in Index order. The declared widths add up to 854 bytes: 4 for the
			// overall length, 1 for each of the three protocol markers and 847 for the data
			// fields, of which Text alone takes 800.
			fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0)); // 전문 전체 길이
			fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
			fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "NP"));
			fields.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
			fields.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
			// TelegramNo is the only Number field; it is backed by an int property and defaults to
			// 0.
			fields.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
			fields.Add(new TelegramField(6, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
			fields.Add(new TelegramField(7, "TransDateTime", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
			fields.Add(new TelegramField(8, "Brand", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
			fields.Add(new TelegramField(9, "Text", TelegramFieldType.Charactor, new TelegramFieldLength(800, false), ""));
			fields.Add(new TelegramField(10, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
			fields.Add(new TelegramField(11, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
			fields.Add(new TelegramField(12, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

			return fields;
		}

		#endregion

		/// <summary>
		/// These back the properties below. TelegramNo is held as an int, and all the others as
		/// strings.
		/// </summary>
		private string _transType;
		private string _terminalNo;
		private string _merchant;
		private int _telegramNo;
		private string _status;
		private string _transDateTime;
		private string _brand;
		private string _text;
		private string _reserved;

		/// <summary>
		/// 전문구문코드
		/// </summary>
		public string TransType
		{
			set { _transType = value; }
			get { return _transType; }
		}

		/// <summary>
		/// 가맹점단말기번호
		/// </summary>
		public string TerminalNo
		{
			set { _terminalNo = value; }
			get { return _terminalNo; }
		}

		/// <summary>
		/// 하위가맹점번호
		/// </summary>
		public string Merchant
		{
			set { _merchant = value; }
			get { return _merchant; }
		}

		/// <summary>
		/// 전문일련번호
		/// </summary>
		public int TelegramNo
		{
			set { _telegramNo = value; }
			get { return _telegramNo; }
		}

		/// <summary>
		/// 상태구분
		/// </summary>
		public string Status
		{
			set { _status = value; }
			get { return _status; }
		}

		/// <summary>
		/// 전문송수신일시
		/// </summary>
		public string TransDateTime
		{
			set { _transDateTime = value; }
			get { return _transDateTime; }
		}

		/// <summary>
		/// 브랜드(제휴사) 코드
		/// </summary>
		public string Brand
		{
			set { _brand = value; }
			get { return _brand; }
		}

		/// <summary>
		/// 응답정보
		/// </summary>
		public string Text
		{
			set { _text = value; }
			get { return _text; }
		}

		/// <summary>
		/// Reserved
		/// </summary>
		public string Reserved
		{
			set { _reserved = value; }
			get { return _reserved; }
		}
	}
}
