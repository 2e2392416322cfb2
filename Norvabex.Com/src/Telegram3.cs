/*
 * Serializes a subclass's public properties into a flat JSON object encoded in KS C 5601, and
 * reads a JSON reply back into them. The constructor calls Initialize, which sorts the subclass's
 * fields by Index and indexes the lowercased property names. The writer, the reader and the length
 * count then all walk that sorted list. Every value is emitted as a quoted JSON string, and the
 * reader looks each field up by its lowercased name in a parsed JObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Reflection;

using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Norvabex.Com
{
	/// <summary>
	/// Telegram 기본 클래스
	/// </summary>
	public abstract class Telegram3 : ITelegram
	{
		/// <summary>
		/// KS_C_5601-1987 Encoding
		/// </summary>
		public static Encoding KsEnc = Encoding.GetEncoding("ks_c_5601-1987");

		private TelegramType _tgType;
		private TelegramFormat _tgFormat;
		private List<TelegramField> _tgFields;
		/// <summary>
		/// This maps lowercased property names to their PropertyInfo, for example "qrvalue" to
		/// QRValue, so that field names written in lower case find their property.
		/// </summary>
		private Dictionary<string, PropertyInfo> _propertyInfo;

		/// <summary>
		/// 전문 타입을 정의한다.
		/// </summary>
		/// <returns></returns>
		protected abstract TelegramType DefineType();

		/// <summary>
		/// 전문 포멧을 정의한다.
		/// </summary>
		/// <returns></returns>
		protected abstract TelegramFormat DefineFormat();

		/// <summary>
		/// 전문 필드를 정의한다.
		/// </summary>
		/// <returns></returns>
		protected abstract List<TelegramField> DefineFields();

		/// <summary>
		/// KSPayTelegram를 생성한다.
		/// </summary>
        public Telegram3()
		{
			// This runs inside the base constructor, so the Define overrides run before the body
			// of a derived constructor.
			this.Initialize();
		}

		/// <summary>
		/// Property 초기화
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="fields"></param>
		/// <param name="dic"></param>
		private void InitProperty(Object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
		{
			if (fields == null)
			{
				return;
			}

			foreach (TelegramField field in fields)
			{
				// Defaults are copied, as strings, only for Protocol, Number and Number2 fields;
				// Charactor properties are left untouched.
				if (field.Type == TelegramFieldType.Protocol || field.Type == TelegramFieldType.Number || field.Type == TelegramFieldType.Number2)
				{
					string key = field.Name.ToLower();
					if (dic.ContainsKey(key))
					{
						dic[key].SetValue(obj, field.Default == null ? "" : Convert.ToString(field.Default), null);
					}
				}
			}
		}

		/// <summary>
		/// 전문 길이를 가져온다.
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="fields"></param>
		/// <param name="dic"></param>
		/// <returns></returns>
		private int GetTotalLength(Object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
		{
			if (fields == null)
			{
				return 0;
			}

			int len = 0;
			int flen;
			int byteCount;

			foreach (TelegramField field in fields)
			{
				if (field.Enable)
				{
					flen = 0;
					if (field.Type == TelegramFieldType.Protocol)
					{
						// A Protocol field is sized by the encoded bytes of its Default.
						flen = KsEnc.GetByteCount(Convert.ToString(field.Default));
					}
					else if (field.Type == TelegramFieldType.Length_All || field.Type == TelegramFieldType.Length)
					{
						flen = field.Length.Value;
					}
					else if (field.Length.Variable)  // 가변이면
					{
						// A variable field counts the encoded size of the current value up to its
						// declared maximum. With a cap of 10, "5000" counts 4, and two Hangul
						// characters count 4 bytes. A field with no matching property counts 0.
						string key = field.Name.ToLower();
						if (dic.ContainsKey(key))
						{
							byteCount = KsEnc.GetByteCount(Convert.ToString(dic[key].GetValue(obj, null)));
							if (byteCount > field.Length.Value)
							{
								flen = field.Length.Value;
							}
							else
							{
								flen = byteCount;
							}
						}
					}
					else
					{
						// Non-variable data fields always count their full declared width.
						flen = field.Length.Value;
					}

					len += flen;
				}
			}
			return len;
		}

		/// <summary>
		/// Property 값 체크
		/// </summary>
		/// <param name="field"></param>
		/// <param name="val"></param>
		/// <returns></returns>
		private string CheckFiledValue(TelegramField field, Object val)
		{
			if (val == null)
			{
				// Null becomes "0" for numeric fields and an empty string for all others.
				if ((field.Type == TelegramFieldType.Number || field.Type == TelegramFieldType.Number2))
				{
					return "0";
				}
				else
				{
					return "";
				}
			}
			else
			{
				return Convert.ToString(val);
			} 
		}

		/// <summary>
		/// FindField를 위한 Function
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		private bool FindFieldPredicate(TelegramField field)
		{
			// This compares the raw field name, case-sensitively, with the key that FindField
			// stored just before.
			return (field.Name == _findKey);
		}

		/// <summary>
		/// FindField에서 FindFieldPredicate에서 비교할 Key String
		/// </summary>
		private string _findKey = "";

		/// <summary>
		/// 필드 찾기(List.Find. delegate 이용)
		/// </summary>
		/// <param name="fields"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		protected int FindField(List<TelegramField> fields, string name)
		{
			if (fields == null || fields.Count == 0)
			{
				return -1;
			}

			if (name == null || name == "")
			{
				return -1;
			}

			// The key must be in place before FindIndex calls the predicate. The result is the
			// first matching index, or -1.
			_findKey = name;

			// _tgFields.Find 은 찾는 값은 리턴하므로, List.FindIndex로 Index를 리턴 받음.
			return fields.FindIndex(new Predicate<TelegramField>(FindFieldPredicate));
		}

		/// <summary>
		/// 필드 활성화/비활성화
		/// </summary>
		/// <param name="fNames"></param>
		/// <param name="enable"></param>
		protected void ChangeEnable(string[] fNames, bool enable)
		{
			if (fNames == null || _tgFields == null)
			{
				return;
			}
			int i = -1;

			for (int ix = 0; ix < fNames.Length; ix++)
			{
				// Unknown names are ignored. The flag affects output, reading and length alike.
				i = this.FindField(_tgFields, fNames[ix]);
				if (i != -1)
				{
					_tgFields[i].Enable = enable;
				}
			}
		}

		/// <summary>
		/// 필드 길이 변경
		/// </summary>
		/// <param name="name"></param>
		/// <param name="length"></param>
		protected void ChangeLength(string name, int length)
		{
			if (name == "" || _tgFields == null)
			{
				return;
			}

			int i = this.FindField(_tgFields, name);
			if (i != -1)
			{
				// This replaces the length with a fixed one, so a field that was variable now
				// counts its full width.
				_tgFields[i].Length = new TelegramFieldLength(length, false);
			}
		}

		/// <summary>
		/// 전문을 생성한다.
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="fields"></param>
		/// <param name="dic"></param>
		/// <returns></returns>
		private byte[] GetData(Object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
		{
			if (fields == null)
			{
				return new byte[0];
			}

            string body = "";
			string FieldName;
			Object FieldValue;
            foreach (TelegramField field in fields)
            {
                if (field.Enable)
                {
                    // Only enabled Charactor, Number and Number2 fields reach the JSON, in Index
                    // order.
                    switch(field.Type)
                    {
                        case TelegramFieldType.Charactor:
                        case TelegramFieldType.Number:
                        case TelegramFieldType.Number2:
                            break;
                        default:
                            continue;
                    }

                    FieldName = field.Name.ToLower();

                    if (dic.ContainsKey(FieldName))
                    {
                        FieldValue = dic[FieldName].GetValue(obj, null);
                    }
                    else
                    {
                        // With no matching property the value is an empty string, not null, so
                        // even a Number field is written as "".
                        FieldValue = "";
                    }

                    // Each member is written as a quoted string with a leading comma. PayKind "PO"
                    // and PayType unset give ,"paykind": "PO","paytype": "". Number fields are
                    // quoted too, so a 0 becomes "0".
                    body += string.Format(",\"{0}\": \"{1}\"", FieldName, CheckFiledValue(field, FieldValue));
                }
            }

			// Substring(1) drops the first comma before the braces are added, giving {"paykind":
			// "PO","paytype": ""}. If no field was written, Substring(1) throws.
			string json = "{" + body.Substring(1) + "}";       

            return KsEnc.GetBytes(json);

		}

		/// <summary>
		/// 전문을 데이타(Property)로 변환한다.
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="fields"></param>
		/// <param name="dic"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		private bool SetData(Object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic, byte[] data)
		{
			if (fields == null || data == null)
			{
				return false;
			}

			if (data.Length < 1)
			{
				return false;
			}

			string _data = KsEnc.GetString(data);

			// The members of the parsed object are read by lowercased field name, so the reply's
			// keys must be lower case to match.
			JObject joResponse = Util.JsonParse(_data);

			string value;
			string fieldName;
			foreach (TelegramField field in fields)
			{
				if (field.Enable)
				{
                    switch (field.Type)
                    {
                        case TelegramFieldType.Charactor:
                        case TelegramFieldType.Number:
                        case TelegramFieldType.Number2:
                            break;
                        default:
                            continue;
                    }

                    fieldName = field.Name.ToLower();
                    if (dic.ContainsKey(fieldName))
                    {
                        // Only trailing whitespace is removed.
                        value = Util.ToString(joResponse[fieldName]).TrimEnd();
						value = value.TrimEnd();
						if (field.Type == TelegramFieldType.Number || field.Type == TelegramFieldType.Number2)
						{
							if (value == "")
							{
								value = "0";
							}
							if (field.Type == TelegramFieldType.Number)
							{
								dic[fieldName].SetValue(obj, Convert.ToInt32(value), null);
							}
							else
							{
								dic[fieldName].SetValue(obj, Convert.ToDouble( value), null);
							}
						}
						else
						{
							// Charactor values are stored as the trimmed string.
							dic[fieldName].SetValue(obj, value, null);
						}
					}
				}
			}

			// True means only that the data was non-empty and was walked; false comes only from
			// null or empty data.
			return true;
		}

		#region ITelegram 멤버
		/// <summary>
		/// Each part is built only while it is unset, but InitProperty runs on every call and puts
		/// the Protocol and Number defaults back.
		/// </summary>
		public void Initialize()
		{
			// 전문 타입 초기화
			if (_tgType == TelegramType.None)
			{
				_tgType = DefineType();
			}

			// 문서 타입 초기화
			if (_tgFormat == TelegramFormat.None)
			{
				_tgFormat = DefineFormat();
			}

			// 필드 초기화
			if (_tgFields == null)
			{
				_tgFields = DefineFields();

				// 필드 리스트를 정렬한다
				if (_tgFields != null)
				{
					// The sort sets the output order. Because List.Sort is unstable, fields
					// sharing an Index keep no guaranteed order.
					_tgFields.Sort(new TelegramFieldComparer());
				}
			}

			// PropertyInfo 초기화
			if (_propertyInfo == null)
			{
				// Every public property is indexed, including Type and Format.
				PropertyInfo[] pinfo = this.GetType().GetProperties();
				_propertyInfo = new Dictionary<string, PropertyInfo>();
				foreach (PropertyInfo info in pinfo)
				{
					_propertyInfo.Add(info.Name.ToLower(), info);
				}
			}

			// Property 초기화
			this.InitProperty(this, _tgFields, _propertyInfo);
		}

		public int GetLength()
		{
			int len = GetTotalLength(this, _tgFields, _propertyInfo);
			return len;
		}

		public byte[] GetData()
		{
           return GetData(this, _tgFields, _propertyInfo);
		}

        public string GetStrData()
        {
            return Telegram.KsEnc.GetString(GetData(this, _tgFields, _propertyInfo));
        }

		public bool SetData(byte[] data)
		{
			return SetData(this, _tgFields, _propertyInfo, data);
		}

		public TelegramType Type
		{
			get { return _tgType; }
		}

		public TelegramFormat Format
		{
			get { return _tgFormat; }
		}

		#endregion

		/// <summary>
		/// KSPayCatTelegramFieldComparer
		/// </summary>
		private class TelegramFieldComparer : IComparer<TelegramField>
		{
			#region IComparer<TelegramField> 멤버

			public int Compare(TelegramField x, TelegramField y)
			{
				// Fields are ordered by ascending Index.
				return x.Index.CompareTo(y.Index);
			}

			#endregion
		}
	}
}
