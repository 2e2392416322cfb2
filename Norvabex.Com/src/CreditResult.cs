using System;

namespace Norvabex.Com
{
    /// <summary>
    /// Read-only record of one credit approval outcome: result type, numeric code, request and
    /// response telegrams, and error message. All of them are set once through the constructor and
    /// are only read afterwards.
    /// </summary>
    public class CreditResult
    {
        private CreditResultType _type;
        private int _code;
        private ITelegram _request;
        private ITelegram _response;
        private string _errMsg;

        public CreditResult(CreditResultType type, int code, ITelegram request, ITelegram response, string errMsg)
        {
            _type = type;
            _code = code;
            _request = request;
            _response = response;
            _errMsg = errMsg;
        }

        public CreditResultType Type
        {
            get { return _type; }
        }

        public int Code
        {
            get { return _code; }
        }

        public ITelegram Request
        {
            get { return _request; }
        }

        public ITelegram Response
        {
            get { return _response; }
        }

        public string ErrorMessage
        {
            get { return _errMsg; }
        }
    }
}
