/*
 * Runs a TCP server that accepts connections asynchronously and keeps each connected client in a
 * dictionary, keyed by its remote endpoint text and guarded by one lock object. Each accepted
 * client is subscribed to Client_OnSocketEvt, which removes closed clients, forwards every event
 * to OnSocketEvt subscribers and starts the next receive after each Receive event, so reading goes
 * on one receive at a time. Nothing is accepted until Start is called; calling Start again first
 * stops the running listener. Stop disconnects every client and closes the listener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Norvabex.Com.Net
{
    public class KsSockServer : IDisposable
    {
        #region 변수 및 생성자

        /// <summary>
        /// Buffer size handed to each accepted client.
        /// </summary>
        private Int32 _bufSize;                              // Socket Buffer Size
        /// <summary>
        /// Keyed by the client's remote endpoint text, such as address and port.
        /// </summary>
        private Dictionary<String, KsSockClient> _clients;   // Socket Client 리스트		
        private Socket _listener;                            // Listener
        /// <summary>
        /// True only while Stop runs, which makes IsRunning false so an accept callback that
        /// arrives during shutdown returns early.
        /// </summary>
        private Boolean _stop;                               // 서버 정지 스위치	

        private Object _clientsSyncObj;                      // _clients 동기화 객체

        public KsSockServer(Int32 bufSize)
        {
            _bufSize = bufSize;
            _clients = new Dictionary<string, KsSockClient>();

            _clientsSyncObj = new Object();
        }

        /// <summary>
        /// The finalizer also stops the server, so an instance that was never disposed still closes
        /// its listener and clients when collected.
        /// </summary>
        ~KsSockServer()
        {
            Dispose();
        }

        public void Dispose()
        {
            Stop();
        }

        #endregion

        #region Public 이벤트속성

        public event KsSockEventHandler OnSocketEvt;        // 소켓 이벤트

        public String CustomServerIP
        {
            get { return _customip; }
            set { _customip = value; }
        }
        /// <summary>
        /// Empty means listen on all IPv4 addresses; otherwise the host address whose text equals
        /// this value is used.
        /// </summary>
        private String _customip = "";

        public String AvailableIPSet
        {
            get { return _ipset; }
        }
        /// <summary>
        /// Filled by Start only when listening on all addresses, and lists the host's IPv4
        /// addresses.
        /// </summary>
        private String _ipset = "";

        #endregion

        #region Public 메소드

        /// <summary>
        /// 소켓 서버 리스너를 시작 
        /// </summary>
        /// <param name="port">대기 포트</param>
        /// <param name="err">오류정보</param>
        /// <returns>성공여부</returns>
        public Boolean Start(Int32 port, out KsSockError err)
        {
            err = new KsSockError();
            // A second Start tears down the existing listener and clients first.
            if (_listener != null) Stop();

            try
            {
                IPAddress[] ips = Dns.GetHostEntry(Dns.GetHostName()).AddressList;

                Int32 idx = -1;
                this._ipset = "";
                IPEndPoint ep;

                if (this._customip == "")	//지정IP가 없을 시 전체ip 지정(0.0.0.0)
                {
                    ep = new IPEndPoint(IPAddress.Any, port);
                    for (int i = 0; i < ips.Length; i++)
                    {
                        if (ips[i].AddressFamily == AddressFamily.InterNetwork)
                        {
                            _ipset += ", " + ips[i].ToString();
                        }
                    }
                    // Drops the leading separator, so ", A, B" becomes "A, B".
                    if (_ipset.Length > 2) _ipset = _ipset.Substring(2);
                }
                else
                {
                    // If no IPv4 address equals _customip, idx stays -1 and _customip itself is
                    // parsed as the address.
                    for (int i = 0; i < ips.Length; i++)
                    {
                        if (ips[i].AddressFamily == AddressFamily.InterNetwork &&
                            ips[i].ToString() == _customip)
                        {
                            idx = i;
                            break;
                        }
                    }

                    IPAddress ip = idx >= 0 ? ips[idx] : IPAddress.Parse(_customip);
                    ep = new IPEndPoint(ip, port);
                }

                _listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                _listener.Bind(ep);
                // Backlog of 10 pending connections.
                _listener.Listen(10);

                AsyncCallback callback = new AsyncCallback(AcceptCallback);
                // The server itself is the async state, which AcceptCallback casts back.
                _listener.BeginAccept(callback, this);

                return true;
            }
            catch (SocketException se)
            {
                err = new KsSockError(KsSockErrorType.WinSock, se.ErrorCode, se.Message);
            }
            catch (Exception e)
            {
                err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, e.Message);
            }

            // Any failure closes whatever was set up, so a failed Start leaves no listener.
            Stop();
            return false;
        }

        /// <summary>
        /// 서버 리스너를 정지하고 모든 연결 TCP/IP를 끊는다
        /// </summary>
        public void Stop()
        {
            // Nothing to do when the server was never started or is already stopped.
            if (_listener == null && _clients.Count == 0) return;

            _stop = true;

            // Keys are copied under the lock and removed afterwards, because RemoveClient changes
            // the dictionary, which cannot be altered while it is being enumerated.
            List<String> cids = new List<string>();
            lock (_clientsSyncObj)
            {
                foreach (String key in _clients.Keys)
                {
                    cids.Add(key);
                }
            }

            foreach (String cid in cids)
            {
                RemoveClient(cid);
            }

            try
            {
                // Errors from closing are ignored, so the finally always clears the client list
                // and the listener reference.
                _listener.Close();
            }
            catch
            { }
            finally
            {
                lock (_clientsSyncObj) 
                {
                    _clients.Clear();
                }
                _listener = null;
            }

            // Cleared so a later Start can run normally.
            _stop = false;
        }

        /// <summary>
        /// 지정된 TCP에 발송  
        /// </summary>
        /// <param name="id">연결 아이디</param>
        /// <param name="sdata">발송 데이터(byte[])</param>
        /// <param name="err">실패시 오류정보</param>
        /// <returns>성공여부</returns>
        public Boolean Send(String id, Byte[] sdata, out KsSockError err)
        {
            err = new KsSockError();
            // An unknown id fails with Code_Etc and no message.
            KsSockClient client;
            Boolean found;
            lock (_clientsSyncObj)
            {
                found = _clients.TryGetValue(id, out client);
            }
            if (!found)
            {
                err.ErrorType = KsSockErrorType.KsSock;
                err.Code = KsSockErrorDefine.Code_Etc;
                return false;
            }

            Boolean bRes = false;
            try
            {
                bRes = client.SendAsync(sdata, out err);
            }
            catch (Exception e)
            {
                err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, e.Message);
            }

            // Any failed send disconnects and drops that client.
            if (bRes == false)
            {
                RemoveClient(id);
            }

            return bRes;
        }

        /// <summary>
        /// 모든 연결 TCP에 발송
        /// </summary>
        /// <param name="sdata">발송 데이터(byte[])</param>
        public void SendAll(Byte[] sdata)
        {
            KsSockError err;

            // Takes a snapshot first, because Send may remove clients while the loop runs.
            List<String> cids = new List<String>();
            lock (_clientsSyncObj)
            {
                foreach (String cid in _clients.Keys)
                {
                    cids.Add(cid);
                }   
            }

            foreach (String cid in cids)
            {
                Send(cid, sdata, out err);
            }
        }
        
        /// <summary>
        /// 연결 대기
        /// </summary>
        /// <param name="ar"></param>
        public void AcceptCallback(IAsyncResult ar)
        {
            KsSockServer _this = (KsSockServer)ar.AsyncState;
            KsSockClient client = null;

            try
            {
                // When the server is not running, this return exits before the re-arm below, which
                // ends the accept loop.
                if (!_this.IsRunning) return;

                Socket clientSock = _this.Listener.EndAccept(ar);

                client = new KsSockClient(clientSock, _this.BufferSize);
                client.ID = clientSock.RemoteEndPoint.ToString().Trim();
                // An empty ID closes the new connection without registering it.
                if (client.ID == "") { client.Disconnect(); return; } 

                // A reconnect from the same endpoint replaces the old entry, which is disconnected
                // first; without this step AddClient would ignore the new client.
                if (_this.Clients.ContainsKey(client.ID))
                    _this.RemoveClient(client.ID);
                                
                _this.AddClient(client.ID, client);

                
                // Subscribers hear of the accept before the first receive starts.
                if (_this.OnSocketEvt != null)
                    _this.OnSocketEvt(_this, new KsSockEventArgs(KsSockEventType.Accept, client.ID, null, new KsSockError()));

                KsSockError err;

                // The first receive starts here; later ones start in Client_OnSocketEvt after each
                // Receive event.
                if (!client.ReceicveAsync(out err))
                {
                    _this.RemoveClient(client.ID);
                    if (_this.OnSocketEvt != null)
                        _this.OnSocketEvt(_this, new KsSockEventArgs(KsSockEventType.Error, client.ID, null, err));
                }
            }
            catch (SocketException se)
            {
                if (_this != null)
                {
                    KsSockError err = new KsSockError(KsSockErrorType.WinSock, se.ErrorCode, se.Message);

                    if (_this.OnSocketEvt != null)
                        _this.OnSocketEvt(_this, new KsSockEventArgs(KsSockEventType.Error, client != null ? client.ID : "", null, err));
                }
            }
            catch (Exception e)
            {
                if (_this != null)
                {
                    KsSockError err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, e.Message);

                    if (_this.OnSocketEvt != null)
                        _this.OnSocketEvt(_this, new KsSockEventArgs(KsSockEventType.Error, client != null ? client.ID : "", null, err));
                }
            }

            // Re-arming runs after every accepted or failed connection, so one bad client does not
            // stop the server; if re-arming itself fails, the server stops and a Listener event
            // reports it.
            try
            {
                AsyncCallback cb = new AsyncCallback(_this.AcceptCallback);
                _this.Listener.BeginAccept(cb, _this);
            }
            catch (Exception e)
            {
                if (_this != null)
                {
                    _this.Stop();

                    KsSockError err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Listener, e.Message);

                    if (_this.OnSocketEvt != null)
                        _this.OnSocketEvt(_this, new KsSockEventArgs(KsSockEventType.Listener, "", null, err));
                }
            }
        }

        #endregion

        #region Privated 메소드
        
        /// <summary>
        /// Closed or disposed clients are removed before subscribers are told, and after a Receive
        /// event subscribers are told before the next receive starts.
        /// </summary>
        private void Client_OnSocketEvt(Object sender, KsSockEventArgs args)
        {
            if (args == null) return;

            if (args.EventType == KsSockEventType.Dispose || args.EventType == KsSockEventType.Close)
            {
                RemoveClient(args.ClientID);
            }

            if (OnSocketEvt != null)
            {
                OnSocketEvt(this, args);
            }

            if (args.EventType == KsSockEventType.Receive)
            {
                KsSockClient client = null;
                KsSockError err;

                try
                {
                    client = (KsSockClient)sender;

                    // A client that disconnected during the handlers is not read again.
                    if (!client.Connected) return;

                    if (!client.ReceicveAsync(out err))
                    {
                        RemoveClient(client.ID);
                        if (OnSocketEvt != null)
                        {
                            OnSocketEvt(this, new KsSockEventArgs(KsSockEventType.Error, client.ID, null, err));
                        }
                    }
                }
                catch (Exception e)
                {
                    err = new KsSockError(KsSockErrorType.KsSock, KsSockErrorDefine.Code_Etc, e.Message);
                    if (OnSocketEvt != null)
                    {
                        OnSocketEvt(this, new KsSockEventArgs(KsSockEventType.Error, client != null ? client.ID : "", null, err));
                    }
                }
            }
        }
        #endregion

        #region 속성

        /// <summary>
        /// 서버 실행여부
        /// </summary>
        public Boolean IsRunning
        {
            // True only when Stop is not running and the listener exists and is bound; an
            // exception while reading IsBound counts as not running.
            get
            {
                if (!_stop)
                {
                    try
                    {
                        return (_listener != null ? _listener.IsBound : false);
                    }
                    catch
                    { }
                }
                return false;
            }
        }

        public Socket Listener
        {
            get { return _listener; }
        }

        public String LocalEndPoint
        {
            get
            {
                try
                {
                    // An exception while reading the endpoint gives an empty string.
                    return (_listener != null ? _listener.LocalEndPoint.ToString() : "");
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 연결 Client 리스트
        /// </summary>
        public Dictionary<String, KsSockClient> Clients
        {
            // Returns the live dictionary, not a copy; the server guards it with ClientsSyncObj.
            get { return _clients; }
        }

        public Object ClientsSyncObj
        {
            get { return _clientsSyncObj; }
        }

        /// <summary>
        /// Socket Buffer Size
        /// </summary>
        public Int32 BufferSize
        {
            get { return _bufSize; }
            set { _bufSize = value; }
        }

        #endregion

        #region Client Management

        public void AddClient(String id, KsSockClient client)
        {
            lock (_clientsSyncObj)
            {
                // A duplicate ID is ignored, leaving the existing client and its subscription in
                // place.
                if (_clients.ContainsKey(id)) {
                    return;
                }

                client.OnSocketEvt += new KsSockEventHandler(Client_OnSocketEvt);
                _clients.Add(id, client);
            }
        }

        public void RemoveClient(String id)
        {
            lock (_clientsSyncObj)
            {
                // Unknown ids are ignored, so removing the same client twice has no effect.
                if (!_clients.ContainsKey(id)) {
                    return;
                }

                if (_clients[id] != null)
                {
                    // Unsubscribing before Disconnect keeps events raised by the disconnect from
                    // reaching Client_OnSocketEvt; a new delegate instance works for removal
                    // because delegates compare by target and method.
                    _clients[id].OnSocketEvt -= new KsSockEventHandler(Client_OnSocketEvt);
                    _clients[id].Disconnect();
                }

                _clients.Remove(id);
            }
        }

        #endregion  
    }
}
