/*
 * Holds the outcome of a web-service call: a result code, a jagged array of rows and an error
 * message. All three are fixed at construction and exposed read-only.
 */
namespace Norvabex.Com.Net
{
    public class WsResultObj
    {
        private int _code;
        private string[][] _data;
        private string _errMsg;

        public WsResultObj(int code, string[][] data, string errMsg)
        {
            _code = code;
            _data = data;
            _errMsg = errMsg;
        }

        /// <summary>
        /// Both shorter constructors store an empty array, so ResultData is null only if the first
        /// constructor receives null.
        /// </summary>
        public WsResultObj(int code, string errMsg)
        {
            _code = code;
            _data = new string[0][];
            _errMsg = errMsg;
        }

        /// <summary>
        /// Error-only form, which always sets the code to -1.
        /// </summary>
        public WsResultObj(string errMsg)
        {
            _code = -1;
            _data = new string[0][];
            _errMsg = errMsg;
        }

        /// <summary>
        /// 요청된 자바앱에서 받은 결과코드를 반환합니다.
        /// </summary>
        public int ResultCode { get { return _code; } }

        /// <summary>
        /// 요청된 자바앱에서 받은 데이터를 반환합니다.
        /// </summary>
        public string[][] ResultData { get { return _data; } }

        /// <summary>
        /// 처리중 발생한 에러 메시지를 반환합니다.
        /// </summary>
        public string ErrorMessage { get { return _errMsg; } }
    }
}
