/*
 * Sends one batch request to the remote method "WebService" of service "WsBelvabex" and unpacks
 * the reply. GetBelvabexVat puts its six inputs under JSON keys S1 to S6 and passes them to
 * WebService. WebService turns the JSON into text, Deflate-compresses and Base64-encodes it when
 * the option flag asks for it, and binds a new WebServiceHelper to the fixed app URL. It then
 * invokes the method with a five-slot argument array and reads back either the reply from slot 3,
 * decompressed and parsed, or the error text from slot 4. The conversion, JSON, compression and
 * encryption helpers catch failures and return neutral defaults instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.Cryptography;
using System.IO;
using System.IO.Compression;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Asp2
{
    public class BelvabexHelper
    {
        private const string WS_URL_WEB = "http://127.0.0.1/kstaws";
        private const string WS_URL_APP = "http://pos-service.example/taxws";
        private const string WS_SVC_NAME = "WsBelvabex";

        /// <summary>
        /// Replaced on every WebService call, so it only ever holds the binding from the most
        /// recent request.
        /// </summary>
        private WebServiceHelper _wsHelper;
        private string _dptNo = "";

        public BelvabexHelper()
        {
        }

        /// <summary>
        /// One generator serves both RandomString and RandomNumber. It is seeded once per
        /// BelvabexHelper, so repeated calls continue one sequence instead of restarting it.
        /// </summary>
        Random _randomSeed = new Random();

        /// <summary>
        /// Null, DBNull and any failed conversion (such as "abc", or a value above Int32.MaxValue)
        /// all give 0, so a real 0 can't be told apart from a failure.
        /// </summary>
        private int ToInt32(object value)
        {
            if (value == null || value == DBNull.Value)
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

        /// <summary>
        /// Same rules as ToInt32, but with Int64's range.
        /// </summary>
        private long ToInt64(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }

            try
            {
                return Convert.ToInt64(value);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Null, DBNull and unconvertible input all give 0.0.
        /// </summary>
        private double ToDouble(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }

            try
            {
                return Convert.ToDouble(value);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Null and DBNull give "". A JObject comes out as its indented JSON text, and a string
        /// JValue comes out as the bare text without quotes. WebService relies on both.
        /// </summary>
        private string ToString(object value)
        {
            if (value == null || value == DBNull.Value)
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

        /// <summary>
        /// Each character is start + (int)(26 * r), with r in [0, 1), so the offset is always 0 to
        /// 25. For example, r = 0.5 in upper case gives 65 + 13 = 78, which is 'N'.
        /// </summary>
        private string RandomString(int size, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder(size);

            int intStart = (lowerCase) ? (int)'a' : (int)'A';
            for (int i = 0; i < size; i++)
            {
                builder.Append((char)((26 * _randomSeed.NextDouble()) + intStart));
            }

            return builder.ToString();
        }


        /// <summary>
        /// The upper bound is exclusive, as with Random.Next: (1, 10) gives 1 to 9. The call throws
        /// when min is greater than max.
        /// </summary>
        private int RandomNumber(int min, int max)
        {
            return _randomSeed.Next(min, max);
        }

        /// <summary>
        /// Encodes the text as UTF-16 (two bytes per character), compresses it with raw Deflate and
        /// returns Base64. Null or empty input, and any exception, give "". DeflateDecompress
        /// reverses these steps and must use the same encoding.
        /// </summary>
        private string DeflateCompress(string oTxt)
        {
            if (oTxt == null || oTxt == "")
            {
                return "";
            }

            try
            {
                // 입력 스트링 길이만큼 byte 배열 생성
                byte[] oTxtArry;
                int oTxtSize = System.Text.Encoding.Unicode.GetByteCount(oTxt);
                // The 128 spare bytes are never written. Only the byte count that GetBytes returns
                // is passed to the compressor.
                oTxtArry = new byte[oTxtSize + 128];
                oTxtArry.Initialize();

                // 입력 스트링을 byte 배열로 변환
                oTxtSize = System.Text.Encoding.Unicode.GetBytes(oTxt, 0, oTxt.Length, oTxtArry, 0);

                // 입력 스트링 압축
                MemoryStream ms = new MemoryStream();
                DeflateStream zipStream = new DeflateStream(ms, CompressionMode.Compress);
                zipStream.Write(oTxtArry, 0, oTxtSize);
                zipStream.Flush();
                // The compressor must be closed before ms.ToArray so it writes its final block;
                // reading earlier could return truncated data. ToArray still works after the
                // MemoryStream has been closed with it.
                zipStream.Close();

                // 압축된 byte 배열 가져옴
                byte[] cTxtArry = ms.ToArray();
                ms.Close();

                if (cTxtArry == null)
                {
                    return "";
                }

                // 압축된 byte 배열을 스트링으로 변환해서 넘김
                return Convert.ToBase64String(cTxtArry, 0, cTxtArry.Length);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Reverses DeflateCompress: decodes Base64, inflates in 32 KB chunks, then decodes the
        /// bytes as UTF-16. Bad Base64 or corrupt data is caught and gives "", so an empty result
        /// can mean empty input or a failure.
        /// </summary>
        private string DeflateDecompress(string cTxt)
        {
            if (cTxt == null || cTxt == "")
            {
                return "";
            }

            try
            {
                // 압축된 스트링을 byte 배열로 변환
                byte[] cTxtArry = Convert.FromBase64String(cTxt);

                // 압축된 스트링 해제
                MemoryStream ms = new MemoryStream(cTxtArry);
                ms.Seek(0, SeekOrigin.Begin);
                // leaveOpen is true, so ms stays open until the explicit Close below.
                DeflateStream zipStream = new DeflateStream(ms, CompressionMode.Decompress, true);
                byte[] oTxtArry = null;
                using (MemoryStream outStream = new MemoryStream())
                {
                    byte[] tempBytes = new byte[32768];

                    while (true)
                    {
                        int read = zipStream.Read(tempBytes, 0, tempBytes.Length);
                        // A read of 0 bytes marks the end of the inflated data. Only then is the
                        // collected output copied out.
                        if (read <= 0)
                        {
                            oTxtArry = outStream.ToArray();
                            break;
                        }
                        outStream.Write(tempBytes, 0, read);
                    }
                }
                zipStream.Flush();
                zipStream.Close();
                ms.Close();

                // byte 배열을 스트링으로 변환해서 넘김
                if (oTxtArry == null)
                {
                    return "";
                }

                return System.Text.Encoding.Unicode.GetString(oTxtArry);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Null, or a failed serialization, gives "[]". Otherwise Json.NET writes the table as an
        /// array of row objects keyed by column name.
        /// </summary>
        private string DataTableToJson(DataTable dt)
        {
            if (dt == null)
            {
                return "[]";
            }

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
        /// Each table's JSON is added as a string value, not as a nested array. Two tables
        /// therefore give ["[{\"A\":1}]","[]"]. An empty array gives "[]", and a failure on any
        /// table drops the whole result to "[]".
        /// </summary>
        private string DataTableArrayToJson(DataTable[] dt)
        {
            if (dt.Length == 0)
            {
                return "[]";
            }

            string json = "";
            JArray arr = null;
            try
            {
                arr = new JArray();
                for (int i = 0; i < dt.Length; i++)
                {
                    json = JsonConvert.SerializeObject(dt[i]);
                    arr.Add(json);
                }
            }
            catch
            {
                return "[]";
            }
            return arr.ToString();
        }

        /// <summary>
        /// Never returns null. Unparsable input, or input that yields null such as "null", gives an
        /// empty DataTable.
        /// </summary>
        private DataTable JsonToDataTable(string json)
        {
            DataTable dt = null;
            try
            {
                dt = JsonConvert.DeserializeObject<DataTable>(json);
            }
            catch { }
            if (dt == null)
            {
                dt = new DataTable();
            }
            return dt;
        }

        /// <summary>
        /// Reads the object through its IDictionary view to use ContainsKey. A null object or an
        /// empty key gives false.
        /// </summary>
        private bool JsonContainsKey(JObject jobj, string key)
        {
            if (jobj == null || string.IsNullOrEmpty(key))
            {
                return false;
            }

            IDictionary<string, JToken> obj = jobj;
            return obj.ContainsKey(key);
        }

        /// <summary>
        /// Never returns null. Null input, invalid JSON or JSON whose root isn't an object (such as
        /// an array) gives an empty JObject, so a later key lookup returns null instead of
        /// throwing.
        /// </summary>
        private JObject JsonParse(string json)
        {
            JObject jobj = null;
            try
            {
                jobj = JObject.Parse(json);
            }
            catch { }
            if (jobj == null)
            {
                jobj = new JObject();
            }
            return jobj;
        }

        /// <summary>
        /// The salt is the ASCII digits of the password length: "secret" has length 6, so the salt
        /// is the single byte for "6". The first 32 derived bytes become the key and the next 16
        /// the IV, taken in that order from one generator. DecryptString must request them in the
        /// same order to get matching values. The output is Base64.
        /// </summary>
        private string EncryptString(string data, string pwd)
        {
            // RijndaelManaged object used to encrypt the data.
            RijndaelManaged symmetricKey = new RijndaelManaged();

            // Used to translate the data string to the array of bytes.  
            byte[] toEncryptedArray = UnicodeEncoding.Unicode.GetBytes(data);

            // This is where the data gets encrypted.  The result is stored in a memory stream.
            byte[] salt = System.Text.Encoding.ASCII.GetBytes(Convert.ToString(pwd.Length));
            PasswordDeriveBytes secretKey = new PasswordDeriveBytes(pwd, salt);

            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(secretKey.GetBytes(32), secretKey.GetBytes(16));
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(toEncryptedArray, 0, toEncryptedArray.Length);
            // Writes the padded last block. Without it, the ciphertext would lack its final block
            // and could not be decrypted.
            cryptoStream.FlushFinalBlock();

            // When to encryption operation is finished, an array is created from the data stored in the memory stream.  
            byte[] encryptedData = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();

            // Return the value as a base 64 encrypted string instead of an array of bytes.
            return Convert.ToBase64String(encryptedData);
        }

        /// <summary>
        /// Returns false, with decData set to "", for null inputs, for both values blank, for bad
        /// Base64 or when decryption throws, for example on wrong-password padding. On success
        /// decData holds the UTF-16 text.
        /// </summary>
        private bool DecryptString(string encData, string pwd, out string decData)
        {
            decData = "";

            if (encData == null || pwd == null)
            {
                return false;
            }

            // Only rejects when both are blank. One blank value still goes on to decryption.
            if (encData.Trim() == "" && pwd.Trim() == "")
            {
                return false;
            }

            // RijndaelManaged object used to decrypt the data.
            RijndaelManaged symmetricKey = new RijndaelManaged();
            byte[] encryptedArray;

            // Used to translate the data string to the array of bytes.
            try
            {
                encryptedArray = Convert.FromBase64String(encData);
            }
            catch (Exception)
            {
                return false;
            }

            // This is where the data gets decrypted.  Results are stored in a memory stream.
            byte[] salt = System.Text.Encoding.ASCII.GetBytes(Convert.ToString(pwd.Length));
            PasswordDeriveBytes secretKey = new PasswordDeriveBytes(pwd, salt);

            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(secretKey.GetBytes(32), secretKey.GetBytes(16));
            MemoryStream memoryStream = new MemoryStream(encryptedArray);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // Padded plaintext is never longer than its ciphertext, so a buffer of the
            // ciphertext's length can hold the output.
            byte[] plainTextArray = new byte[encryptedArray.Length];
            int decryptedCount;
            try
            {
                decryptedCount = cryptoStream.Read(plainTextArray, 0, plainTextArray.Length);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                memoryStream.Close();
            }
            cryptoStream.Close();

            // The value is returned in its original state.
            decData = UnicodeEncoding.Unicode.GetString(plainTextArray, 0, decryptedCount);
            return true;
        }

        /// <summary>
        /// pubKey is an RSA key in the XML form that FromXmlString reads. false selects PKCS#1 v1.5
        /// padding instead of OAEP. With a 1024-bit key at most 117 bytes fit, which is 58 UTF-16
        /// characters; longer data makes Encrypt throw.
        /// </summary>
        private string EncryptRSA(string data, string pubKey)
        {
            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            provider.FromXmlString(pubKey);

            // The variable toEncryptedArray stores the value to encrypt.
            byte[] toEncryptedArray = UnicodeEncoding.Unicode.GetBytes(data);

            // The variable encryptedArray stores the results of encryption.
            byte[] encryptedArray = provider.Encrypt(toEncryptedArray, false);

            // Converts the encrypted array to base64.
            return Convert.ToBase64String(encryptedArray);
        }

        /// <summary>
        /// Both out values are set before any work, so every failure path returns an empty JObject.
        /// Binding and invocation failures both map to Other.
        /// </summary>
        public WsErrorCode WebService(
            WsCode code, WsOption option, JObject setJsonObj,
            out JObject getJsonObj, out string errMsg
            )
        {
            getJsonObj = new JObject();
            errMsg = "";

            // 입력 json을 문자열로 변환
            string setJson = ToString(setJsonObj);

            // 압축 입출력 옵션이 켜 있으면 페이로드를 압축한다
            if ((option & WsOption.SET_COMP_ON) != 0 && setJson != "")
            {
                setJson = DeflateCompress(setJson);
            }

            WsErrorCode retVal;
            object[] inParam;
            object outParam;
            // The slots are the operation code, the options, the payload, the reply and the error
            // text. After the call, slots 3 and 4 of this same array are read for the reply and
            // the message.
            inParam = new object[5];
            inParam[0] = (int)code;
            inParam[1] = (int)option;
            inParam[2] = setJson;
            inParam[3] = "";
            inParam[4] = "";
            outParam = new object();

            // A new helper is bound to WS_URL_APP on every call, so no binding carries over from
            // one request to the next.
            _wsHelper = new WebServiceHelper(WS_URL_APP);
            if (!_wsHelper.Bind(WS_SVC_NAME))
            {
                errMsg = "WebService Binding Error";
                return WsErrorCode.Other;
            }

            if (!_wsHelper.InvokeMethod(WS_SVC_NAME, "WebService", inParam, out outParam, out errMsg))
            {
                // errMsg here is whatever InvokeMethod reported.
                return WsErrorCode.Other;
            }

            // The returned object is unboxed straight into WsErrorCode. A number with no named
            // member, such as 9, still passes through and is treated as a failure because it isn't
            // Success.
            retVal = (WsErrorCode)outParam;
            if (retVal == WsErrorCode.Success)
            {
                // 압축 입출력 옵션이 켜 있으면 페이로드를 압축해제 한다
                if ((option & WsOption.GET_COMP_ON) != 0 && ToString(inParam[3]) != "")
                {
                    inParam[3] = DeflateDecompress(ToString(inParam[3]));
                }

                getJsonObj = JsonParse(ToString(inParam[3]));
            }
            else
            {
                // getJsonObj keeps the empty object from the start of the call, and only the
                // service's message is passed back.
                errMsg = ToString(inParam[4]);
            }

            return retVal;
        }

        /// <summary>
        /// 세무사일괄무료발급 (890001)
        /// </summary>
        public bool GetBelvabexVat(string biz_no, string term_id, string start_ym, string end_ym, string opt, string data, out string result, out string errMsg)
        {
            result = "";

            // The six arguments map in order to S1 to S6, and both directions are compressed. Any
            // code other than Success returns false with the service's message, and result stays
            // "".
            JObject setJsonObj = new JObject();
            setJsonObj.Add("S1", biz_no);
            setJsonObj.Add("S2", term_id);
            setJsonObj.Add("S3", start_ym);
            setJsonObj.Add("S4", end_ym);
            setJsonObj.Add("S5", opt);
            setJsonObj.Add("S6", data);
            JObject getJsonObj = null;

            WsErrorCode errCode = WebService(
                WsCode.GetBelvabexVat,
                WsOption.SET_COMP_ON | WsOption.GET_COMP_ON,
                setJsonObj, out getJsonObj, out errMsg);

            if (errCode != WsErrorCode.Success)
            {
                return false;
            }

            // A missing G1 makes the indexer return null, which ToString turns into "".
            result = ToString(getJsonObj["G1"]);
            return true;
        }
    }

    /// <summary>
    /// None and the two single-bit options can be combined. All is 0xffff, which sets both
    /// compression bits and fourteen more.
    /// </summary>
    [Flags]
    public enum WsOption
    {
        None = 0x00,
        SET_COMP_ON = 0x01,
        GET_COMP_ON = 0x02,
        All = 0xffff,
    }

    /// <summary>
    /// Each value is sent as an int in argument slot 0 to pick the server operation. GetBelvabexVat
    /// sends 890001.
    /// </summary>
    public enum WsCode
    {
        GetUserInfo = 808102,
        GetDataTable = 808105,
        SetDataTable = 808107,
        SetDataTableArray = 808999,
        SetDataTableWebSysaro = 808108,
        UploadSale = 808201,
        UploadSaleTotal = 808202,
        GetMaxCalcID = 808510,
        GetDateTime = 808600,
        SetPosFranData = 909050,
        GetID = 909051,
        UpdatePosFranData = 909052,
        GetStatSummary = 810100,
        GetStatSaleListCount = 810101,
        GetStatSaleList = 810102,
        GetStatSaleListDetail = 810103,
        GetStatGroup = 810104,
        GetStatMenu = 810105,
        GetStatBranch = 810106,
        GetStatPeriod = 810107,
        GetStatIncome = 810108,
        GetStatByCredit = 810109,
        GetBranchList = 808100,
        GetBranchList2 = 808101,
        GetBranchList3 = 808109,
        GetBranchConfig = 808103,
        AsyncDateCompare = 808104,
        ToExcel = 808106,
        GetMultiSeller = 808111,
        GetStuffGroup = 810110,
        SetStuffGroup = 810111,
        DeleteStuffGroup = 810112,
        GetStuff = 810113,
        SetStuff = 810114,
        DeleteStuff = 810115,
        GetOrdCondition = 810116,
        GetOrdList = 810117,
        GetOrdDetail = 810118,
        GetDetailList = 810119,
        GetOrdDetailStuffList = 810120,
        UpdateStateConfirm = 810121,
        SetStateInfo = 810122,
        GetOrdHeadInfo = 810123,
        GetOrdBranchInfo = 810124,
        GetOrdConfig = 810125,
        SetOrdConfig = 810126,
        GetCarryToday = 810127,
        SetCarryToday = 810128,
        GetInvOrderDate = 810129,
        SetInvOrderList = 810130,
        DeleteInvOrder = 810131,
        GetGroupUpdateDate = 811999,
        GetMenuUpdateDate = 812000,
        GetHeadGroup = 812001,
        GetBranchGroup = 812002,
        GetHeadMenu = 812003,
        GetBranchMenu = 812004,
        SetHeadGroup = 812005,
        SetBranchGroup = 812006,
        SetHeadMenu = 812007,
        SetBranchMenu = 812008,
        DeleteHeadGroup = 812009,
        DeleteHeadMenu = 812010,
        DeleteBranchGroup = 812011,
        DeleteBranchMenu = 812012,
        GetMenuSepOption = 812013,
        GetNewGroupCode = 812014,
        GetNewMenuCode = 812015,
        GetCustTreeView = 820001,
        GetCustList = 820002,
        GetCustDetail = 820003,
        GetCustId = 820004,
        ConfirmCustId = 820005,
        SetCustInfo = 820006,
        SetCustomerPoint = 820007,
        GetCustomerPointHistory = 820008,
        GetCustomerGrade = 820009,
        SetCustomerGrade = 820010,
        DeleteCustomerGrade = 820011,
        AllDeleteCustomerGrade = 820012,
        GetCustSelectListCount = 820013,
        GetCustSelectList = 820014,
        SetCustomerPointHistory2 = 820015,
        GetCustomerPointHistory2 = 820016,
        SetCustomerTrustHistory = 820017,
        GetCustomerTrustHistory = 820018,
        GetCustomerTrustCalcId = 820019,
        SetCustomerPrepayHistory = 820020,
        GetCustomerPrepayHistory = 820021,
        GetCustomerGradeNewCode = 820022,
        GetCustomerPointHistory3 = 820023,
        GetPosConfigJsonFileList = 821001,
        GetPosConfigJson = 821002,
        SetPosConfigJson = 821003,
        DirectoryConnetTest = 821004,
        SetTable = 821005,
        GetNoticeCount = 830001,
        GetBranchListNotice = 830002,
        GetNoticeList = 830003,
        GetNoticeList2 = 830004,
        GetNoticeContent = 830005,
        GetNoticeContentDetail = 830006,
        GetNoticeContentComment = 830007,
        DeleteNoticeContent = 830008,
        SetWriteComment = 830009,
        DeleteComment = 830010,
        ModifyComment = 830011,
        NoticeContentPasswordConfirm = 830012,
        GetNoticeContentModify = 830013,
        GetNoticeBranchListModify = 830014,
        ModifyNotice = 830015,
        WriteNotice = 830016,
        GetDistrictInfo = 840001,
        GetHeadInfo = 840002,
        GetBranchInfo = 840003,
        GetHeadBranchInfo = 840004,
        GetHeadBranchAuth = 840005,
        SetHeadInfo = 840006,
        SetBranchInfo = 840007,
        SetBranchInfoJisa = 840008,
        SetDistrictInfo = 840009,
        ConfirmPassword = 840010,
        SetHeadBranchDistrictInfo = 840011,
        SetHeadBranchAuthInfo = 840012,
        AdminGetUserInfo = 901000,
        AdminGetAgencyList = 901001,
        AdminGetFranHeadList = 901002,
        AdminGetFranManageList = 901003,
        AdminGetFranBranchList = 901004,
        AdminGetFranList = 901005,
        AdminSetBranchData = 901006,
        AdminCheckAspId = 901007,
        AdminCheckBizNo = 901008,
        TransTest = 901009,
        GetAgencyEmail = 901010,
        SetHeadPlu = 849999,
        GetHeadPlu = 850000,
        GetPluCode = 850001,
        GetHeadPluList = 850004,
        GetPluNewCode = 850005,
        UploadPlu = 850006,
        KioskPlu = 850007,
        GetStaffTreeView = 860001,
        GetStaffList = 860002,
        GetStaffDetail = 860003,
        GetStaffId = 860004,
        GetStaffPosId = 860011,
        ConfirmStaffId = 860005,
        SetStaffInfo = 860006,
        GetStaffServiceTime = 860007,
        SetStaffServiceTime = 860008,
        DeleteStaffServiceTime = 860009,
        AllDeleteStaffServiceTime = 8600010,
        CouponApproval = 310001,
        CreditTelegram = CouponApproval,
        GetBizInfo = 310002,
        InsertBoard = 310003,
        GetBelvabexVat = 890001
    }
}
