/*
 * Runs the guild slot machine screen around a GuildSlotsView and the GuildSlotsModel singleton.
 * OnOpen caches the model, places the reels on the last result and calls InitView, which paints
 * remaining pulls, free rerolls, the waiting or running panel and the reroll button. Start and
 * reroll each send a request, refresh the view through NetCallBackHandler, then spin the reels to
 * the returned items. isLockAnima is set before each request and cleared when the spin ends or the
 * request fails, so repeated clicks and closing are ignored in between. Claiming the reward opens
 * the reward window and resets the reels after it closes.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using DalneLio.Px.Item;
using UnityEngine.Events;
using UnityEngine;
using Assets.Scripts.Guild.GuildSlots;

namespace DalneLio.Px.Guild
{
    public class GuildSlotsRootView : NodeView
    {
        #region UI Reference
        [SerializeField]
        Transform foreGround;
        [SerializeField]
        CanvasGroup backGround;
        [SerializeField]
        GameObject waitStateObj;
        [SerializeField]
        GameObject runingStateObj;
        [SerializeField]
        GameObject rewardInfoDialog;
        [SerializeField]
        Toggle jumpAnimaToggle;
        [SerializeField]
        Button StartButton;
        [SerializeField]
        Button _closeButton;
        [SerializeField]
        Button _rewardButton;
        [SerializeField]
        Button _helpButton;
        [SerializeField]
        Button _directExchangeButton;
        [SerializeField]
        Button _changeButton;
        [SerializeField]
        Text _remainTimesText;
        [SerializeField]
        Text _freeChangeTimesText;
        [SerializeField]
        Text _freeButtonFreeTimesText;
        [SerializeField]
        Text _freeButtonDiamondNumText;
        [SerializeField]
        Text _changeTypeText;
        [SerializeField]
        GuildSlotsView _guildSlotsView;
        #endregion

        #region Ref
        GuildModel _guildModel;
        GuildSlotsModel _guildSlotsModel;
        #endregion

        #region local Data
        /// <summary>
        /// 是否跳过动画
        /// </summary>
        bool isJumpAnima;

        /// <summary>
        /// Blocks start, reroll and close while a request or spin is pending. It is cleared only by
        /// the spin callback, a failed request or OnReconnected.
        /// </summary>
        bool isLockAnima;
        #endregion

        public GuildSlotsRootView()
        {

        }
        public void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            StartButton.onClick.AddListener(StartSlotsClick);
            _closeButton.onClick.AddListener(CloseButtonClick);
            _rewardButton.onClick.AddListener(RewardButtonClick);
            _helpButton.onClick.AddListener(HelpButtonClick);
            _directExchangeButton.onClick.AddListener(DirectExchangeButtonClick);
            _changeButton.onClick.AddListener(ChangeButtonClick);

            // isJumpAnima starts false, so the toggle begins off and its listener keeps the flag
            // in step.
            jumpAnimaToggle.isOn = isJumpAnima;
            jumpAnimaToggle.onValueChanged.AddListener(JumpAnimaToggleChange);
        }
        void OnSpawned()
        {
            // Announces entry into the slots screen through the global message hub.
            SingletonBase<GlobalMessage>.Instance.EnterGuildSlots.Invoke();
        }
        void OnEnable()
        {
            _guildModel = SingletonBase<GuildModel>.Instance;
        }

        public void StartSlotsClick()
        {
            if (isLockAnima)
            {
                return;
            }
            // _guildSlotsModel is cached in OnOpen, so this click relies on the screen having been
            // opened. When no pulls are left it only warns, and the lock stays clear.
            if (_guildSlotsModel.PullLastTime == 0)
            {
                TipsUtility.WarningTips(TxtConst.GuildSlotsTimesRunoutTips);
                return;
            }

            // Locked before the request so that extra taps during the round trip are ignored.
            isLockAnima = true;
            _guildSlotsModel.GuildSlotsPlay((responseInfo, slotItems) =>
            {
                // On success this runs InitView before the reels start, so the counts update at
                // once.
                NetCallBackHandler(responseInfo);
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    RuningSlots(slotItems);
                }
                else
                {
                    isLockAnima = false;
                }
            });
        }

        void RuningSlots(List<int> stopTarget)
        {
            // isJumpAnima selects the short stop. The completion callback unlocks input and
            // re-evaluates the reroll button for the new lucky count.
            _guildSlotsView.StartSlots(stopTarget, isJumpAnima, () =>
            {
                isLockAnima = false;
                FreeChangeButtonState();
            });
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            _guildSlotsModel = SingletonBase<GuildSlotsModel>.Instance;
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
            // Places the reels on the model's last result before the counts are painted.
            _guildSlotsView.Init(_guildSlotsModel.SlotsResult);
            InitView();
        }

        void InitView()
        {
            // 剩余次数
            string remainTimesStr = string.Format("{0}/{1}", _guildSlotsModel.PullLastTime, _guildSlotsModel.PullMaxTimes);
            // Counts read green while any remain and red at zero, so 0/3 shows red.
            _remainTimesText.text = _guildSlotsModel.PullLastTime != 0 ? remainTimesStr.SetGreenColor() : remainTimesStr.SetRedColor();

            // 免费刷新次数
            string changeTimesStr = string.Format("{0}/{1}", _guildSlotsModel.FreeChangeLastTimes, _guildSlotsModel.FreeChangeMaxTimes);
            _freeChangeTimesText.text = _guildSlotsModel.FreeChangeLastTimes != 0 ? changeTimesStr.SetGreenColor() : changeTimesStr.SetRedColor();

            // IsPull false shows the waiting panel; IsPull true shows the running panel with the
            // reroll button and its cost.
            if (!_guildSlotsModel.IsPull)
            {
                //空闲状态
                waitStateObj.SetActive(true);
                runingStateObj.SetActive(false);
            }
            else
            {
                waitStateObj.SetActive(false);
                runingStateObj.SetActive(true);
                // 刷新按钮
                if (_guildSlotsModel.FreeChangeLastTimes <= 0)
                {
                    // 钻石
                    _freeButtonFreeTimesText.gameObject.SetActive(false);
                    _freeButtonDiamondNumText.gameObject.SetActive(true);
                    // With no free rerolls left, the button shows the diamond ChangeCost instead
                    // of a free count.
                    _freeButtonDiamondNumText.text = _guildSlotsModel.ChangeCost.ToString();
                    _changeTypeText.text = TxtConst.GuildSlotsChangeType1;//钻石刷新
                }
                else
                {
                    // 免费
                    _freeButtonFreeTimesText.gameObject.SetActive(true);
                    _freeButtonDiamondNumText.gameObject.SetActive(false);
                    _freeButtonFreeTimesText.text = string.Format("{0}/{1}",_guildSlotsModel.FreeChangeLastTimes,_guildSlotsModel.FreeChangeMaxTimes);
                    _changeTypeText.text = TxtConst.GuildSlotsChangeType2;//免费刷新
                }
                FreeChangeButtonState();
            }
        }

        void FreeChangeButtonState()
        {
            // The button is disabled when CurrentLuckyNum is 6; otherwise IsChangeMax decides.
            // Lucky 6 therefore always disables it, and lucky 4 with IsChangeMax false enables it.
            SetChangeButtonState(_guildSlotsView.CurrentLuckyNum == 6);
            if (_guildSlotsView.CurrentLuckyNum != 6)
            {
                SetChangeButtonState(_guildSlotsModel.IsChangeMax);
            }
        }
        /// <summary>
        /// 设置刷新按钮状态
        /// </summary>
        void SetChangeButtonState(bool isDisable)
        {
            if (isDisable)
            {
                // Disabling the Button component blocks clicks, and the gray material shows that
                // state.
                _changeButton.enabled = false;
                _changeButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            }
            else
            {
                _changeButton.enabled = true;
                _changeButton.GetComponent<Image>().material = null;
            }
        }

        #region Event
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // The sound still plays, but closing is refused while a request or spin is pending.
            if (isLockAnima)
            {
                return;
            }
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
        /// <summary>
        /// 帮助按钮事件
        /// </summary>
        void HelpButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            CommonHelpDialog.Craete(transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildSlots));
        }

        /// <summary>
        /// 直接领取按钮
        /// </summary>
        void DirectExchangeButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            _guildSlotsModel.GuildSlotsAccept((responseInfo, items) =>
            {
                NetCallBackHandler(responseInfo);
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    // After the reward window closes, the reels reset to the model's result and
                    // the view is repainted.
                    GeneralView.OpenRewardWindow(TxtConst.GuildSlotsRewardTitle, items.ToArray(), () =>
                    {
                        _guildSlotsView.Reset(_guildSlotsModel.SlotsResult);
                        InitView();
                    });
                }
            });
        }

        void NetCallBackHandler(ResponseInfo responseInfo)
        {
            // Shared by start, reroll and claim. Success repaints the view, OUT_GUILD warns and
            // closes through GuildGiftRootView's close handler, and any other status shows the
            // server message.
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    InitView();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    GuildGiftRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            }
        }

        void ChangeButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            // Uses the same gate as start. There is no remaining-count check here;
            // FreeChangeButtonState controls whether the button can be clicked.
            if (isLockAnima)
            {
                return;
            }
            isLockAnima = true;
            _guildSlotsModel.GuildSlotsChange((responseInfo, items) =>
            {
                NetCallBackHandler(responseInfo);
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    RuningSlots(items);
                }
                else
                {
                    // A failed reroll unlocks here, because no spin will run to call the
                    // completion callback.
                    isLockAnima = false;
                }
            });
        }

        public override void OnReconnected()
        {
            // Clears the lock after a reconnect so that input is not left blocked.
            isLockAnima = false;
        }
        void JumpAnimaToggleChange(bool isOn)
        {
            isJumpAnima = isOn;
        }
        void RewardButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // InitDialog runs on every open, so the icons reflect the model's current rewards.
            rewardInfoDialog.GetComponent<GuildSlotsRewardInfoDialog>().InitDialog();
            rewardInfoDialog.SetActive(true);
        }
        #endregion

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }
    }
}
