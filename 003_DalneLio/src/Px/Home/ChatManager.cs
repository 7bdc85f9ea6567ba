/*
 * Holds one lazily created listener that receives chat messages from ChatModel and follows guild
 * changes, plus static helpers used by the chat views. Init registers the listener once, although
 * ChatView.Start calls Init each time a chat view starts. In the main scene each message goes to
 * ChatView, which passes it to the mini and full windows. Outside the main scene, guild action
 * messages only set ShouldDisplayRedDotBuff, which ChatFullView reads when it starts and writes
 * whenever its red dot changes.
 */
using System;
using UnityEngine;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using com.zenvovex.chat.protocol.protobuf;

namespace DalneLio.Px.Home
{
    public class ChatManager : IChatListener
    {
        public static ChatManager Instance
        {
            get { return instance ?? (instance = new ChatManager()); }
        }

        /// <summary>
        /// The guild red-dot flag is kept here so that it survives while the chat window does not
        /// exist.
        /// </summary>
        public bool ShouldDisplayRedDotBuff { get; set; }
        public void Init()
        {
            // Guards against registering the listener twice when a ChatView starts again.
            if (_isIninted)
                return;

            SingletonBase<ChatModel>.Instance.RegistChatListener(this);
            SingletonBase<GlobalMessage>.Instance.GuildChange.AddListener(OnGuildChange);
            _isIninted = true;
        }

        public void OnChatRecive(ChatDetailBaseData detailBase)
        {
            if (GameSceneController.Instance.CurrentScene == GameScene.Main)
            {
                ChatView.Instance.DisplayMessage(detailBase.TKChannel, detailBase);
            }
            else
            {
                // Outside the main scene the message is not shown; only the red-dot flag may be
                // set.
                RefreshRedDotState(detailBase.TKChannel, detailBase);
            }
        }

        public void OnGuildChange(bool isJoin)
        {
            SingletonBase<ChatModel>.Instance.TalkGuildUpdate(isJoin);
        }

        /// <summary>
        /// Returns the tab label and a rich-text color name; WORLD and any channel not listed get
        /// the world label with cyan.
        /// </summary>
        public static string GetChannelString(TKChannel channel, out string color)
        {
            string channelStr;
            switch (channel)
            {
                case TKChannel.SYSTEM:
                    channelStr = TxtConst.SystemChannelStr;
                    color = "red";
                    break;
                case TKChannel.GUILD:
                    channelStr = TxtConst.GuildChannelStr;
                    color = "yellow";
                    break;
                case TKChannel.TROOP:
                    channelStr = TxtConst.TeamChannelStr;
                    color = "green";
                    break;
                default:
                    channelStr = TxtConst.WorldChannelStr;
                    color = "cyan";
                    break;
            }
            return channelStr;
        }

        public static bool IsMyMessage(ChatDetailBaseData msg, bool considerActButton = false)
        {
            // Without considerActButton, ownership is a plain role id match. With it, system
            // messages never count as the player's own and world messages match by role id. In
            // other channels the player's own Troop or RedPacket message counts as not theirs, so
            // the player's own guild red packet returns false.
            if (!considerActButton)
                return msg.RoleId == SingletonBase<PlayerModel>.Instance.RoleId;

            switch (msg.TKChannel)
            {
                case TKChannel.SYSTEM:
                    return false;
                case TKChannel.WORLD:
                    return msg.RoleId == SingletonBase<PlayerModel>.Instance.RoleId;
                default:
                    if (msg.RoleId != SingletonBase<PlayerModel>.Instance.RoleId)
                        return false;
                    else
                        return !ShouldDisplayButton(msg);
            }
        }

        public static bool ShouldDisplayButton(ChatDetailBaseData baseData)
        {
            bool shouldDisplayButton = false;
            // General, and any type not listed here, returns false.
            switch (baseData.Type)
            {
                case ChatMsgType.General:
                    shouldDisplayButton = false;
                    break;
                case ChatMsgType.Troop:
                case ChatMsgType.RedPacket:
                    shouldDisplayButton = true;
                    break;
            }
            return shouldDisplayButton;
        }

        public void RefreshRedDotState(TKChannel chan, ChatDetailBaseData message)
        {
            bool shouldDisplayButton = ChatManager.ShouldDisplayButton(message);
            // This only sets the flag; ChatFullView is the part that clears it.
            if (chan == TKChannel.GUILD && shouldDisplayButton)
            {
                ShouldDisplayRedDotBuff = true;
            }
        }

        #region 私有方法和字段

        static ChatManager instance;
        bool _isIninted = false;
        ChatManager()
        {
        }

        ~ChatManager()
        {
            SingletonBase<ChatModel>.Instance.UnRegistChatListener(this);
            SingletonBase<GlobalMessage>.Instance.GuildChange.RemoveListener(OnGuildChange);
        }
        #endregion
    }
}
