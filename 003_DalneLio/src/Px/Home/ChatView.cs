/*
 * Acts as the scene-wide entry point to chat, published in the static Instance from Awake and
 * cleared on destroy. It starts ChatManager, which then calls DisplayMessage for each live
 * message. DisplayMessage gives each message to every mini window and then to the full window.
 * Opening and closing go through ToggleFullChatWindow, and IsChatWindowOpened is set only in the
 * full window's completion callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;
using DalneLio.Px.Item;
using com.zenvovex.chat.protocol.protobuf;
using Object = UnityEngine.Object;

namespace DalneLio.Px.Home
{
    [DisallowMultipleComponent]
    public class ChatView : MonoBehaviour
    {
        #region 静态字段
        public static ChatView Instance = null;
        #endregion

        #region Unity方法
        void Awake()
        {
            Instance = this;
            // Expects a Canvas on the same object and points its world camera at the main camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        void Start()
        {
            ChatManager.Instance.Init();
        }

        void OnDestroy()
        {
            Instance = null;
        }
        #endregion

        #region 公有方法
        public bool IsChatWindowOpened
        {
            get { return _isChatWindowOpened; }
        }

        public void ToggleMiniChatWindow(bool open)
        {
            for (int i = 0; i < chatMiniWindows.Length; ++i)
            {
                chatMiniWindows[i].gameObject.SetActive(open);
            }
        }

        public void ToggleFullChatWindow(bool open, TKChannel openChannel)
        {
            chatFullWindow.SwitchWindow(open, () =>
            {
                // Set only when the slide finishes, so the old value stays during the 0.5 s slide,
                // and also when the switch is ignored because another one is running.
                _isChatWindowOpened = open;
            }, openChannel);
        }

        public void DisplayMessage(TKChannel chan, ChatDetailBaseData message)
        {
            for (int i = 0; i < chatMiniWindows.Length; ++i)
            {
                chatMiniWindows[i].AddAMessage(chan, message);
            }

            chatFullWindow.AddAMessage(chan, message);
        }

        public ChatFullView ChatFullWindow { get { return chatFullWindow; } }
        #endregion

        #region 测试代码
        public void SendWorldMessage()
        {
        }

        public void SendSystemMessage()
        {
        }

        public void SendOrganizationMessage()
        {
        }

        public void SendTeamMessage()
        {
        }
        #endregion

        #region 编辑器字段
        [SerializeField]
        ChatMiniView[] chatMiniWindows;

        [SerializeField]
        ChatFullView chatFullWindow;
        #endregion

        #region 私有字段
        bool _isChatWindowOpened;
        #endregion
    }
}
