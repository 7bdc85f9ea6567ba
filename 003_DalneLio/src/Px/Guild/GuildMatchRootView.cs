/*
 * Runs the guild match main screen. It asks GuildMatchModel for the match status and shows the
 * buttons and tips that fit the current phase. It runs a countdown that requests the status again
 * when it ends. It opens the ranking, store, adjust-teams, result and help dialogs under
 * SecondaryParent. Opening a sub dialog hides the foreground through SetState(false), and dialogs
 * return with SetState(true), which requests the status again. Server replies either redraw
 * through InitView or go to NetCallBackHandle for error tips, and a static instance found in the
 * scene lets dialogs reach this view.
 */
using com.zenvovex.px.protocol.protobuf;

using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchRootView : NodeView
    {
        [SerializeField]
        private Transform foreGround;
        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private Button _RankingButton;
        [SerializeField]
        private Button _RecallingYesterdayButton;
        [SerializeField]
        private Button _StoreButton;
        [SerializeField]
        private Button _HelpButton;
        [SerializeField]
        private Button _ApplyButton;
        [SerializeField]
        private Button _AdjustButton;
        [SerializeField]
        private Button _SeeButton;//查看赛况
        [SerializeField]
        private GameObject applyTipObj;//报名成功提示tips
        [SerializeField]
        private GameObject todayRaceOverTipsObj;//今日比赛结束tips
        [SerializeField]
        private GameObject nextRaceTipsObj;//下场倒计时
        public Text nextRaceTipText;

        [SerializeField]
        private GuildMatchParticipationListView participationListView;
        public Transform SecondaryParent;//子节点

        /// <summary>
        /// The running countdown coroutine, kept so it can be stopped before a new one starts or
        /// when the foreground is hidden.
        /// </summary>
        private IEnumerator countdownTime;
        private GameObject ConfirmWindow;
        private GuildMatchModel _guildMatchModel;
        private static GuildMatchRootView _instance;
        /// <summary>
        /// Stays true until the first enable, which only subscribes to the match-ready event and
        /// skips the status request. Every later enable requests the status.
        /// </summary>
        private bool isPoolInit = true;

        public static GuildMatchRootView Instance
        {
            // Finds the view in the scene on first use. When none exists it logs an error and
            // returns null. OnDestroy clears the cache so a new view is found next time.
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GuildMatchRootView)) as GuildMatchRootView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(GuildMatchRootView) + " is needed in the scene, but there is none.");
                    }
                }

                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        private void Awake()
        {
            // The model is set before the first (pooled) enable, whose early return skips it, so a
            // match-ready event that comes before the view opens finds it.
            _guildMatchModel = SingletonBase<GuildMatchModel>.Instance;
            GetComponent<Canvas>().worldCamera = Camera.main;
            _closeButton.onClick.AddListener(OnCloseButtonClick);
            _RecallingYesterdayButton.onClick.AddListener(OnRecallingYesterdayButtonClick);
            _StoreButton.onClick.AddListener(OnStoreButtonClick);
            _RankingButton.onClick.AddListener(OnTopRankingButtonClick);
            _HelpButton.onClick.AddListener(OnHelpButtonClick);
            _ApplyButton.onClick.AddListener(OnApplyButtonClick);
            _AdjustButton.onClick.AddListener(OnAdjustButtonClick);
            _SeeButton.onClick.AddListener(OnSeeButtonClick);
            nextRaceTipText = nextRaceTipsObj.GetComponentInChildren<Text>();
        }

        private void OnDisable()
        {
            // Unsubscribes to pair with the AddListener in OnEnable, so repeated enables do not
            // stack handlers.
            SingletonBase<GlobalMessage>.Instance.GuildMatchReady.RemoveListener(MatchStateChanged);
        }

        public void OnEnable()
        {
            SingletonBase<GlobalMessage>.Instance.GuildMatchReady.AddListener(MatchStateChanged);
            if (isPoolInit)
            {
                isPoolInit = false;
                return;
            }
            if (_guildMatchModel == null)
            {
                _guildMatchModel = SingletonBase<GuildMatchModel>.Instance;
            }
            UpdataMatchStatus();
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
        }

        /// <summary>
        /// 重置状态
        /// </summary>
        private void ResetElementUIState()
        {
            // Everything that depends on the phase starts hidden, and InitView turns back on only
            // what the current phase needs.
            _ApplyButton.gameObject.SetActive(false);
            _AdjustButton.gameObject.SetActive(false);
            _SeeButton.gameObject.SetActive(false);
            todayRaceOverTipsObj.SetActive(false);
            nextRaceTipsObj.SetActive(false);
        }

        public void MatchStateChanged()
        {
            InitView();
        }

        /// <summary>
        /// Redraws only from values already held in the model and sends no request.
        /// </summary>
        private void InitView()
        {
            ResetElementUIState();
            // When the match is closed, only the model's close message is shown and all phase
            // elements stay hidden.
            if (!_guildMatchModel.IsOpen)
            {
                applyTipObj.GetComponent<Text>().text = _guildMatchModel.CloseInfo;
            }
            else
            {
                applyTipObj.GetComponent<Text>().text = TxtConst.GuildMatchApplyTips;
                switch (_guildMatchModel.Status)
                {
                    case GuildMatchStatuses.REST_STATUS:
                        todayRaceOverTipsObj.SetActive(true);
                        break;
                    case GuildMatchStatuses.SIGN_UP_STATUS:
                        CountDownTime(TxtConst.GuildMatchNextRaceTimeTips);
                        if (!_guildMatchModel.IsPlayerInMatch)
                        {
                            // The && binds tighter than ||, so the apply button is hidden in a
                            // knockout match with a score of zero or less, or at any ranking above
                            // 4. For example, ranking 5 in any match type hides it. A knockout at
                            // score 0 and ranking 2 hides it, while a knockout at score 10 and
                            // ranking 3 shows it.
                            if (_guildMatchModel.MatchType == GuildMatchTypes.KO_MATCH && _guildMatchModel.GuildScore <= 0 || _guildMatchModel.GuildRanking > 4)
                            {
                                _ApplyButton.gameObject.SetActive(false);
                            }
                            else
                            {
                                _ApplyButton.gameObject.SetActive(true);
                            }
                        }
                        else
                        {
                            // A player already in the match gets the adjust button instead of
                            // apply.
                            _AdjustButton.gameObject.SetActive(true);
                        }
                        break;
                    case GuildMatchStatuses.WAIT_STATUS:
                        CountDownTime(TxtConst.GuildMatchWartStartTimeTips);
                        nextRaceTipsObj.SetActive(true);
                        break;
                    case GuildMatchStatuses.COMBAT_STATUS:
                        CountDownTime(TxtConst.GuildMatchNextRaceTimeTips);
                        _SeeButton.gameObject.SetActive(true);
                        nextRaceTipsObj.SetActive(true);
                        break;
                }
            }
            // The participation list is refreshed on every redraw, in every status, including a
            // closed match.
            participationListView.Init();
        }

        private void CountDownTime(string tips)
        {
            // Stopping the old coroutine first keeps a single countdown running. Without it, each
            // redraw would add another timer writing to the same text.
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }

            // The countdown starts from the model's CountDown. The parameterless callback requests
            // the status again, which redraws and may start the next countdown. The callback
            // taking the time text writes it in green into the phase's tip format.
            countdownTime = TimeUtility.Countdown(_guildMatchModel.CountDown, null, string.Empty, () =>
            {
                UpdataMatchStatus();

            }, (times) =>
            {

                nextRaceTipText.text = string.Format(tips, DataConvertUtility.SetGreenColor(times));
            });
            StartCoroutine(countdownTime);
        }

        public void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }
        private void NetCallBackHandle(ResponseInfo responseInfo)
        {
            // Turns a failed reply status into a warning tip. OUT_GUILD also closes this view and
            // the guild hall. Unknown codes show the server message and log an error.
            switch (responseInfo.Status)
            {
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    OnCloseButtonClick();
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                case RequestStatus.SUCCESS:
                    break;
                case RequestStatus.NO_MATCH:
                    TipsUtility.WarningTips(TxtConst.GuildNoMatchTips);
                    break;
                case RequestStatus.MATCH_NOT_START:
                    TipsUtility.WarningTips(TxtConst.GuildMatchNotStartTip);
                    break;
                case RequestStatus.NO_MEMBER_SIGN_UP:
                    TipsUtility.WarningTips(TxtConst.GuildMatchNO_MEMBER_SIGN_UPTip);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        private void OnApplyButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            _guildMatchModel.GuildMatchSignUp((responseInfo) =>
            {
                // On success the screen is redrawn from the model without a fresh status request.
                // Failures go to the shared error handling.
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    InitView();
                }
                else
                {
                    NetCallBackHandle(responseInfo);
                }
            });
        }

        private void OnRecallingYesterdayButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // Statuses other than waiting and combat go on to EnterMatch; these two show a lock
            // tip instead.
            if (_guildMatchModel.Status == GuildMatchStatuses.COMBAT_STATUS || _guildMatchModel.Status == GuildMatchStatuses.WAIT_STATUS)
            {
                //今天的战况不能重温
                TipsUtility.WarningTips(TxtConst.GuildMatchRecallingYesterdayLockTip);
                return;
            }
            EnterMatch();
        }

        private void OnAdjustButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Hiding the foreground also stops the countdown while the adjust dialog is open.
            SetState(false);
            GuildMatchAdjustTeamsDialog.Create(SecondaryParent);
        }

        private void OnSeeButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            EnterMatch();
        }

        public void EnterMatch()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_guildMatchModel == null)
            {
                _guildMatchModel = SingletonBase<GuildMatchModel>.Instance;
            }
            // During the waiting status the call returns silently, with no tip and no request.
            if (_guildMatchModel.Status == GuildMatchStatuses.WAIT_STATUS)
            {
                //赛前禁止进入赛况观看
                return;
            }

            _guildMatchModel.GetGuildMatchResults((responseInfo, matchData) =>
             {
                 if (responseInfo.Status == RequestStatus.SUCCESS)
                 {
                     // The foreground is hidden only after a successful reply, so a failed request
                     // leaves the screen as it was.
                     SetState(false);

                     // A knockout match opens the champion dialog. Any other match type opens the
                     // schedule dialog, passing 0.
                     if (matchData.Type == GuildMatchTypes.KO_MATCH)
                     {
                         GuildMatchChampionDialog.Create(SecondaryParent, matchData);
                     }
                     else
                     {
                         GuildMatchScheduleDialog.Create(SecondaryParent, 0, matchData);
                     }
                 }
                 else
                 {
                     NetCallBackHandle(responseInfo);
                 }
             });
        }

        private void OnStoreButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            SetState(false);
            GuildMatchExchangeDialog.Create(SecondaryParent);
        }

        private void OnTopRankingButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            _guildMatchModel.GuildMatchRankingList((responseInfo, rankingData) =>
             {
                 if (responseInfo.Status == RequestStatus.SUCCESS)
                 {
                     SetState(false);
                     GuildMatchRankingDialog.Create(SecondaryParent, rankingData);
                 }
                 else
                 {
                     NetCallBackHandle(responseInfo);
                 }
             });
        }

        public void SetState(bool showEnebled)
        {
            // Hiding the foreground stops the countdown. Showing it asks the server for the status
            // again instead of redrawing from the model as it is.
            foreGround.gameObject.SetActive(showEnebled);

            if (!showEnebled)
            {
                if (countdownTime != null)
                {
                    StopCoroutine(countdownTime);
                }
            }
            else
            {
                UpdataMatchStatus();
            }
        }

        /// <summary>
        /// 更新军团比赛状态
        /// </summary>
        private void UpdataMatchStatus()
        {
            _guildMatchModel.GuildMatchStatus((responseInfo) =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    // Replies that arrive while a sub dialog hides the foreground are not drawn.
                    // The next SetState(true) requests the status again.
                    if (foreGround.gameObject.activeSelf)
                    {
                        InitView();
                    }
                }
                else
                {
                    NetCallBackHandle(responseInfo);
                }
            });
        }

        private void OnHelpButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The help dialog gets its own Canvas with override sorting, order 10, on the main UI
            // sorting layer, so its draw order is set apart from the parent canvas. It also gets a
            // GraphicRaycaster so its own controls receive clicks.
            GameObject window = CommonHelpDialog.Craete(SecondaryParent, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildMatch));
            Canvas canvas = window.AddComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            canvas.sortingOrder = 10;
            window.AddComponent<UnityEngine.UI.GraphicRaycaster>();
        }

        public override void OnReconnected()
        {
            // After a reconnect the status is requested again so the screen matches the server.
            UpdataMatchStatus();
        }
    }
}
