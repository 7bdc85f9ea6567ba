/*
 * Runs the full-screen chat window: it slides on and off screen with DOTween, shows one channel's
 * recent messages through a ScrollViewRefresher, and sends typed text through ChatModel. ChatView
 * opens or closes it through SwitchWindow and feeds it live messages through AddAMessage.
 * AddAMessage appends a message only when it belongs to the channel being shown; a guild action
 * message may instead raise the guild red dot. _currentChannel is shared state: SwitchWindow
 * resets it so that the channel load after a slide-in is not skipped, and the channel buttons
 * change it. _isSwitching blocks new open or close calls until the running slide has finished, and
 * the guild red-dot state is mirrored to ChatManager and to DisplayRedDotMessage listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.chat.protocol.protobuf;
using DalneLio.Px.Item;
using DG.Tweening;

namespace DalneLio.Px.Home
{
    public class ChatFullView : MonoBehaviour
    {
        /// <summary>
        /// Raised with the guild red-dot state each time DisplayOrganizationRedDot runs;
        /// ChatMiniView listens to it to show its own dot.
        /// </summary>
        public MessageEvent<bool> DisplayRedDotMessage = new MessageEvent<bool>();

        #region Unity方法
        public void Awake()
        {
            closeButton.onClick.AddListener(() =>
            {
                SwitchWindow(false);
            });

            systemChannelButton.onClick.AddListener(() =>
            {
                SwitchChannelTo(TKChannel.SYSTEM);
            });
            worldChannelButton.onClick.AddListener(() =>
            {
                SwitchChannelTo(TKChannel.WORLD);
            });
            organizationChannelButton.onClick.AddListener(() =>
            {
                SwitchChannelTo(TKChannel.GUILD);
            });
            teamChannelButton.onClick.AddListener(() =>
            {
                SwitchChannelTo(TKChannel.TROOP);
            });

            #region 测试代码
            testSendWorld.onClick.AddListener(() =>
            {
                ChatView.Instance.SendWorldMessage();
            });

            testSendSystem.onClick.AddListener(() =>
            {
                ChatView.Instance.SendSystemMessage();
            });

            testSendOrgan.onClick.AddListener(() =>
            {
                ChatView.Instance.SendOrganizationMessage();
            });
            testSendTeam.onClick.AddListener(() =>
            {
                ChatView.Instance.SendTeamMessage();
            });
            #endregion
            sendMessageButton.onClick.AddListener(SendMessage);

            // Cached because the slide tweens in OpenWindow and CloseWindow animate this
            // transform's anchored X.
            _windowRT = GetComponent<RectTransform>();
            scrollRefresher.MaxItemCount = 50;
        }

        public void Start()
        {
            // Labels must be set before FocusIconTo runs, because FocusIconTo copies the focused
            // button's label text onto the focus icon.
            SetConstStr();
            SetToInitChannel();
            // The window rests at x = -60 when shown and at x = -2500 when hidden, keeping its
            // current y and z, and it starts at the hidden point.
            _inScenePos = transform.localPosition;
            _inScenePos = new Vector3(-60, _inScenePos.y, _inScenePos.z);
            _outScenePos = new Vector3(-2500, _inScenePos.y, _inScenePos.z);
            _windowRT.localPosition = _outScenePos;

            // Restores a guild red dot that ChatManager recorded while this window was not
            // listening, for example a guild Troop or RedPacket message received outside the main
            // scene.
            DisplayOrganizationRedDot(ChatManager.Instance.ShouldDisplayRedDotBuff);
            StartCoroutine(CoDisableWindow());
        }

        public void OnDestroy()
        {
            // Kills any slide that is still running so it cannot keep animating a destroyed
            // window.
            if (_inSceneTweener != null)
                _inSceneTweener.Kill();

            if (_outSceneTweener != null)
                _outSceneTweener.Kill();
        }
        #endregion

        #region 公有方法
        public void SwitchWindow(bool open, Action after = null, TKChannel openChannel = TKChannel.WORLD)
        {
            // Calls made while a slide is running are dropped along with their after callback; the
            // flag is cleared only in the tween completion callbacks.
            if (_isSwitching)
                return;
            _isSwitching = true;

            // Resetting to TROOP makes the SwitchChannelTo call at the end of the slide-in reload
            // the list, because SwitchChannelTo ignores a switch to the channel that is already
            // current.
            SetToInitChannel();

            if (open)
            {
                OpenWindow(after, openChannel);
            }
            else
            {
                CloseWindow(after);
            }
        }

        public void AddAMessage(TKChannel chan, ChatDetailBaseData msg)
        {
            // The red dot is updated before the visibility check, so guild messages that arrive
            // while the window is hidden or showing another channel still mark the guild tab.
            RefreshRedDotState(chan, msg);
            if (!gameObject.activeSelf || chan != _currentChannel)
                return;

            // A coroutine lets the item be appended only after any group load in progress; the
            // activeSelf check also keeps StartCoroutine off an inactive object, which Unity does
            // not allow.
            StartCoroutine(CoAddMessageWhileScrollLoading(chan, msg));
        }

        public void SendMessage()
        {
            // Blank or whitespace-only text is rejected without restarting the send timer.
            if (string.IsNullOrEmpty(messageInput.text.Trim()))
            {
                TipsUtility.WarningTips(TxtConst.TipContentEmpty);
                return;
            }

            // _lastSendTime starts at DateTime.MinValue, so the first send passes the throttle.
            // Example: a send at 10.0 s followed by another at 13.5 s gives 3.5 s, which is under
            // 4, so the second send is refused.
            bool sendTooFast = ((DateTime.Now - _lastSendTime).TotalSeconds < 4);
            if (sendTooFast)
            {
                TipsUtility.WarningTips(TxtConst.SendTooFast);
                return;
            }

            SingletonBase<ChatModel>.Instance.SendTalkMsg(_currentChannel, messageInput.text, (success, result) =>
            {
                if (!success)
                {
                    TipsUtility.WarningTips(result);
                }
            });
            // The input is cleared and the timer restarted as soon as the request is issued, not
            // when it succeeds; a failure only shows the returned text as a tip.
            messageInput.text = string.Empty;
            _lastSendTime = DateTime.Now;
        }
        #endregion

        #region 私有方法
        private void RefreshRedDotState(TKChannel chan, ChatDetailBaseData message)
        {
            // Only guild messages of type Troop or RedPacket light the dot, and only when the
            // window is hidden or showing another channel; this method never clears the dot.
            bool shouldDisplayButton = ChatManager.ShouldDisplayButton(message);
            if (chan == TKChannel.GUILD && shouldDisplayButton)
            {
                if (!gameObject.activeSelf || _currentChannel != chan)
                {
                    DisplayOrganizationRedDot(true);
                }
            }
        }

        IEnumerator CoAddMessageWhileScrollLoading(TKChannel chan, ChatDetailBaseData msg)
        {
            // Waits one frame at a time while the refresher reports a load, so a live message is
            // not added in the middle of a group load started by SwitchChannelTo.
            while (scrollRefresher.IsLoading)
            {
                yield return null;
            }

            scrollRefresher.AddAnItem(chan, msg, false, ChatManager.IsMyMessage(msg, false), -1);
        }

        void SetConstStr()
        {
            organizationChannelButton.GetComponentInChildren<Text>().text = TxtConst.GuildChannelStr;
            systemChannelButton.GetComponentInChildren<Text>().text = TxtConst.SystemChannelStr;
            worldChannelButton.GetComponentInChildren<Text>().text = TxtConst.WorldChannelStr;
            teamChannelButton.GetComponentInChildren<Text>().text = TxtConst.TeamChannelStr;
            sendMessageButton.GetComponentInChildren<Text>().text = TxtConst.ChatSendButtonStr;
            messageInput.placeholder.GetComponent<Text>().text = TxtConst.ChatMaxTextCountTip;
            disabledInputGO.GetComponent<InputField>().placeholder.GetComponent<Text>().text = TxtConst.ChatThisChannelCantSpeakTip;
        }

        void SetToInitChannel()
        {
            _currentChannel = TKChannel.TROOP;
        }

        void OpenWindow(Action after, TKChannel openChannel = TKChannel.WORLD)
        {
            // The top UI fades out and the window is activated before the slide starts; the focus
            // icon and tab states are set now, and the message list is filled only after the
            // slide.
            GeneralView.Instance.DisappearTopUI(0.5f, null);
            gameObject.SetActive(true);

            FocusIconTo(worldChannelButton);

            CheckChannelEnableState();

            _inSceneTweener = _windowRT.DOAnchorPosX(_inScenePos.x, 0.5f).OnComplete(() =>
            {
                // The channel is loaded after the 0.5 s slide, and the world root and mini windows
                // are hidden only once the slide has ended.
                SwitchChannelTo(openChannel);

                worldRootGO.SetActive(false);
                ChatView.Instance.ToggleMiniChatWindow(false);
                if (after != null)
                {
                    after();
                }

                // When opening, the background mask appears and the flag clears only after the
                // after callback has run.
                windowBGMask.SetActive(true);
                _isSwitching = false;
            });
        }

        void CheckChannelEnableState()
        {
            organizationChannelButton.interactable = SingletonBase<GuildModel>.Instance.HasGuild;

            systemChannelButton.interactable = SingletonBase<PlayerModel>.Instance.Level >= 0;
            worldChannelButton.interactable = SingletonBase<PlayerModel>.Instance.Level >= 0;
            teamChannelButton.interactable = SingletonBase<PlayerModel>.Instance.Level >= 0;
        }

        void CloseWindow(Action after)
        {
            // Unlike opening, this step empties the list and restores the top UI, world root and
            // mini windows at once, before the slide-out starts.
            scrollRefresher.CleanContainer(true);
            GeneralView.Instance.DisplayTopUI(0.5f, null);
            worldRootGO.SetActive(true);
            ChatView.Instance.ToggleMiniChatWindow(true);
            _outSceneTweener = _windowRT.DOAnchorPosX(_outScenePos.x, 0.5f).OnComplete(() =>
            {
                // The object is deactivated last, after the callback, and from then on AddAMessage
                // drops live messages until the next open.
                windowBGMask.SetActive(false);
                _isSwitching = false;
                if (after != null)
                {
                    after();
                }

                gameObject.SetActive(false);
            });
        }

        /// <summary>
        /// Start leaves the window active but moved to the hidden point; this coroutine keeps it
        /// active through two frames and the end of a third before deactivating it.
        /// </summary>
        IEnumerator CoDisableWindow()
        {
            yield return null;
            yield return null;
            yield return new WaitForEndOfFrame();
            gameObject.SetActive(false);
        }

        void SwitchChannelTo(TKChannel channel)
        {
            // Switching to the channel already shown does nothing, so pressing the focused tab
            // does not reload its list.
            if (_currentChannel == channel)
                return;

            _currentChannel = channel;
            // Stops any coroutine still running on the refresher before the new channel's list is
            // added.
            scrollRefresher.StopAllCoroutines();

            ChatDetailBaseData[] currentChannelMessages;
            Button focusBtn;
            bool enableSendMessage = GetCurrentChannelData(channel, out currentChannelMessages, out focusBtn);

            // Copies the reversed order into an array of at most 49 slots. For 60 messages, slots
            // 0 to 48 hold messages 59 down to 11.
            var reverseTalks = currentChannelMessages.Reverse().ToArray();
            // Math.Min keeps short lists at their own length, so a channel with 10 messages gets a
            // 10-slot array.
            currentChannelMessages = new ChatDetailBaseData[Math.Min(reverseTalks.Length, 49)];
            for (int i = 0; i < reverseTalks.Length; ++i)
            {
                if (i < 49)
                {
                    currentChannelMessages[i] = reverseTalks[i];
                }
                else
                {
                    break;
                }
            }
            scrollRefresher.AddGroupItem(channel, currentChannelMessages, true, true);
            FocusIconTo(focusBtn);

            // The system and team channels return read-only, which swaps the input field for the
            // disabled placeholder.
            EnableSendMessage(enableSendMessage);
        }

        bool GetCurrentChannelData(TKChannel channel, out ChatDetailBaseData[] currentChannelMessages, out Button focusBtn)
        {
            // Returns whether typing is allowed: false for SYSTEM and TROOP, and true for GUILD
            // and for WORLD, which also serves as the fallback for any other channel value.
            bool enableSendMessage = true;

            switch (channel)
            {
                case TKChannel.SYSTEM:
                    focusBtn = systemChannelButton;
                    currentChannelMessages = SingletonBase<ChatModel>.Instance.SystemTalks.ToArray();
                    enableSendMessage = false;
                    break;
                case TKChannel.GUILD:
                    focusBtn = organizationChannelButton;
                    currentChannelMessages = SingletonBase<ChatModel>.Instance.GuildTalks.ToArray();
                    // Viewing the guild channel clears the red dot, including the copies held by
                    // ChatManager and by the DisplayRedDotMessage listeners.
                    DisplayOrganizationRedDot(false);
                    break;
                case TKChannel.TROOP:
                    focusBtn = teamChannelButton;
                    currentChannelMessages = SingletonBase<ChatModel>.Instance.TeamTalks.ToArray();
                    enableSendMessage = false;
                    break;
                default:
                    focusBtn = worldChannelButton;
                    currentChannelMessages = SingletonBase<ChatModel>.Instance.WorldTalks.ToArray();
                    break;
            }
            return enableSendMessage;
        }

        void FocusIconTo(Button channelButton)
        {
            // Moves the highlight to the chosen tab's world position and shows that tab's label on
            // it.
            channelFocusedIcon.transform.position = channelButton.transform.position;

            Text focusedText = channelFocusedIcon.GetComponentInChildren<Text>();
            Text buttonText = channelButton.GetComponentInChildren<Text>();
            focusedText.text = buttonText.text;
        }

        void EnableSendMessage(bool enabled)
        {
            messageInput.gameObject.SetActive(enabled);
            disabledInputGO.SetActive(!enabled);
        }

        void DisplayOrganizationRedDot(bool display)
        {
            // Keeps the tab dot, the listeners and ChatManager's stored flag in step; Start reads
            // the stored flag when the window is created again.
            organizationRedDot.SetActive(display);
            DisplayRedDotMessage.Invoke(display);
            ChatManager.Instance.ShouldDisplayRedDotBuff = display;
        }
        #endregion

        #region Unity编辑器字段
        [SerializeField]
        Button closeButton;

        [SerializeField]
        GameObject windowBGMask;

        [SerializeField]
        Button systemChannelButton;

        [SerializeField]
        Button worldChannelButton;

        [SerializeField]
        Button organizationChannelButton;

        [SerializeField]
        Button teamChannelButton;

        [SerializeField]
        Image channelFocusedIcon;

        [SerializeField]
        Button sendMessageButton;

        [SerializeField]
        InputField messageInput;

        [SerializeField]
        GameObject disabledInputGO;

        [SerializeField]
        ScrollViewRefresher scrollRefresher;

        [SerializeField]
        GameObject organizationRedDot;

        [SerializeField]
        GameObject worldRootGO;

        #region 测试代码的字段
        [SerializeField, Header("测试用的按钮")]
        Button testSendWorld;

        [SerializeField]
        Button testSendSystem;

        [SerializeField]
        Button testSendOrgan;

        [SerializeField]
        Button testSendTeam;

        [SerializeField]
        ScrollRectItemVisableChecker _scrollChecker;
        #endregion
        #endregion

        #region 私有字段
        Tweener _inSceneTweener;
        Tweener _outSceneTweener;
        /// <summary>
        /// True from the moment SwitchWindow accepts a call until the slide it started completes.
        /// </summary>
        bool _isSwitching = false;

        Vector3 _inScenePos;
        Vector3 _outScenePos;

        RectTransform _windowRT;

        TKChannel _currentChannel;
        DateTime _lastSendTime;
        #endregion
    }
}
