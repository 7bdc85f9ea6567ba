/*
 * Shows the guild match schedule for one match entry, with a guild tab and a personal tab that
 * share one scrolling list. Create instantiates the prefab and calls InitView, which stores the
 * match data and calls UpdataView; switching tabs changes panelIndex and redraws. UpdataView
 * flattens the chosen tab's rounds into the static row list, which GuildMatchScheduleItemView
 * cells read by index, and then refills the scroll view. While the tab has not ended, a countdown
 * coroutine runs. When it finishes it requests the results again, and NetCallBackHandle redraws on
 * success, which starts a new countdown.
 */
using System.Collections;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events; 
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchScheduleDialog : MonoBehaviour
    {
        [SerializeField]
        private ToggleGroup toggleGroup;

        /// <summary>
        /// Index 0 is the guild tab and index 1 the personal tab; panelIndex and ToggleNormals use
        /// the same positions.
        /// </summary>
        [SerializeField]
        [Header("guildSchedule, personSchedule")]
        private Toggle[] Toggles;

        [SerializeField]
        private GameObject[] ToggleNormals;

        public Text NextStartTimeText;
        public Text RemainPersonNumText;
        public Text TipsText;
        public GameObject endTipObj;

        public LoopScrollRect _LoopScrollRect;

        public Button CloseButton;

        /// <summary>
        /// Selected tab: 0 for guild, 1 for personal. OnDisable resets it to 0, so the dialog
        /// reopens on the guild tab.
        /// </summary>
        private int panelIndex = 0;
        /// <summary>
        /// Flattened rows for the current tab, rebuilt by CustomDataList. It is static so schedule
        /// item cells can read it by index without holding a reference to the dialog.
        /// </summary>
        public static List<GuildMatchResultData> _guildGuildMatchResultData = new List<GuildMatchResultData>(); 
    
        /// <summary>
        /// Running countdown coroutine, kept so it can be stopped before a new one starts or when
        /// the tab has ended.
        /// </summary>
        private IEnumerator countdownTime;

        private GuildMatchModel _guildMatchModel;

        private GuildMatchResultTotalData _listData;

        private GuildMatchData _data;

        private int _matchIndex;

        /// <summary>
        /// Set in Awake; item cells use it to pass failed replay requests to NetCallBackHandle.
        /// </summary>
        public static GuildMatchScheduleDialog Instance;

        private void Awake()
        {
            _LoopScrollRect.totalCount = 0;
            CloseButton.onClick.AddListener(CloseButtonClick);

            Instance = this;
        }

        /// <summary>
        /// On first enable this runs before Start, so the toggle listeners are not attached yet and
        /// OnTabToggleChange is called directly. When the prefab is active, Instantiate in Create
        /// runs this before InitView; _listData is then still null, UpdataView returns early, and
        /// InitView draws afterwards.
        /// </summary>
        public void OnEnable()
        {
            Toggles[panelIndex].isOn = true;
            OnTabToggleChange(true, panelIndex);

            if (_guildMatchModel == null)
            {
                _guildMatchModel = SingletonBase<GuildMatchModel>.Instance;
            }
        }

        void OnDisable()
        {
            panelIndex = 0;
        }

        /// <summary>
        /// matchData is null when an item cell forwards a failed replay request, but that path
        /// passes only non-success statuses, so InitView is not reached with null. On SUCCESS the
        /// view is rebuilt for the same _matchIndex from the fresh data.
        /// </summary>
        public void NetCallBackHandle(ResponseInfo responseInfo, GuildMatchData matchData)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    InitView(_matchIndex, matchData);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    // Leaving the guild closes this dialog, then the match root view, then the
                    // guild hall.
                    CloseButtonClick();
                    GuildMatchRootView.Instance.OnCloseButtonClick();
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        /// <summary>
        /// Passing false to SetParent keeps the prefab's local layout under the new parent.
        /// </summary>
        public static void Create(Transform parent, int matchIndex, GuildMatchData data)
        {
            GameObject prefab = Resources.Load<GameObject>("Guild/GuildMatchScheduleDialog");
            GameObject obj = Instantiate(prefab);
            obj.transform.SetParent(parent, false);
            obj.GetComponent<GuildMatchScheduleDialog>().InitView(matchIndex, data);
        }

        private void InitView(int matchIndex, GuildMatchData data)
        {
            _listData = data.MatchTotalResultArray[matchIndex];
            _data = data;
            _matchIndex = matchIndex;
            
            // The personal tab is shown only when the player joined this match.
            Toggles[1].gameObject.SetActive(_listData.IsPlayerJoin);
            UpdataView();
        }

        private void UpdataView()
        {
            if (_listData == null)
            {
                return;
            }

            CustomDataList();

            if (_listData.IsPlayerJoin)
            {
                RemainPersonNumText.gameObject.SetActive(true);
                RemainPersonNumText.text = string.Format("{0}/{1}", _listData.LastMemberCount,
                    _listData.TotalMemberCount);
            }
            else
            {
                RemainPersonNumText.gameObject.SetActive(false);
            }

            TipsText.gameObject.SetActive(false);

            // Each tab tracks its ended state separately: End for the guild tab, IsPlayerEnd for
            // the personal tab.
            if ((panelIndex == 0 && _listData.End) || (panelIndex == 1 && _listData.IsPlayerEnd))
            {
                endTipObj.SetActive(true);
                NextStartTimeText.transform.parent.gameObject.SetActive(false);
                if (countdownTime != null)
                {
                    CoroutineUtil.StopMonoCoroutine(countdownTime);
                }
            }
            else
            {
                endTipObj.SetActive(false);
                NextStartTimeText.transform.parent.gameObject.SetActive(true);
                // Shows the starting value at once; the countdown's tick callback overwrites it on
                // each update.
                NextStartTimeText.text = TimeUtility.TimeToDate(_data.CountDown);
                CountDownTime();
            }
            
            //公会胜利的信息
            if (panelIndex == 0 && _listData.End && !_listData.IsWin)
            {
                TipsText.gameObject.SetActive(true);
                TipsText.text = TxtConst.GuildMatchScheTips1;
            }

            //个人胜利的信息
            if (panelIndex == 1 && _listData.IsPlayerEnd && !_listData.IsPlayerWin)
            {
                TipsText.gameObject.SetActive(true);
                TipsText.text = TxtConst.GuildMatchScheTips2;
            }

            // Refilling from index 0 puts the list back at the top after each redraw or tab
            // change.
            _LoopScrollRect.totalCount = _guildGuildMatchResultData.Count;
            _LoopScrollRect.RefillCells(0);
        }

        /// <summary>
        /// Any earlier countdown is stopped first, so only one runs. When it finishes it asks the
        /// model for match results, which come back in NetCallBackHandle; that handler redraws and
        /// so starts a fresh countdown while the tab has not ended.
        /// </summary>
        private void CountDownTime()
        {
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }

            countdownTime = TimeUtility.Countdown(_data.CountDown, null, string.Empty, () =>
            {
                _guildMatchModel.GetGuildMatchResults(NetCallBackHandle);
                if (countdownTime != null)
                {
                    StopCoroutine(countdownTime);
                }
            }, (times) => { NextStartTimeText.text = times; });
            
            StartCoroutine(countdownTime);
        }

        /// <summary>
        /// Builds rows newest round first, with a header row ahead of each round whose roles are
        /// both null; item cells treat that pair as a round header. Example: two rounds of three
        /// matches give eight rows, in order header 2, three matches, header 1, three matches.
        /// </summary>
        private void CustomDataList()
        {
            _guildGuildMatchResultData.Clear();
            List<List<GuildMatchResultData>> kindList = new List<List<GuildMatchResultData>>();
            if (panelIndex == 0)
            {
                kindList = _listData.GuildMatchResultList;
            }
            else
            {
                kindList = _listData.PlayerMatchResultList;
            }
            
            for (int i = kindList.Count-1; i >=0; i--)
            {
                _guildGuildMatchResultData.Add(new GuildMatchResultData() {OurRole = null, EnemyRole = null, RoundIndex = i+1, });
                for (int j = 0; j < kindList[i].Count; j++)
                {
                    _guildGuildMatchResultData.Add(kindList[i][j]);
                }
            }        
        } 
        
        /// <summary>
        /// The index goes in as a method parameter, so each listener keeps its own tab index
        /// instead of sharing the loop variable.
        /// </summary>
        public void Start()
        {
            for (int i = 0; i < Toggles.Length; i++)
            {
                TabToggleAddListener(Toggles[i], i);
            }
        }

        private void TabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener(isOn => { OnTabToggleChange(isOn, index); });
        }

        /// <summary>
        /// Turning a tab off only swaps its visuals; the redraw happens once, from the tab that
        /// turned on.
        /// </summary>
        private void OnTabToggleChange(bool isOn, int index)
        {
            if (isOn)
            {
                panelIndex = index;
                Toggles[index].graphic.gameObject.SetActive(true);
                ToggleNormals[index].SetActive(false);
                UpdataView();
            }
            else
            {
                Toggles[index].graphic.gameObject.SetActive(false);
                ToggleNormals[index].SetActive(true);
            }
        }

        /// <summary>
        /// Restores the match root view's state before this dialog object is destroyed.
        /// </summary>
        private void CloseButtonClick()
        {
            GuildMatchRootView.Instance.SetState(true);
            Destroy(this.gameObject);
        }
    }
    
}
