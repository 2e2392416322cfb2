/*
 * TCP client around a single Socket with a fixed-size receive buffer, offering synchronous calls
 * and Begin/End asynchronous calls for connect, send and receive. Failures are returned as
 * KsSockError values instead of exceptions. Connect builds a new IPv4 socket every time,
 * disconnecting any previous one, and waits on the asynchronous connect for at most the timeout.
 * Results of ReceicveAsync and SendAsync come back through OnSocketEvt as Receive, Send, Dispose
 * or Error events tagged with ID. Each ReceicveAsync call arms a single receive, so a caller
 * wanting continuous data must call it again after each Receive event. The _disc flag makes
 * Connected report false while Disconnect is tearing the socket down.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Norvabex.Com.Net
{
    /// <summary>
    /// 비동기 소켓 클라이언트
    /// </summary>
    public class KsSockClient : IDisposable
    {
        /// <summary>
        /// Shared by the synchronous and asynchronous receives. Its size, fixed at construction, is
        /// the most one receive can return, and data is copied out before it is handed to callers.
        /// </summary>
        private byte[] _buffer;
        /// <summary>
        /// Copy of the data from the latest SendAsync call, reported in the Send event; a later
        /// SendAsync replaces it.
        /// </summary>
        private byte[] _sbuffer;
        private Socket _socket;
        private string _id = "";
        private KsSockEventHandler OnSocketEventHander;

        /// <summary>
        /// Winsock's timeout error code; synchronous send and receive timeouts that carry it are
        /// reported as Code_Timeover instead of as raw WinSock errors.
        /// </summary>
        private readonly int WSAETIMEDOUT = 10060;

        /// <summary>
        /// True only while Disconnect runs, so Connected reports false during teardown.
        /// </summary>
        private bool _disc;

        //--------------------//
        // Event
        //--------------------//
        #region + 소켓 이벤트 +
        /// <summary>
        ///  소켓 이벤트
        /// </summary>
        public event KsSockEventHandler OnSocketEvt
        {
            // Locks this instance while adding or removing a handler, so concurrent subscriptions
            // are not lost.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                OnSocketEventHander += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                OnSocketEventHander -= value;
            }
        }
        #endregion

        /// <summary>
        /// KsSockClient 인스턴스 초기화
        /// </summary>
        /// <param name="bufSize">사용 버퍼 크기</param>
        public KsSockClient(int bufSize)
        {
            // No socket exists until Connect is called, so Connected is false and every send or
            // receive fails with Code_NotConnected.
            _buffer = new byte[bufSize];
        }

        /// <summary>
        /// KsSockClient 인스턴스 초기화
        /// </summary>
        /// <param name="sock">홀더 소켓</param>
        /// <param name="bufSize">사용 버퍼 크기</param>
        public KsSockClient(System.Net.Sockets.Socket sock, int bufSize)
        {
            // Wraps a socket that already exists; Connected reflects its state at once, without
            // calling Connect.
            _socket = sock;
            _buffer = new byte[bufSize];
        }

        /// <summary>
        /// 소멸자
        /// </summary>
        ~KsSockClient()
        {
            this.Dispose();
        }

        /// <summary>
        /// 점유 Resource 모두 해제
        /// </summary>
        public void Dispose()
        {
            this.Disconnect();
        }

        /// <summary>
        /// 홀더 소켓
        /// </summary>
        public Socket Socket
        {
            get { return _socket; }
        }

        /// <summary>
        /// 연결여부 (비동기 연결시 통신 가능 여부)
        /// </summary>
        public bool Connected
        {
            get
            {
                // Reports false when a disconnect is in progress, when there is no socket, or when
                // reading Socket.Connected throws. Socket.Connected reflects the state as of the
                // last operation, not a live check.
                if (!_disc)
                {
                    try
                    {
                        return (_socket == null) ? false : _socket.Connected;
                    }
                    catch { }
                }

                return false;
            }
        }

        /// <summary>
        /// 버퍼(수신데이터 전용)
        /// </summary>
        public byte[] ReceiveBuffer
        {
            get { return _buffer; }
        }

        /// <summary>
        /// 송신 버퍼
        /// </summary>
        public byte[] SendBuffer
        {
            get { return _sbuffer; }
        }

        /// <summary>
        /// 고유 아이디
        /// </summary>
        public String ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 소켓 연결
        /// </summary>
        /// <remarks>
        /// <p>소켓을 새로 생성한 후, </p>
        /// <p>해당 IP/포트를 대상으로 연결함.</p>
        /// </remarks>
        /// <param name="ip">대상 IP주소</param>
        /// <param name="port">대상 포트</param>
        /// <param name="timeout">연결 최대 시간</param>
        /// <param name="err">에러정보</param>
        /// <returns>성공 여부</returns>
        public bool Connect(string ip, int port, int timeout, out KsSockError err)
        {
            // On success, err remains the parameterless KsSockError created here.
            err = new KsSockError();

            // Any previous socket is shut down and closed before it is replaced.
            if (_socket != null) this.Disconnect();

            try
            {
                // IPAddress.Parse accepts only literal addresses; a host name throws
                // FormatException, which the general catch reports as Code_Etc.
                IPEndPoint ep = new IPEndPoint(System.Net.IPAddress.Parse(ip), port);
                _socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                IAsyncResult ar = _socket.BeginConnect(ep, null, null);
                // timeout is in milliseconds; for example, a caller passing 10 seconds sends
                // 10000.
                bool success = ar.AsyncWaitHandle.WaitOne(timeout, true);

                if (success)
                {
                    // A refused connection surfaces here as a SocketException, reported as a
                    // WinSock error carrying its code.
                    _socket.EndConnect(ar);
                    return this.Connected;
                }
                else
                {
                    // A timed-out connect is abandoned by the Disconnect call below.
                    err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Timeover, KsSockErrorDefine.Msg_Timeover);
                }
            }
            catch (SocketException ex)
            { err = new KsSockError(KsSockErrorType.WinSock, ex.ErrorCode, ex.Message); }
            catch (Exception ex)
            { err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, ex.Message); }

            // Every failure path ends here, so _socket is null after a failed Connect.
            this.Disconnect();

            return false;
        }

        /// <summary>
        /// 소켓 연결 끊기
        /// </summary>
        public void Disconnect()
        {
            if (_socket == null) return;

            // While this is true, Connected returns false, and callbacks that check it return
            // without raising events.
            _disc = true;

            try
            {
                // Shutdown fails on a socket that never connected; that error is ignored so Close
                // still runs.
                _socket.Shutdown(SocketShutdown.Both);
            }
            catch
            {
            }

            try
            {
                _socket.Close();
            }
            catch
            {
            }
            finally
            {
                // _socket is cleared even if Close throws, so a second Disconnect returns at once.
                _socket = null;
            }

            // Cleared so that a socket created by a later Connect reports its state normally.
            _disc = false;
        }

        /// <summary>
        /// 데이터 수신(동기)
        /// </summary>
        /// <param name="timeout">수신 대기 타임아웃</param>
        /// <param name="rdata">Out : 수신된 데이터</param>
        /// <param name="err">에러정보</param>
        /// <returns>성공 여부</returns>
        public Boolean Receicve(int timeout, out byte[] rdata, out KsSockError err)
        {
            // rdata stays null on every failure path.
            rdata = null;
            err = new KsSockError();

            if (!this.Connected)
            {
                err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_NotConnected, KsSockErrorDefine.Msg_NotConnected);
                return false;
            }

            try
            {
                // Milliseconds; for Socket.ReceiveTimeout, 0 or -1 means wait without limit.
                _socket.ReceiveTimeout = timeout;
                // Returns one chunk of at most the buffer size, so a longer message, or one split
                // across segments, needs further calls.
                int nRead = _socket.Receive(_buffer, 0, _buffer.Length, System.Net.Sockets.SocketFlags.None);

                if (nRead > 0)
                {
                    rdata = new byte[nRead];
                    Array.Copy(_buffer, 0, rdata, 0, nRead);

                    return true;
                }
                else
                {
                    // Zero bytes means the peer closed the connection gracefully, reported as
                    // Code_Dispose.
                    err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Dispose, KsSockErrorDefine.Msg_Dispose);
                }
            }
            catch (SocketException ex)
            {
                // Only the Winsock timeout code is mapped to Code_Timeover; any other code is
                // passed through as a WinSock error.
                if (ex.ErrorCode == this.WSAETIMEDOUT)
                {
                    err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Timeover, KsSockErrorDefine.Msg_Timeover);
                }
                else
                {
                    err = new KsSockError(KsSockErrorType.WinSock, ex.ErrorCode, ex.Message);
                }
            }
            catch (Exception ex)
            {
                err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, ex.Message);
            }

            return false;
        }

        /// <summary>
        /// 데이타 수신(비동기)
        /// </summary>
        /// <remarks>
        /// <p>소켓 이벤트(OnSocketEvt)를 통해서 수신 데이터를 받을 수 있다.</p>
        /// </remarks>
        /// <param name="err">에러정보</param>
        /// <returns>수신 성공 여부</returns>
        public Boolean ReceicveAsync(out KsSockError err)
        {
            err = new KsSockError();

            if (!this.Connected)
            {
                err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_NotConnected, KsSockErrorDefine.Msg_NotConnected);
                return false;
            }

            try
            {
                AsyncCallback cb = new AsyncCallback(ReceiveCallback);
                // The client itself is passed as the state, and completion runs ReceiveCallback on
                // a thread-pool thread.
                _socket.BeginReceive(_buffer, 0, _buffer.Length, SocketFlags.None, cb, this);
                return true;
            }
            catch (SocketException ex)
            { err = new KsSockError(KsSockErrorType.WinSock, ex.ErrorCode, ex.Message); }
            catch (Exception ex)
            { err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, ex.Message); }

            return false;
        }

        /// <summary>
        /// 데이터 송신(동기)
        /// </summary>
        /// <param name="sdata">송신 데이터</param>
        /// <param name="timeout">송신 대기 타임아웃</param>
        /// <param name="err">에러정보</param>
        /// <returns>성공 여부</returns>
        public Boolean Send(byte[] sdata, int timeout, out KsSockError err)
        {
            err = new KsSockError();

            if (!this.Connected)
            {
                err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_NotConnected, KsSockErrorDefine.Msg_NotConnected);
                return false;
            }

            try
            {
                _socket.SendTimeout = timeout;
                // SendTimeout 0 means no limit. A null sdata throws when its Length is read, and
                // that is reported as Code_Etc.
                _socket.Send(sdata, 0, sdata.Length, SocketFlags.None);

                return true;
            }
            catch (SocketException ex)
            {
                if (ex.ErrorCode == this.WSAETIMEDOUT)
                {
                    err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Timeover, KsSockErrorDefine.Msg_Timeover);
                }
                else
                {
                    err = new KsSockError(KsSockErrorType.WinSock, ex.ErrorCode, ex.Message);
                }
            }
            catch (Exception ex)
            { err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, ex.Message); }

            return false;
        }

        /// <summary>
        /// 데이터 송신(비동기)
        /// </summary>
        /// <remarks>
        /// <p>소켓 이벤트(OnSocketEvt)를 통해서 송신 성공여부를 확인할 수 있다.</p>
        /// </remarks>
        /// <param name="sdata">송신 데이터</param>
        /// <param name="err">에러정보</param>
        /// <returns>송신 성공여부</returns>
        public Boolean SendAsync(byte[] sdata, out KsSockError err)
        {
            err = new KsSockError();

            if (!this.Connected)
            {
                err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_NotConnected, KsSockErrorDefine.Msg_NotConnected);
                return false;
            }

            try
            {
                // A null array is sent as zero bytes instead of failing.
                if (sdata == null) sdata = new byte[0];

                // The copy lets the Send event report the sent bytes even if the caller reuses its
                // array afterwards.
                _sbuffer = new byte[sdata.Length];
                Array.Copy(sdata, 0, _sbuffer, 0, sdata.Length);

                AsyncCallback cb = new AsyncCallback(SendCallback);
                _socket.BeginSend(_sbuffer, 0, _sbuffer.Length, SocketFlags.None, cb, this);

                return true;
            }
            catch (SocketException ex)
            { err = new KsSockError(KsSockErrorType.WinSock, ex.ErrorCode, ex.Message); }
            catch (Exception ex)
            { err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, ex.Message); }

            return false;
        }

        /// <summary>
        /// ReceicveAsync에 대한 콜백 이벤트 핸들러
        /// </summary>
        /// <remarks>
        /// <p>KsSockEventArgs 이벤트(KsSockEventType.Receive)를 발생시킴</p>
        /// </remarks>
        /// <param name="ar">비동기 상태</param>
        public void ReceiveCallback(IAsyncResult ar)
        {
            // The state set by ReceicveAsync or SendAsync is the client, so events are raised on
            // that instance's subscribers.
            KsSockClient client = (KsSockClient)ar.AsyncState;

            int cnt = 0;
            byte[] buffer = new byte[0];

            try
            {
                // If the client disconnected in the meantime, no EndReceive is called and no event
                // is raised.
                if (!client.Connected) return;

                // Zero bytes from EndReceive means the peer closed the connection, which raises a
                // Dispose event instead of Receive.
                cnt = client.Socket.EndReceive(ar);

                if (cnt > 0)
                {
                    buffer = new byte[cnt];
                    // Copied out of the shared buffer, so the event's data is not overwritten by
                    // the next receive.
                    Array.Copy(client.ReceiveBuffer, 0, buffer, 0, cnt);
                }
                else
                {
                    KsSockError err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Dispose, KsSockErrorDefine.Msg_Dispose);

                    if (client.OnSocketEventHander != null)
                    {
                        client.OnSocketEventHander(client, new KsSockEventArgs(KsSockEventType.Dispose, client.ID, null, err));
                    }
                }
            }
            catch (SocketException ex)
            {
                if (client != null)
                {
                    KsSockError err = new KsSockError(KsSockErrorType.WinSock, ex.ErrorCode, ex.Message);

                    if (client.OnSocketEventHander != null)
                    {
                        client.OnSocketEventHander(client, new KsSockEventArgs(KsSockEventType.Error, client.ID, null, err));
                    }
                }
            }
            catch (Exception ex)
            {
                if (client != null)
                {
                    KsSockError err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, ex.Message);

                    if (client.OnSocketEventHander != null)
                    {
                        client.OnSocketEventHander(client, new KsSockEventArgs(KsSockEventType.Error, client.ID, null, err));
                    }
                }
            }

            // Raised outside the try block, only when bytes were read. After an exception cnt is
            // still 0, so only the Error event fires, and an exception thrown by a Receive handler
            // is not caught here.
            if (client != null)
            {
                if (cnt > 0)
                {
                    KsSockEventHandler handler = client.OnSocketEventHander;
                    if (handler != null)
                    {
                        handler(client, new KsSockEventArgs(KsSockEventType.Receive, client.ID, buffer, new KsSockError()));
                    }
                }
            }
        }

        /// <summary>
        /// SendAsync에 대한 콜백 이벤트 핸들러
        /// </summary>
        /// <remarks>
        /// <p>KsSockEventArgs 이벤트(KsSockEventType.Send)를 발생시킴</p>
        /// </remarks>
        /// <param name="ar">비동기 상태</param>
        public void SendCallback(IAsyncResult ar)
        {
            KsSockClient client = (KsSockClient)ar.AsyncState;

            try
            {
                // The Send event is raised inside the try block, so an exception thrown by a Send
                // handler is caught and reported as an Error event.
                if (!client.Connected) return;

                client.Socket.EndSend(ar);

                if (client.OnSocketEventHander != null)
                {
                    client.OnSocketEventHander(client, new KsSockEventArgs(KsSockEventType.Send, client.ID, client.SendBuffer, new KsSockError()));
                }
            }
            catch (SocketException ex)
            {
                if (client != null)
                {
                    KsSockError err = new KsSockError(KsSockErrorType.WinSock, ex.ErrorCode, ex.Message);

                    if (client.OnSocketEventHander != null)
                    {
                        client.OnSocketEventHander(client, new KsSockEventArgs(KsSockEventType.Error, client.ID, null, err));
                    }
                }
            }
            catch (Exception ex)
            {
                if (client != null)
                {
                    KsSockError err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, ex.Message);

                    if (client.OnSocketEventHander != null)
                    {
                        client.OnSocketEventHander(client, new KsSockEventArgs(KsSockEventType.Error, client.ID, null, err));
                    }
                }
            }
        }
    }
}
