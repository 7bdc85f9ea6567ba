/*
 * Keeps the client's link to the talk server. Connect stores the login token and opens the
 * connection, and Login then sends that token and records the blacklist flag from the reply.
 * Pushed messages arrive at OnTalkServerPushMsg, become chat entries, are appended to one of four
 * per-channel queues and are passed to each registered listener. Sending is gated on the blacklist
 * flag, and each request reports pass or fail through a callback whose string argument is always
 * empty here.
 */
namespace DalneLio.Px
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using com.zenvovex.chat.protocol.protobuf;
    using UnityEngine.Events;

    public class ChatModel : SingletonModelBase<ChatModel>
    {
        private string _loginToken;
        public bool IsBlackList;
        /// <summary>
        /// The 50 is only the initial capacity. A Queue grows past it, and this class appends to
        /// these queues without ever trimming them.
        /// </summary>
        private Queue<ChatDetailBaseData> worldTalks = new Queue<ChatDetailBaseData>(50);
        private Queue<ChatDetailBaseData> systemTalks = new Queue<ChatDetailBaseData>(50);
        private Queue<ChatDetailBaseData> guildTalks = new Queue<ChatDetailBaseData>(50);
        private Queue<ChatDetailBaseData> teamTalks = new Queue<ChatDetailBaseData>(50);
        /// <summary>
        /// Listeners are kept in registration order and notified in that order; Register and
        /// UnRegist keep at most one entry per listener.
        /// </summary>
        private List<IChatListener> _chatListeners = new List<IChatListener>();

        public ChatModel()
        {
        }

        public void Connect(string token)
        {
            // The token is only stored here and Login sends it later, so Connect must run before
            // Login for the request to carry it.
            this._loginToken = token;
            ModelNetService.ConnetToTKServer(SingletonBase<NetModel>.Instance.LoginGameServerData.TalkServerIp, SingletonBase<NetModel>.Instance.LoginGameServerData.TalkServerPort, null);
        }

        public void ReConnect()
        {
            // Resolves the configured talk-server host and connects to the first resolved address;
            // an empty address list would throw before any connection attempt.
            IPHostEntry hostEntry = Dns.GetHostEntry(SingletonBase<NetModel>.Instance.LoginGameServerData.TalkServerIp);
            Debug.LogError(new object[] { hostEntry.AddressList[0].ToString() });
            ModelNetService.ConnetToTKServer(hostEntry.AddressList[0].ToString(), SingletonBase<NetModel>.Instance.LoginGameServerData.TalkServerPort, null);
        }

        public void Login(UnityAction<bool, string> callBack)
        {
            TKLoginReq.Builder builder = TKLoginReq.CreateBuilder();
            builder.SetToken(this._loginToken);
            Debug.ModelLog(new object[] { "聊天登陆请求" });
            // The response goes through a lambda so that the caller's callback travels with it to
            // OnLoginResponse.
            ModelNetService.TKRequestData<TKLoginReq, TKLoginRes>(TKCmds.LOGIN, TKLoginReq.Msg, builder.Build(), TKLoginRes.Msg, message => this.OnLoginResponse(message, callBack));
        }

        private void OnLoginResponse(TKMessage message, UnityAction<bool, string> callBack)
        {
            // IsBlackList changes only on a successful login response; on failure it keeps its
            // previous value.
            if (NetModel.CheckTalkResponse(message))
            {
                TKLoginRes extension = message.GetExtension<TKLoginRes>(TKLoginRes.Msg);
                this.IsBlackList = extension.IsBlackList;
                callBack.SafeInvoke<bool, string>(true, string.Empty);
            }
            else
            {
                callBack.SafeInvoke<bool, string>(false, string.Empty);
            }
        }

        /// <summary>
        /// Red-packet notices become guild entries. If GetChatDetail cannot read a MSGPUSH, or any
        /// other command arrives, cdata stays null and the message is only logged.
        /// </summary>
        public void OnTalkServerPushMsg(TKMessage message)
        {
            ChatDetailBaseData cdata = null;
            switch (message.Cmd)
            {
                case TKCmds.MSGPUSH:
                    cdata = ChatDetailBaseData.GetChatDetail(message.GetExtension<TKMsgPush>(TKMsgPush.Msg));
                    break;

                case TKCmds.REDBAG:
                    cdata = new ChatDetailRedPacketData(message.GetExtension<TKRedBagNotice>(TKRedBagNotice.Msg));
                    break;

                case TKCmds.SYSREDBAG:
                    cdata = new ChatDetailRedPacketData(message.GetExtension<TKSysRedBagNotice>(TKSysRedBagNotice.Msg));
                    break;
            }
            if (cdata != null)
            {
                // An entry on a channel outside these four cases is not queued, but it is still
                // passed to the listeners below.
                switch (cdata.TKChannel)
                {
                    case TKChannel.SYSTEM:
                        this.systemTalks.Enqueue(cdata);
                        break;

                    case TKChannel.WORLD:
                        this.worldTalks.Enqueue(cdata);
                        break;

                    case TKChannel.GUILD:
                        this.guildTalks.Enqueue(cdata);
                        break;

                    case TKChannel.TROOP:
                        this.teamTalks.Enqueue(cdata);
                        break;
                }
                // Listeners are called after the entry is queued, so reading the queues inside
                // OnChatRecive already includes it.
                for (int i = 0; i < this._chatListeners.Count; i++)
                {
                    this._chatListeners[i].OnChatRecive(cdata);
                }
            }
            else
            {
                Debug.LogError(new object[] { "聊天消息推送错误" + message.Cmd });
            }
        }

        public void RegistChatListener(IChatListener listener)
        {
            // The Contains check makes registration idempotent, so a listener registered twice is
            // still called only once per message.
            if (!this._chatListeners.Contains(listener))
            {
                this._chatListeners.Add(listener);
            }
        }

        public void SendTalkMsg(TKChannel channel, string text, UnityAction<bool, string> callBack)
        {
            // A blacklisted player gets an immediate false callback and no request is sent; the
            // flag comes from the last successful login.
            if (!this.IsBlackList)
            {
                TKMsgSendReq.Builder builder = TKMsgSendReq.CreateBuilder();
                // Vip and portrait are read from the local VipModel and PlayerModel at send time.
                builder.SetChannel(channel).SetText(text).SetVip(SingletonBase<VipModel>.Instance.Level).SetPortrait(SingletonBase<PlayerModel>.Instance.Head);
                ModelNetService.TKRequestData<TKMsgSendReq, TKMsgSendRes>(TKCmds.MSGSEND, TKMsgSendReq.Msg, builder.Build(), TKMsgSendRes.Msg, message => this.OnSendMsgResponse(message, callBack));
            }
            else
            {
                callBack.SafeInvoke<bool, string>(false, string.Empty);
            }
        }

        public void SendTroopInviteMsg(TKChannel channel, string text, int key, int id, int bossId, UnityAction<bool, string> callBack)
        {
            if (!this.IsBlackList)
            {
                TKMsgSendReq.Builder builder = TKMsgSendReq.CreateBuilder();
                // Uses the same request type and command as SendTalkMsg, with the troop key, id
                // and boss id added to the builder.
                builder.SetChannel(channel).SetText(text).SetKey(key).SetId(id).SetBossId(bossId).SetVip(SingletonBase<VipModel>.Instance.Level).SetPortrait(SingletonBase<PlayerModel>.Instance.Head);
                ModelNetService.TKRequestData<TKMsgSendReq, TKMsgSendRes>(TKCmds.MSGSEND, TKMsgSendReq.Msg, builder.Build(), TKMsgSendRes.Msg, message => this.OnSendMsgResponse(message, callBack));
            }
            else
            {
                callBack.SafeInvoke<bool, string>(false, string.Empty);
            }
        }

        private void OnSendMsgResponse(TKMessage message, UnityAction<bool, string> callBack)
        {
            // The callback only learns pass or fail; the reply body is not read.
            if (NetModel.CheckTalkResponse(message))
            {
                callBack.SafeInvoke<bool, string>(true, string.Empty);
            }
            else
            {
                callBack.SafeInvoke<bool, string>(false, string.Empty);
            }
        }

        public void TalkGuildUpdate(bool isJoin)
        {
            TKUpdateReq.Builder builder = TKUpdateReq.CreateBuilder();
            // Joining attaches the guild's token; leaving sends the request with no token set.
            if (isJoin)
            {
                builder.SetToken(SingletonBase<GuildModel>.Instance.GuildToken);
            }
            Debug.ModelLog(new object[] { "Send TKUpdate Request" });
            // The response handler is empty, so the caller gets no result from this update.
            ModelNetService.TKRequestData<TKUpdateReq, TKUpdateReq>(TKCmds.UPDATE_TKT, TKUpdateReq.Msg, builder.Build(), TKUpdateReq.Msg, message =>
            {
            });
        }

        public void UnRegistChatListener(IChatListener listener)
        {
            // Removing a listener that was never registered does nothing.
            if (this._chatListeners.Contains(listener))
            {
                this._chatListeners.Remove(listener);
            }
        }

        /// <summary>
        /// These getters return the live queues, so any change a caller makes shows up in the
        /// model's own state.
        /// </summary>
        public Queue<ChatDetailBaseData> GuildTalks
        {
            get
            {
                return this.guildTalks;
            }
        }

        public Queue<ChatDetailBaseData> SystemTalks
        {
            get
            {
                return this.systemTalks;
            }
        }

        public Queue<ChatDetailBaseData> TeamTalks
        {
            get
            {
                return this.teamTalks;
            }
        }

        public Queue<ChatDetailBaseData> WorldTalks
        {
            get
            {
                return this.worldTalks;
            }
        }
    }
}
