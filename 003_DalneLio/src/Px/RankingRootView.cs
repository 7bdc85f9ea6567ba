/*
 * Shows the ranking window and keeps its rows in a static list that the scroll cells read through
 * GetItemDataByIndex. OnOpen takes the tab from a RankingWindowOpenParam, or uses 0 when there is
 * none, then switches the matching toggle on. It asks RankingModel for that tab's list and plays
 * the open animation. When the reply succeeds, the list and the player's own entry are stored and
 * the loop scroll rect is rebuilt. When it fails, a warning tip is shown and the last data stays
 * on screen. Each toggle change also starts a new request for its tab.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using UnityEngine.Events;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    // 排行榜主界面
    public class RankingRootView : NodeView
    {
        [SerializeField]
        private GameObject foreGround;
        [SerializeField]
        private CanvasGroup backGround;

        [SerializeField]
        private ToggleGroup rankingToggleGroup;
        [HeaderAttribute("队等级、队战力、特工战力、人数、充钻数量")]
        [SerializeField]
        private Toggle[] rankingToggles;
        [SerializeField]
        private GameObject[] rankingToggleNormals;

        public Button CloseButton;
        public Text colum3Text;
        public Text colum4Text;

        public RankingCommonItemView myRankingItem;

        public GameObject _NetWaitObj;
        public GameObject _nullObj;

        public UnityEngine.UI.LoopVerticalScrollRect _LoppScrollRect;

        // 当前排行榜页签index
        static private int rankingTypeIndex = 0;
        /// <summary>
        /// Static, so it outlives the view. The whole list is replaced on each successful reply,
        /// and cells read from it by position.
        /// </summary>
        static private List<BaseRankingData> _rankingDatas = new List<BaseRankingData>();
        private BaseRankingData _myRankingData;

        private static RankingRootView _instance;

        /// <summary>
        /// Only the upper bound is checked. An index past the end logs an error and returns null,
        /// while a negative index throws from the list indexer.
        /// </summary>
        public static BaseRankingData GetItemDataByIndex(int index)
        {
            if (index >= _rankingDatas.Count)
            {
                Debug.LogError("Bug  不应该有这个越界");
                return null;
            }
            return _rankingDatas[index];
        }

        /// <summary>
        /// Finds the scene instance on first use and caches it. OnDestroy clears the cache, so the
        /// next access searches again. If no instance exists, this logs an error and returns null.
        /// </summary>
        public static RankingRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(RankingRootView)) as RankingRootView;

                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(RankingRootView) +
                           " is needed in the scene, but there is none.");
                    }
                }

                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        void Awake()
        {
            CloseButton.onClick.AddListener(CloseButtonClick);
        }


        // 默认显示的
        public void InitView()
        {
            // Toggle.isOn raises onValueChanged only when the value changes. The explicit call
            // below makes sure the tab is styled and its data requested even when the toggle was
            // already on.
            rankingToggles[rankingTypeIndex].isOn = true; ;
            OnMatchPhaseTabToggleChange(true, rankingTypeIndex);
            ShowLabel();
        }

        public void Start()
        {
            for (int i = 0; i < rankingToggles.Length; i++)
            {
                // The index is passed as a parameter, so each listener closure keeps its own value
                // instead of sharing the loop variable.
                MatchPhaseTabToggleAddListener(rankingToggles[i], i);
            }
        }

        private void MatchPhaseTabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener(delegate(bool isOn) { OnMatchPhaseTabToggleChange(isOn, index); });
        }

        private void OnMatchPhaseTabToggleChange(bool isOn, int index)
        {
            if (isOn)
            {
                // Remembers the chosen tab, so ShowLabel and NetWorkHandler use it.
                rankingTypeIndex = index;
                SoundManager.Instance.Play(SoundManager.SoundType.ButtonTab);

                // Shows the selected graphic and hides the normal one. Turning a toggle off
                // reverses this.
                rankingToggles[index].graphic.gameObject.SetActive(true);
                rankingToggleNormals[index].SetActive(false);
                NetWorkHandler();
            }
            else
            {
                rankingToggles[index].graphic.gameObject.SetActive(false);
                rankingToggleNormals[index].SetActive(true);
            }
        }

        private void ShowLabel()
        {
            // The toggle index is cast straight to RankingLists, so the toggle order must match
            // that enum's order. The dictionary indexer throws if the type has no entry.
            var rankType = (RankingLists)rankingTypeIndex;
            var infoDic = SingletonBase<TemplateCenter>.Instance.RankingInfoDic;
            colum3Text.text = infoDic[rankType].Info1;
            colum4Text.text = infoDic[rankType].Info2;
        }

        /// <summary>
        /// 设置排行榜列表数据并刷新
        /// </summary>
        /// <param name="rankingDatas"></param>
        /// <param name="rankingData"></param>
        private void InitView(List<BaseRankingData> rankingDatas,BaseRankingData rankingData)
        {
            // Replaces the shared list that cells read, so it must be set before the scroll rect
            // is refilled.
            _rankingDatas = rankingDatas;
            _myRankingData = rankingData;
            UpdataView();
        }

        private void UpdataView()
        {
            _nullObj.SetActive(_rankingDatas.Count == 0); // 如果是0 就显示空
            // The row count drives how many cells the loop scroll rect creates. RefillCells(0)
            // rebuilds them from the first row.
            _LoppScrollRect.totalCount = _rankingDatas.Count;
            _LoppScrollRect.RefillCells(0);

            ShowLabel();
            myRankingItem.InitItemView(_myRankingData);
        }

        // 关闭窗口
        private void CloseButtonClick()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonOut);
            GeneralView.Instance.CloseCurrentNodeView();
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            if (param != null)
            {
                // The `as` cast gives null for a param of any other type, and reading SubRankTab
                // from it would then throw.
                rankingTypeIndex = (int)(param as RankingWindowOpenParam).SubRankTab;
            }
            else
            {
                rankingTypeIndex = 0;
            }

            InitView();
            NetWorkHandler();

            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
        }

        private void NetWorkHandler()
        {
            // The wait indicator stays up until the request callback runs, whether it succeeds or
            // fails.
            _NetWaitObj.SetActive(true);
            // 获取排行榜列表
            RankingModel.Instance.GetRankingList((RankingLists)rankingTypeIndex, delegate(ResponseInfo responseInfo, List<BaseRankingData> rankingDatas, BaseRankingData rankingData)
            {
                //隐藏等待符号
                _NetWaitObj.SetActive(false);

                // On failure the previous list and the player's own entry are kept, and only the
                // message is shown.
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    InitView(rankingDatas, rankingData);
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg);
                }
            });
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }


        public override void OnReconnected()
        {
            // Redraws from the cached list and entry without sending a new request.
            UpdataView();
            _NetWaitObj.SetActive(false);
        }
    }
}
