/*
 * Each business operation here becomes one call on a remote web service. A public method packs its
 * arguments into a JObject under positional keys S1, S2 and so on, and reads the answer from key
 * G1 of the returned object. Every call goes through WebService or WebServiceAdmin. These first
 * bind and authorize once through CheckStatus or CheckStatusAdmin, then optionally deflate and
 * base64 the request, invoke the remote method with the stored auth key, and inflate and parse the
 * reply. Initialize must run before any of this: it picks the endpoint, makes a random session key
 * and RSA-encrypts the credentials together with that key. The generic table calls also
 * AES-encrypt their query strings with the session key, and failures come back as false or a
 * non-OK code with the reason in errMsg.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Asp2
{
    /// <summary>
    /// One instance holds one login. The endpoint helper, session key, encrypted credentials and
    /// auth key are all instance fields, so calling Initialize again replaces the whole session
    /// rather than adding a second one.
    /// </summary>
    public class Asp2Helper
    {
        /// <summary>
        /// XML form of an RSA public key, with modulus and exponent, that EncryptRSA loads. Only
        /// the public half is present, so this class can encrypt the user info but cannot decrypt
        /// it.
        /// </summary>
        private const string RSA_PUBKEY = "<RSAKeyValue><Modulus>zdFLvaXN6uw+sI0Hb4hIUGmaBt9ghPO7qMnzx2rGtxj0niuiArPJ/rRN+fFrgD1X4AppAxMyvCYyVg61helDVSr3ycMvzvMIE4GmWD5JeX9GbzUkkFzTSd2HRWwr8FLVZ/y3rUP6X40Jl1aVc8cHOAdpKm9RoNWQuIadb3gz3e0=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        /// <summary>
        /// Initialize and BizNoConfirmId choose between these two endpoints from the sys text. A
        /// value equal to WEB, compared case-insensitively, selects WS_URL_WEB; any other value
        /// selects WS_URL_APP.
        /// </summary>
        private const string WS_URL_WEB = "http://127.0.0.1/asp2ws";
        private const string WS_URL_APP = "http://service.example/asp2ws";
        /// <summary>
        /// The service name passed both to Bind and to every InvokeMethod call, so all remote
        /// methods are reached through this one service.
        /// </summary>
        private const string WS_SVC_NAME = "WsCommon";

        /// <summary>
        /// Separator character placed after each field when Initialize joins id, password, session
        /// key and sys into one string before RSA encryption.
        /// </summary>
        private const Char FS = (Char)(0x1C);

        /// <summary>
        /// Null until Initialize creates it. CheckStatus and CheckStatusAdmin treat null as "not
        /// initialized" and return −1.
        /// </summary>
        private WebServiceHelper _wsHelper;
        /// <summary>
        /// Session key that Initialize regenerates for every login. The GetDataTable and
        /// SetDataTable families use it as the AES password for their string fields.
        /// </summary>
        private string _encKey = "";
        /// <summary>
        /// Base64 RSA ciphertext of the joined credentials. It stays empty until Initialize runs,
        /// and the status checks use that emptiness to detect a missing Initialize.
        /// </summary>
        private string _userInfo = "";
        /// <summary>
        /// Empty means "not authorized yet". Authorization or AuthorizationAdmin fill it,
        /// Initialize clears it, and WebService and WebServiceAdmin send it as the first argument
        /// of every request.
        /// </summary>
        private string _authKey = "";

        /// <summary>
        /// A single cryptographic generator shared by every NextSecureDouble call, and through it
        /// by the session-key builders.
        /// </summary>
        private RandomNumberGenerator _randomSeed = RandomNumberGenerator.Create();

        /// <summary>
        /// The constructor does no setup. Until Initialize runs, every request fails with
        /// "WebService Initialize Error" from the status check.
        /// </summary>
        public Asp2Helper()
        {
        }

        // convert an object to a Int32 type
        private Int32 ToInt32(Object value)
        {
            // Returns 0 for null, for DBNull, and for any value Convert.ToInt32 rejects, so 0 also
            // means "unreadable". The as-cast yields null for anything that is not DBNull, which
            // keeps that comparison false for ordinary values. Strings are parsed and doubles
            // round to even: 2.5 gives 2 and 3.5 gives 4. "3000000000" overflows Int32 and comes
            // back as 0. Authorization uses this to turn the service's boxed return value into a
            // number before casting it to WsErrorCode.
            if ((value == null) || ((value as DBNull) == DBNull.Value))
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return 0;
            }
        }

        // convert an object to a Int64 type
        private Int64 ToInt64(Object value)
        {
            // Same rules as ToInt32, over the 64-bit range, used for ids and counts read from a
            // reply. A missing G1 key makes the indexer return null, so the result is 0 rather
            // than an exception, and callers cannot tell that from a real zero.
            if ((value == null) || ((value as DBNull) == DBNull.Value))
            {
                return (Int64)0;
            }
            try
            {
                return Convert.ToInt64(value);
            }
            catch
            {
                return (Int64)0;
            }
        }

        // convert an object to a Double type
        private Double ToDouble(Object value)
        {
            if ((value == null) || ((value as DBNull) == DBNull.Value))
            {
                return (Double)0.0;
            }
            try
            {
                return Convert.ToDouble(value);
            }
            catch
            {
                return (Double)0.0;
            }
        }

        // convert an object to a String type
        private string ToString(Object value)
        {
            // Besides returning "" for null and DBNull, this is how every reply field is read. A
            // string JValue converts to its bare text, so a G1 holding abc yields abc without
            // quotes. A whole JObject falls back to its own ToString and yields indented JSON,
            // which is how GetMultiSeller, ToExcel and GetHeadPlu return entire replies. Taking
            // one argument, it overloads object.ToString instead of replacing it.
            if ((value == null) || ((value as DBNull) == DBNull.Value))
            {
                return "";
            }
            try
            {
                return Convert.ToString(value);
            }
            catch
            {
                return "";
            }
        }

        // 0 이상 1 미만의 난수를 생성시킨다.
        private double NextSecureDouble()
        {
            // Builds a uniform double in [0, 1) from the cryptographic generator. Eight random
            // bytes form a 64-bit integer, the shift by 11 keeps its top 53 bits (the precision of
            // a double), and dividing by 2^53 maps them below 1. All 53 bits set gives (2^53 − 1)
            // / 2^53, just under 1, and all zeros give exactly 0.
            byte[] buf = new byte[8];
            _randomSeed.GetBytes(buf);
            return (BitConverter.ToUInt64(buf, 0) >> 11) / (double)(1UL << 53);
        }

        // 임의의 문자를 생성시킨다.
        private string RandomString(int size, bool lowerCase)
        {
            // Draws size characters from a single 26-letter alphabet: offset 97 starts at
            // lowercase a, 65 at uppercase A. Because the random value is below 1, 26 × value +
            // offset stays below offset + 26, and the char cast truncates it. For example, 0.5
            // with offset 65 gives 78, the letter N, so only A to Z, or only a to z, can appear.
            StringBuilder sBuilder = new StringBuilder(size);
            int offset = lowerCase ? 97 : 65;

            for (int i = 0; i < size; i++)
            {
                sBuilder.Append((char)(26.0 * NextSecureDouble() + offset));
            }

            return sBuilder.ToString();
        }

        // 임의의 숫자를 생성시킨다.
        private int RandomNumber(int min, int max)
        {
            // Returns an int in [min, max). max itself is never produced, and an empty or inverted
            // range returns min. Initialize calls it with 0 and 99999999, so its results run from
            // 0 to 99999998 and always fit the eight-digit format there.
            if (max <= min) return min;
            // The span is taken in long so that a range wider than int, such as −2,000,000,000 to
            // 2,000,000,000, does not overflow before scaling. The sum fits back into int because
            // it always stays below max.
            return (int)(min + (long)(NextSecureDouble() * ((long)max - min)));
        }

        // 문자열을 deflate로 압축시킨다.
        private string DeflateCompress(string oTxt)
        {
            // Produces the wire form of a compressed payload: the text as UTF-16 little-endian
            // bytes, then raw deflate, then base64. Null or empty input and any exception both
            // give "", so a caller cannot tell an empty input from a failed compression.
            if (oTxt == null || oTxt == "") return "";

            try
            {
                // Exact UTF-16 byte count, two bytes per ordinary character, so "abc" counts 6.
                // The buffer below is sized from this number.
                Int32 oTxtCnt = Encoding.Unicode.GetByteCount(oTxt);

                // The 128 extra bytes are only slack. The write below uses the count GetBytes
                // returns, so the unused tail never reaches the compressor.
                byte[] oTxtByte = new byte[oTxtCnt + 128];
                oTxtByte.Initialize();

                // The count is reassigned to what GetBytes actually wrote, and that number alone
                // bounds the Write that follows.
                oTxtCnt = System.Text.Encoding.Unicode.GetBytes(oTxt, 0, oTxt.Length, oTxtByte, 0);

                MemoryStream mStream = new MemoryStream();
                DeflateStream dStream = new DeflateStream(mStream, CompressionMode.Compress);
                dStream.Write(oTxtByte, 0, oTxtCnt);
                dStream.Flush();
                // Closing the deflate stream writes its final block, and only after that does
                // mStream hold the complete compressed data. Since the stream was not opened with
                // leaveOpen, this close also closes mStream.
                dStream.Close();

                // ToArray still works on a closed MemoryStream, which is why the bytes can be
                // taken after the deflate stream has already closed it.
                byte[] bTxtByte = mStream.ToArray();
                mStream.Close();

                if (bTxtByte == null) return "";

                return Convert.ToBase64String(bTxtByte, 0, bTxtByte.Length);
            }
            catch
            {
                // A failure is reported as "", the same value as empty input. When this happens
                // inside WebService, that empty string replaces the payload and is what gets sent.
                return "";
            }
        }

        // 문자열을 deflate로 압축 해제
        private string DeflateDecompress(string cTxt)
        {
            // Inverse of DeflateCompress: decode the base64, inflate it, and read the bytes back
            // as UTF-16, so compressed replies from the service must use that same layout. Null,
            // empty, malformed base64 and corrupt deflate data all yield "".
            if (cTxt == null || cTxt == "") return "";

            try
            {
                byte[] bTxtByte = Convert.FromBase64String(cTxt);

                MemoryStream mStream = new MemoryStream(bTxtByte);
                mStream.Seek(0, System.IO.SeekOrigin.Begin);

                // leaveOpen is true here, so mStream stays open when the deflate stream closes and
                // is closed explicitly afterwards.
                DeflateStream dStream = new DeflateStream(mStream, CompressionMode.Decompress, true);

                byte[] oTxtByte = null;
                using (MemoryStream mStreamX = new MemoryStream())
                {
                    // The inflated size is not known in advance, so the data is copied in 32 KB
                    // chunks into a growing stream until Read returns 0 at the end of the data.
                    byte[] buffer = new byte[32768]; // 32K buffer

                    while (true)
                    {
                        //Read data from the stream into the temp buffer                                     
                        int nRead = dStream.Read(buffer, 0, buffer.Length);
                        if (nRead <= 0)
                        {
                            // no more data..exit the loop
                            oTxtByte = mStreamX.ToArray();
                            break;
                        }
                        mStreamX.Write(buffer, 0, nRead);
                    }
                }
                dStream.Flush();
                dStream.Close();
                mStream.Close();

                if (oTxtByte == null) return "";
                // Decoding with Encoding.Unicode mirrors the encoding DeflateCompress uses. This
                // pairing is what lets text round-trip between the two methods.
                return Encoding.Unicode.GetString(oTxtByte);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Serializes a table with Json.NET's DataTable converter, which writes an array holding
        /// one object per row keyed by column name, e.g. [{"id":1,"name":"a"}]. A null table or a
        /// serialization error both become "[]", so the service receives an empty row list rather
        /// than a missing value.
        /// </summary>
        private string DataTableToJson(DataTable dt)
        {
            if (dt == null) return "[]";

            string json = "";

            try
            {
                json = JsonConvert.SerializeObject(dt);
            }
            catch
            {
                return "[]";
            }

            return json;
        }

        /// <summary>
        /// Serializes each table separately and adds the resulting text as a string element, so the
        /// array holds JSON strings rather than nested arrays. Two one-row tables give
        /// ["[{\"id\":1}]","[{\"id\":2}]"]. An empty array, or an exception from any single table,
        /// gives "[]".
        /// </summary>
        private string DataTableArrayToJson(DataTable[] dt)
        {
            if (dt.Length == 0) return "[]";

            string json = "";
            JArray jarr = null;

            try
            {
                jarr = new JArray();
                for (int i = 0; i < dt.Length; i++)
                {
                    json = JsonConvert.SerializeObject(dt[i]);
                    jarr.Add(json);
                }
            }
            catch
            {
                return "[]";
            }

            return jarr.ToString();
        }

        /// <summary>
        /// Turns a reply's row array back into a table, and Json.NET derives the columns from the
        /// rows it reads. A parse exception, a null result from empty input, and a value that is
        /// not an array all end in an empty DataTable, so callers always receive a table and never
        /// null.
        /// </summary>
        private DataTable JsonToDataTable(string json)
        {
            DataTable dt = null;

            try
            {
                dt = JsonConvert.DeserializeObject<DataTable>(json);
            }
            catch
            {
                // no action taken
            }

            if (dt == null)
            {
                dt = new DataTable();
            }

            return dt;
        }

        /// <summary>
        /// Looks for a top-level property through JObject's IDictionary interface. Names compare
        /// case-sensitively, so "g1" does not match "G1". A null object or an empty key returns
        /// false without touching the dictionary.
        /// </summary>
        private bool JsonContainsKey(JObject jobj, string key)
        {
            if (jobj == null || string.IsNullOrEmpty(key)) return false;

            IDictionary<string, JToken> jobjKeys = jobj as IDictionary<string, JToken>;
            return jobjKeys.ContainsKey(key);
        }

        /// <summary>
        /// Parses reply text into an object. Empty text, malformed text or a JSON array makes
        /// JObject.Parse throw, and in that case an empty JObject comes back. Lookups such as
        /// ["G1"] on it then return null, which ToString reads as "".
        /// </summary>
        private JObject JsonParse(string json)
        {
            JObject jobj = null;

            try
            {
                jobj = JObject.Parse(json);
            }
            catch
            {
                // no action taken
            }

            if (jobj == null)
            {
                jobj = new JObject();
            }

            return jobj;
        }

        // 문자열을 AES로 암호화시킨다.
        private string EncryptString(string data, string pwd)
        {
            // Encrypts with Rijndael at its defaults (128-bit blocks, CBC mode, PKCS7 padding),
            // keyed from the password by PasswordDeriveBytes. The plaintext is taken as UTF-16 and
            // the result is returned as base64. DecryptString, or any peer reading these fields,
            // must use the same encoding, derivation and call order.
            RijndaelManaged rm = new RijndaelManaged();

            byte[] oDataByte = Encoding.Unicode.GetBytes(data);

            // The salt is the password's length written as decimal ASCII. A 16-character session
            // key from Initialize therefore gives the two bytes of "16", and every session key has
            // that same salt.
            byte[] pwdSalt = Encoding.ASCII.GetBytes(Convert.ToString(pwd.Length));
            PasswordDeriveBytes passwd = new PasswordDeriveBytes(pwd, pwdSalt);

            // The two GetBytes calls continue one derived byte stream: the first 32 bytes become
            // the key and the next 16 the IV. Swapping the calls, or deriving again in between,
            // would give a different key and IV from those DecryptString derives.
            ICryptoTransform cryptoTransform = rm.CreateEncryptor(passwd.GetBytes(32), passwd.GetBytes(16));

            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, cryptoTransform, CryptoStreamMode.Write);
            cStream.Write(oDataByte, 0, oDataByte.Length);
            // FlushFinalBlock pads and writes the last block. Without it the output would be short
            // by up to one block and would not decrypt.
            cStream.FlushFinalBlock();

            byte[] bDataByte = mStream.ToArray();

            mStream.Close();
            cStream.Close();

            // Only the ciphertext is returned. The IV is not included, because the receiving side
            // re-derives it from the password.
            return Convert.ToBase64String(bDataByte);
        }

        // 문자열을 AES로 복호화시킨다.
        private bool DecryptString(string encData, string pwd, out string decData)
        {
            // Reverses EncryptString and reports success instead of throwing. It returns false
            // with decData "" for null inputs, bad base64, or a decryption error such as a wrong
            // password failing the padding check.
            decData = "";

            if (encData == null || pwd == null) return false;
            // Blank input is rejected only when both strings are blank. Blank data with a real
            // password, or the reverse, still goes on to decryption.
            if (encData.Trim() == "" && pwd.Trim() == "") return false;

            RijndaelManaged rm = new RijndaelManaged();

            byte[] bDataByte = null;
            try
            {
                bDataByte = Convert.FromBase64String(encData);
            }
            catch
            {
                return false;   // 복호화 실패
            }

            // Key and IV are derived exactly as in EncryptString, with the same length-based salt
            // and the same order. That sameness is what lets a matching password recover the text.
            byte[] pwdSalt = Encoding.ASCII.GetBytes(Convert.ToString(pwd.Length));
            PasswordDeriveBytes passwd = new PasswordDeriveBytes(pwd, pwdSalt);

            ICryptoTransform cryptoTransform = rm.CreateDecryptor(passwd.GetBytes(32), passwd.GetBytes(16));

            MemoryStream mStream = new MemoryStream(bDataByte);
            CryptoStream cStream = new CryptoStream(mStream, cryptoTransform, CryptoStreamMode.Read);

            // With padding, the plaintext is never longer than the ciphertext, so a buffer of the
            // ciphertext's length is large enough. oDataCnt then records how many bytes the read
            // actually produced.
            byte[] oDataByte = new byte[bDataByte.Length];
            int oDataCnt = 0;

            try
            {
                oDataCnt = cStream.Read(oDataByte, 0, oDataByte.Length);
            }
            catch
            {
                return false;   // 복호화 실패
            }
            finally
            {
                mStream.Close();
            }

            cStream.Close();

            // Only the produced bytes are decoded, so the unused end of the buffer does not show
            // up as trailing null characters.
            decData = Encoding.Unicode.GetString(oDataByte, 0, oDataCnt);

            return true;
        }

        // 문자열을 RSA로 암호화시킨다.
        private string EncryptRSA(string data, string pubKey)
        {
            // Encrypts with the public key only, so only the holder of the matching private key
            // can read the result. The text is encoded as UTF-16 first, two bytes per ordinary
            // character, which doubles its size before encryption.
            RSACryptoServiceProvider rp = new RSACryptoServiceProvider();
            rp.FromXmlString(pubKey);

            byte[] oDataByte = Encoding.Unicode.GetBytes(data);
            // false selects PKCS#1 v1.5 padding. That padding limits the message to the modulus
            // length minus 11 bytes, and Encrypt throws a CryptographicException beyond that, so
            // long ids or passwords passed to Initialize would make the encryption fail. The
            // padding is random, so the same input encrypts differently on each call.
            byte[] encData = rp.Encrypt(oDataByte, false);

            return Convert.ToBase64String(encData);
        }

        /// <summary>
        /// Empty until Authorization or AuthorizationAdmin succeeds, and emptied again whenever
        /// Initialize runs.
        /// </summary>
        public string AuthKey { get { return _authKey; } }

        /// <summary>
        /// Starts a new session without contacting the service; it must run before any request.
        /// Afterwards the status check finds a helper and user info, and will bind and authorize on
        /// the next call. Calling it again replaces the helper, session key and user info, and
        /// clears the auth key so the previous authorization is not reused.
        /// </summary>
        public void Initialize(string id, string pwd, string sys)
        {
            // The same sys text chooses the endpoint here and is also sent inside the encrypted
            // user info below.
            string wsUrl = (sys.ToUpper() == "WEB") ? WS_URL_WEB : WS_URL_APP;
            _wsHelper = new WebServiceHelper(wsUrl);

            // 암호화키 생성
            _encKey = RandomString(8, false) + RandomNumber(0, 99999999).ToString("00000000");

            // 사용자 정보 생성
            string tmpStr = id + FS + pwd + FS + _encKey + FS + sys + FS;
            // The session key set above is 8 random capital letters followed by an 8-digit
            // zero-padded number: RandomNumber returning 1234 yields the letters plus 00001234, 16
            // characters in all. It is joined with id, password and sys, each followed by FS, and
            // the whole string is RSA-encrypted. Inside that ciphertext is the only place the
            // session key leaves this object.
            _userInfo = EncryptRSA(tmpStr, RSA_PUBKEY);

            // Clearing the auth key forces the next CheckStatus or CheckStatusAdmin to bind and
            // authorize with the new user info.
            _authKey = "";
        }

        /// <summary>
        /// Returns 1 when an auth key is held and 0 when the service rejects the user id or
        /// password. It returns −1 for everything else: no Initialize, a bind failure, or any other
        /// authorization error, with errMsg set where a reason is known. Binding and authorizing
        /// happen only while the auth key is empty, so after the first success every later call
        /// returns 1 at once without a round trip.
        /// </summary>
        public int CheckStatus(out string errMsg)
        {
            errMsg = "";

            // Both fields are set by Initialize, so either one missing means Initialize never ran.
            if (_wsHelper == null || _userInfo == "")
            {
                errMsg = "WebService Initialize Error";
                return -1;
            }

            if (_authKey == "")
            {
                // WebService binding
                if (!_wsHelper.Bind(WS_SVC_NAME))
                {
                    // A failed Bind stops before authorization. The next call tries binding again,
                    // because the auth key is still empty.
                    errMsg = "WebService Binding Error";
                    return -1;
                }

                // WebService service authorization
                WsErrorCode errCode = Authorization(out errMsg);
                // Only a wrong user id or password maps to 0, which WebService reports as an
                // authorization error. Every other failure falls through to the final check and
                // comes out as −1.
                if (errCode == WsErrorCode.UserId || errCode == WsErrorCode.UserPass)
                {
                    return 0;
                }
            }

            // The result is decided by the auth key, not by errCode. A reply of OK that carried an
            // empty key therefore still counts as −1.
            return (_authKey == "") ? -1 : 1;
        }

        /// <summary>
        /// Same contract as CheckStatus, but it authorizes through AuthorizationAdmin. It shares
        /// the _authKey field with CheckStatus, so once either path has stored a key, this one
        /// returns 1 without authorizing again, and admin calls reuse that key.
        /// </summary>
        public int CheckStatusAdmin(out string errMsg)
        {
            errMsg = "";

            if (_wsHelper == null || _userInfo == "")
            {
                errMsg = "WebService Initialize Error";
                return -1;
            }

            if (_authKey == "")
            {
                // WebService binding
                if (!_wsHelper.Bind(WS_SVC_NAME))
                {
                    errMsg = "WebService Binding Error";
                    return -1;
                }

                // WebService service authorization
                WsErrorCode errCode = AuthorizationAdmin(out errMsg);
                if (errCode == WsErrorCode.UserId || errCode == WsErrorCode.UserPass)
                {
                    return 0;
                }
            }

            return (_authKey == "") ? -1 : 1;
        }

        /// <summary>
        /// Calls the remote Authorization method with the RSA-encrypted user info. Outputs come
        /// back through the param array: slot 1 carries the auth key and slot 2 the error text.
        /// Both start as "", so an untouched slot reads as "no value".
        /// </summary>
        private WsErrorCode Authorization(out string errMsg)
        {
            errMsg = "";

            object[] param;
            object retVal;
            WsErrorCode errCode;

            param = new object[] { _userInfo, "", "" };

            retVal = new object();
            if (!_wsHelper.InvokeMethod(WS_SVC_NAME, "Authorization", param, out retVal, out errMsg))
            {
                // If the invocation itself fails, errMsg keeps the helper's message and Other is
                // returned, which CheckStatus turns into −1.
                return WsErrorCode.Other;
            }

            // The return value passes through ToInt32 first, so a null or non-numeric result
            // becomes 0 before the cast to WsErrorCode.
            errCode = (WsErrorCode)ToInt32(retVal);
            if (errCode == WsErrorCode.OK)
            {
                // This stored key is what WebService sends as its first argument on every later
                // request.
                _authKey = ToString(param[1]);
            }
            else
            {
                // On any non-OK code, the service's own text from slot 2 replaces the helper's
                // message.
                errMsg = ToString(param[2]);
            }

            return errCode;
        }

        /// <summary>
        /// Identical to Authorization except that it invokes the remote method named
        /// AuthorizationAdmin. The key it returns goes into the same _authKey field used by regular
        /// calls.
        /// </summary>
        private WsErrorCode AuthorizationAdmin(out string errMsg)
        {
            errMsg = "";

            object[] param;
            object retVal;
            WsErrorCode errCode;

            param = new object[] { _userInfo, "", "" };

            retVal = new object();
            if (!_wsHelper.InvokeMethod(WS_SVC_NAME, "AuthorizationAdmin", param, out retVal, out errMsg))
            {
                return WsErrorCode.Other;
            }

            errCode = (WsErrorCode)ToInt32(retVal);
            if (errCode == WsErrorCode.OK)
            {
                _authKey = ToString(param[1]);
            }
            else
            {
                errMsg = ToString(param[2]);
            }

            return errCode;
        }

        /// <summary>
        /// Runs one regular request. After CheckStatus succeeds, the request object becomes JSON
        /// text, is optionally compressed, and is sent with the auth key and the numeric code and
        /// option. A failed status check returns Other, with a default message when none was set:
        /// Connect Error for −1, Authorization Error for 0. On OK, slot 4 is inflated if requested
        /// and parsed into getJsonObj; otherwise slot 5 becomes errMsg and getJsonObj stays empty.
        /// </summary>
        public WsErrorCode WebService(WsCode code, WsOption option, JObject setJsonObj, out JObject getJsonObj, out string errMsg)
        {
            getJsonObj = new JObject();
            errMsg = "";

            // WebService status check
            int chkRet = CheckStatus(out errMsg);
            if (chkRet < 0)
            {
                errMsg = (errMsg == "") ? "WebService Connect Error" : errMsg;
                return WsErrorCode.Other;
            }

            if (chkRet == 0)
            {
                errMsg = (errMsg == "") ? "WebService Authorization Error" : errMsg;
                return WsErrorCode.Other;
            }

            // Invoke a method
            string strSetDataJson = ToString(setJsonObj);
            // A null request object reads as "" and goes out uncompressed. Any non-null object,
            // even an empty one whose text is {}, is compressed when SET_COMP_ON is set.
            if ((option & WsOption.SET_COMP_ON) != 0 && strSetDataJson != "")
            {
                strSetDataJson = DeflateCompress(strSetDataJson);
            }

            object[] param;
            object retVal;
            WsErrorCode errCode;

            // Slot order is fixed: auth key, code, option flags, payload, then two slots that come
            // back filled with the reply text and the error text. The option flags are sent as
            // well, so the service knows which directions are compressed.
            param = new object[] { _authKey, (int)code, (int)option, strSetDataJson, "", "" };

            retVal = new object();
            if (!_wsHelper.InvokeMethod(WS_SVC_NAME, "WebService", param, out retVal, out errMsg))
            {
                return WsErrorCode.Other;
            }

            // The boxed return value is cast straight to WsErrorCode. Every branch below keys off
            // this code.
            errCode = (WsErrorCode)retVal;
            // The reply is inflated only when the call succeeded, GET_COMP_ON was requested and
            // the slot is non-empty. A failed inflation leaves "", which JsonParse then turns into
            // an empty object.
            if (errCode == WsErrorCode.OK && (option & WsOption.GET_COMP_ON) != 0 && ToString(param[4]) != "")
            {
                param[4] = DeflateDecompress(ToString(param[4]));
            }

            if (errCode == WsErrorCode.OK)
            {
                // Parsing never fails outward: unparsable reply text yields an empty object, so a
                // method can return true even when G1 is absent.
                getJsonObj = JsonParse(ToString(param[4]));
            }
            else
            {
                // On a non-OK code, the service's text from slot 5 becomes errMsg, and getJsonObj
                // is left as the empty object created at the start.
                errMsg = ToString(param[5]);
            }

            return errCode;
        }

        /// <summary>
        /// Admin counterpart of WebService, with the same packing, compression and reply handling.
        /// It checks status with CheckStatusAdmin and invokes the remote method WebServiceAdmin.
        /// The table methods ending in 2, SetDataTableWebSysaro, and the Admin and franchise setup
        /// calls all go through here.
        /// </summary>
        public WsErrorCode WebServiceAdmin(WsCode code, WsOption option, JObject setJsonObj, out JObject getJsonObj, out string errMsg)
        {
            getJsonObj = new JObject();
            errMsg = "";

            // WebService status check
            int chkRet = CheckStatusAdmin(out errMsg);
            if (chkRet < 0)
            {
                errMsg = (errMsg == "") ? "WebService Connect Error" : errMsg;
                return WsErrorCode.Other;
            }

            if (chkRet == 0)
            {
                errMsg = (errMsg == "") ? "WebService Authorization Error" : errMsg;
                return WsErrorCode.Other;
            }

            // Invoke a method
            string strSetDataJson = ToString(setJsonObj);
            if ((option & WsOption.SET_COMP_ON) != 0 && strSetDataJson != "")
            {
                strSetDataJson = DeflateCompress(strSetDataJson);
            }

            object[] param;
            object retVal;
            WsErrorCode errCode;

            // Same six-slot layout as WebService: slot 4 brings back the reply text and slot 5 the
            // error text.
            param = new object[] { _authKey, (int)code, (int)option, strSetDataJson, "", "" };

            retVal = new object();
            if (!_wsHelper.InvokeMethod(WS_SVC_NAME, "WebServiceAdmin", param, out retVal, out errMsg))
            {
                return WsErrorCode.Other;
            }

            // As in WebService, only an OK code leads to inflating and parsing; every other code
            // leads to copying the error text.
            errCode = (WsErrorCode)retVal;
            if (errCode == WsErrorCode.OK && (option & WsOption.GET_COMP_ON) != 0 && ToString(param[4]) != "")
            {
                param[4] = DeflateDecompress(ToString(param[4]));
            }

            if (errCode == WsErrorCode.OK)
            {
                getJsonObj = JsonParse(ToString(param[4]));
            }
            else
            {
                errMsg = ToString(param[5]);
            }

            return errCode;
        }

        // GetDataTable, SetDataTable, GetDataTable2, SetDataTable2

        public bool GetDataTable(string tname, string cols, string wqry, string sqry, out DataTable dt, out string errMsg)
        {
            // Generic query. tname, cols, wqry and sqry are AES-encrypted with the session key and
            // sent compressed both ways, and the reply's G1 row array becomes dt. An empty string
            // is sent as "" without encryption. On failure the method returns false with errMsg
            // set and dt left as a new empty table.
            dt = new DataTable();
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", cols == "" ? "" : EncryptString(cols, _encKey));
            setJsonObj.Add("S3", wqry == "" ? "" : EncryptString(wqry, _encKey));
            setJsonObj.Add("S4", sqry == "" ? "" : EncryptString(sqry, _encKey));

            JObject getJsonObj = null;
            // JObject.Add throws on a repeated key, so each S slot above is added exactly once.
            // The WsCode alone tells the service which operation to run.
            WsErrorCode errCode = WebService(WsCode.GetDataTable, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            // A missing or unparsable G1 still yields an empty table here, so true does not
            // guarantee any rows or columns.
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));

            return true;
        }

        /// <summary>
        /// Same request as GetDataTable with the same WsCode.GetDataTable, but sent through
        /// WebServiceAdmin, so it uses the admin authorization path and remote method.
        /// </summary>
        public bool GetDataTable2(string tname, string cols, string wqry, string sqry, out DataTable dt, out string errMsg)
        {
            dt = new DataTable();
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", cols == "" ? "" : EncryptString(cols, _encKey));
            setJsonObj.Add("S3", wqry == "" ? "" : EncryptString(wqry, _encKey));
            setJsonObj.Add("S4", sqry == "" ? "" : EncryptString(sqry, _encKey));

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.GetDataTable, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            dt = JsonToDataTable(ToString(getJsonObj["G1"]));

            return true;
        }

        /// <summary>
        /// Paged overload. S1 to S4 are encrypted as in the plain overload, while rowCnt and pageNo
        /// go as JSON numbers in S5 and S6. Being numbers, they are neither encrypted nor subject
        /// to the empty-string check.
        /// </summary>
        public bool GetDataTable(string tname, string cols, string wqry, string sqry, Int32 rowCnt, Int32 pageNo, out DataTable dt, out string errMsg)
        {
            dt = new DataTable();
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", cols == "" ? "" : EncryptString(cols, _encKey));
            setJsonObj.Add("S3", wqry == "" ? "" : EncryptString(wqry, _encKey));
            setJsonObj.Add("S4", sqry == "" ? "" : EncryptString(sqry, _encKey));
            setJsonObj.Add("S5", rowCnt);
            setJsonObj.Add("S6", pageNo);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetDataTable, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            dt = JsonToDataTable(ToString(getJsonObj["G1"]));

            return true;
        }

        /// <summary>
        /// Paged query through WebServiceAdmin, packed exactly like the paged GetDataTable overload
        /// with rowCnt and pageNo in S5 and S6.
        /// </summary>
        public bool GetDataTable2(string tname, string cols, string wqry, string sqry, Int32 rowCnt, Int32 pageNo, out DataTable dt, out string errMsg)
        {
            dt = new DataTable();
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", cols == "" ? "" : EncryptString(cols, _encKey));
            setJsonObj.Add("S3", wqry == "" ? "" : EncryptString(wqry, _encKey));
            setJsonObj.Add("S4", sqry == "" ? "" : EncryptString(sqry, _encKey));
            setJsonObj.Add("S5", rowCnt);
            setJsonObj.Add("S6", pageNo);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.GetDataTable, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            dt = JsonToDataTable(ToString(getJsonObj["G1"]));

            return true;
        }

        /// <summary>
        /// Uploads a whole table. S2 holds the row-array JSON from DataTableToJson, compressed but
        /// not encrypted; S1 and S4 are encrypted when non-empty, and opt goes in S3 as a number. A
        /// null table is sent as "[]". Only the request is compressed, and the reply body is not
        /// read: success means nothing more than the OK code.
        /// </summary>
        public bool SetDataTable(string tname, DataTable dt, int opt, string optval, out string errMsg)
        {
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", DataTableToJson(dt));
            setJsonObj.Add("S3", opt);
            setJsonObj.Add("S4", optval == "" ? "" : EncryptString(optval, _encKey));

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetDataTable, WsOption.SET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            return true;
        }

        /// <summary>
        /// Unlike SetDataTable, the table data arrives already as text and is AES-encrypted into S2
        /// like the other string fields. An empty string goes as "" without encryption.
        /// </summary>
        public bool SetDataTableArray(string tname, string dt, int opt, string optval, out string errMsg)
        {
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", dt == "" ? "" : EncryptString(dt, _encKey));
            setJsonObj.Add("S3", opt);
            setJsonObj.Add("S4", optval == "" ? "" : EncryptString(optval, _encKey));

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetDataTableArray, WsOption.SET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            return true;
        }

        /// <summary>
        /// SetDataTableArray sent through WebServiceAdmin with the same WsCode.SetDataTableArray
        /// and the same encrypted S2 text.
        /// </summary>
        public bool SetDataTableArray2(string tname, string dt, int opt, string optval, out string errMsg)
        {
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", dt == "" ? "" : EncryptString(dt, _encKey));
            setJsonObj.Add("S3", opt);
            setJsonObj.Add("S4", optval == "" ? "" : EncryptString(optval, _encKey));

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.SetDataTableArray, WsOption.SET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            return true;
        }



        /// <summary>
        /// SetDataTable sent through WebServiceAdmin, with the same WsCode and the same unencrypted
        /// row-array JSON in S2.
        /// </summary>
        public bool SetDataTable2(string tname, DataTable dt, int opt, string optval, out string errMsg)
        {
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", DataTableToJson(dt));
            setJsonObj.Add("S3", opt);
            setJsonObj.Add("S4", optval == "" ? "" : EncryptString(optval, _encKey));

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.SetDataTable, WsOption.SET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            return true;
        }

        /// <summary>
        /// Admin upload packed exactly like SetDataTable2, but sent with
        /// WsCode.SetDataTableWebSysaro.
        /// </summary>
        public bool SetDataTableWebSysaro(string tname, DataTable dt, int opt, string optval, out string errMsg)
        {
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", tname == "" ? "" : EncryptString(tname, _encKey));
            setJsonObj.Add("S2", DataTableToJson(dt));
            setJsonObj.Add("S3", opt);
            setJsonObj.Add("S4", optval == "" ? "" : EncryptString(optval, _encKey));

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.SetDataTableWebSysaro, WsOption.SET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            return true;
        }

        // Public methods

        // 서버의 현재 시각
        public bool GetDateTime(out string sdate, out string errMsg)
        {
            // Takes no input. The null request object goes out as an empty payload with no
            // compression in either direction, and the G1 text is returned unparsed.
            sdate = "";
            errMsg = "";

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetDateTime, WsOption.None, null, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            sdate = ToString(getJsonObj["G1"]);

            return true;
        }

        // 자동 거래고유번호
        public bool GetMaxCalcID(out Int64 calcId, out string errMsg)
        {
            // calcId is −1 whenever the call fails. On success it is G1 read through ToInt64, so a
            // missing or non-numeric G1 gives 0 rather than −1. The request is empty and nothing
            // is compressed.
            calcId = -1;
            errMsg = "";

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetMaxCalcID, WsOption.None, null, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            calcId = ToInt64(getJsonObj["G1"]);

            return true;
        }

        // 결제정보 업로드
        public bool UploadSale(int type, DataTable dt, out string errMsg)
        {
            // Sends type as a JSON number in S1 and the table rows in S2, with the request
            // compressed. Only the OK code matters; the reply body is ignored.
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", type);
            setJsonObj.Add("S2", DataTableToJson(dt));
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.UploadSale, WsOption.SET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            return true;
        }

        /// <summary>
        /// Puts each table under its own numbered key, with index 0 under S1, so three tables give
        /// S1, S2 and S3 in order. An empty array still sends the compressed text of {}. The
        /// receiver can only learn the table count from how many keys are present.
        /// </summary>
        public bool UploadSaleTotal(DataTable[] dts, out string errMsg)
        {
            errMsg = "";
            JObject getJsonObj = null;
            JObject setJsonObj = new JObject();

            for (int i = 0; i < dts.Length; i++)
            {
                setJsonObj.Add("S" + (i + 1), DataTableToJson(dts[i]));
            }

            WsErrorCode errCode = WebService(WsCode.UploadSaleTotal, WsOption.SET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            return true;
        }

        // 실시간 결제요약
        public bool GetStatSummary(string dateStart, string dateEnd, string brcId, int opt, string user_web_logid, string bsdea_code, out DataTable dt, out string errMsg)
        {
            // Sends the date range, branch id, opt as a number and user_web_logid in S1 to S5, and
            // bsdea_code under S9, leaving S6 to S8 absent. Only the reply is compressed, and its
            // G1 rows become dt.
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", user_web_logid);
            setJsonObj.Add("S9", bsdea_code);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatSummary, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            dt = JsonToDataTable(ToString(getJsonObj["G1"]));

            return true;
        }

        // 실시간 결제 내역
        public bool GetStatSaleListCount(string dateStart, string dateEnd, string brcId, int opt, string optval, string user_web_logid, string bsdea_code, out Int64 tcnt, out string errMsg)
        {
            // Count query with WsOption.None, so neither the request nor the reply is compressed.
            // tcnt is 0 both on failure and when G1 is missing or non-numeric, so check the return
            // value to tell these apart.
            tcnt = 0;
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", optval);
            setJsonObj.Add("S6", user_web_logid);
            setJsonObj.Add("S9", bsdea_code);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatSaleListCount, WsOption.None, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            tcnt = ToInt64(getJsonObj["G1"]);

            return true;
        }

        /// <summary>
        /// Uses the same filters as GetStatSaleListCount, but here user_web_logid moves to S8 to
        /// make room for rowCnt and pageNo, sent as numbers in S6 and S7. bsdea_code stays in S9,
        /// and the compressed G1 rows become dt.
        /// </summary>
        public bool GetStatSaleList(string dateStart, string dateEnd, string brcId, int opt, string optval, int rowCnt, int pageNo, string user_web_logid, string bsdea_code, out DataTable dt, out string errMsg)
        {
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", optval);
            setJsonObj.Add("S6", rowCnt);
            setJsonObj.Add("S7", pageNo);
            setJsonObj.Add("S8", user_web_logid);
            setJsonObj.Add("S9", bsdea_code);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatSaleList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        /// <summary>
        /// Packed identically to GetStatSaleList in S1 to S9; it differs only in sending
        /// WsCode.GetStatSaleListDetail.
        /// </summary>
        public bool GetStatSaleListDetail(string dateStart, string dateEnd, string brcId, int opt, string optval, int rowCnt, int pageNo, string user_web_logid, string bsdea_code, out DataTable dt, out string errMsg)
        {
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", optval);
            setJsonObj.Add("S6", rowCnt);
            setJsonObj.Add("S7", pageNo);
            setJsonObj.Add("S8", user_web_logid);
            setJsonObj.Add("S9", bsdea_code);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatSaleListDetail, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        // 제품별통계
        public bool GetStatGroup(string dateStart, string dateEnd, string brcId, int opt, string optval, string user_web_logid, out DataTable dt, out string errMsg)
        {
            // Six slots: date range, branch id, opt as a number, optval and user_web_logid. Only
            // the reply is compressed, and its G1 rows become dt.
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", optval);
            setJsonObj.Add("S6", user_web_logid);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatGroup, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        // 메뉴별통계
        public bool GetStatMenu(string dateStart, string dateEnd, string brcId, int opt, string optval, string user_web_logid, out DataTable dt, out string errMsg)
        {
            // Same six-slot request as GetStatGroup, sent with WsCode.GetStatMenu and likewise
            // returning a table.
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", optval);
            setJsonObj.Add("S6", user_web_logid);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatMenu, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        // 매장별통계
        public bool GetStatBranch(string dateStart, string dateEnd, string brcId, int opt, string user_web_logid, out DataTable dt, out string errMsg)
        {
            // Five slots and no optval: the date range, branch id, opt as a number and
            // user_web_logid. The compressed G1 rows are returned as dt.
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", user_web_logid);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatBranch, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        // 기간별통계
        public bool GetStatPeriod(string dateStart, string dateEnd, string brcId, int opt, int opt2, int opt3, string user_web_logid, out DataTable dt, out string errMsg)
        {
            // Three numeric options go in S4 to S6, and user_web_logid shifts to S7 after them;
            // the G1 rows become dt.
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", opt2);
            setJsonObj.Add("S6", opt3);
            setJsonObj.Add("S7", user_web_logid);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatPeriod, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        // 매출별통계
        public bool GetStatIncome(string dateStart, string dateEnd, string brcId, int opt, string user_web_logid, out DataTable dt, out string errMsg)
        {
            // Same five-slot layout as GetStatBranch, sent with WsCode.GetStatIncome.
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", user_web_logid);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatIncome, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        /// <summary>
        /// Same five-slot layout again, sent with WsCode.GetStatByCredit. Like the other statistics
        /// calls it returns a table, not text.
        /// </summary>
        public bool GetStatByCredit(string dateStart, string dateEnd, string brcId, int opt, string user_web_logid, out DataTable dt, out string errMsg)
        {
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", dateStart);
            setJsonObj.Add("S2", dateEnd);
            setJsonObj.Add("S3", brcId);
            setJsonObj.Add("S4", opt);
            setJsonObj.Add("S5", user_web_logid);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStatByCredit, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        // 아이디 정보 가져오기
        public bool GetUserInfo(string user_id, string user_pwd, string user_ip, out string getJson, out string errMsg)
        {
            // Sends the id, password and ip as JSON strings in S1 to S3, with only the reply
            // compressed. G1 is returned as raw text for the caller to parse, and getJson stays ""
            // on failure.
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_id);
            setJsonObj.Add("S2", user_pwd);
            setJsonObj.Add("S3", user_ip);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetUserInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장 정보와 매장 그룹을 가져온다
        public bool GetBranchList(string user_web_logid, string user_head_id, string user_id, string user_app_grade, out string getJson, out string errMsg)
        {
            // Branch list selected by user_web_logid, user_head_id, user_id and user_app_grade in
            // S1 to S4. G1 comes back as text, not as a table.
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);
            setJsonObj.Add("S4", user_app_grade);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBranchList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장 정보와 매장 그룹을 가져온다
        public bool GetBranchList2(string user_web_logid, string user_head_id, string user_id, string user_app_grade, out string getJson, out string errMsg)
        {
            // Same four slots as GetBranchList, sent with WsCode.GetBranchList2.
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);
            setJsonObj.Add("S4", user_app_grade);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBranchList2, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장 정보와 매장 그룹을 가져온다
        public bool GetBranchList3(string user_web_logid, string user_head_id, string user_id, string user_app_grade, string search_data, out string getJson, out string errMsg)
        {
            // GetBranchList's four slots, with search_data added in S5.
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);
            setJsonObj.Add("S4", user_app_grade);
            setJsonObj.Add("S5", search_data);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBranchList3, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장환경설정
        public bool GetBranchConfig(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Three slots: login id, head id and branch id. The reply's G1 text is returned.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBranchConfig, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Unlike most text calls, this returns the whole reply object rendered by ToString.
        /// getJson is therefore indented JSON that includes G1 and any other keys, and {} when the
        /// reply was empty or unparsable.
        /// </summary>
        public bool GetMultiSeller(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetMultiSeller, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj);
            return true;
        }

        /// <summary>
        /// Ten string slots, with the date and time bounds in S5 to S8, category in S9 and ismerge
        /// in S10. Like GetMultiSeller, it returns the entire reply object as JSON text instead of
        /// just G1.
        /// </summary>
        public bool ToExcel(string user_web_logid, string user_head_id, string bsbrc_id, string data, string startDate, string startTime, string endDate, string endTime, string category, string ismerge, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", data);
            setJsonObj.Add("S5", startDate);
            setJsonObj.Add("S6", startTime);
            setJsonObj.Add("S7", endDate);
            setJsonObj.Add("S8", endTime);
            setJsonObj.Add("S9", category);
            setJsonObj.Add("S10", ismerge);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.ToExcel, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj);
            return true;
        }

        // 재료그룹 불러오기
        public bool GetStuffGroup(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            // Two-slot lookup keyed by user_web_logid and user_head_id, returning the G1 text.
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStuffGroup, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 재료그룹 저장
        public bool SetStuffGroup(string user_web_logid, string user_head_id, string stuff_grp_code, string json_array, out string getJson, out string errMsg)
        {
            // Compressed both ways. json_array travels as a string in S4, so its JSON sits escaped
            // inside the request JSON.
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", stuff_grp_code);
            setJsonObj.Add("S4", json_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetStuffGroup, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        public bool DeleteStuffGroup(string user_web_logid, string user_head_id, string json_array, out string getJson, out string errMsg)
        {
            // json_array goes in S3. Only the reply is compressed.
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", json_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteStuffGroup, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //재료 목록 리스트 불러오기
        public bool GetStuff(string user_web_logid, string user_head_id, string groupCode, out string getJson, out string errMsg)
        {
            // groupCode goes in S3 after the two ids, and G1 is returned as text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", groupCode);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStuff, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //본사 재료 저장
        public bool SetStuff(string user_web_logid, string user_head_id, string stuff_grp_code, string list_array, out string getJson, out string errMsg)
        {
            // Compressed both ways like SetStuffGroup, with list_array as a string in S4.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", stuff_grp_code);
            setJsonObj.Add("S4", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetStuff, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //재료 삭제
        public bool DeleteStuff(string user_web_logid, string user_head_id, string stuff_grp_code, string list_array, out string getJson, out string errMsg)
        {
            // Sends user_web_logid, user_head_id and list_array in S1 to S3. Only the reply is
            // compressed.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteStuff, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문요청 매장, 기간 정보 불러오기
        public bool GetOrdCondition(string user_web_logid, string user_head_id, string user_id, string user_app_grade, out string getJson, out string errMsg)
        {
            // Four identity slots: login id, head id, user id and app grade. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);
            setJsonObj.Add("S4", user_app_grade);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetOrdCondition, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문요청 리스트 불러오기 (파라미터로 필터값이 있을 경우 필터값대로 검색 쿼리
        // 주문정보 업로드에서 특정주문번호 찾을 때 사용.)

        public bool GetOrdList(string user_web_logid, string user_head_id, string user_id, string user_app_grade, string startDate, string endDate, string subqry, string ordNo, out string getJson, out string errMsg)
        {
            // Eight slots: the identity fields, the date range in S5 and S6, subqry in S7 and
            // ordNo in S8. Empty strings are sent as they are, so the request always carries all
            // eight keys.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);
            setJsonObj.Add("S4", user_app_grade);
            setJsonObj.Add("S5", startDate);
            setJsonObj.Add("S6", endDate);
            setJsonObj.Add("S7", subqry);
            setJsonObj.Add("S8", ordNo);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetOrdList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문 개별 건 불러오기
        public bool GetOrdDetail(string user_web_logid, string user_head_id, string ordNo, out string getJson, out string errMsg)
        {
            // ordNo in S3 after the login and head ids. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", ordNo);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetOrdDetail, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문 상세 불러오기
        public bool GetDetailList(string user_web_logid, string user_head_id, string ordNo, out string getJson, out string errMsg)
        {
            // Same three slots as GetOrdDetail, sent with WsCode.GetDetailList.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", ordNo);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetDetailList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문 제품 재료 상세 불러오기
        public bool GetOrdDetailStuffList(string user_web_logid, string user_head_id, string ordNo, out string getJson, out string errMsg)
        {
            // Same three slots again, sent with WsCode.GetOrdDetailStuffList.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", ordNo);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetOrdDetailStuffList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문서 상태 승인
        public bool UpdateStateConfirm(string user_web_logid, string user_head_id, string ordNo, out string getJson, out string errMsg)
        {
            // A state change sent like a lookup: three slots with ordNo in S3, and only the reply
            // compressed.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", ordNo);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.UpdateStateConfirm, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        public bool SetStateInfo(string user_web_logid, string user_head_id, string ordNo, string state, string delivery_date, string delivery_info, string return_info, out string getJson, out string errMsg)
        {
            // ordNo, state and the delivery date, delivery info and return info in S3 to S7.
            // Compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", ordNo);
            setJsonObj.Add("S4", state);
            setJsonObj.Add("S5", delivery_date);
            setJsonObj.Add("S6", delivery_info);
            setJsonObj.Add("S7", return_info);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetStateInfo, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 본사 주문 세팅 불러오기 (세팅에서 주문 옵션 목록 불러오기 )
        public bool GetOrdHeadInfo(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            // Two-slot lookup returning the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetOrdHeadInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장 주문 세팅 정보 불러오기 (주문 출고 탬플릿 정보 )
        public bool GetOrdBranchInfo(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Adds bsbrc_id in S3 to the two-slot lookup.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetOrdBranchInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문서 환경설정 활성 비활성 불러오기
        public bool GetOrdConfig(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            // Two-slot lookup sent with WsCode.GetOrdConfig. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetOrdConfig, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문서 환경설정 등록
        public bool SetOrdConfig(string user_web_logid, string user_head_id, string list_array, out string getJson, out string errMsg)
        {
            // list_array in S3, compressed both ways. Returns the reply's G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetOrdConfig, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 금일 배송정보 불러오기
        public bool GetCarryToday(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            // Two-slot lookup sent with WsCode.GetCarryToday.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCarryToday, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 금일 배송정보 등록
        public bool SetCarryToday(string user_web_logid, string user_head_id, string today_carry, out string getJson, out string errMsg)
        {
            // today_carry in S3, with request and reply compressed.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", today_carry);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetCarryToday, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 일자별 재료 사용량 (년)
        public bool GetInvOrderDate(string user_web_logid, string user_head_id, string branchID, string dateTime, string days, out string getJson, out string errMsg)
        {
            // branchID, dateTime and days go in S3 to S5, all as strings, so days is not checked
            // as a number here.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", branchID);
            setJsonObj.Add("S4", dateTime);
            setJsonObj.Add("S5", days);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetInvOrderDate, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 주문 수정
        public bool SetInvOrderList(string user_web_logid, string user_head_id, string bsbrc_id, string can_date, string mate_id, string ord_addr, string ord_total, string ord_etc, string update, string ordNo, string stuff_list, out string getJson, out string errMsg)
        {
            // Eleven string slots. After the ids and bsbrc_id, S4 to S9 carry the order fields,
            // S10 the order number and S11 stuff_list. Compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", can_date);
            setJsonObj.Add("S5", mate_id);
            setJsonObj.Add("S6", ord_addr);
            setJsonObj.Add("S7", ord_total);
            setJsonObj.Add("S8", ord_etc);
            setJsonObj.Add("S9", update);
            setJsonObj.Add("S10", ordNo);
            setJsonObj.Add("S11", stuff_list);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetInvOrderList, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 재료발주 삭제
        public bool DeleteInvOrder(string user_web_logid, string user_head_id, string bsbrc_id, string ord_no, out string getJson, out string errMsg)
        {
            // Compressed both ways, even though it sends only the ids, bsbrc_id and ord_no in S1
            // to S4.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", ord_no);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteInvOrder, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 그룹 업데이트
        public bool GetGroupUpdateDate(string user_web_logid, string user_head_id, string user_id, out string getJson, out string errMsg)
        {
            // Three identity slots with user_id in S3. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetGroupUpdateDate, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        public bool GetMenuUpdateDate(string user_web_logid, string user_head_id, string user_id, out string getJson, out string errMsg)
        {
            // Same three slots as GetGroupUpdateDate, sent with WsCode.GetMenuUpdateDate.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetMenuUpdateDate, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //본사 그룹화 정보 읽기
        public bool GetHeadGroup(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Login id, head id and bsbrc_id. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetHeadGroup, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //매장 그룹 정보 불러오기
        public bool GetBranchGroup(string user_web_logid, string user_head_id, string bsbrc_id, string bsbrc_sep_menu, out string getJson, out string errMsg)
        {
            // Adds bsbrc_sep_menu in S4 to the three-slot branch lookup.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", bsbrc_sep_menu);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBranchGroup, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 본사 그룹화 메뉴 정보 불러오기
        public bool GetHeadMenu(string user_web_logid, string user_head_id, string bsbrc_id, string bsgrp_code, out string getJson, out string errMsg)
        {
            // bsgrp_code goes in S4 after bsbrc_id.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", bsgrp_code);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetHeadMenu, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //매장 그룹화 메뉴 불러오기
        public bool GetBranchMenu(string user_web_logid, string user_head_id, string bsbrc_id, string bsbrc_sep_menu, string bsgrp_code, out string getJson, out string errMsg)
        {
            // Five slots: the ids, bsbrc_id, bsbrc_sep_menu in S4 and bsgrp_code in S5. In
            // SetBranchMenu, by contrast, bsbrc_sep_menu sits in S5.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", bsbrc_sep_menu);
            setJsonObj.Add("S5", bsgrp_code);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBranchMenu, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //본사 그룹화 목록 세팅
        public bool SetHeadGroup(string user_web_logid, string user_head_id, string list_array, out string getJson, out string errMsg)
        {
            // list_array in S3, compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetHeadGroup, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장 그룹화 세팅
        public bool SetBranchGroup(string user_web_logid, string user_head_id, string bsbrc_id, string list_array, string bsbrc_sep_menu, out string getJson, out string errMsg)
        {
            // bsbrc_id in S3, list_array in S4 and bsbrc_sep_menu in S5. Compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", list_array);
            setJsonObj.Add("S5", bsbrc_sep_menu);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetBranchGroup, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 본사 그룹화 메뉴 세팅
        public bool SetHeadMenu(string user_web_logid, string user_head_id, string bsgrp_code, string list_array, out string getJson, out string errMsg)
        {
            // bsgrp_code in S3 and list_array in S4, compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsgrp_code);
            setJsonObj.Add("S4", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetHeadMenu, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장 그룹화 메뉴 세팅
        public bool SetBranchMenu(string user_web_logid, string user_head_id, string bsbrc_id, string list_array, string bsbrc_sep_menu, out string getJson, out string errMsg)
        {
            // Same slot layout as SetBranchGroup, sent with WsCode.SetBranchMenu.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", list_array);
            setJsonObj.Add("S5", bsbrc_sep_menu);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetBranchMenu, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 본사 그룹화 정보 삭제
        public bool DeleteHeadGroup(string user_web_logid, string user_head_id, string code_list, out string getJson, out string errMsg)
        {
            // code_list in S3. The request goes uncompressed and the reply comes back compressed.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", code_list);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteHeadGroup, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 본사 그룹화 메뉴 삭제
        public bool DeleteHeadMenu(string user_web_logid, string user_head_id, string code_list, out string getJson, out string errMsg)
        {
            // Same layout as DeleteHeadGroup, sent with WsCode.DeleteHeadMenu.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", code_list);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteHeadMenu, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장 그룹화 정보 삭제
        public bool DeleteBranchGroup(string user_web_logid, string user_head_id, string bsbrc_id, string code_list, out string getJson, out string errMsg)
        {
            // bsbrc_id in S3 and code_list in S4. Only the reply is compressed.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", code_list);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteBranchGroup, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 매장 그룹화 메뉴 삭제
        public bool DeleteBranchMenu(string user_web_logid, string user_head_id, string bsbrc_id, string code_list, out string getJson, out string errMsg)
        {
            // Same four slots as DeleteBranchGroup, sent with WsCode.DeleteBranchMenu.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", code_list);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteBranchMenu, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 그룹,메뉴화 옵션 읽어오기
        public bool GetMenuSepOption(string user_web_logid, string user_head_id, string user_id, out string getJson, out string errMsg)
        {
            // Three identity slots. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetMenuSepOption, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //그룹화 코드 생성하기
        //Get New Group Code

        public bool GetNewGroupCode(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            // Two slots. The new code comes back as G1 text, or "" if the reply lacked it.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNewGroupCode, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //Get New Menu Code
        public bool GetNewMenuCode(string user_web_logid, string user_head_id, string bsgrp_prefix, out string getJson, out string errMsg)
        {
            // bsgrp_prefix goes in S3. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsgrp_prefix);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNewMenuCode, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객현황 트리 불러오기
        public bool GetCustTreeView(string user_web_logid, string user_head_id, string user_app_grade, string bsbrc_id, out string getJson, out string errMsg)
        {
            // user_app_grade in S3 comes before bsbrc_id in S4, the reverse of the order
            // GetPosConfigJsonFileList uses.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_app_grade);
            setJsonObj.Add("S4", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustTreeView, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객현황 고객정보 불러오기
        public bool GetCustList(string user_web_logid, string user_head_id, string user_id, string user_app_grade, string rowCount, string currPage, string chosung, string searchSelectCode, string searchData, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Ten string slots. rowCount and currPage travel as strings in S5 and S6 and are not
            // converted to numbers here, unlike the numeric paging in GetStatSaleList.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);
            setJsonObj.Add("S4", user_app_grade);
            setJsonObj.Add("S5", rowCount);
            setJsonObj.Add("S6", currPage);
            setJsonObj.Add("S7", chosung);
            setJsonObj.Add("S8", searchSelectCode);
            setJsonObj.Add("S9", searchData);
            setJsonObj.Add("S10", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 상세 정보 불러오기
        public bool GetCustDetail(string user_web_logid, string user_head_id, string bsbrc_id, string CustomerID, out string getJson, out string errMsg)
        {
            // bsbrc_id in S3 and CustomerID in S4. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", CustomerID);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustDetail, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Three slots. The reply's G1 text is returned.
        /// </summary>
        public bool GetCustId(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustId, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// newid in S4 after bsbrc_id.
        /// </summary>
        public bool ConfirmCustId(string user_web_logid, string user_head_id, string bsbrc_id, string newid, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", newid);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.ConfirmCustId, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Nineteen string slots in parameter order, from custid in S4 through updateyn in S19.
        /// Compressed both ways.
        /// </summary>
        public bool SetCustInfo(string user_web_logid, string user_head_id, string bsbrc_id, string custid, string custname,
            string custenterdate, string custphone1, string custphone2, string custbirth, string custsollun,
            string custsex, string custemail, string custcard, string custdiscount, string custpoint,
            string custaddr1, string custaddr2, string custgrade, string updateyn, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", custid);
            setJsonObj.Add("S5", custname);
            setJsonObj.Add("S6", custenterdate);
            setJsonObj.Add("S7", custphone1);
            setJsonObj.Add("S8", custphone2);
            setJsonObj.Add("S9", custbirth);
            setJsonObj.Add("S10", custsollun);
            setJsonObj.Add("S11", custsex);
            setJsonObj.Add("S12", custemail);
            setJsonObj.Add("S13", custcard);
            setJsonObj.Add("S14", custdiscount);
            setJsonObj.Add("S15", custpoint);
            setJsonObj.Add("S16", custaddr1);
            setJsonObj.Add("S17", custaddr2);
            setJsonObj.Add("S18", custgrade);
            setJsonObj.Add("S19", updateyn);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetCustInfo, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Eighteen slots in parameter order, from dtcus_id in S3 through dtcal_seat_idx in S18.
        /// All are strings, so point and amount values are sent as text.
        /// </summary>
        public bool SetCustomerPoint(string user_web_logid, string user_head_id, string dtcus_id, string dtcuh_idx,
            string dtcuh_type, string dtcuh_point, string dtcuh_cur_point, string dtcuh_desc, string dtcuh_date,
            string dtcuh_amount, string bsmat_id, string bsbrc_id, string dtcal_id, string dtcuh_ent_date,
            string dtcuh_upd_date, string dtcuh_income_type, string opt, string dtcal_seat_idx, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", dtcus_id);
            setJsonObj.Add("S4", dtcuh_idx);
            setJsonObj.Add("S5", dtcuh_type);
            setJsonObj.Add("S6", dtcuh_point);
            setJsonObj.Add("S7", dtcuh_cur_point);
            setJsonObj.Add("S8", dtcuh_desc);
            setJsonObj.Add("S9", dtcuh_date);
            setJsonObj.Add("S10", dtcuh_amount);
            setJsonObj.Add("S11", bsmat_id);
            setJsonObj.Add("S12", bsbrc_id);
            setJsonObj.Add("S13", dtcal_id);
            setJsonObj.Add("S14", dtcuh_ent_date);
            setJsonObj.Add("S15", dtcuh_upd_date);
            setJsonObj.Add("S16", dtcuh_income_type);
            setJsonObj.Add("S17", opt);
            setJsonObj.Add("S18", dtcal_seat_idx);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetCustomerPoint, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// bsbrc_id, dtcus_id and opt in S3 to S5. Only the reply is compressed.
        /// </summary>
        public bool GetCustomerPointHistory(string user_web_logid, string user_head_id, string bsbrc_id, string dtcus_id,
            string opt, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", dtcus_id);
            setJsonObj.Add("S5", opt);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustomerPointHistory, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 등급 정보 불러오기
        public bool GetCustomerGrade(string user_web_logid, string user_head_id, string bsbrc_id, string bsgrd_code, out string getJson, out string errMsg)
        {
            // bsgrd_code in S4. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", bsgrd_code);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustomerGrade, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 등급 정보 저장
        public bool SetCustomerGrade(string user_web_logid, string user_head_id, string bsbrc_id, string grade_array, out string getJson, out string errMsg)
        {
            // grade_array in S4. Only the reply is compressed, so the array goes out as
            // uncompressed JSON text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", grade_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetCustomerGrade, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// code_list in S4. Uncompressed request, compressed reply.
        /// </summary>
        public bool DeleteCustomerGrade(string user_web_logid, string user_head_id, string bsbrc_id, string code_list, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", code_list);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteCustomerGrade, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 등급 정보 모두 삭제하기
        public bool AllDeleteCustomerGrade(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Three slots: nothing but the ids and bsbrc_id is sent.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.AllDeleteCustomerGrade, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 선택 리스트
        public bool GetCustSelectList(string user_web_logid, string user_head_id, string chosung, string searchSelectCode, string searchData, string bsbrc_id, string headYn, string start, string end, out string getJson, out string errMsg)
        {
            // Nine slots, with start and end in S8 and S9. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", chosung);
            setJsonObj.Add("S4", searchSelectCode);
            setJsonObj.Add("S5", searchData);
            setJsonObj.Add("S6", bsbrc_id);
            setJsonObj.Add("S7", headYn);
            setJsonObj.Add("S8", start);
            setJsonObj.Add("S9", end);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustSelectList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Same nine slots as GetCustSelectList. The count arrives as G1 text and is not converted
        /// to a number.
        /// </summary>
        public bool GetCustSelectListCount(string user_web_logid, string user_head_id, string chosung, string searchSelectCode, string searchData, string bsbrc_id, string headYn, string start, string end, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", chosung);
            setJsonObj.Add("S4", searchSelectCode);
            setJsonObj.Add("S5", searchData);
            setJsonObj.Add("S6", bsbrc_id);
            setJsonObj.Add("S7", headYn);
            setJsonObj.Add("S8", start);
            setJsonObj.Add("S9", end);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustSelectListCount, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Fourteen slots in parameter order, with dtcal_id in S5 and opt in S14. Compressed both
        /// ways.
        /// </summary>
        public bool SetCustomerPointHistory2(string user_web_logid, string user_head_id, string bsbrc_id, string dtcus_id,
            string dtcal_id, string dtcal_seat_idx, string dtcuh_idx, string dtcuh_type, string dtcuh_point,
            string dtcuh_cur_point, string dtcuh_amount, string dtcuh_date, string bsmat_id, string opt, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", dtcus_id);
            setJsonObj.Add("S5", dtcal_id);
            setJsonObj.Add("S6", dtcal_seat_idx);
            setJsonObj.Add("S7", dtcuh_idx);
            setJsonObj.Add("S8", dtcuh_type);
            setJsonObj.Add("S9", dtcuh_point);
            setJsonObj.Add("S10", dtcuh_cur_point);
            setJsonObj.Add("S11", dtcuh_amount);
            setJsonObj.Add("S12", dtcuh_date);
            setJsonObj.Add("S13", bsmat_id);
            setJsonObj.Add("S14", opt);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetCustomerPointHistory2, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Nine slots, ending with dtcal_seat_idx in S8 and opt in S9.
        /// </summary>
        public bool GetCustomerPointHistory2(string user_web_logid, string user_head_id, string bsbrc_id, string dtcus_id,
            string dtcal_id, string dtcal_date, string dtmat_id, string dtcal_seat_idx, string opt, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", dtcus_id);
            setJsonObj.Add("S5", dtcal_id);
            setJsonObj.Add("S6", dtcal_date);
            setJsonObj.Add("S7", dtmat_id);
            setJsonObj.Add("S8", dtcal_seat_idx);
            setJsonObj.Add("S9", opt);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustomerPointHistory2, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객상세조회-고객정보-고객포인트 조회기능 불러오기
        public bool GetCustomerPointHistory3(string user_web_logid, string user_head_id, string dtcus_id,
            string start_date, string end_date, string opt, out string getJson, out string errMsg)
        {
            // No branch id here: dtcus_id in S3, the date range in S4 and S5, and opt in S6.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", dtcus_id);
            setJsonObj.Add("S4", start_date);
            setJsonObj.Add("S5", end_date);
            setJsonObj.Add("S6", opt);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustomerPointHistory3, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 외상이력 업로드
        public bool SetCustomerTrustHistory(string user_web_logid, string user_head_id, string bsbrc_id, string dtcus_id,
            string dtcal_id, string dttrt_type, string dttrt_amount, string dttrt_date, string dttrt_remain, string dttrt_upd_date,
            string bsmat_id, string opt, out string getJson, out string errMsg)
        {
            // Twelve slots in parameter order, with bsmat_id in S11 and opt in S12. Compressed
            // both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", dtcus_id);
            setJsonObj.Add("S5", dtcal_id);
            setJsonObj.Add("S6", dttrt_type);
            setJsonObj.Add("S7", dttrt_amount);
            setJsonObj.Add("S8", dttrt_date);
            setJsonObj.Add("S9", dttrt_remain);
            setJsonObj.Add("S10", dttrt_upd_date);
            setJsonObj.Add("S11", bsmat_id);
            setJsonObj.Add("S12", opt);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetCustomerTrustHistory, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 외상정보 가져오기
        public bool GetCustomerTrustHistory(string user_web_logid, string user_head_id, string bsbrc_id, string dtcus_id,
            string opt, string optval, out string getJson, out string errMsg)
        {
            // opt and optval in S5 and S6 after dtcus_id.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", dtcus_id);
            setJsonObj.Add("S5", opt);
            setJsonObj.Add("S6", optval);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustomerTrustHistory, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 방문태그 가져오기 
        public bool GetCustomerTrustCalcId(string user_web_logid, string user_head_id, string bsbrc_id, string dtcus_id,
          out string getJson, out string errMsg)
        {
            // Four slots ending with dtcus_id. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", dtcus_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustomerTrustCalcId, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 선금이력 저장
        public bool SetCustomerPrepayHistory(string user_web_logid, string user_head_id, string bsbrc_id, string dtcus_id,
            string dtcal_id, string SeatIndex, string dtcuh_amount, string CalcDate, string oldPrepay, string curPrepay, string total_amount, string Staff, string opt, out string getJson, out string errMsg)
        {
            // Thirteen slots in parameter order, with oldPrepay and curPrepay in S9 and S10 and
            // opt in S13. Compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", dtcus_id);
            setJsonObj.Add("S5", dtcal_id);
            setJsonObj.Add("S6", SeatIndex);
            setJsonObj.Add("S7", dtcuh_amount);
            setJsonObj.Add("S8", CalcDate);
            setJsonObj.Add("S9", oldPrepay);
            setJsonObj.Add("S10", curPrepay);
            setJsonObj.Add("S11", total_amount);
            setJsonObj.Add("S12", Staff);
            setJsonObj.Add("S13", opt);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetCustomerPrepayHistory, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 고객 선금이력 가져오기
        public bool GetCustomerPrepayHistory(string user_web_logid, string user_head_id, string bsbrc_id, string dtcus_id,
            string opt, string start_date, string end_date, string optval, out string getJson, out string errMsg)
        {
            // opt in S5, then the date range in S6 and S7, and optval in S8.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", dtcus_id);
            setJsonObj.Add("S5", opt);
            setJsonObj.Add("S6", start_date);
            setJsonObj.Add("S7", end_date);
            setJsonObj.Add("S8", optval);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustomerPrepayHistory, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        //본사 고객 등급 신규 코드 생성 
        public bool GetCustomerGradeNewCode(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            // Two slots. The new code arrives as G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);


            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetCustomerGradeNewCode, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 직원현황 트리 불러오기
        public bool GetStaffTreeView(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Three slots: the ids and bsbrc_id.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStaffTreeView, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 직원 목록 불러오기
        public bool GetStaffList(string user_web_logid, string user_head_id, string currPage, string rowCount, string chosung, string bsbrc_id, string searchSelectCode, string searchData, out string getJson, out string errMsg)
        {
            // currPage comes before rowCount here, in S3 and S4, the reverse of GetCustList's S5
            // and S6. bsbrc_id sits in S6.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", currPage);
            setJsonObj.Add("S4", rowCount);
            setJsonObj.Add("S5", chosung);
            setJsonObj.Add("S6", bsbrc_id);
            setJsonObj.Add("S7", searchSelectCode);
            setJsonObj.Add("S8", searchData);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStaffList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 직원 상세 불러오기
        public bool GetStaffDetail(string user_web_logid, string user_head_id, string staff_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // staff_id in S3 comes before bsbrc_id in S4.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", staff_id);
            setJsonObj.Add("S4", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStaffDetail, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 직원 신규 코드 가져오기
        public bool GetStaffId(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Three slots. G1 holds the returned code as text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStaffId, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 직원 신규 코드 가져오기
        public bool GetStaffPosId(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Same three slots as GetStaffId, sent with WsCode.GetStaffPosId.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStaffPosId, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 사원코드 검증
        public bool ConfirmStaffId(string user_web_logid, string user_head_id, string bsbrc_id, string staff_id, out string getJson, out string errMsg)
        {
            // staff_id in S4 after bsbrc_id.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", staff_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.ConfirmStaffId, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Twenty slots in parameter order, from staff_id in S4 through staffdeliveryyn in S20,
        /// compressed both ways. staffpwd travels in S14 like any other field.
        /// </summary>
        public bool SetStaffInfo(string user_web_logid, string user_head_id, string bsbrc_id, string staff_id, string staffname,
            string staffenterdate, string staffphone1, string staffphone2, string staffbirth, string staffsollun,
            string staffsex, string stafftype, string staffuseno, string staffpwd, string staffposition, string staffresign,
            string staffaddr1, string staffaddr2, string modify, string staffdeliveryyn, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", staff_id);
            setJsonObj.Add("S5", staffname);
            setJsonObj.Add("S6", staffenterdate);
            setJsonObj.Add("S7", staffphone1);
            setJsonObj.Add("S8", staffphone2);
            setJsonObj.Add("S9", staffbirth);
            setJsonObj.Add("S10", staffsollun);
            setJsonObj.Add("S11", staffsex);
            setJsonObj.Add("S12", stafftype);
            setJsonObj.Add("S13", staffuseno);
            setJsonObj.Add("S14", staffpwd);
            setJsonObj.Add("S15", staffposition);
            setJsonObj.Add("S16", staffresign);
            setJsonObj.Add("S17", staffaddr1);
            setJsonObj.Add("S18", staffaddr2);
            setJsonObj.Add("S19", modify);
            setJsonObj.Add("S20", staffdeliveryyn);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetStaffInfo, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 직원 근무시간 불러오기
        public bool GetStaffServiceTime(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // Three slots. Returns the G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetStaffServiceTime, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// serviceTime_array in S4, compressed both ways.
        /// </summary>
        public bool SetStaffServiceTime(string user_web_logid, string user_head_id, string bsbrc_id, string serviceTime_array, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", serviceTime_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetStaffServiceTime, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// code_list in S4. Unlike the other deletes above, the request is compressed too.
        /// </summary>
        public bool DeleteStaffServiceTime(string user_web_logid, string user_head_id, string bsbrc_id, string code_list, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", code_list);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteStaffServiceTime, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Three slots, compressed both ways.
        /// </summary>
        public bool AllDeleteStaffServiceTime(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);


            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.AllDeleteStaffServiceTime, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // Pos환경파일 리스트
        public bool GetPosConfigJsonFileList(string user_web_logid, string user_head_id, string bsbrc_id, string user_app_grade, out string getJson, out string errMsg)
        {
            // bsbrc_id in S3 and user_app_grade in S4, compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", user_app_grade);


            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetPosConfigJsonFileList, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // PoS 환경파일 불러오기
        public bool GetPosConfigJson(string user_web_logid, string user_head_id, string bsbrc_id, string user_app_grade, string pos_id, out string getJson, out string errMsg)
        {
            // Adds pos_id in S5 to the file-list request.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", user_app_grade);
            setJsonObj.Add("S5", pos_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetPosConfigJson, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // PoS 환경파일 등록
        public bool SetPosConfigJson(string user_web_logid, string user_head_id, string bsbrc_id, string user_app_grade, string jsonFile, string pos_id, out string getJson, out string errMsg)
        {
            // jsonFile in S5 and pos_id in S6, compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", user_app_grade);
            setJsonObj.Add("S5", jsonFile);
            setJsonObj.Add("S6", pos_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetPosConfigJson, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // PoS 디렉토리 연결 테스트
        public bool DirectoryConnetTest(string filepath, out string getJson, out string errMsg)
        {
            // Only filepath is sent, in S1. The reply's G1 text is returned.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", filepath);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DirectoryConnetTest, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 테이블 환경설정 업로드
        public bool SetTable(string json, out string getJson, out string errMsg)
        {
            // A single slot, S1, holds the caller's JSON text as a string. Compressed both ways.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", json);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetTable, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 로컬과 서버의 시간을 비교하는 프로시저
        public bool AsyncDateCompare(string user_web_logid, string user_head_id, string bsbrc_id, string type, int opt, out string getJson, out string errMsg)
        {
            // type goes in S4 as text and opt in S5 as a number.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);
            setJsonObj.Add("S4", type);
            setJsonObj.Add("S5", opt);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.AsyncDateCompare, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 사업자 정보 가져오기
        public bool GetBizInfo(string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            // No login id here: user_head_id in S1 and bsbrc_id in S2.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_head_id);
            setJsonObj.Add("S2", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBizInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        // 채팅창 메세지 개수 가져오기
        public bool GetNoticeCount(string user_web_logid, string user_head_id, string user_id, out string getJson, out string errMsg)
        {
            // Three identity slots. The count comes back as G1 text.
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNoticeCount, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Two slots. Returns the G1 text.
        /// </summary>
        public bool GetBranchListNotice(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBranchListNotice, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// startNumber and endNumber in S5 and S6 are sent as strings.
        /// </summary>
        public bool GetNoticeList(string user_web_logid, string user_head_id, string user_id, string user_app_grade, string startNumber, string endNumber, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);
            setJsonObj.Add("S4", user_app_grade);
            setJsonObj.Add("S5", startNumber);
            setJsonObj.Add("S6", endNumber);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNoticeList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// The same four identity slots as GetNoticeList, without the range.
        /// </summary>
        public bool GetNoticeList2(string user_web_logid, string user_head_id, string user_id, string user_app_grade, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);
            setJsonObj.Add("S4", user_app_grade);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNoticeList2, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);

            return true;
        }

        /// <summary>
        /// seq in S3, userID in S4 and HB in S5.
        /// </summary>
        public bool GetNoticeContent(string user_web_logid, string user_head_id, string seq, string userID, string HB, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);
            setJsonObj.Add("S4", userID);
            setJsonObj.Add("S5", HB);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNoticeContent, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// seq in S3. Returns the G1 text.
        /// </summary>
        public bool GetNoticeContentDetail(string user_web_logid, string user_head_id, string seq, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNoticeContentDetail, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Same three slots as GetNoticeContentDetail, sent with WsCode.GetNoticeContentComment.
        /// </summary>
        public bool GetNoticeContentComment(string user_web_logid, string user_head_id, string seq, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNoticeContentComment, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// seq and password in S3 and S4. Uncompressed request, compressed reply.
        /// </summary>
        public bool DeleteNoticeContent(string user_web_logid, string user_head_id, string seq, string password, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);
            setJsonObj.Add("S4", password);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteNoticeContent, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Eight slots with content in S6. Compressed both ways.
        /// </summary>
        public bool SetWriteComment(string user_web_logid, string user_head_id, string seq, string writer, string password, string content, string userID, string userIP, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);
            setJsonObj.Add("S4", writer);
            setJsonObj.Add("S5", password);
            setJsonObj.Add("S6", content);
            setJsonObj.Add("S7", userID);
            setJsonObj.Add("S8", userIP);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetWriteComment, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// seq, commentseq and commentpassword in S3 to S5.
        /// </summary>
        public bool DeleteComment(string user_web_logid, string user_head_id, string seq, string commentseq, string commentpassword, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);
            setJsonObj.Add("S4", commentseq);
            setJsonObj.Add("S5", commentpassword);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.DeleteComment, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Eight slots in parameter order, with content in S7 and userIP in S8. Compressed both
        /// ways.
        /// </summary>
        public bool ModifyComment(string user_web_logid, string user_head_id, string seq, string writer, string commentseq, string commentpassword, string content, string userIP, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);
            setJsonObj.Add("S4", writer);
            setJsonObj.Add("S5", commentseq);
            setJsonObj.Add("S6", commentpassword);
            setJsonObj.Add("S7", content);
            setJsonObj.Add("S8", userIP);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.ModifyComment, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// seq and password in S3 and S4. The true or false here reports only whether the call
        /// succeeded; any verdict is in the returned G1 text.
        /// </summary>
        public bool NoticeContentPasswordConfirm(string user_web_logid, string user_head_id, string seq, string password, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);
            setJsonObj.Add("S4", password);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.NoticeContentPasswordConfirm, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Three slots, compressed both ways, even though only the ids and seq are sent.
        /// </summary>
        public bool GetNoticeContentModify(string user_web_logid, string user_head_id, string seq, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNoticeContentModify, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Same three slots as GetNoticeContentModify, sent with WsCode.GetNoticeBranchListModify.
        /// </summary>
        public bool GetNoticeBranchListModify(string user_web_logid, string user_head_id, string seq, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetNoticeBranchListModify, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Twelve slots in parameter order, with list_array last in S12. Compressed both ways.
        /// </summary>
        public bool ModifyNotice(string user_web_logid, string user_head_id, string seq, string name, string password,
            string noticeYn, string title, string content, string htmlmode, string userID, string userIP, string list_array, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);
            setJsonObj.Add("S4", name);
            setJsonObj.Add("S5", password);
            setJsonObj.Add("S6", noticeYn);
            setJsonObj.Add("S7", title);
            setJsonObj.Add("S8", content);
            setJsonObj.Add("S9", htmlmode);
            setJsonObj.Add("S10", userID);
            setJsonObj.Add("S11", userIP);
            setJsonObj.Add("S12", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.ModifyNotice, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Packed exactly like ModifyNotice in S1 to S12; it differs only in sending
        /// WsCode.WriteNotice.
        /// </summary>
        public bool WriteNotice(string user_web_logid, string user_head_id, string seq, string name, string password,
            string noticeYn, string title, string content, string htmlmode, string userID, string userIP, string list_array, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", seq);
            setJsonObj.Add("S4", name);
            setJsonObj.Add("S5", password);
            setJsonObj.Add("S6", noticeYn);
            setJsonObj.Add("S7", title);
            setJsonObj.Add("S8", content);
            setJsonObj.Add("S9", htmlmode);
            setJsonObj.Add("S10", userID);
            setJsonObj.Add("S11", userIP);
            setJsonObj.Add("S12", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.WriteNotice, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Two slots. Returns the G1 text.
        /// </summary>
        public bool GetDistrictInfo(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);


            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetDistrictInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Two-slot lookup sent with WsCode.GetHeadInfo.
        /// </summary>
        public bool GetHeadInfo(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);


            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetHeadInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Adds bsbrc_id in S3. Returns the G1 text.
        /// </summary>
        public bool GetBranchInfo(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetBranchInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Two slots, sent with WsCode.GetHeadBranchInfo.
        /// </summary>
        public bool GetHeadBranchInfo(string user_web_logid, string user_head_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetHeadBranchInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// user_id in S3. Returns the G1 text.
        /// </summary>
        public bool GetHeadBranchAuth(string user_web_logid, string user_head_id, string user_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetHeadBranchAuth, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Fourteen slots in parameter order, from user_name in S3 through kiosk_yn in S14.
        /// Compressed both ways.
        /// </summary>
        public bool SetHeadInfo(string user_web_logid, string user_head_id, string user_name, string user_id, string user_pwd, string time_start, string time_end,
            string time_ord_start, string time_ord_end, string user_boss, string user_addr, string user_phone, string bsplu_base_code, string kiosk_yn, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", user_name);
            setJsonObj.Add("S4", user_id);
            setJsonObj.Add("S5", user_pwd);
            setJsonObj.Add("S6", time_start);
            setJsonObj.Add("S7", time_end);

            setJsonObj.Add("S8", time_ord_start);
            setJsonObj.Add("S9", time_ord_end);
            setJsonObj.Add("S10", user_boss);
            setJsonObj.Add("S11", user_addr);
            setJsonObj.Add("S12", user_phone);
            setJsonObj.Add("S13", bsplu_base_code);
            setJsonObj.Add("S14", kiosk_yn);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetHeadInfo, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// list_array in S3, compressed both ways.
        /// </summary>
        public bool SetBranchInfo(string user_web_logid, string user_head_id, string list_array, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetBranchInfo, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Same layout as SetBranchInfo, sent with WsCode.SetBranchInfoJisa.
        /// </summary>
        public bool SetBranchInfoJisa(string user_web_logid, string user_head_id, string list_array, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetBranchInfoJisa, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Same layout again, sent with WsCode.SetDistrictInfo.
        /// </summary>
        public bool SetDistrictInfo(string user_web_logid, string user_head_id, string list_array, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", list_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetDistrictInfo, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }


        /// <summary>
        /// No head id here: user_id, user_pass and user_pass_org go in S2 to S4. Only the reply is
        /// compressed.
        /// </summary>
        public bool ConfirmPassword(string user_web_logid, string user_id, string user_pass, string user_pass_org, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_id);
            setJsonObj.Add("S3", user_pass);
            setJsonObj.Add("S4", user_pass_org);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.ConfirmPassword, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }


        /// <summary>
        /// bshed_id in S3 and bshed_cfdst_array in S4, compressed both ways.
        /// </summary>
        public bool SetHeadBranchDistrictInfo(string user_web_logid, string user_head_id, string bshed_id, string bshed_cfdst_array, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bshed_id);
            setJsonObj.Add("S4", bshed_cfdst_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetHeadBranchDistrictInfo, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// bshed_id in S3 and bshed_auth in S4, compressed both ways.
        /// </summary>
        public bool SetHeadBranchAuthInfo(string user_web_logid, string user_head_id, string bshed_id, string bshed_auth, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bshed_id);
            setJsonObj.Add("S4", bshed_auth);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetHeadBranchAuthInfo, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Three slots. Returns the G1 text.
        /// </summary>
        public bool GetHeadPluList(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetHeadPluList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Same three slots as GetHeadPluList, sent with WsCode.GetPluNewCode.
        /// </summary>
        public bool GetPluNewCode(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetPluNewCode, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// The caller's JSON text goes as a string in S1. Compressed both ways.
        /// </summary>
        public bool SetHeadPlu(string json, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", json);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.SetHeadPlu, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// bsplu_code in S3. Like GetMultiSeller, it returns the whole reply object as JSON text,
        /// not just G1.
        /// </summary>
        public bool GetHeadPlu(string user_web_logid, string user_head_id, string bsplu_code, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsplu_code);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetHeadPlu, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj);
            return true;
        }

        /// <summary>
        /// Three slots. Returns the G1 text.
        /// </summary>
        public bool GetPluCode(string user_web_logid, string user_head_id, string bsbrc_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.GetPluCode, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// plu, plu_detail and plu_layout in S4 to S6, compressed both ways.
        /// </summary>
        public bool UploadPlu(string user_web_logid, string user_head_id, string bsbrc_id,
            string plu, string plu_detail, string plu_layout,
            out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            setJsonObj.Add("S4", plu);
            setJsonObj.Add("S5", plu_detail);
            setJsonObj.Add("S6", plu_layout);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.UploadPlu, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Adds plu_basic between plu and plu_detail, so the slots shift to S4 through S7. The code
        /// sent is WsCode.KioskPlu, not a name matching the method.
        /// </summary>
        public bool SetKioskPlu(string user_web_logid, string user_head_id, string bsbrc_id,
            string plu, string plu_basic, string plu_detail, string plu_layout, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";

            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_web_logid);
            setJsonObj.Add("S2", user_head_id);
            setJsonObj.Add("S3", bsbrc_id);

            setJsonObj.Add("S4", plu);
            setJsonObj.Add("S5", plu_basic);
            setJsonObj.Add("S6", plu_detail);
            setJsonObj.Add("S7", plu_layout);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebService(WsCode.KioskPlu, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// The first of the admin calls. It goes through WebServiceAdmin, so it depends on
        /// CheckStatusAdmin's authorization or on a key the regular path already stored. Sends
        /// admin_id and host_id.
        /// </summary>
        public bool AdminGetUserInfo(string admin_id, string host_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", admin_id);
            setJsonObj.Add("S2", host_id);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminGetUserInfo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Four slots through WebServiceAdmin, with searchData and searchType in S3 and S4.
        /// </summary>
        public bool AdminGetAgencyList(string admin_id, string admin_type, string searchData, string searchType, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", admin_id);
            setJsonObj.Add("S2", admin_type);
            setJsonObj.Add("S3", searchData);
            setJsonObj.Add("S4", searchType);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminGetAgencyList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// AdminGetAgencyList's four slots, plus realTest in S5.
        /// </summary>
        public bool AdminGetFranHeadList(string admin_id, string admin_type, string searchData, string searchType, string realTest, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", admin_id);
            setJsonObj.Add("S2", admin_type);
            setJsonObj.Add("S3", searchData);
            setJsonObj.Add("S4", searchType);
            setJsonObj.Add("S5", realTest);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminGetFranHeadList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// A single slot, user_head_id in S1, sent through WebServiceAdmin.
        /// </summary>
        public bool AdminGetFranManageList(string user_head_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_head_id);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminGetFranManageList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// user_head_id, searchData, searchType and realTest in S1 to S4.
        /// </summary>
        public bool AdminGetFranBranchList(string user_head_id, string searchData, string searchType, string realTest, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_head_id);
            setJsonObj.Add("S2", searchData);
            setJsonObj.Add("S3", searchType);
            setJsonObj.Add("S4", realTest);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminGetFranBranchList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// One-slot form: only admin_id is sent, and the request has no S2 key at all.
        /// </summary>
        public bool AdminGetFranList(string admin_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", admin_id);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminGetFranList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Same WsCode as the one-argument overload, with franName added in S2.
        /// </summary>
        public bool AdminGetFranList(string admin_id, string franName, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", admin_id);
            setJsonObj.Add("S2", franName);
            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminGetFranList, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }


        /// <summary>
        /// Nineteen slots in parameter order, through WebServiceAdmin and compressed both ways,
        /// with user_pass in S8 and agencyEmail in S19.
        /// </summary>
        public bool AdminSetBranchData(string admin_id, string admin_type, string agency_id, string user_head_id, string modify_yn, string biz_no, string user_id, string user_pass, string user_name
            , string start_time, string end_time, string stat, string hb, string manager_code, string userBossName, string userPhone, string userEMail, string user_web_logid, string agencyEmail, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", admin_id);
            setJsonObj.Add("S2", admin_type);
            setJsonObj.Add("S3", agency_id);
            setJsonObj.Add("S4", user_head_id);
            setJsonObj.Add("S5", modify_yn);
            setJsonObj.Add("S6", biz_no);
            setJsonObj.Add("S7", user_id);

            setJsonObj.Add("S8", user_pass);
            setJsonObj.Add("S9", user_name);
            setJsonObj.Add("S10", start_time);
            setJsonObj.Add("S11", end_time);
            setJsonObj.Add("S12", stat);
            setJsonObj.Add("S13", hb);
            setJsonObj.Add("S14", manager_code);

            setJsonObj.Add("S15", userBossName);
            setJsonObj.Add("S16", userPhone);
            setJsonObj.Add("S17", userEMail);
            setJsonObj.Add("S18", user_web_logid);
            setJsonObj.Add("S19", agencyEmail);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminSetBranchData, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// A single slot, user_id, through WebServiceAdmin. Returns the G1 text.
        /// </summary>
        public bool AdminCheckAspId(string user_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminCheckAspId, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// biz_no and direct_branch in S1 and S2.
        /// </summary>
        public bool AdminCheckBizNo(string biz_no, string direct_branch, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", biz_no);
            setJsonObj.Add("S2", direct_branch);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.AdminCheckBizNo, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// A single slot, user_head_id, sent with WsCode.TransTest through WebServiceAdmin.
        /// </summary>
        public bool TransTest(string user_head_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", user_head_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.TransTest, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// A single slot, admin_id. Returns the G1 text.
        /// </summary>
        public bool GetAgencyEmail(string admin_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", admin_id);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.GetAgencyEmail, WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Stands apart from the session. It builds its own helper from sys, as Initialize does,
        /// and never touches CheckStatus, _wsHelper or the auth key, so it can run before
        /// Initialize. Its four slots are option, payload, reply and error, so the reply is read
        /// from slot 2 and the error from slot 3. Compression and parsing follow WebService.
        /// </summary>
        public WsErrorCode BizNoConfirmId(WsOption option, JObject setJsonObj, out JObject getJsonObj, string sys, out string errMsg)
        {
            string wsUrl = (sys.ToUpper() == "WEB") ? WS_URL_WEB : WS_URL_APP;
            WebServiceHelper wsHelper = new WebServiceHelper(wsUrl);

            getJsonObj = new JObject();

            string strSetDataJson = ToString(setJsonObj);
            if ((option & WsOption.SET_COMP_ON) != 0 && strSetDataJson != "")
            {
                strSetDataJson = DeflateCompress(strSetDataJson);
            }

            object[] param;
            object retVal;
            WsErrorCode errCode;

            param = new object[] { (int)option, strSetDataJson, "", "" };

            retVal = new object();
            if (!wsHelper.InvokeMethod(WS_SVC_NAME, "BizNoConfirmId", param, out retVal, out errMsg))
            {
                return WsErrorCode.Other;
            }

            errCode = (WsErrorCode)retVal;
            // Inflation happens only on OK with GET_COMP_ON and a non-empty reply, exactly as in
            // WebService but at slot 2.
            if (errCode == WsErrorCode.OK && (option & WsOption.GET_COMP_ON) != 0 && ToString(param[2]) != "")
            {
                param[2] = DeflateDecompress(ToString(param[2]));
            }

            if (errCode == WsErrorCode.OK)
            {
                getJsonObj = JsonParse(ToString(param[2]));
            }
            else
            {
                errMsg = ToString(param[3]);
            }

            return errCode;
        }

        /// <summary>
        /// Wraps BizNoConfirmId with bizNo in S1 and a compressed reply. errMsg is whatever that
        /// call set, and G1 is returned as text.
        /// </summary>
        public bool GetBizNoConfirmId(string bizNo, string sys, out string getJson, out string errMsg)
        {
            JObject t_getJsonObj = new JObject();
            getJson = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", bizNo);

            WsErrorCode errCode = BizNoConfirmId(WsOption.GET_COMP_ON, setJsonObj, out t_getJsonObj, sys, out errMsg);
            if (errCode != WsErrorCode.OK) return false;
            getJson = ToString(t_getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// Six array strings in S1 to S6, sent through WebServiceAdmin and compressed both ways.
        /// </summary>
        public bool SetPosFranData(string fran_array, string store_array, string biz_array, string dpt_array, string pos_array, string key_array, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", fran_array);
            setJsonObj.Add("S2", store_array);
            setJsonObj.Add("S3", biz_array);
            setJsonObj.Add("S4", dpt_array);
            setJsonObj.Add("S5", pos_array);
            setJsonObj.Add("S6", key_array);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.SetPosFranData, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }


        /// <summary>
        /// SetPosFranData's six arrays, plus modify_store_id in S7, sent with
        /// WsCode.UpdatePosFranData.
        /// </summary>
        public bool UpdatePosFranData(string fran_array, string store_array, string biz_array, string dpt_array, string pos_array, string key_array, string modify_store_id, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", fran_array);
            setJsonObj.Add("S2", store_array);
            setJsonObj.Add("S3", biz_array);
            setJsonObj.Add("S4", dpt_array);
            setJsonObj.Add("S5", pos_array);
            setJsonObj.Add("S6", key_array);
            setJsonObj.Add("S7", modify_store_id);


            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.UpdatePosFranData, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }

        /// <summary>
        /// ID_TYPE in S1, through WebServiceAdmin. The G1 rows become dt, which is an empty table
        /// on failure or when G1 is missing.
        /// </summary>
        public bool GetID(string ID_TYPE, out DataTable dt, out string errMsg)
        {
            dt = new DataTable();
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", ID_TYPE);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.GetID, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            dt = JsonToDataTable(ToString(getJsonObj["G1"]));
            return true;
        }

        /// <summary>
        /// board_array and table in S1 and S2, through WebServiceAdmin and compressed both ways.
        /// </summary>
        public bool InsertBoard(string board_array, string table, out string getJson, out string errMsg)
        {
            getJson = "";
            errMsg = "";
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", board_array);
            setJsonObj.Add("S2", table);

            JObject getJsonObj = null;
            WsErrorCode errCode = WebServiceAdmin(WsCode.InsertBoard, WsOption.SET_COMP_ON | WsOption.GET_COMP_ON, setJsonObj, out getJsonObj, out errMsg);
            if (errCode != WsErrorCode.OK) return false;

            getJson = ToString(getJsonObj["G1"]);
            return true;
        }


    }
}
