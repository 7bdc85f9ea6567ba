/*
 * Moves the connection from NotConnect through Connecting to Connected in StartConnect, and back
 * to NotConnect in Disconnect. A Send queues its request in _pendingSendQueue and registers its
 * reply test in _waitingReplies. While connected, Update steps the receive and send coroutines
 * once per frame. Dispatch hands a matching reply to the waiting coroutine through _revMessage,
 * and unmatched messages go to NetReciverManager as errors or pushes. An exception in either
 * coroutine drops the connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using UnityEngine;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;

namespace DalneLio.Px.Net
{
    /// <summary>
    /// Client of the chat server: one TCP connection, each packet a 4-byte big-endian length and a
    /// TKMessage, as NetManager does for the game server. A request waits for the reply of its own
    /// command (or the error reply); every other message is a push.
    /// </summary>
    public class TalkNetManager : MonoBehaviour
    {
        /// <summary>
        /// The code here stores only NotConnect, Connecting and Connected in _state. ConnectFailed
        /// and Disconnect are only reported to callbacks, and a Kicked state makes Disconnect skip
        /// its notice.
        /// </summary>
        public enum TalkConnectionState
        {
            NotConnect,
            Connecting,
            Connected,
            ConnectFailed,
            Disconnect,
            MsgSending,
            Kicked,
        }

        /// <summary>
        /// Cached by GetInstance, which reuses an existing component in the scene before making a
        /// new GameObject.
        /// </summary>
        private static TalkNetManager _instance;

        private Socket _socket;
        private string serverHost = String.Empty;
        private int serverPort;
        private TalkConnectionState _state = TalkConnectionState.NotConnect;
        private IEnumerator _sendCoroutine;
        private IEnumerator _recvCoroutine;
        private readonly List<TKMessage> _pendingSendQueue = new List<TKMessage>();
        /// <summary>
        /// Reply tests are kept in request order and Dispatch checks only the first, so replies are
        /// matched in the order the requests were sent.
        /// </summary>
        private readonly List<Func<TKMessage, bool>> _waitingReplies = new List<Func<TKMessage, bool>>();
        /// <summary>
        /// Holds one reply at a time, from Dispatch until the waiting WaitReply coroutine picks it
        /// up on its next check.
        /// </summary>
        private TKMessage _revMessage;
        /// <summary>
        /// The callbacks for the first connect and for reconnects are kept apart. Each StartConnect
        /// reads its field whenever the state changes, so a later BeginConnect or ReconnectServer
        /// replaces the listener of an attempt still running.
        /// </summary>
        private Action<TalkConnectionState> _connectStateAction;
        private Action<TalkConnectionState> _reconnectStateAction;

        public static TalkNetManager GetInstance()
        {
            if (_instance != null)
                return _instance;
            TalkNetManager instance = GameObject.FindObjectOfType<TalkNetManager>();
            if (instance == null)
                instance = (new GameObject(typeof(TalkNetManager).Name)).AddComponent<TalkNetManager>();
            _instance = instance;
            return _instance;
        }

        void Start()
        {
            // Keeps the connection alive across scene loads.
            DontDestroyOnLoad(this);
        }

        void OnDestroy()
        {
            Disconnect();
        }

        public TalkConnectionState State
        {
            get { return _state; }
        }

        public bool Connected
        {
            get { return _state == TalkConnectionState.Connected; }
        }

        void Update()
        {
            // The coroutines exist only after a successful connect, so nothing runs until
            // StartConnect has set Connected.
            if (_socket == null || _state != TalkConnectionState.Connected)
                return;
            try
            {
                // Receive runs before send each frame. Each MoveNext advances its loop by one
                // step; neither loop is started with StartCoroutine.
                _recvCoroutine.MoveNext();
                _sendCoroutine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
                Disconnect();
            }
        }

        public void BeginConnect(string host, int port, Action<TalkConnectionState> dele = null)
        {
            // The endpoint is stored even while connecting or connected, but a connection is
            // started only from NotConnect. ReconnectServer later reuses this host and port.
            serverHost = host;
            serverPort = port;
            _connectStateAction = dele;
            if (_state == TalkConnectionState.NotConnect)
                StartCoroutine(StartConnect(state => { if (_connectStateAction != null) _connectStateAction(state); }));
        }

        public void ReconnectServer(Action<TalkConnectionState> dele = null)
        {
            _reconnectStateAction = dele;
            Debug.Log("[TalkReconnect] " + serverHost + ":" + serverPort);
            // Close only drops the socket; _state and the waiting reply tests are left as they are
            // before connecting again.
            Close();
            StartCoroutine(StartConnect(state => { if (_reconnectStateAction != null) _reconnectStateAction(state); }));
        }

        public void Disconnect()
        {
            Close();
            // Clearing drops the reply tests only; coroutines still inside WaitReply keep polling
            // until their timeout.
            _waitingReplies.Clear();
            _revMessage = null;
            // The disconnect notice goes out once per connection. After the first call _state is
            // NotConnect, so repeated calls from OnDestroy, read errors or timeouts stay silent.
            if (_state != TalkConnectionState.NotConnect && _state != TalkConnectionState.Kicked)
            {
                _state = TalkConnectionState.NotConnect;
                NetReciverManager.ReceiveTalkServerNetState(TalkConnectionState.Disconnect);
            }
        }

        /// <summary>Sends a request and hands the reply (or the error reply) to replyCallback.</summary>
        public IEnumerator Send<TExceptExtension>(TKMessage msg, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage> replyCallback)
        {
            TKMessage reply = null;
            // WaitReply runs as a nested coroutine. On timeout reply stays null and the callback
            // is not called.
            yield return StartCoroutine(WaitReply(msg, IsReplyOf(msg, exceptExtension), m => reply = m));
            if (reply != null && replyCallback != null)
                replyCallback(reply);
        }

        /// <summary>
        /// Sends a request whose answer is a game-server message: the reply's result holds that
        /// message (cmd resCmd). The callback gets the chat error message, or null and the game message.
        /// </summary>
        public IEnumerator Send<TExceptExtension>(TKMessage msg, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Cmds resCmd, Action<TKMessage, Message> replyCallback)
        {
            TKMessage reply = null;
            yield return StartCoroutine(WaitReply(msg, IsReplyOf(msg, exceptExtension), m => reply = m));
            if (reply == null || replyCallback == null)
                yield break;
            // An error reply reaches the callback as the chat message, with a null game message.
            if (reply.Cmd == TKCmds.ERROR)
            {
                replyCallback(reply, null);
                yield break;
            }
            // When the result is missing or of another command, the callback still runs, with null
            // for both arguments.
            Message result = ReadResultMessage(reply, resCmd);
            replyCallback(null, result);
        }

        private static Message ReadResultMessage(TKMessage reply, Cmds resCmd)
        {
            // The chat reply wraps the game-server message bytes in TKResultRes. Those bytes are
            // decoded as a game Message, which is kept only if its command equals resCmd.
            TKResultRes res = reply.GetExtension(TKResultRes.Msg);
            if (res == null || res.Result == null)
                return null;
            Message message = NetUtil.ProtobufMessageRevice(res.Result.ToByteArray());
            return message.Cmd == resCmd ? message : null;
        }

        /// <summary>The reply has the request's command or carries the extension the request expects.</summary>
        private static Func<TKMessage, bool> IsReplyOf<TExceptExtension>(TKMessage request, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension)
        {
            // Matches a message with the request's command or, when an extension is given, any
            // message that carries it.
            return m => m.Cmd == request.Cmd || (exceptExtension != null && m.HasExtension(exceptExtension));
        }

        private IEnumerator WaitReply(TKMessage msg, Func<TKMessage, bool> isReply, Action<TKMessage> onReply)
        {
            // The test and the message are added together, so the n-th queued request pairs with
            // the n-th reply test.
            _waitingReplies.Add(isReply);
            _pendingSendQueue.Add(msg);
            // Polls every NET_WATTING_LAG seconds until TIME_OUT has been summed; a reply found on
            // any check ends the wait at once.
            for (float waitTime = 0; waitTime < NetUtil.TIME_OUT; waitTime += NetUtil.NET_WATTING_LAG)
            {
                if (_revMessage != null)
                {
                    TKMessage reply = _revMessage;
                    _revMessage = null;
                    onReply(reply);
                    yield break;
                }
                yield return CoroutineUtil.WaitForRealSeconds(NetUtil.NET_WATTING_LAG);
            }
            // On timeout this request's test is removed and a live connection is dropped. That
            // Disconnect also clears the tests of every other waiting request.
            _waitingReplies.Remove(isReply);
            if (Connected)
                Disconnect();
        }

        private void Close()
        {
            try
            {
                if (_socket != null)
                {
                    // An exception from shutting down the socket is only logged; _socket is still
                    // set to null so the next connect starts with a new socket.
                    _socket.Shutdown(SocketShutdown.Both);
                    _socket.Close();
                }
            }
            catch (Exception e)
            {
                Debug.LogError("talk socket Shutdown Exception:" + e.Message);
            }
            _socket = null;
        }

        private IEnumerator StartConnect(Action<TalkConnectionState> onStateChange)
        {
            _state = TalkConnectionState.Connecting;
            onStateChange(_state);
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            _socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
            // The local copy ties the connect callback to this socket even if _socket is replaced
            // or nulled meanwhile.
            Socket socket = _socket;
            try
            {
                // BeginConnect completes asynchronously. Its callback only ends the attempt and
                // logs a failure; this coroutine learns the outcome by checking Connected each
                // frame.
                socket.BeginConnect(serverHost, serverPort, ar =>
                {
                    try { socket.EndConnect(ar); }
                    catch (Exception e) { Debug.LogWarning("talk connect: " + e.Message); }
                }, null);
            }
            catch (Exception ex)
            {
                Debug.LogError("talk BeginConnect Exception:" + ex.Message);
            }
            float connectingTime = 0f;
            // Waits frame by frame, summing deltaTime, up to SOCKET_CONNECT_TIME_OUT. A Disconnect
            // that nulls _socket ends the wait early.
            while (_socket != null && !_socket.Connected && connectingTime < NetUtil.SOCKET_CONNECT_TIME_OUT)
            {
                connectingTime += Time.deltaTime;
                yield return null;
            }
            if (_socket != null && _socket.Connected)
            {
                _state = TalkConnectionState.Connected;
                // Each connection gets fresh send and receive coroutines, and Update steps them
                // only from here on.
                _sendCoroutine = StartSend();
                _recvCoroutine = StartReceive();
                onStateChange(_state);
            }
            else
            {
                // The failure is reported first; Disconnect then resets _state from Connecting to
                // NotConnect and sends the disconnect notice.
                onStateChange(TalkConnectionState.ConnectFailed);
                Disconnect();
            }
        }

        private IEnumerator StartReceive()
        {
            byte[] header = new byte[4];
            while (true)
            {
                // Poll with a 1 microsecond timeout keeps the frame from blocking when nothing has
                // arrived. Once a header is readable, ReadBytes keeps calling Receive until the
                // whole body is in.
                if (_socket != null && _socket.Connected && _socket.Poll(1, SelectMode.SelectRead) && ReadBytes(header, 4))
                {
                    // The header gives the body length. A negative size skips the body read, and
                    // the loop moves on to the next frame.
                    int size = NetUtil.Byte2Int(header);
                    byte[] body = new byte[Math.Max(size, 0)];
                    if (size >= 0 && ReadBytes(body, size))
                        Dispatch(NetUtil.ProtobufTKMessageRevice(body));
                }
                yield return null;
            }
        }

        private void Dispatch(TKMessage msg)
        {
            // A message answers the oldest waiting request if it passes that request's test or is
            // any error reply. Otherwise errors go to the error notice and everything else is a
            // push.
            if (_waitingReplies.Count > 0 && (_waitingReplies[0](msg) || msg.Cmd == TKCmds.ERROR))
            {
                _waitingReplies.RemoveAt(0);
                _revMessage = msg;
            }
            else if (msg.Cmd == TKCmds.ERROR)
            {
                NetReciverManager.ReceiveTalkServerErrorNotice(msg.GetExtension(TKErrorRes.Msg));
            }
            else
            {
                NetReciverManager.ReceiveTalkServerPushMsg(msg);
            }
        }

        private bool ReadBytes(byte[] bytes, int len)
        {
            int read = 0;
            try
            {
                while (read < len && _socket != null && _socket.Connected)
                {
                    int n = _socket.Receive(bytes, read, len - read, SocketFlags.None);
                    // A Receive result of 0 means the peer closed the connection.
                    if (n <= 0)
                    {
                        Disconnect();
                        return false;
                    }
                    read += n;
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning("talk receive: " + e.Message);
                Disconnect();
                return false;
            }
            // Also false when the socket went away mid-read. For len 0 it is true without reading.
            return read == len;
        }

        private IEnumerator StartSend()
        {
            var ms = new MemoryStream();
            while (true)
            {
                // Parks until connected with something queued; queued messages are sent oldest
                // first.
                while (!Connected || _pendingSendQueue.Count == 0)
                    yield return null;
                TKMessage msg = _pendingSendQueue[0];
                _pendingSendQueue.RemoveAt(0);
                ms.SetLength(0);
                msg.WriteTo(ms);
                byte[] body = ms.ToArray();
                // The packet is the 4-byte length from Int2Byte followed by the body, so a 12-byte
                // message gives a 16-byte packet.
                byte[] packet = new byte[4 + body.Length];
                NetUtil.Int2Byte(body.Length).CopyTo(packet, 0);
                body.CopyTo(packet, 4);
                // Send runs synchronously inside Update. An exception here reaches Update's catch
                // and drops the connection.
                _socket.Send(packet);
            }
        }
    }
}
