/*
 * Turns an object's public properties into a fixed-width message and back, driven by a field list
 * that each subclass supplies through DefineType, DefineFormat and DefineFields. The constructor
 * runs Initialize, which caches the type, the format and the fields sorted by Index, maps every
 * public property by lower-cased name and loads each mapped property with its field default.
 * GetData renders every enabled field through CheckFieldValue. It fills Length entries from the
 * size of the field they refer to and the Length_All entry from the size of everything else, then
 * joins the pieces. SetData walks the same list over received bytes and writes values back, and
 * ChangeEnable and ChangeLength let subclasses reshape the layout between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Reflection;

namespace Norvabex.Com
{
    public abstract class Telegram2 : ITelegram
    {
        #region Member Variable

        /// <summary>
        /// Initialize fills these once. _tgFields is the live layout that ChangeEnable and
        /// ChangeLength alter, so their changes last for the life of the instance.
        /// </summary>
        private TelegramType _tgType;
        private TelegramFormat _tgFormat;
        private List<TelegramField> _tgFields;
        /// <summary>
        /// Maps each lower-cased property name to its PropertyInfo, taken from
        /// GetType().GetProperties(). It therefore covers the concrete subclass's public
        /// properties, Type and Format included.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfo;

        #endregion

        #region Abstract Method

        protected abstract TelegramType DefineType();

        protected abstract TelegramFormat DefineFormat();

        protected abstract List<TelegramField> DefineFields();

        #endregion

        #region Constructor

        /// <summary>
        /// Initialize runs inside the base constructor, before any subclass constructor body. The
        /// Define methods and property setters therefore must not rely on state that a subclass
        /// constructor would set.
        /// </summary>
        public Telegram2()
        {
            this.Initialize();
        }

        /// <summary>
        /// Holds the name that FindFieldPredicate compares against, because a FindIndex predicate
        /// receives only the element; FindField sets it just before each search.
        /// </summary>
        private string _findKey = "";
        #endregion

        #region Private Method

        //초기화, Property 캐싱해서 Dictionary에 저장
        private void InitProperty(object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
        {
            // Gives each mapped property its field's default, converted to the property's kind:
            // text becomes a string, Number and Int become int, Number2 becomes double, and Byte
            // and Byte64 take the default as it is. A null default becomes "", 0 or an empty byte
            // array. Protocol and length entries are skipped, and so are names with no matching
            // property. Setters run normally, so a setter that toggles other entries fires here
            // too.
            if (fields == null)
            {
                return;
            }

            string fName;

            foreach (TelegramField field in fields)
            {
                if (field.Type == TelegramFieldType.Protocol
                    || field.Type == TelegramFieldType.Length
                    || field.Type == TelegramFieldType.Length_All)
                {
                    continue;
                }
                // The property match ignores letter case, while FindField compares names exactly.
                fName = field.Name.ToLower();
                if (dic.ContainsKey(fName) == false)
                {
                    continue;
                }

                switch (field.Type)
                {
                    case TelegramFieldType.Charactor:
                        dic[fName].SetValue(obj, field.Default == null ? "" : Util.ToString(field.Default), null);
                        break;
                    case TelegramFieldType.Number:
                    case TelegramFieldType.Int:
                        dic[fName].SetValue(obj, field.Default == null ? 0 : Util.ToInteger(field.Default), null);
                        break;
                    case TelegramFieldType.Number2:
                        dic[fName].SetValue(obj, field.Default == null ? 0 : Util.ToDouble(field.Default), null);
                        break;
                    case TelegramFieldType.Byte:
                    case TelegramFieldType.Byte64:
                        dic[fName].SetValue(obj, field.Default == null ? new byte[0] : field.Default, null);
                        break;
                    default:
                        break;
                }
            }
        }

        //전체 전문길이
        private int GetTotalLength(object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
        {
            // Measures by building the whole message and taking its size, so it costs as much as
            // GetData and includes the length prefix. With no field list it returns 0.
            byte[] data = GetData(obj, fields, dic) as byte[];
            if (data != null)
            {
                return data.Length;
            }
            return 0;
        }

        /// <summary>
        /// Each enabled entry is rendered into its own slot of allData, indexed like the field
        /// list, so the Length_All slot can be filled after every other size is known. A disabled
        /// entry leaves its slot null and adds no bytes.
        /// </summary>
        private byte[] GetData(object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
        {
            if (fields == null)
            {
                return new byte[0];
            }

            TelegramField lengthField = null;
            int fIndex;
            int tLength = 0;
            int lengthIndex = 0;
            int len;
            byte[] lenData;
            string fName;
            byte[][] allData = new byte[fields.Count][];

            //전문 데이터 만들기
            for (int i = 0; i < fields.Count; i++)
            {

                allData[i] = null;

                if (fields[i].Enable == false)
                {
                    continue;
                }

                switch (fields[i].Type)
                {
                    // Only the position is recorded here; the digits are written after the loop,
                    // once the other sizes are summed.
                    case TelegramFieldType.Length_All:	//전체 길이
                        lengthField = fields[i];
                        lengthIndex = i;
                        break;
                    case TelegramFieldType.Length:		//길이(뒤에 해당 전문 필드명이 넘어옴)
                        // Renders the entry named by RefName only to measure it, then writes its
                        // byte count zero-padded to this entry's width. A missing or disabled
                        // target gives 0. For example, a 100-byte TransFormData behind a
                        // four-digit length entry yields "0100".
                        fIndex = FindField(fields, fields[i].RefName);
                        len = 0;
                        if (fIndex > -1 && fields[fIndex].Enable)
                        {
                            fName = fields[fIndex].Name.ToLower();
                            lenData = CheckFieldValue(fields[fIndex], (dic.ContainsKey(fName) ? dic[fName].GetValue(obj, null) : null)) as byte[];
                            if (lenData != null)
                            {
                                len = lenData.Length;
                                Array.Clear(lenData, 0, lenData.Length);
                            }
                        }
                        allData[i] = Telegram.KsEnc.GetBytes(len.ToString("D" + fields[i].Length.Value));
                        break;
                    case TelegramFieldType.Charactor:
                    case TelegramFieldType.Number:
                    case TelegramFieldType.Number2:
                    case TelegramFieldType.Byte:
                    case TelegramFieldType.Byte64:
                    case TelegramFieldType.Int:
                        fName = fields[i].Name.ToLower();
                        allData[i] = CheckFieldValue(fields[i], (dic.ContainsKey(fName) ? dic[fName].GetValue(obj, null) : null)) as byte[];
                        break;
                    case TelegramFieldType.Protocol:
                        allData[i] = Telegram.KsEnc.GetBytes(Util.ToString(fields[i].Default));
                        break;
                    default:
                        break;
                }
                if (allData[i] != null)
                {
                    tLength += allData[i].Length;
                }
            }

            //전체길이 데이터 만들기
            if (lengthField != null)
            {
                // The count written here covers every byte except this prefix itself, and the
                // prefix is then added to the buffer size. For example, a 320-byte body gives
                // "0320" and a 324-byte message. "D" sets only a minimum width, so a body of 10000
                // bytes or more would give five digits.
                allData[lengthIndex] = Telegram.KsEnc.GetBytes(tLength.ToString("D" + lengthField.Length.Value));
                if (allData[lengthIndex] != null)
                {
                    tLength += allData[lengthIndex].Length;
                }
            }



            //전체 전문 인덱스
            byte[] all = new byte[tLength];
            fIndex = 0;
            for (int i = 0; i < allData.Length; i++)
            {
                // Zero-length pieces are skipped, and every piece is wiped after copying. Each
                // piece came fresh from CheckFieldValue or KsEnc.GetBytes, so the properties keep
                // their values.
                if (allData[i] != null && allData[i].Length >= 1)
                {
                    Buffer.BlockCopy(allData[i], 0, all, fIndex, allData[i].Length);
                    fIndex += allData[i].Length;
                    Array.Clear(allData[i], 0, allData[i].Length);
                }
            }

            return all;
        }

        //필드 유효성 체크 후 Byte배열 리턴
        private byte[] CheckFieldValue(TelegramField field, object val)
        {
            // Renders one value as bytes for its entry. Text and number types are measured in
            // KsEnc bytes rather than characters. An over-long value is cut to the width in bytes,
            // and a fixed entry is then padded: numbers on the left with zeros, text on the right
            // with spaces. A variable entry is neither padded nor extended.
            byte[] tmp = null;
            byte[] result = new byte[0];

            switch (field.Type)
            {
                case TelegramFieldType.Charactor:
                case TelegramFieldType.Number:
                case TelegramFieldType.Number2:
                    string s;
                    // A missing number becomes "0" so it still renders as zeros; a missing text
                    // value is passed to Util.ToString as it is.
                    if (val == null
                        && (field.Type == TelegramFieldType.Number
                            || field.Type == TelegramFieldType.Number2))
                    {
                        s = "0";
                    }
                    else
                    {
                        s = Util.ToString(val);
                    }

                    int length = Telegram.KsEnc.GetByteCount(s);
                    if (length > field.Length.Value)
                    {
                        tmp = Telegram.KsEnc.GetBytes(s);
                        s = Telegram.KsEnc.GetString(tmp, 0, field.Length.Value);
                        length = field.Length.Value;
                    }
                    if (field.Length.Variable == false)
                    {
                        // Turns the byte width into a character count, because padding adds one
                        // byte per character. For example, width 10 with a 3-character value that
                        // encodes to 5 bytes gives 10 - (5 - 3) = 8 characters, which encode to
                        // exactly 10 bytes.
                        length = field.Length.Value - (length - s.Length);
                        if (field.Type == TelegramFieldType.Number)
                        {
                            // Number pads the integer with leading zeros, so a value of 7 in a
                            // 2-digit entry becomes "07".
                            s = Util.ToInteger(s).ToString("D" + length);
                        }
                        else if (field.Type == TelegramFieldType.Number2)
                        {
                            // Number2 pads the double's default ToString form, which follows the
                            // current culture. In nine characters a value of 15000 becomes
                            // "000015000", and 12.5 with a '.' separator becomes "0000012.5".
                            s = Util.ToDouble(s).ToString().PadLeft(length).Replace(" ", "0");
                        }
                        else
                        {
                            s = s.PadRight(length, ' ');
                        }
                    }
                    result = Telegram.KsEnc.GetBytes(s);
                    if (tmp != null)
                    {
                        Array.Clear(tmp, 0, tmp.Length);
                    }
                    s = "";
                    break;
                case TelegramFieldType.Int:
                    // Int uses four big-endian bytes, the order SetData reads; any width other
                    // than 4 yields that many zero bytes instead.
                    tmp = BitConverter.GetBytes(Util.ToInteger(val));
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(tmp);
                    }
                    if (tmp.Length == field.Length.Value)
                    {
                        result = tmp;
                    }
                    else
                    {
                        result = new byte[field.Length.Value];
                    }
                    break;
                case TelegramFieldType.Byte:
                    tmp = val as byte[];
                    if (tmp == null)
                    {
                        tmp = new byte[0];
                    }
                    // The slot starts as spaces (0x20), and a value that fits is copied to its
                    // front. A value longer than a fixed width leaves the whole slot as spaces. A
                    // variable entry takes exactly the value's length.
                    result = new byte[field.Length.Variable ? tmp.Length : field.Length.Value];
                    for (int i = 0; i < result.Length; i++)
                    {
                        result[i] = 0x20;
                    }
                    if (tmp.Length > 0 && tmp.Length <= result.Length)
                    {
                        Buffer.BlockCopy(tmp, 0, result, 0, tmp.Length);
                    }
                    break;
                case TelegramFieldType.Byte64:
                    tmp = val as byte[];
                    if (tmp == null)
                    {
                        tmp = new byte[0];
                    }
                    // The property bytes pass through Util.Base64Decoding first, then are padded
                    // and copied as for Byte, and the intermediate copy is wiped.
                    byte[] tmpOri = Util.Base64Decoding(tmp, Telegram.KsEnc);
                    result = new byte[field.Length.Variable ? tmpOri.Length : field.Length.Value];
                    for (int i = 0; i < result.Length; i++)
                    {
                        result[i] = 0x20;
                    }
                    if (tmpOri.Length > 0)
                    {
                        if (tmpOri.Length <= result.Length)
                        {
                            Buffer.BlockCopy(tmpOri, 0, result, 0, tmpOri.Length);
                        }
                        Array.Clear(tmpOri, 0, tmpOri.Length);
                    }
                    break;
                default:
                    break;
            }

            return result;
        }

        //전문 데이터 fields, dic에 세팅
        private bool SetData(object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic, byte[] data)
        {
            // Parses received bytes into the properties, walking enabled entries in order with idx
            // as the read offset. It returns false on null or empty data. It also returns false
            // when a length or value would run past the end or exceed its declared width, and
            // properties assigned before that point keep their new values.
            if (fields == null || data == null)
            {
                return false;
            }
            if (data.Length < 1)
            {
                return false;
            }

            int dataLen;
            int idx = 0;
            string refName;
            string name;
            string s;
            byte[] temp;
            // Lengths read from Length entries, keyed by the lower-cased name of the entry they
            // describe; only the first length read for a name is kept.
            Dictionary<string, int> lenDic = new Dictionary<string, int>();
            foreach (TelegramField field in fields)
            {
                // Enable is checked as each entry is reached. A setter run earlier in this same
                // loop can therefore switch later entries on or off for this parse.
                if (field.Enable == false)
                {
                    continue;
                }
                switch (field.Type)
                {
                    case TelegramFieldType.Protocol:
                    case TelegramFieldType.Length_All:
                        // Framing bytes and the total length are stepped over by width, without
                        // checking their content.
                        idx += field.Length.Value;
                        continue;
                    case TelegramFieldType.Length:
                        refName = field.RefName.ToLower();
                        if (lenDic.ContainsKey(refName) == false)
                        {
                            if (field.Length.Value > data.Length - idx)
                            {
                                return false;
                            }
                            s = Telegram.KsEnc.GetString(data, idx, field.Length.Value);
                            lenDic.Add(refName, Util.ToInteger(s));
                        }
                        idx += field.Length.Value;
                        continue;
                    case TelegramFieldType.Charactor:
                    case TelegramFieldType.Number:
                    case TelegramFieldType.Number2:
                    case TelegramFieldType.Byte:
                    case TelegramFieldType.Byte64:
                    case TelegramFieldType.Int:
                        break;
                    default:
                        continue;
                }
                name = field.Name.ToLower();
                if (field.Length.Variable)
                {
                    // A variable entry takes the length its Length entry supplied. Without an
                    // earlier enabled Length entry for it, this lookup throws
                    // KeyNotFoundException.
                    dataLen = lenDic[name];
                }
                else
                {
                    dataLen = field.Length.Value;
                }
                if (dataLen < 0 || dataLen > field.Length.Value || dataLen > data.Length - idx)
                {
                    return false;
                }
                if (dic.ContainsKey(name))
                {
                    if (field.Type == TelegramFieldType.Charactor
                        || field.Type == TelegramFieldType.Number
                        || field.Type == TelegramFieldType.Number2)
                    {
                        s = Telegram.KsEnc.GetString(data, idx, dataLen);
                        // Trailing white space is removed, so padded text comes back unpadded and
                        // an all-space number becomes "" and then "0".
                        s = s.TrimEnd();
                        if (field.Type == TelegramFieldType.Number
                            || field.Type == TelegramFieldType.Number2)
                        {
                            if (s == "")
                            {
                                s = "0";
                            }
                            if (field.Type == TelegramFieldType.Number)
                            {
                                dic[name].SetValue(obj, Util.ToInteger(s), null);
                            }
                            else
                            {
                                dic[name].SetValue(obj, Util.ToDouble(s), null);
                            }
                        }
                        else
                        {
                            dic[name].SetValue(obj, s, null);
                        }
                    }
                    else if (field.Type == TelegramFieldType.Int)
                    {
                        // An Int is read only when it is exactly four bytes, taken as big-endian;
                        // other widths leave the property unchanged but are still stepped over.
                        if (dataLen == 4)
                        {
                            temp = new byte[dataLen];
                            Buffer.BlockCopy(data, idx, temp, 0, dataLen);
                            if (BitConverter.IsLittleEndian)
                            {
                                Array.Reverse(temp);
                            }
                            dic[name].SetValue(obj, BitConverter.ToInt32(temp, 0), null);
                        }
                    }
                    else if (field.Type == TelegramFieldType.Byte)
                    {
                        temp = new byte[dataLen];
                        Buffer.BlockCopy(data, idx, temp, 0, dataLen);
                        dic[name].SetValue(obj, temp, null);
                    }
                }
                idx += dataLen;
            }

            return true;
        }

        #endregion

        #region Method

        private bool FindFieldPredicate(TelegramField field)
        {
            if (field.Name == _findKey)
            {
                return true;
            }
            return false;
        }

        protected int FindField(List<TelegramField> fields, string name)
        {
            // Returns the index of the first entry whose Name equals name exactly. It returns -1
            // for a null or empty list, a null or empty name, or when nothing matches.
            if (fields == null || fields.Count == 0)
            {
                return -1;
            }
            if (name == null || name == "")
            {
                return -1;
            }
            _findKey = name;
            return fields.FindIndex(FindFieldPredicate);
        }

        protected void ChangeEnable(string[] fNames, bool enable)
        {
            // Names that are not found are ignored. The flag is set on the live list, so GetData
            // and SetData see it on their next pass.
            if (fNames == null || _tgFields == null)
            {
                return;
            }

            int fIndex = -1;
            for (int i = 0; i < fNames.Length; i++)
            {
                fIndex = FindField(_tgFields, fNames[i]);
                if (fIndex > -1)
                {
                    _tgFields[fIndex].Enable = enable;
                }
            }
        }

        protected void ChangeLength(string fName, TelegramFieldLength length)
        {
            // Replaces the entry's length object; an empty or unknown name, or a missing field
            // list, changes nothing.
            if (fName == "" || _tgFields == null)
            {
                return;
            }
            int fIndex = -1;
            fIndex = FindField(_tgFields, fName);
            if (fIndex > -1)
            {
                _tgFields[fIndex].Length = length;
            }
        }

        public void Initialize()
        {
            // Each part is asked of the subclass only while it is still None or null. Calling
            // Initialize again keeps the layout, along with any enable or length changes, but the
            // last step still resets every mapped property to its default.
            if (_tgType == TelegramType.None)
            {
                _tgType = DefineType();
            }
            if (_tgFormat == TelegramFormat.None)
            {
                _tgFormat = DefineFormat();
            }

            if (_tgFields == null)
            {
                _tgFields = DefineFields();
                if (_tgFields != null)
                {
                    // Sorting by Index lets DefineFields add entries in any order. List.Sort is
                    // not stable, so entries sharing an Index can end up in either order.
                    _tgFields.Sort(delegate(TelegramField field1, TelegramField field2) { return field1.Index.CompareTo(field2.Index); });
                }
            }

            if (_propertyInfo == null)
            {
                PropertyInfo[] infoArray = this.GetType().GetProperties();
                _propertyInfo = new Dictionary<string, PropertyInfo>();
                foreach (PropertyInfo info in infoArray)
                {
                    // Add throws if two public properties differ only in letter case, since both
                    // map to the same lower-cased key.
                    _propertyInfo.Add(info.Name.ToLower(), info);
                }
            }

            InitProperty(this, _tgFields, _propertyInfo);
        }

        public int GetLength()
        {
            return GetTotalLength(this, _tgFields, _propertyInfo);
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

        #endregion

        #region Property

        public TelegramType Type
        {
            get
            {
                return _tgType;
            }
        }

        public TelegramFormat Format
        {
            get
            {
                return _tgFormat;
            }
        }

        #endregion
    }
}
