/*
 * Turns service error codes into fixed Korean messages. The constructor fills a dictionary once,
 * and GetMessage looks codes up in it, returning an empty string for Success or any code that has
 * no entry.
 */
using System.Collections.Generic;

namespace Asp2
{
    /// <summary>
    /// BelvabexHelper.WebService casts the integer the service returns straight into this enum, so
    /// these numbers must match the service's codes.
    /// </summary>
    public enum WsErrorCode
    {
        Success = 0,
        OK = Success,
        Decrypt = 1,
        Parameter = 2,
        Database = 3,
        Other = 4,
        UserId = 5,
        UserPass = 6,
        AuthKey = 7
    }

    public class WsError
    {
        private Dictionary<WsErrorCode, string> _dic = new Dictionary<WsErrorCode, string>();

        public WsError()
        {
            _dic.Add(WsErrorCode.Decrypt, "암호화 오류가 발생하였습니다.");
            _dic.Add(WsErrorCode.Parameter, "입력된 정보가 올바르지 않습니다.");
            _dic.Add(WsErrorCode.Database, "DB 오류가 발생하였습니다.");
            _dic.Add(WsErrorCode.Other, "기타 오류가 발생하였습니다.");
            _dic.Add(WsErrorCode.UserId, "입력한 ID가 존재하지 않습니다.");
            _dic.Add(WsErrorCode.UserPass, "비밀번호가 올바르지 않습니다.");
            _dic.Add(WsErrorCode.AuthKey, "인증키가 올바르지 않습니다.");
        }

        public string GetMessage(WsErrorCode errCode)
        {
            if (_dic.ContainsKey(errCode))
            {
                return _dic[errCode];
            }
            return "";
        }
    }
}
