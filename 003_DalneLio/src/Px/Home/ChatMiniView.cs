/*
 * Drives a small chat strip that shows one channel, chosen in the editor through _showChannel,
 * using a ScrollViewRefresher on the same object. ChatView.DisplayMessage hands it every live
 * message, and AddAMessage keeps only the messages for its channel. For system and world strips,
 * the refresher's InitAction shows the latest stored message or a welcome line. A tap on the open
 * button, read through EasyTouch, opens the full window on this strip's channel. A world strip
 * also mirrors the full window's guild red dot.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using com.zenvovex.chat.protocol.protobuf;
using Object = UnityEngine.Object;

namespace DalneLio.Px.Home
{
    [RequireComponent(typeof(ScrollViewRefresher))]
    public class ChatMiniView : MonoBehaviour
    {
        #region Unity方法
        void Awake()
        {
            _scrollRefresher = GetComponent<ScrollViewRefresher>();
            if (_showChannel == TKChannel.SYSTEM)
            {
                // Strips for other channels set no InitAction.
                _scrollRefresher.InitAction = DisplaySystemWelcomMessage;
            }
            else if (_showChannel == TKChannel.WORLD)
            {
                _scrollRefresher.InitAction = DisplayWorldWelcomMessage;
            }
        }

        public void OnEnable()
        {
            // Recomputes the content size and scrolls to the start each time the strip reappears,
            // for example after the full window closes.
            _scrollRefresher.CalculateAndResetContentContainerSize();
            _scrollRefresher.ScrollToStart();
            // Subscribing here and unsubscribing in OnDisable keeps one tap handler attached while
            // the strip is enabled; removing it again in OnDestroy is harmless, because removing a
            // handler that is not attached does nothing.
            EasyTouch.On_SimpleTap += OnTouchTap;
        }

        void Start()
        {
            // This runs in Start, after the Awake calls of objects loaded together with it, which
            // include the one that sets ChatView.Instance.
            ChatView.Instance.ChatFullWindow.DisplayRedDotMessage.AddListener(DisplayRedDot);
        }

        void OnDisable()
        {
            EasyTouch.On_SimpleTap -= OnTouchTap;
        }

        public void OnDestroy()
        {
            EasyTouch.On_SimpleTap -= OnTouchTap;
        }

        #endregion

        #region 公有方法
        public void SwitchWindow(bool open)
        {
            gameObject.SetActive(open);
        }

        public void AddAMessage(TKChannel chan, ChatDetailBaseData msg)
        {
            if (chan != _showChannel)
                return;

            _scrollRefresher.AddAnItem(chan, msg, false, true, -1);
        }

        public void OnClickOpenFullWindow()
        {
            ChatView.Instance.ToggleFullChatWindow(true, _showChannel);
        }
        #endregion

        #region 私有方法

        private void DisplaySystemWelcomMessage()
        {
            ChatDetailBaseData message;
            string colorStr;

            if (SingletonBase<ChatModel>.Instance.SystemTalks.Count > 0)
            {
                var talksArr = SingletonBase<ChatModel>.Instance.SystemTalks.ToArray();
                // GetUpperBound(0) is the last index, so the newest stored message is shown; with
                // 3 messages it picks index 2.
                message = talksArr[talksArr.GetUpperBound(0)];
            }
            else
            {
                // With no history, a placeholder message of type General is built from zero
                // numbers, the channel label and the welcome text.
                message = new ChatDetailBaseData(
                    0, 0, 0, 0,
                    ChatManager.GetChannelString(TKChannel.SYSTEM, out colorStr),
                    TxtConst.MiniChatSystemWelcomeMessage,
                    TKChannel.SYSTEM,
                    ChatMsgType.General);
            }

            AddAMessage(message.TKChannel, message);
        }

        private void DisplayWorldWelcomMessage()
        {
            ChatDetailBaseData message;
            string colorStr;

            if (SingletonBase<ChatModel>.Instance.WorldTalks.Count > 0)
            {
                var talksArr = SingletonBase<ChatModel>.Instance.WorldTalks.ToArray();
                message = talksArr[talksArr.GetUpperBound(0)];
            }
            else
            {
                message = new ChatDetailBaseData(
                    0, 0, 0, 0,
                    ChatManager.GetChannelString(TKChannel.WORLD, out colorStr),
                    TxtConst.MiniChatWorldWelcomeMessage,
                    TKChannel.WORLD,
                    ChatMsgType.General);
            }

            AddAMessage(message.TKChannel, message);
        }

        private void DisplayRedDot(bool display)
        {
            // Only a world strip shows the guild dot; any other strip forces it off.
            display = _showChannel == TKChannel.WORLD ? display : false;
            redDot.SetActive(display);
        }

        private void OnTouchTap(Gesture gesture)
        {
            // The full window is not opened while GameEventCenter reports a running event.
            if (gesture.pickedObject == openFullChatButton.gameObject
                && !Singleton<GameEventCenter>.Instance.IsRunning())
            {
                OnClickOpenFullWindow();
            }
        }
        #endregion

        #region Unity编辑器字段
        [SerializeField]
        Button openFullChatButton;

        [SerializeField]
        GameObject redDot;

        [SerializeField]
        TKChannel _showChannel;
        #endregion

        #region 私有字段
        ScrollViewRefresher _scrollRefresher;
        #endregion
    }
}
