/*
 * Keeps one TCP connection to the game server and exchanges protobuf messages framed as a 4-byte
 * big-endian length followed by the body. BeginConnect or ReconnectServer starts DoConnect, which
 * launches StartConnect; once the socket connects, StartConnect creates the send and receive
 * enumerators. Update then steps both enumerators by hand each frame, along with the heartbeat
 * timer. Send queues a request, sets the static waiting flag and polls _revMessage until
 * StartReceive fills it with a matching reply or the timeout passes. Replies that do not match a
 * waiting request go to NetReciverManager as push messages, and Disconnect closes the socket and
 * reports the change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;


namespace DalneLio.Px.Net
{
    public class NetManager : MonoBehaviour
    {
        /// <summary>
        /// Disconnect does not reset Kicked; MsgSending and Connected are also raised around each
        /// Send without changing _state.
        /// </summary>
        public enum ConnectionState
        {
            NotConnect,
            Connecting,
            Connected,
            ConnectFailed,
            Disconnect,
            MsgSending,
            Kicked,
        }
        public delegate void ConnectionStateHandler(ConnectionState state);
        /// <summary>
        /// Static, so every subscriber hears about every instance; DoConnect, StartConnect,
        /// Disconnect and Send raise it.
        /// </summary>
        public static event ConnectionStateHandler OnConnectionStateChange;

        protected string serverHost = String.Empty;
        /// <summary>
        /// 重连间隔
        /// </summary>
        public static readonly float RECONNECT_INTERVAL = 5f;        // 5 seconds
        /// <summary>
        /// 心跳间隔
        /// </summary>
        public static readonly float HEARTBEAT_INTERVAL = 90f;      // 90 seconds

        //是否正在等待返回
        static bool _isWattingRes = false;
        /// <summary>
        /// Seconds since the last outgoing message. StartSend and SendHeartBeat both reset it, so a
        /// heartbeat goes out only after a quiet stretch.
        /// </summary>
        static float _heartBeatCount = 0f;
        //当前等待的Msg
        static List<Message> _wattingMessageNow = new List<Message>();
        //当前收到的msg
        private Message _revMessage;


        /// <summary>
        /// Cached by GetInstance; later calls return it without searching the scene.
        /// </summary>
        static NetManager _instance = null;

        #region public properties
        /// <summary>
        /// Null means no connection; IsValidate checks this before Update does any work.
        /// </summary>
        Socket _socket;
        protected float reconnectInterval = NetManager.RECONNECT_INTERVAL;
        protected ConnectionState _state = ConnectionState.NotConnect;
        protected IEnumerator _sendCoroutine = null;
        protected IEnumerator _recvCoroutine = null;
        /// <summary>
        /// FIFO of outgoing messages. SendPacket appends and StartSend removes index 0, one message
        /// per step.
        /// </summary>
        List<Message> m_pendingSendQueue = new List<Message>();
        private IEnumerator CurrentSendingCoroutine;
        protected int serverPort;
        /// <summary>
        /// Accumulates scaled frame time while StartConnect waits for the socket.
        /// </summary>
        float _connectingTime = 0f;
        /// <summary>
        /// Set by BeginConnect and called through ConnectedDoneProc for each state DoConnect and
        /// StartConnect report.
        /// </summary>
        protected Action<ConnectionState> _connectStateAction = null;
        protected Action<ConnectionState> _reconnectStateAction = null;
        #endregion



        #region property


        [HideInInspector]//密钥
        public bool isEncryptProtol = false;

        #endregion

        /// <summary>
        /// DontDestroyOnLoad keeps the component and its socket alive across scene loads.
        /// </summary>
        void Start()
        {

            DontDestroyOnLoad(this);
        }

        /// <summary>
        /// Lazy lookup. It returns the cached instance, or else one already in the scene, or else a
        /// new GameObject named after the class with the component added.
        /// </summary>
        public static NetManager GetInstance()
        {

            //判断是否已经初始化?
            if (_instance != null)
            {
                return _instance;
            }

            //开始初始化
            NetManager instance = GameObject.FindObjectOfType<NetManager>();

            if (instance == null)
            {
               instance = (new GameObject(typeof(NetManager).Name)).AddComponent<NetManager>();
            }

            _instance = instance;

            return _instance;

        }


        /// <summary>
        /// 连接密匙
        /// </summary>
        public byte[] sessionKey { get; set; }

        /// <summary>
        /// Destroying the component closes the socket and notifies listeners through Disconnect.
        /// </summary>
        void OnDestroy()
        {
            Debug.ModelLog("销毁了NetM");
            Disconnect();
        }


        /// <summary>
        /// These enumerators are stepped with MoveNext, not StartCoroutine, so values they yield,
        /// such as WaitForSeconds, are ignored. Each step runs only to the next yield.
        /// </summary>
        public virtual void Update()
        {
            if (!IsValidate()) return;
          
          
            if (_state == ConnectionState.Connected)
            {
              
                try
                {
                    _recvCoroutine.MoveNext();
                    _sendCoroutine.MoveNext();
                   

                    SendHeartBeat();
                }
                catch (Exception e)
                {
                   
                        Debug.LogError("出现了异常");
                        // Any exception from receiving, sending or the heartbeat drops the
                        // connection; Close nulls _socket, so later Updates return at once.
                        Disconnect();
                    
                   
                    Debug.LogError(e.ToString());
                }
            }
        }

        #region public methods

        /// <summary>
        /// Reports Connecting to the event and the callback, then runs StartConnect as its own
        /// coroutine. DoConnect itself ends after one frame.
        /// </summary>
        protected IEnumerator DoConnect(Action<ConnectionState> onStateChangeAction = null)
        {
            //  reinit vars
            _connectingTime = 0f;
            _state = ConnectionState.Connecting;

            if (OnConnectionStateChange != null)
                OnConnectionStateChange(_state);

            if (onStateChangeAction != null)
            {
                onStateChangeAction(_state);
            }

            // process connect
            StartCoroutine(StartConnect(serverHost, serverPort, onStateChangeAction));

            yield return 0;

        }

        /// <summary>
        /// Host, port and callback are always stored, but a connect starts only from NotConnect. A
        /// call while Connecting or Connected just replaces the stored values.
        /// </summary>
        public void BeginConnect(string host, int port, Action<ConnectionState> dele = null)
        {
            serverHost = host;
            serverPort = port;
            _connectStateAction = dele;
            if (_state == ConnectionState.NotConnect)
                StartCoroutine(DoConnect((state) => ConnectedDoneProc(state)));
        }

        /// <summary>
        /// Starts a connect whatever the current state, reusing the host and port from the last
        /// BeginConnect.
        /// </summary>
        public void ReconnectServer(Action<ConnectionState> dele = null)
        {
            Debug.LogError("正在重连");
            _reconnectStateAction = dele;
            Debug.Log("[Reconnect:]Request reconnect the server: " + serverHost + " port: " + serverPort);
            StartCoroutine(DoConnect((state) => ReconnectDoneProc(state)));
        }

        private void ConnectedDoneProc(ConnectionState state)
        {
            if (_connectStateAction != null)
                _connectStateAction(state);
        }

        protected virtual void ReconnectDoneProc(ConnectionState state)
        {
            if (_reconnectStateAction != null)
                _reconnectStateAction(state);
        }

        /// <summary>
        /// The socket is always closed, but listeners are notified only on the first call after a
        /// connection. A second call finds NotConnect and stays quiet.
        /// </summary>
        public void Disconnect()
        {
            Close();
            if (_state != ConnectionState.NotConnect && _state != ConnectionState.Kicked)
            {
                _state = ConnectionState.NotConnect;
                isEncryptProtol = false;
                NetReciverManager.ReceiveNetState(ConnectionState.Disconnect);
                if (OnConnectionStateChange != null)
                    OnConnectionStateChange(_state);
            }
        }


		/// <summary>
		/// 发送数据.
		/// </summary>
		/// <returns>The send.</returns>
		/// <param name="msg">Message</param>
		/// <param name="exceptExtension">Except extension</param>
		/// <param name="replyCallback">Reply callback</param>
		/// <typeparam name="TExceptExtension"></typeparam>
        public IEnumerator Send<TExceptExtension>(Message msg, Google.ProtocolBuffers.GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
        {
            if (!_isWattingRes)
            {
                //添加到正等待中消息

                _isWattingRes = true;
                if (OnConnectionStateChange != null)
                    OnConnectionStateChange(ConnectionState.MsgSending);
                _wattingMessageNow.Add(msg);
                SendPacket(msg);
                bool isResponse = false;
                // The counter advances by NET_WATTING_LAG per poll, so with TIME_OUT 10 and lag
                // 0.2 it polls at most 50 times.
                for (float watiTime = 0; watiTime < NetUtil.TIME_OUT; watiTime += NetUtil.NET_WATTING_LAG)
                {
                    //如果有返回:
                    if (_revMessage != null)
                    {
                        isResponse = true;
                        break;
                    }


                    Debug.Log("NetManager." + msg.Cmd + " | Watting For Server....." + "at" + watiTime);
                    yield return CoroutineUtil.WaitForRealSeconds(NetUtil.NET_WATTING_LAG);
                }

                if (isResponse == true)
                {
                    if (OnConnectionStateChange != null)
                        OnConnectionStateChange(ConnectionState.Connected);

                    // Clearing the slot before the callback leaves it empty for the next request.
                    Message reciveMessage = _revMessage;
                    _revMessage = null;
                    Debug.Log("NetServer Response:" + reciveMessage.Cmd + " ,cmd:" + msg.Cmd);
                    replyCallback(reciveMessage);
                }

                else
                {
                    // On timeout the waiting state is reset so a new Send can start, and a live
                    // connection is dropped.
                    _isWattingRes = false;
                    _wattingMessageNow = new List<Message>();
                    if (this.Connected)
                        Disconnect();
                }
            }
        }

        public ConnectionState State
        {
            get { return _state; }
        }

        public bool Connected
        {
            get { return _state == ConnectionState.Connected; }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Shutdown or Close errors are only logged; _socket is nulled either way, which stops
        /// Update from stepping the enumerators.
        /// </summary>
        public void Close()
        {
            try
            {
                if (_socket != null)
                {
                    _socket.Shutdown(SocketShutdown.Both);
                    _socket.Close();
                }
            }
            catch (Exception e)
            {
                Debug.LogError("_socket.Shutdown Exception:" + e.Message);
            }

            _socket = null;
        }

        /// <summary>
        /// Completion callback for BeginConnect. It reads _socket into a local because Close may
        /// null the field meanwhile; a failed EndConnect is only logged, and StartConnect detects
        /// the result by polling Connected.
        /// </summary>
        void OnEndConnect(IAsyncResult ar)
        {
            Socket socket = _socket;
            if (socket != null)
            {
                try
                {
                    socket.EndConnect(ar);
                }
                catch (Exception e)
                {
                    Debug.LogError("_socket.EndConnect Exception:" + e.Message);
                }
            }
        }


        /// <summary>
        /// Opens an IPv4 TCP socket. NoDelay turns off Nagle batching so small packets go out at
        /// once, and the disabled linger option makes Close return without waiting for unsent data.
        /// </summary>
        IEnumerator StartConnect(string host, int port, Action<ConnectionState> onStateChangeAction)
        {
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            if (_socket == null)
            {
                onStateChangeAction(ConnectionState.ConnectFailed);
                Disconnect();
                yield return 0;
            }

            _socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
            _socket.LingerState = new LingerOption(false, 0);
            try
            {
                // If BeginConnect throws, the error is logged and the loop below simply waits out
                // the timeout.
                _socket.BeginConnect(host, port, (ar) => { OnEndConnect(ar); }, null);
            }
            catch (Exception ex)
            {
                Debug.LogError("_socket.BeginConnect Exception:" + ex.Message);
            }

            // waiting for complete
            _connectingTime = 0f;
            // Waits up to SOCKET_CONNECT_TIME_OUT (10) seconds of scaled frame time, reporting
            // Connecting to the callback on every frame.
            while (!_socket.Connected && _connectingTime < NetUtil.SOCKET_CONNECT_TIME_OUT)
            {
                _connectingTime += Time.deltaTime;
                _state = ConnectionState.Connecting;
                if (onStateChangeAction != null)
                {
                    onStateChangeAction(_state);
                }
                yield return 0;
            }

            if (_socket != null && _socket.Connected)
            {
                _state = ConnectionState.Connected;
                if (OnConnectionStateChange != null)
                    OnConnectionStateChange(_state);
                // Only creates the enumerators; Update drives them from now on.
                _sendCoroutine = StartSend();
                _recvCoroutine = StartReceive();

                if (onStateChangeAction != null)
                {
                    onStateChangeAction(_state);
                }
            }
            
            else
            {
                // Reports ConnectFailed to the callback; Disconnect then moves _state from
                // Connecting back to NotConnect, so BeginConnect can try again.
                onStateChangeAction(ConnectionState.ConnectFailed);
                Disconnect();
            }
        }
		/// <summary>
		/// 接受数据
		/// </summary>
        public IEnumerator StartReceive()
        {
            while (_socket == null)
            {
                yield return 0;
            }
            int tProcessedPacket = 0;
	

            byte[] header = new byte[4];

            while (true)
            {
                if (_socket != null && _socket.Connected && _socket.Poll(1, SelectMode.SelectRead))
                {
                    if (ForceReadByte(header, header.Length))
                    {
                          // The header is big-endian; for example, bytes 0,0,1,4 give 260.
                          int size = NetUtil.Byte2Int(header);
                        Debug.Log("----size: " + size);
                          byte[] bytes = ForceReadPacket(size);
                        if (bytes != null)
                        {
                            Message msg = NetUtil.ProtobufMessageRevice(bytes);
                           Debug.Log("ReceiveMessage:" + msg);
							// A login-elsewhere error reports Kicked and breaks the loop, which
							// ends this enumerator, so no more messages are read on this
							// connection.
							if(msg.Cmd.Equals(Cmds.ERROR) && msg.GetExtension(ErrorRes.Msg).Error.Equals(Results.LOGIN_IN_OTHER_LOCATION)){//踢下线
								NetReciverManager.ReceiveNetState(ConnectionState.Kicked);
								break;
							}
                            //如果是正在等待返回的:
                            if (_isWattingRes && (_wattingMessageNow[0].Cmd.Equals(msg.Cmd) || msg.Cmd.Equals(Cmds.ERROR)))
                            {
                                _revMessage = msg;
                                _wattingMessageNow.RemoveAt(0);
                                _isWattingRes = false;
                            }
                            //处理推送消息
                            else
                            {
                                NetReciverManager.ReceivePushMsg(msg);
                            }

                        }
                    }
					// The counter reaches 6 on the sixth packet, which is over 5, so the
					// enumerator yields and resets it.
					tProcessedPacket++;
                    if (tProcessedPacket > 5)
                    {
                        tProcessedPacket = 0;
                        yield return null;
                    }
                    
                }
                else
                {
                    tProcessedPacket = 0;
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Reads len bytes in chunks of at most 8192. For example, 20000 is read as 8192, 8192 and
        /// 3616. A negative length logs a warning through ForceReadByte and returns null. Zero
        /// skips the loop and returns an empty array.
        /// </summary>
        private byte[] ForceReadPacket(int len)
        {
            if (len < 0)
            {
                ForceReadByte(new byte[0], len);
                return null;
            }
            var ms = new MemoryStream();
            byte[] chunk = new byte[Math.Min(len, 8192)];
            int remaining = len;
            while (remaining > 0)
            {
                int n = Math.Min(remaining, chunk.Length);
                if (!ForceReadByte(chunk, n))
                {
                    return null;
                }
                ms.Write(chunk, 0, n);
                remaining -= n;
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Calls Receive until len bytes are in the buffer, using at most 4096 Receive calls. A
        /// zero-byte receive, meaning the peer closed, ends the loop. A short read disconnects, and
        /// the method returns true only when exactly len bytes were read.
        /// </summary>
        private bool ForceReadByte(byte[] bytes, int len)
        {
            int bytelen = 0;
            int uCount = 4096;
            try
            {
                if (len < 0)
                {
                    Debug.LogWarning("ForceReadByte len < 0 Close this socket!");
                    return false;
                }
                while (bytelen < len && _socket.Connected && uCount-- > 0)
                {
                    int received = _socket.Receive(bytes, bytelen, (len - bytelen), SocketFlags.None);
                    // Setting uCount to 0 makes the short-read check below disconnect.
                    if (received == 0)
                    {
                        uCount = 0;
                        break;
                    }
                    bytelen += received;
                }
                if (uCount <= 0 && bytelen < len)
                {
                    Disconnect();
                    Debug.LogWarning("ForceReadByte 4096 Close this socket! Current Length need read<" + len + "> has been read<" + bytelen + ">");
                }
                return bytelen == len;
            }
            catch(Exception e)
            {
                Debug.LogError("ForceReadByte Exception:" + e.Message);
                // Any socket exception drops the connection and reports failure to the caller.
                Disconnect();
                return false;
            }
        }

        /// <summary>
        ///  开始发送协议
        /// </summary>
        public IEnumerator StartSend()
        {
            var ms = new MemoryStream();
            while (true)
            {
                while (!Connected || m_pendingSendQueue.Count == 0)
                {

                    yield return new WaitForSeconds(0.1f);
                }
                Message msg = m_pendingSendQueue[0];
				Debug.Log ("Send msg");
                m_pendingSendQueue.RemoveAt(0);

                ms.SetLength(0);

                Debug.Log("[NetManager]: Prepare send the packet " + 0);

                //序列化成bytes

                msg.WriteTo(ms);
               
              
                if (msg != null)
                {
                    // Any real send counts as traffic, so the heartbeat timer restarts.
                    _heartBeatCount = 0f;
                    byte[] msgBytes = ms.ToArray();
                    byte[] msgSizeBytes = NetUtil.Int2Byte(msgBytes.Length);
                    byte[] packetBytes = new byte[msgSizeBytes.Length + msgBytes.Length];
                    msgSizeBytes.CopyTo(packetBytes, 0);
                    msgBytes.CopyTo(packetBytes, msgSizeBytes.Length);
                    _socket.Send(packetBytes);
                }
                else
                {
                    yield return 0;
                }
				
            }
        }


        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="msg">Message.</param>
        private void SendPacket(Message msg)
        {
            Debug.Log("send packet " + msg);
            m_pendingSendQueue.Add(msg);
           
          
        }

        bool IsValidate()
        {
            return _socket != null;
        }

        /// <summary>
        /// Uses unscaled time, so pausing or slowing the game does not delay the heartbeat. After
        /// 90 seconds without a send it queues a message that carries only the HEART_BEAT command.
        /// </summary>
        void SendHeartBeat()
        {
            _heartBeatCount += Time.unscaledDeltaTime;
            if (_heartBeatCount >= NetManager.HEARTBEAT_INTERVAL)
            {

              Message.Builder builder1 = Message.CreateBuilder();
                   builder1.SetCmd(Cmds.HEART_BEAT);
                    SendPacket(builder1.Build());
				Debug.Log("SendHeartBeat!");
                _heartBeatCount = 0f;
            }
        }

        #endregion


    }
}
