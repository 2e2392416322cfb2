/*
 * Wraps one System.IO.Ports.SerialPort bound to a fixed port name, and translates the library's
 * own baud, data-bit, stop-bit and parity enums into port settings. Open applies those settings
 * (closing the port first if any differ), opens the port, and only then attaches the DataReceived
 * and ErrorReceived handlers; Close detaches them and drops any buffered bytes. While the port is
 * open, incoming bytes are gathered in short intervals and raised through OnDataReceived as bytes
 * or text, depending on DataType. SendReceive instead detaches the handlers, writes a request, and
 * reads the reply synchronously before attaching them again. Dispose and the finalizer both end in
 * Close.
 */
using System;
using System.IO.Ports;

namespace Norvabex.Com.IO
{
    /// <summary>
    /// <p>시리얼 통신 구현 클래스</p>
    /// <p>시리얼 포트에 접근하여 송/수신을 구현한 클래스로
    /// 실제 통신 각 디바이스의 실제 송수신은 이 클래스의
    /// 기능을 사용하여 구현하게 된다.</p>
    /// </summary>
    internal class SerialBase : IDisposable
    {
        /// <summary>
        /// Pause between reads, in milliseconds. Bytes arriving within each 50 ms window are
        /// gathered into the same result, so a reply that arrives in pieces is delivered as one.
        /// </summary>
        private const int READ_WAIT_TIME = 50;	//데이터 수신시 지연단위(ms)

        private string _portName;
        /// <summary>
        /// Created once per instance and reused across Close and Open, so settings and DtrEnable
        /// carry over between openings.
        /// </summary>
        private SerialPort _serialPort = new SerialPort();
        /// <summary>
        /// Chooses the receive mode: Text reads characters directly; any other value reads raw
        /// bytes and hex-encodes them while accumulating.
        /// </summary>
        private SerialDataType _curDataType;
        /// <summary>
        /// Only the ReadInterval_Off bit is tested here: when it is set, DataReceived does a single
        /// read instead of looping until an interval brings no data.
        /// </summary>
        private SerialOptFlag _optFlag;	//옵션

        /// <summary>
        /// Backing delegates for the custom event accessors below; they are invoked directly from
        /// the receive and error handlers.
        /// </summary>
        private SerialEventHandler OnDataReceivedEvent;
        private SerialErrorReceivedEventHandler OnErrorReceivedEvent;

        //--------------------//
        // Event
        //--------------------//
        #region + 데이터 수신 이벤트 +
        /// <summary>
        ///  데이터 수신 이벤트
        /// </summary>
        public event SerialEventHandler OnDataReceived
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a subscriber while the delegate is being combined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnDataReceivedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnDataReceivedEvent -= value;
            }
        }

        #endregion

        #region + 통신 에러 이벤트 +
        /// <summary>
        /// 통신 에러 이벤트
        /// </summary>
        public event SerialErrorReceivedEventHandler OnErrorReceived
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnErrorReceivedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnErrorReceivedEvent -= value;
            }
        }
        #endregion

        /// <summary>
        /// SerialBase 객체 초기화
        /// </summary>
        /// <param name="portName">시리얼 포트 명칭 또는 번호</param>
        public SerialBase(String portName)
        {
            // The port itself is not touched here; name and modes are only stored until Open is
            // called.
            _portName = portName;
            _curDataType = SerialDataType.Hex;
            _optFlag = SerialOptFlag.None;
        }

        /// <summary>
        /// 소멸자
        /// </summary>
        ~SerialBase()
        {
            // If the owner never calls Dispose, the finalizer still routes to Close.
            this.Dispose();
        }

        /// <summary>
        /// 점유 Resource 모두 해제
        /// </summary>
        public void Dispose()
        {
            // Only closes the port; the SerialPort object is kept, so the same instance can be
            // opened again.
            this.Close();
        }

        #region + 시리얼 포트 관리 +
        /// <summary>
        /// 현재 시리얼 포트 Open 여부 반환
        /// </summary>
        public bool IsOpen
        {
            get { return _serialPort.IsOpen; }
        }

        /// <summary>
        /// 시리얼 포트 통신 환경 체크 후 필요시 자동 설정
        /// </summary>
        /// <param name="baudRate">Baud Rate</param>
        /// <param name="dataBit">Data Bits</param>
        /// <param name="stopBit">Stop Bits</param>
        /// <param name="parity">Parity</param>
        private void CheckSettings(BaudRate baudRate, DataBit dataBit, StopBit stopBit, Paritys parity)
        {
            // Enum member names are turned into numbers by stripping underscores, e.g.
            // BaudRate._4800 becomes "_4800", then "4800", then 4800.
            int iBaudRate = Convert.ToInt32(Convert.ToString(baudRate).Replace("_", ""));
            int iDataBit = Convert.ToInt32(Convert.ToString(dataBit).Replace("_", ""));
            // StopBit and Paritys are matched to the System.IO.Ports enums by member name. A name
            // with no match makes Enum.Parse throw, and because CheckSettings runs before Open's
            // try block, that exception reaches Open's caller.
            StopBits iStopBit = (StopBits)Enum.Parse(typeof(StopBits), Convert.ToString(stopBit));
            Parity iParity = (Parity)Enum.Parse(typeof(Parity), Convert.ToString(parity));

            bool b = false;

            // Any single difference from the port's current settings marks the port for
            // reconfiguration.
            if (_serialPort.BaudRate != iBaudRate) b = true;
            if (_serialPort.DataBits != iDataBit) b = true;
            if (_serialPort.StopBits != iStopBit) b = true;
            if (_serialPort.Parity != iParity) b = true;

            if (b)
            {
                // The port is closed before the new settings are assigned, and Open reopens it
                // afterwards. When nothing differs, an open port is left as it is.
                this.Close();
                _serialPort.BaudRate = iBaudRate;
                _serialPort.DataBits = iDataBit;
                _serialPort.StopBits = iStopBit;
                _serialPort.Parity = iParity;
            }
        }

        /// <summary>
        /// 시리얼 통신 포트 OPEN
        /// </summary>
        /// <param name="baudRate">Baud Rate</param>
        /// <param name="dataBit">Data Bits</param>
        /// <param name="stopBit">Stop Bits</param>
        /// <param name="parity">Parity</param>
        /// <param name="errMsg">Out : 에러메시지</param>
        /// <returns>성공 여부</returns>
        public bool Open(BaudRate baudRate, DataBit dataBit, StopBit stopBit, Paritys parity, ref string errMsg)
        {
            this.CheckSettings(baudRate, dataBit, stopBit, parity);
            // An already open port with matching settings counts as success; the handlers are not
            // attached a second time.
            if (_serialPort.IsOpen) return true;

            bool b = false;
            try
            {
                // DTR is raised only when opening at 4800 baud. Nothing here sets it back to
                // false, so it stays raised on this SerialPort for later openings at other rates.
                if (baudRate == BaudRate._4800)
                {
                    _serialPort.DtrEnable = true;
                }

                _serialPort.PortName = _portName;
                _serialPort.Open();
            }
            catch (InvalidOperationException ex) { b = true; errMsg = ex.Message; }
            catch (UnauthorizedAccessException ex) { b = true; errMsg = ex.Message; }
            catch (System.IO.IOException ex) { b = true; errMsg = ex.Message; }
            catch (ArgumentOutOfRangeException ex) { b = true; errMsg = ex.Message; }
            catch (ArgumentException ex) { b = true; errMsg = ex.Message; }
            catch (Exception ex) { b = true; errMsg = ex.Message; }

            // Any caught exception has already set errMsg, and the method returns before the
            // handlers are attached.
            if (b) return false;

            // The handlers are attached only after a successful open; Close and SendReceive remove
            // them using new delegates, which compare equal by target and method.
            _serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
            _serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorReceived);

            // The open port's BaseStream is taken out of finalization here, and Close puts it back
            // before closing, so these two calls must stay paired.
            System.GC.SuppressFinalize(_serialPort.BaseStream);

            return true;
        }

        /// <summary>
        /// 시리얼 통신포트 CLOSE
        /// </summary>
        public void Close()
        {
            // Removing a handler that is not attached has no effect, so Close can be called on a
            // port that was never opened.
            _serialPort.DataReceived -= new SerialDataReceivedEventHandler(DataReceived);
            _serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(ErrorReceived);

            if (_serialPort.IsOpen)
            {
                System.GC.ReRegisterForFinalize(_serialPort.BaseStream);

                try
                {
                    // Pending input and output are discarded before closing. An IOException here
                    // is only written to the console, and the close still goes ahead.
                    _serialPort.DiscardInBuffer();
                    _serialPort.DiscardOutBuffer();
                }
                catch (System.IO.IOException ex)
                {
                    Console.WriteLine("IO.SerialBase error: " + ex.Message);
                }

                _serialPort.Close();
            }
        }
        #endregion

        #region + 데이터 송/수신 +
        /// <summary>
        /// 시리얼포트로 데이터 송신
        /// </summary>
        /// <param name="data">송신 데이터</param>
        /// <param name="errMsg">Out : 에러메시지</param>
        /// <returns>성공 여부</returns>
        public bool Send(String data, ref String errMsg)
        {
            // Null or empty data returns true without touching the port, even when the port is
            // closed.
            if (data == null || data.Length < 1)
            {
                return true;
            }

            // A closed port returns false and leaves errMsg unchanged.
            if (_serialPort.IsOpen)
            {
                try
                {
                    _serialPort.Write(data);
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 시리얼포트로 데이터 송신
        /// </summary>
        /// <param name="data">송신 데이터</param>
        /// <param name="errMsg">Out : 에러메시지</param>
        /// <returns>성공 여부</returns>
        public bool Send(byte[] data, int len, ref String errMsg)
        {
            if (data == null || data.Length < 1)
            {
                return true;
            }

            if (_serialPort.IsOpen)
            {
                try
                {
                    // Writes len bytes from offset 0. The emptiness check above looks at
                    // data.Length, not len, so len larger than the array makes Write throw, and
                    // that becomes false with errMsg set.
                    _serialPort.Write(data, 0, len);
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 시리얼 데이터 송신 및 수신(지정된 데이터를 송신하고, 지정된 시간안에 데이터를 수신하여 반환)
        /// </summary>
        /// <param name="sdata">송신 데이터</param>
        /// <param name="slen">실제 송신할 데이터 크기</param>
        /// <param name="timeout">데이터 수신 타임아웃 시간</param>
        /// <param name="rdata">Out : 수신 데이터</param>
        /// <param name="errMsg">Out : 에러메시지</param>
        /// <returns>수신 데이터 크기 (에러시 -1, 수신 데이터 없음 0)</returns>
        public int SendReceive(byte[] sdata, int slen, int timeout, ref byte[] rdata, ref String errMsg)
        {
            // An empty request returns 0 with an empty rdata, the same result as a reply that
            // never came.
            if (sdata == null || sdata.Length < 1)
            {
                rdata = new byte[0];
                return 0;
            }

            if (_serialPort.IsOpen)
            {
                // Holds only the first read, at most 512 bytes; later chunks get buffers sized to
                // what is waiting.
                byte[] buffer = new byte[512];
                int rcnt = 0;
                int rret = 1;

                // The event handlers are detached so DataReceived cannot consume reply bytes that
                // this method reads directly.
                _serialPort.DataReceived -= new SerialDataReceivedEventHandler(DataReceived);
                _serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(ErrorReceived);

                // SerialPort.ReadTimeout is in milliseconds and governs only the first Read; the
                // later reads take just the bytes already waiting.
                _serialPort.ReadTimeout = timeout;

                if (!this.Send(sdata, slen, ref errMsg))
                {
                    rret = -1;
                }
                else
                {
                    //첫 번째 전문 수신
                    try
                    {
                        rcnt = _serialPort.Read(buffer, 0, buffer.Length);
                        // Blocks until at least one byte arrives or the timeout expires.
                        rret = (rcnt < 0) ? -1 : rcnt;
                    }
                    catch (TimeoutException ex)
                    {
                        // A timeout yields 0 with an empty rdata and errMsg set. Any other error
                        // yields -1 and leaves rdata as passed in.
                        errMsg = ex.Message;
                        rdata = new byte[0];
                        rret = 0;
                    }
                    catch (Exception ex)
                    {
                        errMsg = ex.Message;
                        rret = -1;
                    }

                    // After the first chunk, each 50 ms pause is followed by a read of whatever
                    // has arrived. For example, a 700-byte reply read as 300 bytes and then 400
                    // bytes gives 700, and the next empty interval ends the loop.
                    if (rret > 0)
                    {
                        rdata = new byte[rcnt];
                        Buffer.BlockCopy(buffer, 0, rdata, 0, rcnt);  //버퍼내용 미리복사
                        Array.Clear(buffer, 0, buffer.Length);

                        //나머지 전문 수신
                        try
                        {
                            do
                            {
                                System.Threading.Thread.Sleep(READ_WAIT_TIME);

                                rcnt = _serialPort.BytesToRead;

                                if (rcnt < 1)
                                {
                                    // The return value is the total length gathered across all chunks.
                                    rret = rdata.Length;
                                    break;
                                }
                                else
                                {
                                    buffer = new byte[rcnt];
                                    _serialPort.Read(buffer, 0, rcnt);

                                    rdata = Util.Combine(rdata, buffer);
                                }
                            } while (true);
                        }
                        catch (Exception ex)
                        {
                            errMsg = ex.Message;
                            rret = -1;
                        }
                    }
                }

                // The handlers are attached again so that events resume for unsolicited data.
                _serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
                _serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorReceived);

                return rret;
            }

            // A closed port gives -1 without touching rdata or errMsg.
            return -1;
        }
        #endregion

        #region + 시리얼 수신 Event 처리 +
        /// <summary>
        /// 시리얼포트를 통해 수신된 데이트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            String buffer;
            String data = "";

            do
            {
                // Runs on the SerialPort's own event thread, so handlers of OnDataReceived are
                // called off the UI thread. Each pass waits 50 ms so that following bytes can
                // arrive.
                System.Threading.Thread.Sleep(READ_WAIT_TIME);

                // If the port closes mid-loop, the buffer becomes empty and the loop ends.
                if (_serialPort.IsOpen)
                {
                    if (_curDataType == SerialDataType.Text)
                    {
                        buffer = _serialPort.ReadExisting();
                    }
                    else
                    {
                        int rcnt = _serialPort.BytesToRead;
                        byte[] bytes = new byte[rcnt];
                        _serialPort.Read(bytes, 0, rcnt);
                        // Bytes are hex-encoded so both modes can accumulate into one string; the
                        // hex is decoded back to bytes when the event is raised.
                        buffer = Util.ByteArrayToHexString(bytes);
                        Array.Clear(bytes, 0, bytes.Length);
                    }
                }
                else
                {
                    buffer = "";
                }

                data += buffer;
            }
            while ((_optFlag & SerialOptFlag.ReadInterval_Off) == 0 && buffer != null && buffer.Length > 0);

            // No event is raised when nothing was read, e.g. when the bytes were already taken by
            // an earlier pass.
            if (data.Length < 1) return;

            if (OnDataReceivedEvent != null)
            {
                // The byte array is filled only when the data type's numeric value is 0, and the
                // text only for Text; otherwise they are null and "" respectively.
                OnDataReceivedEvent(new SerialEventArgs(_portName, _curDataType, ((int)_curDataType == 0) ? Util.HexStringToByteArray(data) : null, (_curDataType == SerialDataType.Text) ? data : ""));
            }
        }

        /// <summary>
        /// 시리얼포트 통신 에러 발생시 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            SerialError er = e.EventType;

            switch (er)
            {
                case SerialError.RXOver:
                case SerialError.Overrun:
                case SerialError.RXParity:
                case SerialError.Frame:
                    break;
            }

            // Every error type, including those listed in the switch, is passed on to
            // OnErrorReceived with the original sender and arguments.
            if (OnErrorReceivedEvent != null)
            {
                OnErrorReceivedEvent(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// 시리얼 포트 명칭 또는 번호
        /// </summary>
        public String PortName
        {
            get { return _portName; }
        }

        /// <summary>
        /// 시리얼 포트 데이터 타입
        /// </summary>
        public SerialDataType DataType
        {
            get { return _curDataType; }
            set { _curDataType = value; }
        }

        /// <summary>
        /// Read on each DataReceived call, so changing it takes effect on the next received data.
        /// </summary>
        public SerialOptFlag OptionFlag
        {
            get { return _optFlag; }
            set { _optFlag = value; }
        } 
    }	//class:SerialBase
}	//namespace:Norvabex.Com.IO
