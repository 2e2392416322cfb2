/*
 * Builds a coupon request message on the Telegram base. DefineType marks it as a request,
 * DefineFormat selects Coupon, and DefineFields lists the version, sub-code, coupon number,
 * amount, approval number and a length-prefixed filler. The properties below hold the values under
 * the same names as the fields.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com
{
	/// <summary>
	/// Telegram_Coupon 전문을 생성한다.
	/// </summary>
	public class Telegram_Coupon : Telegram
	{
		private string _version;
		private string _msgSubCode;
		private string _couponNum;
		private string _admitNum;
		private string _filler;
		private double _couponUseAmt	= 0;

		/// <summary>
		/// 전문종류 정의
		/// </summary>
		/// <returns></returns>
		protected override TelegramType DefineType()
		{
			return TelegramType.Request;
		}


		/// <summary>
		/// 전문양식 정의
		/// </summary>
		/// <returns></returns>
		protected override TelegramFormat DefineFormat()
		{
			return TelegramFormat.Coupon;
		}


		/// <summary>
		/// 전문 Field 목록 정의
		/// </summary>
		/// <returns></returns>
		protected override List<TelegramField> DefineFields()
		{
			List<TelegramField> fields = new List<TelegramField>();

			// The literal default exactly fills the width of 6, while the Version property's
			// backing field starts null.
			fields.Add(new TelegramField(  0, "Version"		, TelegramFieldType.Charactor, new TelegramFieldLength(6 , false), "KSCP-1"));
			fields.Add(new TelegramField(  1, "MsgSubCode"	, TelegramFieldType.Charactor, new TelegramFieldLength(3 , false), ""));
			fields.Add(new TelegramField(  2, "CouponNum"	, TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
			// A 12-wide Number2 field backed by a double that starts at 0.
			fields.Add(new TelegramField(  3, "CouponUseAmt", TelegramFieldType.Number2	, new TelegramFieldLength(12, false), 0));
			fields.Add(new TelegramField(  4, "AdmitNum"	, TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
			// FillerLen names Filler as its partner and has no property of its own in this class;
			// Filler is declared at up to 1600 characters.
			fields.Add(new TelegramField(  5, "FillerLen"	, TelegramFieldType.Length	 , new TelegramFieldLength(4 , false), 0			, "Filler"));
			fields.Add(new TelegramField(  6, "Filler"		, TelegramFieldType.Charactor, new TelegramFieldLength(1600, true), ""));

			return fields;
		}
	







		/* FIELD 속성 */
		public string Version { get { return _version; } set { _version = value; } }
		public string MsgSubCode { get { return _msgSubCode; } set { _msgSubCode = value; } }
		public string CouponNum { get { return _couponNum; } set { _couponNum = value; } }
		public double CouponUseAmt { get { return _couponUseAmt; } set { _couponUseAmt = value; } }
		public string AdmitNum { get { return _admitNum; } set { _admitNum = value; } }
		public string Filler { get { return _filler; } set { _filler = value; } }
	}
}
