/*
 * Converts between typed property values and fixed-layout byte messages in the Korean encoding,
 * with subclasses supplying the layout. A subclass lists its fields through DefineFields, and the
 * base constructor calls Initialize, which sorts that list by Index and maps each field to the
 * public property of the same name, ignoring case. GetData walks the sorted fields in order and
 * formats each value into a string, inserts an optional whole-message length prefix, then encodes
 * the result. SetData walks the same order over received bytes and writes the decoded values back
 * into the properties. ChangeEnable and ChangeLength alter the instance's field list, so they
 * change the layout used by every later build and parse.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;

namespace Norvabex.Com
{
    /// <summary>
    /// One instance holds a single message's values in its own properties, and its field list and
    /// property map are built once per instance.
    /// </summary>
    public abstract class Telegram : ITelegram
    {
        #region ###변수###
        /// <summary>
        /// Protocol fields are appended to the message as the string form of these characters, so
        /// each one takes a single byte.
        /// </summary>
        public static char STX = (char)0x02;				// 전문 전문 시작
        public static char FS = (char)0x1C;				// 전문 전문 필드 구분자
        public static char ETX = (char)0x03;				// 전문 전문 END
        public static char CR = (char)0x0D;				// 전문 줄

        /// <summary>
        /// Every byte count, truncation, encode and decode in this class uses this encoding, where
        /// Hangul takes two bytes and ASCII one, so every field length here is a byte length and
        /// not a character count.
        /// </summary>
        public static Encoding KsEnc = Encoding.GetEncoding("ks_c_5601-1987");

        private TelegramType _tgType;
        private TelegramFormat _tgFormat;
        /// <summary>
        /// Sorted by Index in Initialize, and every length, build and parse pass walks it in that
        /// order, so list order is the order of fields in the message.
        /// </summary>
        private List<TelegramField> _tgFields;
        /// <summary>
        /// Keys are lower-cased property names, which is how a field's Name finds its property
        /// regardless of case.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfo; //Property를 담을 Dictionary
        #endregion

        #region ###기본 인터페이스 구현###
        /// <summary>
        /// These three are called from the base constructor through Initialize, which runs before
        /// any subclass constructor body, so they cannot rely on subclass instance state.
        /// </summary>
        protected abstract TelegramType DefineType();
        protected abstract TelegramFormat DefineFormat();
        protected abstract List<TelegramField> DefineFields();

        /// <summary>
        /// Holds the name that FindFieldPredicate compares against, because List.FindIndex only
        /// accepts a one-argument predicate.
        /// </summary>
        string _findKey = "";

        public Telegram()
        {
            Initialize();
        }
        #endregion

        #region ###내부 함수###
        //전문에서 사용하는 모든 항목을 Property으로 초기화...
        private void InitProperty(object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
        {
            if (fields == null)
                return;

            string lowKey;
            foreach (TelegramField item in fields)
            {
                switch (item.Type)
                {
                    case TelegramFieldType.Charactor:
                    case TelegramFieldType.Number:
                    case TelegramFieldType.Number2:
                        lowKey = item.Name.ToLower();
                        if (dic.ContainsKey(lowKey))
                        {
                            if (item.Type == TelegramFieldType.Charactor)
                            {
                                dic[lowKey].SetValue(obj, (item.Default == null) ? "" : Convert.ToString(item.Default), null);
                            }
                            else if (item.Type == TelegramFieldType.Number)
                            {
                                dic[lowKey].SetValue(obj, (item.Default == null) ? 0 : Convert.ToInt32(item.Default), null);
                            }
                            else
                            {
                                dic[lowKey].SetValue(obj, (item.Default == null) ? 0.0 : Convert.ToDouble(item.Default), null);
                            }
                        }
                        break;
                    default:
                        break;  //TelegramFieldType.Protocol은 속성이 없어서
                }
            }
        }

        //전문의 총 길이를 구함...
        private int GetTotalLength(object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
        {
            if (fields == null)
                return 0;

            int valLen;
            int length = 0;
            int useLen = 0;
            string lowKey;
            foreach (TelegramField item in fields)
            {
                if(item.Enable)
                {
                    useLen = 0;
                    switch (item.Type)
                    {
                        case TelegramFieldType.Protocol:
                            useLen = (item.Default is byte) ? 1 : KsEnc.GetByteCount(Convert.ToString(item.Default));
                            break;
                        case TelegramFieldType.Length_All:
                        case TelegramFieldType.Length:
                            useLen = item.Length.Value;
                            break;
                        default:
                            if(item.Length.Variable)
                            {
                                lowKey = item.Name.ToLower();
                                if (dic.ContainsKey(lowKey))
                                {
                                    valLen = KsEnc.GetByteCount(Convert.ToString(dic[lowKey].GetValue(obj, null)));

                                    if(valLen > item.Length.Value)
                                    {
                                        useLen = item.Length.Value;
                                    }
                                    else
                                    {
                                        useLen = valLen;
                                    }
                                }
                            }
                            else
                            {
                                useLen = item.Length.Value;
                            }
                            break;
                    }
                    length += useLen;
                }
            }
            return length;
        }

        //전문에 사용되는 값이 제약을 벗어나는 경우 자르면서 Check한다.
        //여기서 전문으로 Marshal하기 위해 문자열로 전환한다.
        private string CheckFiledValue(TelegramField field, object val)
        {
            string strVal;
            if(val == null)
            {
                if(field.Type == TelegramFieldType.Number || field.Type == TelegramFieldType.Number2)
                {
                    strVal = "0";
                }
                else
                {
                    strVal = "";
                }
            }
            else
            {
                strVal = Convert.ToString(val);
            }
            int nByteLen = KsEnc.GetByteCount(strVal);

            #region ### 데이터가 정해진 길이 보다 길때는 강제 잘라 버림 ###
            if(nByteLen > field.Length.Value)
            {
                byte[] byteVal = KsEnc.GetBytes(strVal);
                strVal = KsEnc.GetString(byteVal, 0, field.Length.Value);
                nByteLen = field.Length.Value;
            }
            #endregion

            #region ### 고정길이(가변이 아님) 인경우에 대한 Format 두자 ###
            if (field.Length.Variable == false)
            {
                // String.Format pads by characters, so the width drops by the extra bytes of
                // two-byte characters. For a 10-byte field holding "가나" (4 bytes, 2 characters),
                // the width is 10 - (4 - 2) = 8, which gives 2 characters and 6 spaces, or 10
                // bytes.
                nByteLen = field.Length.Value - (nByteLen - strVal.Length);
                if (field.Type == TelegramFieldType.Number)
                {
                    // Right-aligned with leading zeros, so 345 in a 12-byte field becomes
                    // "000000000345". The value must parse as an Int64, or Convert throws.
                    strVal = string.Format("{0, 0:D" + Convert.ToString(nByteLen) + "}", Convert.ToInt64(strVal));  //Integer가 편하겠지...
                }
                else if (field.Type == TelegramFieldType.Number2)
                {
                    // Right-aligned to the width, then the spaces become zeros, so 12.5 in a
                    // 10-byte field goes from "      12.5" to "00000012.5".
                    strVal = string.Format("{0, " + Convert.ToString(nByteLen) + "}", Convert.ToDouble(strVal)).Replace(" ", "0");  //Double일 경우 일단 다말세우고 공백을 0으로 리플레이스...
                }
                else
                {
                    // Left-aligned with trailing spaces, so "0521" in a 7-byte field becomes
                    // "0521" followed by three spaces.
                    strVal = string.Format("{0, -" + Convert.ToString(nByteLen) + "}", strVal);  //왼쪽 정렬
                }
            }
            #endregion

            return strVal;
        }

        //Telegram Field에 대한 FindIndex에 대한 조건 함수
        private bool FindFieldPredicate(TelegramField field)
        {
            if (field.Name == _findKey)
            {
                return true;
            }
            return false;
        }

        //Field Index찾기..
        protected int FindField(List<TelegramField> fields, string name)
        {
            if (fields == null || fields.Count == 0)    //Null check...
                return -1;

            if (name == null || name == "")             //Empty check...
                return -1;

            _findKey = name;
            /*
                FindIndex predicate delegate 에 대한 조건을 전달하여 찾는다.
                그런데 구조체 내의 멤버 필드에 대한 조건이나 직접적으로 FindIndex(|x| x.Name = name)와
                같은 조건을 줄 수 없다. 그래서 만약을 멀티쓰래드가 고려되지 않은 프로그램에서
                _find 전역 멤버를 만들어 사용.. 생각보다 최적화 참 잘 되어 있음...
             */
            return fields.FindIndex(FindFieldPredicate);
        }

        //지정한 필드들의 사용 여부를 변경한다.
        protected void ChangeEnable(string[] fNames, bool enable)
        {
            if (fNames == null || _tgFields == null)
                return;

            int fieldIndex = -1;
            for (int i = 0; i < fNames.Length; i++)
            {
                fieldIndex = FindField(_tgFields, fNames[i]);
                if (fieldIndex != -1)
                {
                    _tgFields[fieldIndex].Enable = enable;
                }
            }
        }

        //지정한 필드의 길이를 고정길이로 변경한다.
        protected void ChangeLength(string name, int length)
        {
            if (name == "" || _tgFields == null)
                return;

            int fieldIndex = FindField(_tgFields, name);
            if (fieldIndex != -1)
            {
                _tgFields[fieldIndex].Length = new TelegramFieldLength(length, false);
            }
        }

        //전문에 사용되는 모든 필드의 값을 문자열로 조합한다.(실제 전문 만들기)
        private byte[] GetData(object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic)
        {
            if (fields == null)
                return new byte[0];

            TelegramField telLenAll = null;
            int lenIndex;
            int lenVal;
            int posBack = 0;
            string tmpPropName;
            string tmpLenPoint = "";
            object tmpObjVal;
            foreach (TelegramField item in fields)
            {
                if(item.Enable)
                {
                    switch (item.Type)
                    {
                        case TelegramFieldType.Length_All:
                            // Only the position is kept here, because the total is known only
                            // after every later field has been formatted. Position is counted in
                            // characters, which is what Insert expects.
                            telLenAll = item;
                            posBack = tmpLenPoint.Length;
                            break;
                        case TelegramFieldType.Length:
                            // Writes the byte length of the referenced field's formatted value,
                            // zero-padded to Length.Value digits, so a referenced value of "ABC"
                            // with a 3-digit length gives "003". It writes 0 when the referenced
                            // field is missing or disabled, and it can come before that field
                            // because it formats the value by itself.
                            lenIndex = FindField(fields, item.RefName);
                            lenVal = 0;
                            if (lenIndex != -1 && fields[lenIndex].Enable)
                            {
                                tmpPropName = fields[lenIndex].Name.ToLower();
                                if (dic.ContainsKey(tmpPropName))
                                {
                                    tmpObjVal = dic[tmpPropName].GetValue(obj, null);
                                }
                                else
                                {
                                    tmpObjVal = null;
                                }
                                lenVal = KsEnc.GetByteCount(CheckFiledValue(fields[lenIndex], tmpObjVal));
                            }
                            tmpLenPoint += string.Format("{0, 0:D" + Convert.ToString(item.Length.Value) + "}", lenVal);
                            break;
                        case TelegramFieldType.Charactor:
                        case TelegramFieldType.Number:
                        case TelegramFieldType.Number2:
                            tmpPropName = item.Name.ToLower();
                            if (dic.ContainsKey(tmpPropName))
                            {
                                tmpObjVal = dic[tmpPropName].GetValue(obj, null);
                            }
                            else
                            {
                                tmpObjVal = null;
                            }
                            tmpLenPoint += CheckFiledValue(item, tmpObjVal);
                            break;
                        case TelegramFieldType.Protocol:
                            // The Default is appended as text, which for the char constants above
                            // means one byte each.
                            tmpLenPoint += (item.Default is byte) ? " " : Convert.ToString(item.Default);
                            break;
                        default:
                            break;
                    }
                }
            }

            #region ### 전체길이 Field가 존재할 경우 설정해 준다. ###/
            if (telLenAll != null)
            {
                // Counts the bytes of everything except the prefix itself. For Telegram_Railplus2
                // with only single-byte values this is 464, so "0464" is inserted at the front.
                lenVal = KsEnc.GetByteCount(tmpLenPoint);
                string strLenAll = string.Format("{0, 0:D" + Convert.ToString(telLenAll.Length.Value) + "}", lenVal);
                tmpLenPoint = tmpLenPoint.Insert(posBack, strLenAll);
            }
            #endregion

            /*
            Protocol을 설정하기 위해 string으로 전환된 Data를 byte로 다시 바꾼다.
            Protocol의 의미는 byte index와 일치하므로 해당 Index로 찾아서 쓴다.
            */
            int tmpIndex = 0;
            // Each enabled field moves tmpIndex by its declared length, so the offsets match real
            // byte positions only while every enabled field was written at its declared length.
            // Char Defaults are not bytes, so the text appended for them earlier is left as it is.
            byte[] retByte = KsEnc.GetBytes(tmpLenPoint);
            foreach (TelegramField item in fields)
            {
                if (item.Enable)
                {
                    if (item.Type == TelegramFieldType.Protocol && item.Default is byte)
                    {
                        retByte[tmpIndex] = (byte)item.Default;
                    }

                    tmpIndex += item.Length.Value;
                }
            }
            return retByte;
        }

        
        /// <summary>
        /// Reads data in the same field order GetData writes it and returns false for null fields,
        /// null data or empty data. Bytes past the layout are ignored, while data shorter than the
        /// layout makes GetString throw instead of returning false.
        /// </summary>
        private bool SetData(object obj, List<TelegramField> fields, Dictionary<string, PropertyInfo> dic, byte[] data)
        {
            if (fields == null || data == null)
            {
                return false;
            }
            if (data.Length < 1)
            {
                return false;
            }

            int dataIndex = 0;
            string tmpVal;
            string tmpName;
            Dictionary<string, int> lenInfo = new Dictionary<string, int>();
            foreach (TelegramField item in fields)
            {
                if(item.Enable)
                {
                    switch (item.Type)
                    {
                        case TelegramFieldType.Length_All:
                            // The received total is read only to move past it and is never
                            // compared with data.Length.
                            tmpVal = KsEnc.GetString(data, dataIndex, item.Length.Value);
                            dataIndex += item.Length.Value;
                            break;
                        case TelegramFieldType.Length:  //length는 너무 믿지말자.... 스팟 전문 FS가 빠진 전문이 넘어와서...
                            // Received lengths are stored under the lower-cased RefName, and only
                            // the first one for each name is kept. The cursor always moves by the
                            // declared width, and non-numeric text makes Convert.ToInt32 throw.
                            tmpName = item.RefName.ToLower();
                            if (!lenInfo.ContainsKey(tmpName))
                            {
                                tmpVal = KsEnc.GetString(data, dataIndex, item.Length.Value);
                                lenInfo.Add(tmpName, Convert.ToInt32(tmpVal));
                            }
                            dataIndex += item.Length.Value;
                            break;
                        case TelegramFieldType.Charactor:
                        case TelegramFieldType.Number:
                        case TelegramFieldType.Number2:
                            tmpName = item.Name.ToLower();
                            // A variable field needs an earlier enabled Length field whose RefName
                            // matches its Name ignoring case, or the lenInfo lookup throws.
                            if (item.Length.Variable == true)  //가변길이 필드면
                            {
                                tmpVal = KsEnc.GetString(data, dataIndex, lenInfo[tmpName]);
                                dataIndex += lenInfo[tmpName];
                            }
                            else
                            {
                                tmpVal = KsEnc.GetString(data, dataIndex, item.Length.Value);
                                dataIndex += item.Length.Value;
                            }

                            if (dic.ContainsKey(tmpName))   //내부 클래스에 항목이 있으면 세팅해 준다.
                            {
                                // Removes the right padding that CheckFiledValue adds. Numeric
                                // text keeps its leading zeros for Convert, so "000000000012"
                                // gives 12 and "00000012.5" gives 12.5.
                                tmpVal = tmpVal.TrimEnd();

                                if (item.Type == TelegramFieldType.Number || item.Type == TelegramFieldType.Number2)
                                {
                                    if (tmpVal == "") { tmpVal = "0"; }

                                    if (item.Type == TelegramFieldType.Number)
                                    {
                                        dic[tmpName].SetValue(obj, Convert.ChangeType(tmpVal, dic[tmpName].PropertyType), null);
                                    }
                                    else
                                    {
                                        dic[tmpName].SetValue(obj, Convert.ToDouble(tmpVal), null);
                                    }
                                }
                                else
                                {
                                    dic[tmpName].SetValue(obj, tmpVal, null);
                                }
                            }
                            break;
                        case TelegramFieldType.Protocol:
                            // Protocol bytes are skipped by their declared length without checking
                            // what they contain.
                            dataIndex += item.Length.Value;
                            break;
                        default:
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Telegram Field들의 정렬을 위한 Comparer
        /// 해당 Field들의 index로 정렬한다.
        /// </summary>
        private class TelegramFieldComparer : IComparer<TelegramField>	//Comparer
        {
            public int Compare(TelegramField x, TelegramField y)
            {
                return x.Index.CompareTo(y.Index);
            }
        }
        #endregion

        #region ###공개 함수###
        /// <summary>
        /// The type, format, field list and property map are each built only once, while their
        /// values are still Unknown or null. Calling this again therefore only resets every
        /// property to its field Default. The map holds every public property, including Type and
        /// Format, and two properties whose names differ only in case would make Add throw.
        /// </summary>
        public void Initialize()
        {
            if (_tgType == TelegramType.Unknown)
            {
                _tgType = DefineType();
            }

            if (_tgFormat == TelegramFormat.Unknown)
            {
                _tgFormat = DefineFormat();
            }

            if (_tgFields == null)
            {
                _tgFields = DefineFields();
                if (_tgFields != null)
                {
                    /*
                        각종 연산 및 세팅 하기 전에 정렬
                    */
                    _tgFields.Sort(new TelegramFieldComparer());
                }
            }

            if (_propertyInfo == null)
            {
                PropertyInfo[] tmpPropInfo = GetType().GetProperties();
                _propertyInfo = new Dictionary<string, PropertyInfo>();

                foreach (PropertyInfo item in tmpPropInfo)
                {
                    _propertyInfo.Add(item.Name.ToLower(), item);
                }
            }

            InitProperty(this, _tgFields, _propertyInfo);
        }

        /// <summary>
        /// Telegram Field 길이의 합을 구하라...
        /// 실제 Telegram 길이를 구하는 것이니.. 아껴 쓰자...
        /// </summary>
        public int GetLength()
        {
            return GetTotalLength(this, _tgFields, _propertyInfo);
        }

        /*
        많이 사용될 수 있는, 혹은 함수 중첩의 바닥으로서의 역할을 GetData모든 필드 조합, GetTotalLength...
        5개의 집합체로서.. 그 결실의 Complex
        */
        public byte[] GetData()
        {
            return GetData(this, _tgFields, _propertyInfo);
        }


        /// <summary>
        /// Get telegram string 
        /// </summary>
        public string GetStrData()
        {
            // Encodes the message with KsEnc and then decodes it again with the same encoding,
            // giving the message as text.
            string strData = KsEnc.GetString(GetData(this, _tgFields, _propertyInfo));

            return strData;

        }

        /// <summary>
        /// Set telegram byte array.
        /// </summary>
        /// <param name="data">The data array.</param>
        public bool SetData(byte[] data)
        {         
                      
                // Overwrites the properties of the fields it reads, and leaves properties with no
                // field untouched.
                return SetData(this, _tgFields, _propertyInfo, data);
        }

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

    /// <summary>
    /// 도시철도 TMONEY 티머니 전문2.0
    /// </summary>
    public class Telegram_Railplus2 : Telegram
    {
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Tmoney_Pay;
        }

        #region ###전문 필드###
        /// <summary>
        /// The layout starts with a common header of length prefix, STX, TransType, TerminalNo,
        /// Merchant, TelegramNo, Status and Message. A 400-byte body follows, and the message ends
        /// with ETX and CR. With everything enabled it comes to 468 bytes including the 4-byte
        /// prefix.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            int index = 0;          //Field index

            // The whole-message length goes first, so the number it carries covers every byte that
            // follows it.
            fields.Add(new TelegramField(index, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(++index, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            fields.Add(new TelegramField(++index, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "RP"));
            fields.Add(new TelegramField(++index, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(++index, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fields.Add(new TelegramField(++index, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(++index, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(++index, "Message", TelegramFieldType.Charactor, new TelegramFieldLength(32, false), ""));

            // Message took Index 7, so starting at 8 keeps the indices contiguous and the Index
            // sort keeps the fields in this order.
            index = 8;
            fields.Add(new TelegramField(index++, "JobType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "TX"));
            fields.Add(new TelegramField(index++, "RecordType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "D"));
            // An unnamed field matches no property, so GetData writes it as spaces and SetData
            // skips over its bytes.
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Charactor, new TelegramFieldLength(7, false), ""));
            fields.Add(new TelegramField(index++, "TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(index++, "MemberTypeCode", TelegramFieldType.Charactor, new TelegramFieldLength(7, false), "0521"));
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Charactor, new TelegramFieldLength(9, false), ""));
            fields.Add(new TelegramField(index++, "PosSaleDate", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            fields.Add(new TelegramField(index++, "PosReceiptNo", TelegramFieldType.Charactor, new TelegramFieldLength(5, false), ""));
            fields.Add(new TelegramField(index++, "ID_SAM", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            // Number2 fields are written as zero-filled, right-aligned numbers of exactly 10
            // bytes.
            fields.Add(new TelegramField(index++, "NT_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "ID_EP", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(index++, "AliasNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(index++, "NT_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "TRT", TelegramFieldType.Charactor, new TelegramFieldLength(3, false), ""));
            fields.Add(new TelegramField(index++, "ORG_TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            fields.Add(new TelegramField(index++, "ORG_TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(index++, "BAL_EP_BEFORE", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "BPDA", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));   
            fields.Add(new TelegramField(index++, "BAL_EP", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            fields.Add(new TelegramField(index++, "ALG_EP", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "00"));
            fields.Add(new TelegramField(index++, "VK_EP", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            fields.Add(new TelegramField(index++, "ID_CENTER", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            fields.Add(new TelegramField(index++, "NC_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "NI_SAM", TelegramFieldType.Number2, new TelegramFieldLength(5, false), 0));
            fields.Add(new TelegramField(index++, "BAL_SAM_BEFORE", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "BAL_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "TOT_SAM", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "SIGN_IND", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            fields.Add(new TelegramField(index++, "CardType", TelegramFieldType.Number, new TelegramFieldLength(2, false), 0));
            fields.Add(new TelegramField(index++, "UserType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(index++, "PAY_RATE", TelegramFieldType.Charactor, new TelegramFieldLength(5, false), ""));
            fields.Add(new TelegramField(index++, "PAY_AMOUNT", TelegramFieldType.Number2, new TelegramFieldLength(10, false), 0));
            fields.Add(new TelegramField(index++, "HSMStat", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(index++, "ErrorDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            fields.Add(new TelegramField(index++, "ErrorCode", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fields.Add(new TelegramField(index++, "ChargeCancelType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));                    
            // A 97-byte run of spaces that brings the body up to 400 bytes.
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Charactor, new TelegramFieldLength(97, false), ""));

            // ETX and CR close the message, each as a single byte.
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));            

            return fields;
        }
        #endregion

        #region ### 전문 프로퍼티 ###
        /// <summary>
        /// Property names must match field names ignoring case. A property with no field, or a
        /// field with no property, is simply never transferred.
        /// </summary>
        public string TransType { get; set; }

        public string TerminalNo { get; set; }

        public string Merchant { get; set; }

        public double TelegramNo { get; set; }

        public string Status { get; set; }

        public string Message { get; set; }

        public string JobType { get; set; }

        public string RecordType { get; set; }

        public string TransactionID { get; set; }

        public string MemberTypeCode { get; set; }

        public string PosSaleDate { get; set; }

        public string PosReceiptNo { get; set; }

        public string ID_SAM { get; set; }

        public double NT_SAM { get; set; }

        public string ID_EP { get; set; }

        public string AliasNo { get; set; }

        public double NT_EP { get; set; }

        public string TRT { get; set; }

        public string ORG_TransactDate { get; set; }

        public string ORG_TransactionID { get; set; }

        public double BAL_EP_BEFORE { get; set; }

        public double BPDA { get; set; }

        public double BAL_EP { get; set; }
        
        public string TransactDate { get; set; }

        public string ALG_EP { get; set; }

        public int VK_EP { get; set; }

        public int ID_CENTER { get; set; }

        public double NC_SAM { get; set; }
        
        public double NI_SAM { get; set; }
        
        public double BAL_SAM_BEFORE { get; set; }

        public double BAL_SAM { get; set; }

        public double TOT_SAM { get; set; }

        public string SIGN_IND { get; set; }

        public int CardType { get; set; }
        
        public string UserType { get; set; }

        public string PAY_RATE { get; set; }

        public double PAY_AMOUNT { get; set; }

        public string HSMStat { get; set; }

        public string ErrorDate { get; set; }
        
        public string ErrorCode { get; set; }

        public string ChargeCancelType { get; set; }
        #endregion
    }

    /// <summary>
    /// 도시철도 TMONEY 전문2.0 PL
    /// </summary>
    
    public class Telegram_Railplus2_PL : Telegram
    {
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Tmoney_PL;
        }

        #region ###전문 필드###
        /// <summary>
        /// Uses the same header as Telegram_Railplus2, followed by a shorter lookup body: JobType
        /// "A1", two single Protocol characters, a 50-byte filler, the card identifiers and a
        /// 278-byte filler.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            int index = 0;          //Field index

            fields.Add(new TelegramField(index, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            fields.Add(new TelegramField(++index, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            fields.Add(new TelegramField(++index, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "RP"));
            fields.Add(new TelegramField(++index, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fields.Add(new TelegramField(++index, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fields.Add(new TelegramField(++index, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(++index, "Status", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fields.Add(new TelegramField(++index, "Message", TelegramFieldType.Charactor, new TelegramFieldLength(32, false), ""));

            index = 8;
            fields.Add(new TelegramField(index++, "JobType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "A1"));
            // A char Default is appended as its string form through KsEnc, while a byte Default
            // holds one placeholder byte that the byte-overwrite pass replaces.
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), (char)0x01));
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), (byte)0x8C));
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Charactor, new TelegramFieldLength(50, false), ""));
            fields.Add(new TelegramField(index++, "TransactionID", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            fields.Add(new TelegramField(index++, "MemberID", TelegramFieldType.Charactor, new TelegramFieldLength(8, false), ""));
            fields.Add(new TelegramField(index++, "TransactDate", TelegramFieldType.Charactor, new TelegramFieldLength(14, false), ""));
            fields.Add(new TelegramField(index++, "ID_EP", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fields.Add(new TelegramField(index++, "AliasNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            // Trailing spaces that pad out the body.
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Charactor, new TelegramFieldLength(278, false), ""));                


            fields.Add(new TelegramField(index++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            fields.Add(new TelegramField(index++, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));            

            return fields;
        }
        #endregion
        #region ### 전문 프로퍼티 ###

        public string TransType { get; set; }

        public string TerminalNo { get; set; }

        public string Merchant { get; set; }

        public double TelegramNo { get; set; }

        public string Status { get; set; }

        public string Message { get; set; }

        public string JobType { get; set; }

        /// <summary>
        /// No field is named RecordLength, so GetData never writes it, SetData never fills it and
        /// Initialize leaves it null.
        /// </summary>
        public string RecordLength { get; set; }

        public string TransactionID { get; set; }

        public string MemberID { get; set; }

        public string TransactDate { get; set; }

        public string ID_EP { get; set; }
        
        public string AliasNo { get; set; }        
        
        #endregion
    }
}
