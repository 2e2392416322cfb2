/*
 * Shared helpers of all parts: null-safe conversions, string pieces, byte-width (KS C 5601) string
 * layout, dates, registry access, AES strings, hex and base64 bytes, deflate, JSON and plain HTTP.
 * Conversions never throw: null, DBNull and unreadable values give "" or 0. The cipher, deflate and
 * conversion rules are those of Asp2Helper, so data made by one is read by the other.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Norvabex.Com
{
    public static class Util
    {
        private static RandomNumberGenerator _randomSeed = RandomNumberGenerator.Create();

        #region 형변환
        /// <summary>
        /// null, DBNull 은 "", 그 밖에는 Convert.ToString (JValue 는 따옴표 없는 값).
        /// </summary>
        public static string ToString(object value)
        {
            if (value == null || value is DBNull) return "";
            try { return Convert.ToString(value); }
            catch { return ""; }
        }

        /// <summary>
        /// null, DBNull 과 변환할 수 없는 값("COM:3", "12.5", int 범위 밖)은 0.
        /// </summary>
        public static int ToInteger(object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToInt32(value); }
            catch { return 0; }
        }

        public static long ToInt64(object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToInt64(value); }
            catch { return 0; }
        }

        public static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToDouble(value); }
            catch { return 0; }
        }

        public static float ToSingle(object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToSingle(value); }
            catch { return 0; }
        }

        /// <summary>
        /// 숫자(소수, 부호 포함) 문자열인지 체크
        /// </summary>
        public static bool IsNumeric2(string value)
        {
            double d;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out d);
        }
        #endregion

        #region 문자열 분리
        /// <summary>
        /// sep 로 나눈 index(0부터) 번째 조각, 없으면 "". Piece("38400,n,8,1", ',', 3) = "1"
        /// </summary>
        public static string Piece(string value, char sep, int index)
        {
            string[] items = (value ?? "").Split(sep);
            return (index >= 0 && index < items.Length) ? items[index] : "";
        }

        public static string[] Split(string value, string sep)
        {
            return (value ?? "").Split(new string[] { sep }, StringSplitOptions.None);
        }

        /// <summary>
        /// 구분자를 먼저 받는 Split
        /// </summary>
        public static string[] GetSplit(string sep, string value)
        {
            return Split(value, sep);
        }
        #endregion

        #region 바이트 폭 문자열 (한글 2byte)
        /// <summary>
        /// ks_c_5601-1987 바이트 길이: "영수증A" = 7
        /// </summary>
        public static int LenH(string value)
        {
            return Telegram.KsEnc.GetByteCount(value ?? "");
        }

        /// <summary>
        /// start 바이트(0부터) 이후의 나머지, 범위 밖이면 ""
        /// </summary>
        public static string MidH(string value, int start)
        {
            byte[] data = Telegram.KsEnc.GetBytes(value ?? "");
            if (start < 0) start = 0;
            if (data.Length <= start) return "";
            return Telegram.KsEnc.GetString(data, start, data.Length - start);
        }

        /// <summary>
        /// start 바이트부터 len 바이트를 repl 로 덮어쓴다. repl 은 len 에 맞춰 공백으로 채우거나 자르고,
        /// value 가 짧으면 공백을 붙여 늘인다.
        /// </summary>
        public static string MidH(string value, int start, int len, string repl)
        {
            byte[] data = Telegram.KsEnc.GetBytes(value ?? "");
            byte[] rep = Telegram.KsEnc.GetBytes(repl ?? "");
            if (start < 0) start = 0;
            if (len < 0) len = 0;
            byte[] result = new byte[Math.Max(data.Length, start + len)];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = (i < data.Length && (i < start || i >= start + len)) ? data[i] : (byte)0x20;
            }
            Buffer.BlockCopy(rep, 0, result, start, Math.Min(rep.Length, len));
            return Telegram.KsEnc.GetString(result);
        }

        /// <summary>
        /// 바이트 폭 length 에 맞춰 공백으로 정렬한다. 더 긴 문자열은 그대로 둔다.
        /// </summary>
        public static string StringAlign(string value, StringAlignEnum align, int length)
        {
            value = value ?? "";
            int pad = length - LenH(value);
            if (pad <= 0) return value;

            switch (align)
            {
                case StringAlignEnum.Right:
                    return new string(' ', pad) + value;
                case StringAlignEnum.Center:
                    return new string(' ', pad / 2) + value + new string(' ', pad - pad / 2);
                default:
                    return value + new string(' ', pad);
            }
        }

        /// <summary>
        /// value 를 count 번 이어 붙인다 (count 가 0 이하면 "").
        /// </summary>
        public static string ReplicateString(string value, int count)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++) sb.Append(value);
            return sb.ToString();
        }
        #endregion

        #region 숫자, 날짜
        /// <summary>
        /// Math.Round 의 버림판: 소수 places 자리 아래를 버린다. Cut(10.256, 2) = 10.25, Cut(-1.29, 1) = -1.2
        /// </summary>
        public static double Cut(double value, int places)
        {
            // decimal keeps 0.29 * 100 at 29 instead of 28.999999999999996.
            decimal unit = (decimal)Math.Pow(10, places);
            return (double)(Math.Truncate((decimal)value * unit) / unit);
        }

        /// <summary>
        /// [min, max) 범위의 난수 (max 가 min 이하면 min), Asp2Helper 와 같은 방식.
        /// </summary>
        public static int RandomNumber(int min, int max)
        {
            if (max <= min) return min;
            byte[] buf = new byte[8];
            lock (_randomSeed) _randomSeed.GetBytes(buf);
            double value = (BitConverter.ToUInt64(buf, 0) >> 11) / (double)(1UL << 53);
            return (int)(min + (long)(value * ((long)max - min)));
        }

        /// <summary>
        /// VB DateAdd 와 같이 interval 단위로 number 만큼 더한다.
        /// </summary>
        public static DateTime DateAdd(DateInterval interval, DateTime date, int number)
        {
            switch (interval)
            {
                case DateInterval.Year: return date.AddYears(number);
                case DateInterval.Quarter: return date.AddMonths(number * 3);
                case DateInterval.Month: return date.AddMonths(number);
                case DateInterval.WeekOfYear: return date.AddDays(number * 7);
                case DateInterval.Hour: return date.AddHours(number);
                case DateInterval.Minute: return date.AddMinutes(number);
                case DateInterval.Second: return date.AddSeconds(number);
                default: return date.AddDays(number);   // Day, DayOfYear, Weekday
            }
        }

        /// <summary>
        /// VB DateDiff: "d" 는 경과한 날 수(소수 버림), 예: 1일 23시 → 1.
        /// </summary>
        public static long DateDiff(string interval, DateTime date1, DateTime date2)
        {
            TimeSpan ts = date2 - date1;
            switch ((interval ?? "").ToLower())
            {
                case "d": return (long)ts.TotalDays;
                case "h": return (long)ts.TotalHours;
                case "n": return (long)ts.TotalMinutes;
                case "s": return (long)ts.TotalSeconds;
                default: throw new ArgumentException("interval: " + interval);
            }
        }
        #endregion

        #region 네트워크
        public static bool isIPAddress(string value)
        {
            IPAddress ip;
            return IPAddress.TryParse(value ?? "", out ip);
        }

        /// <summary>
        /// 호스트 이름의 IPv4 주소, 찾지 못하면 "". port 는 주소를 고르는 데 쓰이지 않는다.
        /// </summary>
        public static string HostToIPAddress(string host, int port)
        {
            try
            {
                foreach (IPAddress ip in Dns.GetHostAddresses(host))
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork) return ip.ToString();
                }
            }
            catch { }
            return "";
        }

        /// <summary>
        /// serverIp 로 나갈 때 쓰는 이 PC 의 주소 (UDP Connect 는 패킷을 보내지 않는다), 실패하면 "".
        /// </summary>
        public static string GetLocalIPAddress(string serverIp)
        {
            try
            {
                using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    s.Connect(serverIp, 9);
                    return ((IPEndPoint)s.LocalEndPoint).Address.ToString();
                }
            }
            catch { return ""; }
        }

        /// <summary>
        /// url?query 를 GET 하여 응답 본문을 돌려준다. 실패하면 "".
        /// </summary>
        public static string HttpGetRequest(string url, string query)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    return wc.DownloadString(string.IsNullOrEmpty(query) ? url : url + "?" + query);
                }
            }
            catch { return ""; }
        }

        /// <summary>
        /// JSON 본문을 POST 하여 응답 본문을 돌려준다. 실패하면 "" 와 errMsg.
        /// </summary>
        public static string HttpPostRequest(string url, string data, out string errMsg)
        {
            errMsg = "";
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    return wc.UploadString(url, "POST", data ?? "");
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return "";
            }
        }
        #endregion

        #region 레지스트리
        private static RegistryKey GetRootKey(RegistryType type)
        {
            switch (type)
            {
                case RegistryType.ClassesRoot: return Registry.ClassesRoot;
                case RegistryType.LocalMachine: return Registry.LocalMachine;
                case RegistryType.Users: return Registry.Users;
                case RegistryType.CurrentConfig: return Registry.CurrentConfig;
                default: return Registry.CurrentUser;
            }
        }

        /// <summary>
        /// subKey(\ 로 구분)의 name 값, 없으면 defaultValue. create 가 true 이면 없는 키를 만들고
        /// 기본값(null 이 아니면)을 저장해 둔다.
        /// </summary>
        public static object GetRegistry(RegistryType type, string subKey, string name, object defaultValue, bool create)
        {
            try
            {
                using (RegistryKey key = create ? GetRootKey(type).CreateSubKey(subKey) : GetRootKey(type).OpenSubKey(subKey))
                {
                    if (key == null) return defaultValue;
                    object value = key.GetValue(name);
                    if (value != null) return value;
                    if (create && defaultValue != null) key.SetValue(name, defaultValue);
                }
            }
            catch { }
            return defaultValue;
        }

        /// <summary>
        /// subKey 의 name 에 value 를 저장한다. create 가 false 이면 키가 있을 때만 저장한다.
        /// </summary>
        public static bool SetRegistry(RegistryType type, string subKey, string name, object value, bool create)
        {
            try
            {
                using (RegistryKey key = create ? GetRootKey(type).CreateSubKey(subKey) : GetRootKey(type).OpenSubKey(subKey, true))
                {
                    if (key == null) return false;
                    key.SetValue(name, value);
                    return true;
                }
            }
            catch { return false; }
        }
        #endregion

        #region 암호화
        /// <summary>
        /// Rijndael(CBC, PKCS7), 키와 IV 는 PasswordDeriveBytes(key, 키 길이의 ASCII) 의 32+16 byte,
        /// 평문은 UTF-16, 결과는 base64 (Asp2Helper.EncryptString 과 같음).
        /// </summary>
        public static string EncryptString(string data, string key)
        {
            byte[] plain = Encoding.Unicode.GetBytes(data ?? "");
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(key, Encoding.ASCII.GetBytes(Convert.ToString(key.Length)));
            using (RijndaelManaged rm = new RijndaelManaged())
            using (ICryptoTransform ct = rm.CreateEncryptor(pdb.GetBytes(32), pdb.GetBytes(16)))
            {
                return Convert.ToBase64String(ct.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// EncryptString 의 역. 잘못된 base64, 다른 키 등으로 실패하면 false 와 "".
        /// </summary>
        public static bool DecryptString(string encData, string key, out string decData)
        {
            decData = "";
            if (encData == null || key == null) return false;
            if (encData.Trim() == "" && key.Trim() == "") return false;
            try
            {
                byte[] cipher = Convert.FromBase64String(encData);
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(key, Encoding.ASCII.GetBytes(Convert.ToString(key.Length)));
                using (RijndaelManaged rm = new RijndaelManaged())
                using (ICryptoTransform ct = rm.CreateDecryptor(pdb.GetBytes(32), pdb.GetBytes(16)))
                {
                    decData = Encoding.Unicode.GetString(ct.TransformFinalBlock(cipher, 0, cipher.Length));
                }
                return true;
            }
            catch
            {
                return false;   // 복호화 실패
            }
        }
        #endregion

        #region 바이트 변환, 압축
        /// <summary>
        /// 구분자 없는 대문자 16진 문자열: {0x1B, 0x40} → "1B40"
        /// </summary>
        public static string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder();
            if (data != null)
            {
                foreach (byte b in data) sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        public static byte[] HexStringToByteArray(string hex)
        {
            hex = hex ?? "";
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        public static byte[] Combine(byte[] first, byte[] second)
        {
            first = first ?? new byte[0];
            second = second ?? new byte[0];
            byte[] result = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, result, 0, first.Length);
            Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
            return result;
        }

        /// <summary>
        /// enc 로 쓰인 base64 문자를 원래 byte 로, 잘못된 값이면 빈 배열.
        /// </summary>
        public static byte[] Base64Decoding(byte[] data, Encoding enc)
        {
            try { return Convert.FromBase64String(enc.GetString(data ?? new byte[0])); }
            catch { return new byte[0]; }
        }

        /// <summary>
        /// UTF-16 → raw deflate → base64 (Asp2Helper.DeflateCompress 와 같음). 빈 값, 실패는 "".
        /// </summary>
        public static string DeflateCompress(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            try
            {
                byte[] data = Encoding.Unicode.GetBytes(text);
                MemoryStream mStream = new MemoryStream();
                using (DeflateStream dStream = new DeflateStream(mStream, CompressionMode.Compress))
                {
                    dStream.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch { return ""; }
        }
        #endregion

        #region JSON
        /// <summary>
        /// JSON 객체, 잘못된 문자열이면 빈 JObject.
        /// </summary>
        public static JObject JsonParse(string json)
        {
            try { return JObject.Parse(json); }
            catch { return new JObject(); }
        }

        /// <summary>
        /// 행 배열 또는 한 객체(한 행)를 DataTable 로, 실패하면 빈 DataTable.
        /// </summary>
        public static DataTable JsonToDataTable(string json)
        {
            DataTable dt = null;
            try
            {
                json = (json ?? "").Trim();
                dt = JsonConvert.DeserializeObject<DataTable>(json.StartsWith("{") ? "[" + json + "]" : json);
            }
            catch { }
            return dt ?? new DataTable();
        }
        #endregion
    }
}
