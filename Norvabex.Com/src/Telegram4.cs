/*
 * Serializes a subclass's public properties into a body of name=value pairs joined by '&' and
 * encoded in KS C 5601, and fills those properties back from a JSON reply. A subclass supplies the
 * message type, the format and the field list. The base constructor calls Initialize, which sorts
 * the fields by Index and maps each lowercased public property name to its PropertyInfo. GetData,
 * GetLength and SetData then walk the same sorted list and look properties up by the field's
 * lowercased name, so a field binds only to a property whose name matches it case-insensitively.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Reflection;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Norvabex.Com
{
	/// <summary>
	/// Telegram 기본 클래스
	/// </summary>
	public abstract class Telegram4 : ITelegram
	{
		/// <summary>
		/// KS_C_5601-1987 Encoding
		/// </summary>
		public static Encoding KsEnc = Encoding.GetEncoding("ks_c_5601-1987");

		/// <summary>
		/// These stay at their None or null defaults until Initialize fills them, and Initialize
		/// fills each one only while it is still unset.
		/// </summary>
		private TelegramType _tgType;
		private TelegramFormat _tgFormat;
		private List<TelegramField> _tgFields;
		/// <summary>
		/// Keys are property names in lower case, so StoreId is stored under "storeid", the form
		/// every lookup by field name uses.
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
        public Telegram4()
		{
			// This runs inside the base constructor, so the abstract Define methods execute before
			// the body of any derived constructor.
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
				// Only Protocol, Number and Number2 fields get their Default copied into the
				// property, converted to a string, with a null Default becoming an empty string.
				// Charactor properties keep whatever they hold, so a Charactor default such as
				// "1010" is not applied here.
				if (field.Type == TelegramFieldType.Protocol || field.Type == TelegramFieldType.Number || field.Type == TelegramFieldType.Number2)
				{
					string key = field.Name.ToLower();
					if (dic.ContainsKey(key))
					{
						object def = field.Default == null ? "" : Convert.ToString(field.Default);
						if (dic[key].PropertyType != typeof(string))
						{
							def = Convert.ChangeType(field.Default ?? 0, dic[key].PropertyType);
						}
						dic[key].SetValue(obj, def, null);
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
				// Disabled fields add nothing to the total.
				if (field.Enable)
				{
					flen = 0;
					if (field.Type == TelegramFieldType.Protocol)
					{
						// A Protocol field counts the encoded byte size of its Default, not its
						// declared Length.
						flen = KsEnc.GetByteCount(Convert.ToString(field.Default));
					}
					else if (field.Type == TelegramFieldType.Length_All || field.Type == TelegramFieldType.Length)
					{
						// Length and Length_All fields count their declared width.
						flen = field.Length.Value;
					}
					else if (field.Length.Variable)  // 가변이면
					{
						// A variable field counts the encoded bytes of the current value, capped
						// at the declared Length. With a cap of 12, "12345" counts 5 and a
						// 15-character value counts 12; each Hangul character takes two bytes in
						// this encoding. A variable field with no matching property counts 0.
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
						// Fixed fields count their full declared width, whatever the value holds.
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
				// A null Number or Number2 value is written as "0" and any other null as an empty
				// string; non-null values go through Convert.ToString.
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
			// This is an exact, case-sensitive match against the key that FindField stored. Unlike
			// the property lookup, the field name is not lowercased here.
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

			// The predicate reads this instance field, so the key must be stored before FindIndex
			// runs. The first field with that name wins, and -1 means no field has it.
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

			// Names that match no field are skipped without error. A disabled field is left out of
			// GetData, SetData and GetLength.
			for (int ix = 0; ix < fNames.Length; ix++)
			{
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
			// A null name passes this check, but FindField then returns -1, so nothing changes.
			if (name == "" || _tgFields == null)
			{
				return;
			}

			int i = this.FindField(_tgFields, name);
			if (i != -1)
			{
				// The new length is always fixed, even if the field was variable before, so
				// GetLength will count its full width.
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
                // Only enabled Charactor, Number and Number2 fields are written, in Index order.
                // Protocol and Length fields never appear in the body.
                if (field.Enable)
                {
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
                        // A field without a matching property is written with an empty value.
                        // Because that value is not null, a Number field here also gets "" rather
                        // than "0".
                        FieldValue = "";
                    }

                    // Each pair is prefixed with '&'. For example, StoreId "S1", AuthTy unset and
                    // TrNo "T9" give "&storeid=S1&authty=&trno=T9", with each value exactly as
                    // CheckFiledValue returns it.
                    body += string.Format("&{0}={1}", FieldName, CheckFiledValue(field, FieldValue));
                }
            }

            // This drops the leading '&'. At least one field must have been written, because
            // Substring(1) on an empty string throws.
            string str = body.Substring(1);

            return KsEnc.GetBytes(str);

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

			string _data = Telegram.KsEnc.GetString(data);

            // The reply is decoded as KS C 5601 text, and only the first row of the table built
            // from the JSON is read.
            DataRow row = Util.JsonToDataTable(_data).Rows[0];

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
                        // Only the end of the value is trimmed; leading spaces stay.
                        string v = Util.ToString(row[fieldName]).TrimEnd();
						v = v.TrimEnd();
						if (field.Type == TelegramFieldType.Number || field.Type == TelegramFieldType.Number2)
						{
							// An empty numeric value becomes 0. Otherwise "42" becomes the int 42
							// for Number or the double 42.0 for Number2, and the property must
							// have the matching type for SetValue to accept it.
							if (v == "")
							{
								v = "0";
							}
							if (field.Type == TelegramFieldType.Number)
							{
								dic[fieldName].SetValue(obj, Convert.ToInt32(v), null);
							}
							else
							{
								dic[fieldName].SetValue(obj, Convert.ToDouble( v), null);
							}
						}
						else
						{
							dic[fieldName].SetValue(obj, v, null);
						}
					}
				}
			}

			// This returns true once the walk ends, whether or not any field matched; false comes
			// only from null or empty input.
			return true;
		}

		#region ITelegram 멤버
		/// <summary>
		/// Each part is built only while it is unset, so calling this again keeps the type, format,
		/// field list and property map. InitProperty still runs on every call, which resets
		/// Protocol and Number values to their defaults.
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
					// Sorting by Index fixes the order used for output and length. List.Sort is
					// not stable, so fields sharing an Index have no set order.
					_tgFields.Sort(new TelegramFieldComparer());
				}
			}

			// PropertyInfo 초기화
			if (_propertyInfo == null)
			{
				// GetProperties returns every public property, including Type and Format. Two
				// names that differ only in case would make Add throw.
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
				// Fields are ordered by ascending Index, so indexes 2, 0, 1 sort to 0, 1, 2.
				return x.Index.CompareTo(y.Index);
			}

			#endregion
		}
	}
}
