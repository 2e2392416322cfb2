/*
 * Holds a socket error as a type, a numeric code and a message, and lists codes and messages to go
 * with it. KsSockError's empty constructor sets KsSockErrorType.None, code 0 and an empty message,
 * and code 0 is not among the defined codes. KsSockErrorDefine gives codes 1000 to 1004, with
 * messages for 1002 to 1004 only. Its codes are static readonly rather than const, so they cannot
 * serve as case labels in a switch.
 */
namespace Norvabex.Com.Net
{
    /// <summary>
    /// 소켓 에러 클래스
    /// </summary>
    public class KsSockError
    {
        #region ○○○ 필드 ○○○

        /// <summary>
        /// Backing fields for ErrorType, Code and Message; every property sets them without checks,
        /// so an error can be changed after it is built.
        /// </summary>
        private KsSockErrorType _type;
        private int _code;
        private string _msg;

        #endregion

        #region ○○○ 생성자 및 소멸자 ○○○

        /// <summary>
        /// 객체를 생성하고 초기화 한다.
        /// </summary>
        public KsSockError()
        {
            _type = KsSockErrorType.None;
            _code = 0;
            _msg = "";
        }
        /// <summary>
        /// 객체를 생성하고 초기화 한다.
        /// </summary>
        public KsSockError(KsSockErrorType type, int code, string msg)
        {
            // Stores the three values as given; the code is not checked against the type or
            // against KsSockErrorDefine.
            _type = type;
            _code = code;
            _msg = msg;
        }

        #endregion

        #region ○○○ 프러퍼티 ○○○

        /// <summary>
        /// 에러 타입
        /// </summary>
        public KsSockErrorType ErrorType
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// 에러 코드
        /// </summary>
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// 에러 메시지
        /// </summary>
        public string Message
        {
            get { return _msg; }
            set { _msg = value; }
        }

        #endregion
    }

    /// <summary>
    /// 클라이언트 소켓 에러 정의
    /// </summary>
    public static class KsSockErrorDefine
    {
        /// <summary>
        /// 기타(1000)
        /// </summary>
        public static readonly int Code_Etc = 1000;

        /// <summary>
        /// 리스너(1001)
        /// </summary>
        public static readonly int Code_Listener = 1001;
        /// <summary>
        /// Receive, Send 시 소켓 연결 상태(1002)
        /// </summary>
        public static readonly int Code_NotConnected = 1002;
        /// <summary>
        /// 소켓이 연결되어 있지 않습니다.
        /// </summary>
        public static readonly string Msg_NotConnected = "소켓이 연결되어 있지 않습니다.";

        /// <summary>
        /// Receive Time 초과(1003)
        /// </summary>
        public static readonly int Code_Timeover = 1003;
        /// <summary>
        /// 제한 시간을 초과하였습니다.
        /// </summary>
        public static readonly string Msg_Timeover = "제한 시간을 초과하였습니다.";

        /// <summary>
        /// 소켓연결이 끊겼습니다.(1004)
        /// </summary>
        public static readonly int Code_Dispose = 1004;
        /// <summary>
        /// 소켓연결이 끊겼습니다.
        /// </summary>
        public static readonly string Msg_Dispose = "소켓 연결이 끊겼습니다.";
    }
}
