/*
 * Carries the data from one serial-port receive event. The constructor stores the port name, data
 * type, raw bytes and text once, and the read-only properties return them unchanged. Null
 * arguments become an empty string or a zero-length array, so no getter ever returns null. No base
 * type is declared.
 */
namespace Norvabex.Com.IO
{
    /// <summary>
    /// 시리얼 수신 이벤트에서 사용할 이벤트핸들러 인수 클래스
    /// </summary>
    public class SerialEventArgs
    {
        private string _portName;
        private string _textData;
        private SerialDataType _dataType;
        private byte[] _hexData;

        /// <summary>
        /// 시리얼 이벤트아규먼트 생성자
        /// </summary>
        /// <param name="portName">수신할 포트명</param>
        /// <param name="dataType">수신데이터 타입</param>
        /// <param name="hexData">포트에 입력된 데이터 (Hexa)</param>
        /// <param name="textData">포트에 입력된 데이터 (Text)</param>
        public SerialEventArgs(string portName, SerialDataType dataType, byte[] hexData, string textData)
        {
            _portName = (portName == null ? "" : portName);
            _dataType = dataType;
            _hexData = (hexData == null ? new byte[0] : hexData);
            _textData = (textData == null ? "" : textData);
        }

        /// <summary>
        /// 수신한 포트명
        /// </summary>
        public string PortName
        {
            get { return _portName; }
        }

        /// <summary>
        /// 수신한 데이터타입
        /// </summary>
        public SerialDataType DataType
        {
            get { return _dataType; }
        }

        /// <summary>
        /// 포트에 입력된 데이터 (Hexa)
        /// </summary>
        public byte[] HexData
        {
            // Returns the stored array itself, not a copy. A handler that changes its bytes
            // changes them for every other reader of this instance.
            get { return _hexData; }
        }

        /// <summary>
        /// 포트에 입력된 데이터 (Text)
        /// </summary>
        public string TextData
        {
            get { return _textData; }
        }
    }
}
