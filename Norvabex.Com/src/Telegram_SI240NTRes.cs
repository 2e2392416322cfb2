/*
 * Describes the fixed-width layout of a card-terminal response message built on Telegram2.
 * DefineType marks it as a response, DefineFormat selects SI240_NT_Res, and DefineFields lists the
 * fields in order with their types, widths and defaults. Each named field except ResCode and
 * ResCode2 has a same-named property below that holds its value as a string, number or byte array.
 * Setting TransType, TransType4 or Reserved runs SetFieldEnable again, which turns the trailing
 * TransFormData fields on or off and may narrow TransFormData, so those three values decide the
 * message's shape.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com
{
	/// <summary>
	/// Telegram_SI240NTRes 전문을 생성한다.
	/// </summary>
	public class Telegram_SI240NTRes : Telegram2
	{
		private string _transType;
		private string _terminalNo;
		private string _merchant;
		private string _status;
		private string _apprDateTime;
		private string _cardType;
		private string _message1;
		private string _message2;
		private string _apprNo;
		private string _memberNo;
		private string _issuerCode;
		private string _cardName;
		private string _acquirerCode;
		private string _acquirerName;
		private string _workingKeyIndex;
		private string _workingKey;
		private string _notice1;
		private string _notice2;
		private string _reserved;
		private string _norverixReserved;
		private string _uniqueNo;
		private string _transType2;
		private string _transType3;
		private string _transType4;
		private string _filler;
		private string _dccData;
		/// <summary>
		/// Numeric backing fields start at 0 and the byte array at null, while the string backing
		/// fields start null even though the field list declares empty-string defaults for them.
		/// </summary>
		private int _telegramNo					= 0;
		private double _point1					= 0;
		private double _point2					= 0;
		private double _point3					= 0;
		/// <summary>
		/// Balance is kept as a 9-character string, while the three point values next to it in the
		/// layout are doubles.
		/// </summary>
		private string _balance;
		/// <summary>
		/// Null until set; TransFormData is the only byte-typed field in the layout.
		/// </summary>
		private byte[] _transFormData			= null;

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
			return TelegramFormat.SI240_NT_Res;
		}

		/// <summary>
		/// 전문 Field 목록 정의
		/// </summary>
		/// <returns></returns>
		protected override List<TelegramField> DefineFields()
		{
			// The first argument numbers the fields 0 to 38 with no gaps or repeats, so inserting
			// a field means renumbering every field after it.
			List<TelegramField> fields = new List<TelegramField>();

			// Framing opens with a 4-character Length_All field and a 1-character STX; the
			// declared widths of fields 0 to 34 add up to 456 characters.
			fields.Add(new TelegramField( 0, ""					, TelegramFieldType.Length_All	, new TelegramFieldLength(4 , false) , 0));
			fields.Add(new TelegramField( 1, ""					, TelegramFieldType.Protocol	, new TelegramFieldLength(1 , false) , Telegram.STX));
			fields.Add(new TelegramField( 2, "TransType"		, TelegramFieldType.Charactor	, new TelegramFieldLength(2 , false) , ""));
			fields.Add(new TelegramField( 3, "TransType2"		, TelegramFieldType.Charactor	, new TelegramFieldLength(2 , false) , ""));
			fields.Add(new TelegramField( 4, "TransType3"		, TelegramFieldType.Charactor	, new TelegramFieldLength(4 , false) , ""));
			fields.Add(new TelegramField( 5, "TransType4"		, TelegramFieldType.Charactor	, new TelegramFieldLength(1 , false) , ""));
			fields.Add(new TelegramField( 6, "TerminalNo"		, TelegramFieldType.Charactor	, new TelegramFieldLength(10, false) , ""));
			fields.Add(new TelegramField( 7, "Merchant"			, TelegramFieldType.Charactor	, new TelegramFieldLength(4 , false) , ""));
			// A 12-wide Number field with default 0, backed by the int property TelegramNo.
			fields.Add(new TelegramField( 8, "TelegramNo"		, TelegramFieldType.Number		, new TelegramFieldLength(12, false) , 0));
			fields.Add(new TelegramField( 9, "Status"			, TelegramFieldType.Charactor	, new TelegramFieldLength(1 , false) , ""));
			fields.Add(new TelegramField(10, "ResCode"			, TelegramFieldType.Charactor	, new TelegramFieldLength(4 , false) , ""));
			fields.Add(new TelegramField(11, "ResCode2"			, TelegramFieldType.Charactor	, new TelegramFieldLength(4 , false) , ""));
			fields.Add(new TelegramField(12, "ApprDateTime"		, TelegramFieldType.Charactor	, new TelegramFieldLength(12, false) , ""));
			fields.Add(new TelegramField(13, "CardType"			, TelegramFieldType.Charactor	, new TelegramFieldLength(1 , false) , ""));
			fields.Add(new TelegramField(14, "Message1"			, TelegramFieldType.Charactor	, new TelegramFieldLength(16, false) , ""));
			fields.Add(new TelegramField(15, "Message2"			, TelegramFieldType.Charactor	, new TelegramFieldLength(16, false) , ""));
			fields.Add(new TelegramField(16, "ApprNo"			, TelegramFieldType.Charactor	, new TelegramFieldLength(12, false) , ""));
			fields.Add(new TelegramField(17, "UniqueNo"			, TelegramFieldType.Charactor	, new TelegramFieldLength(20, false) , ""));
			fields.Add(new TelegramField(18, "MemberNo"			, TelegramFieldType.Charactor	, new TelegramFieldLength(15, false) , ""));
			fields.Add(new TelegramField(19, "IssuerCode"		, TelegramFieldType.Charactor	, new TelegramFieldLength(2 , false) , ""));
			fields.Add(new TelegramField(20, "CardName"			, TelegramFieldType.Charactor	, new TelegramFieldLength(16, false) , ""));
			fields.Add(new TelegramField(21, "AcquirerCode"		, TelegramFieldType.Charactor	, new TelegramFieldLength(2 , false) , ""));
			fields.Add(new TelegramField(22, "AcquirerName"		, TelegramFieldType.Charactor	, new TelegramFieldLength(16, false) , ""));
			fields.Add(new TelegramField(23, "WorkingKeyIndex"	, TelegramFieldType.Charactor	, new TelegramFieldLength(2 , false) , ""));
			fields.Add(new TelegramField(24, "WorkingKey"		, TelegramFieldType.Charactor	, new TelegramFieldLength(16, false) , ""));
			fields.Add(new TelegramField(25, "Balance"			, TelegramFieldType.Charactor	, new TelegramFieldLength(9 , false) , ""));
			// The three point fields use Number2 with a width of 9 each, and their properties are
			// doubles that start at 0.
			fields.Add(new TelegramField(26, "Point1"			, TelegramFieldType.Number2		, new TelegramFieldLength(9 , false) , 0));
			fields.Add(new TelegramField(27, "Point2"			, TelegramFieldType.Number2		, new TelegramFieldLength(9 , false) , 0));
			fields.Add(new TelegramField(28, "Point3"			, TelegramFieldType.Number2		, new TelegramFieldLength(9 , false) , 0));
			fields.Add(new TelegramField(29, "Notice1"			, TelegramFieldType.Charactor	, new TelegramFieldLength(20, false) , ""));
			fields.Add(new TelegramField(30, "Notice2"			, TelegramFieldType.Charactor	, new TelegramFieldLength(40, false) , ""));
			fields.Add(new TelegramField(31, "Reserved"			, TelegramFieldType.Charactor	, new TelegramFieldLength(5 , false) , ""));
			fields.Add(new TelegramField(32, "NorverixReserved"	, TelegramFieldType.Charactor	, new TelegramFieldLength(40, false) , ""));
			fields.Add(new TelegramField(33, "Filler"			, TelegramFieldType.Charactor	, new TelegramFieldLength(30, false) , ""));
			fields.Add(new TelegramField(34, "DccData"			, TelegramFieldType.Charactor	, new TelegramFieldLength(90, false) , ""));

			// This Length field names TransFormData as its partner; SetFieldEnable switches the
			// two together except when TransType4 is T.
			fields.Add(new TelegramField(35, "TransFormDataLen"	, TelegramFieldType.Length		, new TelegramFieldLength(4  , false) , 0			, "TransFormData"));
			// Declared at 646 characters, but SetFieldEnable may set it to 32; if only this field
			// is kept at 32 with the length field left out, the widths add up to 456 + 32 + 1 + 1
			// = 490.
			fields.Add(new TelegramField(36, "TransFormData"	, TelegramFieldType.Byte		, new TelegramFieldLength(646, true ) , null));





			// ETX and then CR close the message after any enabled TransFormData fields.
			fields.Add(new TelegramField(37, ""					, TelegramFieldType.Protocol	, new TelegramFieldLength(1 , false) , Telegram.ETX));
			fields.Add(new TelegramField(38, ""					, TelegramFieldType.Protocol	, new TelegramFieldLength(1 , false) , Telegram.CR));
			
			return fields;
		}


		/* FIELD 속성 */
		public string Message1			{ get { return _message1;				} set { _message1			= value;	}}
		public string Message2			{ get { return _message2;				} set { _message2			= value;	}}
		public string CardType			{ get { return _cardType;				} set { _cardType			= value;	}}
		public string ApprDateTime		{ get { return _apprDateTime;			} set { _apprDateTime		= value;	}}
		public string Status			{ get { return _status;					} set { _status				= value;	}}
		public string Merchant			{ get { return _merchant;				} set { _merchant			= value;	}}
		public string TerminalNo		{ get { return _terminalNo;				} set { _terminalNo			= value;	}}
		/// <summary>
		/// The setter runs SetFieldEnable with the new value together with the current TransType4
		/// and Reserved, so whichever of the three setters runs last decides the final field state.
		/// </summary>
		public string TransType			{ get { return _transType;				} set { _transType			= value; SetFieldEnable();	}}
		public string TransType2		{ get { return _transType2;				} set { _transType2			= value;	}}
		public string TransType3		{ get { return _transType3;				} set { _transType3			= value;	}}
		/// <summary>
		/// TransType4 and Reserved trigger the same check; no other property setter changes which
		/// fields are enabled.
		/// </summary>
		public string TransType4		{ get { return _transType4;				} set { _transType4			= value; SetFieldEnable();	}}
		public string WorkingKeyIndex	{ get { return _workingKeyIndex;		} set { _workingKeyIndex	= value;	}}
		public string AcquirerName		{ get { return _acquirerName;			} set { _acquirerName		= value;	}}
		public string AcquirerCode		{ get { return _acquirerCode;			} set { _acquirerCode		= value;	}}
		public string CardName			{ get { return _cardName;				} set { _cardName			= value;	}}
		public string IssuerCode		{ get { return _issuerCode;				} set { _issuerCode			= value;	}}
		public string MemberNo			{ get { return _memberNo;				} set { _memberNo			= value;	}}
		public string ApprNo			{ get { return _apprNo;					} set { _apprNo				= value;	}}
		public string NorverixReserved		{ get { return _norverixReserved;			} set { _norverixReserved		= value;	}}
		public string Reserved			{ get { return _reserved;				} set { _reserved			= value; SetFieldEnable();	}}
		/// <summary>
		/// The setter keeps the caller's array reference without copying it, so later changes to
		/// that array show up here.
		/// </summary>
		public byte[] TransFormData		{ get { return _transFormData;			} set { _transFormData		= value;	}}

		public string Notice1			{ get { return _notice1;				} set { _notice1			= value;	}}
		public string Notice2			{ get { return _notice2;				} set { _notice2			= value;	}}
		public string WorkingKey		{ get { return _workingKey;				} set { _workingKey			= value;	}}
		public double Point1 { get { return _point1; } set { _point1 = value; } }
		public double Point2 { get { return _point2; } set { _point2 = value; } }
		public double Point3 { get { return _point3; } set { _point3 = value; } }
		public string Balance			{ get { return _balance;				} set { _balance			= value;	}}
		public int TelegramNo { get { return _telegramNo; } set { _telegramNo = value; } }
		public string UniqueNo			{ get { return _uniqueNo;				} set { _uniqueNo			= value;	}}
		public string DccData { get { return _dccData; } set { _dccData = value; } }
		public string Filler			{ get { return _filler;					} set { _filler				= value;	}}




		/* 전문 필드 활성화 설정 */
		private void SetFieldEnable()
		{
			// Both trailing fields are switched as one group, except in the T branch, which
			// handles them separately.
			string[] fields1 = new string[] { "TransFormDataLen", "TransFormData" };

			// Comparisons are exact and case-sensitive, and a null value simply fails to match;
			// because this branch is checked first, TransType IC together with TransType4 T still
			// enables both fields.
			if(_transType == "IC" || _transType == "IP" || _reserved == "LPAY")
			{
				ChangeEnable(fields1, true);
			}

			else if(_transType4 == "T")
			{
				// When TransType4 is T, the length field is switched off and the data field stays
				// on, and then its width is set to 32.
				ChangeEnable(new string[] { "TransFormDataLen" }, false);
				ChangeEnable(new string[] { "TransFormData" }, true);
				ChangeLength("TransFormData", new TelegramFieldLength(32, false));
			}
			else
			{
				// Any other combination, including all three values still null, switches both
				// fields off.
				ChangeEnable(fields1, false);
			}
		}
	}
}
