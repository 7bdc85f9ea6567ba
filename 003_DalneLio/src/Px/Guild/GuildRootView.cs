/*
 * Shows the guild list for joining, fed page by page from GuildModel into a LoopScrollRect, and
 * handles the create, search and quick-join buttons. InitView requests the first 20 entries and
 * refills the list. After that, InitedNewItem watches which cell index was built and requests the
 * next page when the last cell appears, or a previous page when scrolling up reaches a page's last
 * row. UpdateNetData sets the scroll rect's totalCount from each response. A search swaps in its
 * own result list and disables scrolling until the return button restores the model's list.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px.Guild
{
    public class GuildRootView : MonoBehaviour {
        public Transform UIRoot;

        public static bool isLock;
        public List<GuildSummaryData> _SummaryDataList = new List<GuildSummaryData>();

        [SerializeField]
        Button createButton;
        [SerializeField]
        Button searchButton;
        [SerializeField]
        Button quickJoinButton;
        [SerializeField]
        private LoopScrollRect _loopScrollRect;
        [SerializeField]
        VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        RectTransform contentRT;

        [SerializeField]
        GameObject searchIsNullTipObj;
        [SerializeField]
        Button returnGuildListButton;

        [SerializeField]
        GameObject guildItemPrefab;
        public Transform SecondaryParent;

        /// <summary>
        /// 每次新初始化的GuildItem的下标，如果小于这个值，代表列表向上滚动。
        /// </summary>
        static int initItemPreIndex = 0;


        /// <summary>
        /// GuildNodeView
        /// </summary>
        [HideInInspector]
        public GuildNodeView _nodeView;

        static GuildRootView _instance;
        public static GuildRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GuildRootView)) as GuildRootView;
                    if (_instance == null)
                        Debug.LogError("An _instance of " + typeof(GuildRootView) +
                            " is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }
        public void OnDestroy()
        {
            _instance = null;
        }
        public void Awake()
        {
            createButton.onClick.AddListener(CreateButtonClick);
            searchButton.onClick.AddListener(SearchButtonClick);
            quickJoinButton.onClick.AddListener(QuickButtonClick);
            returnGuildListButton.onClick.AddListener(ReturnGuildListButtonClick);

            // Starts empty so no cells are built before the first page arrives.
            _loopScrollRect.totalCount = 0;
        }
        public void InitView(GuildNodeView nodeView)
        {
            isLock = false;
            _nodeView = nodeView;
            UpdateNetData(true, 0, 20, () => {
                ReInitList(SingletonBase<GuildModel>.Instance.GuildSummaryDataList);
            });
        }

        void UpdateNetData(bool dirIsDown, int begin, int length, UnityAction successCallBack)
        {
            SingletonBase<GuildModel>.Instance.GetGuildList(begin, length ,true, (responseInfo, isUpdated, isEnd) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        _SummaryDataList = SingletonBase<GuildModel>.Instance.GuildSummaryDataList;
                        if (dirIsDown)
                        {
                            // When scrolling down and the server has not reported the end, the
                            // count grows to the end of the requested page; begin 20 and length 20
                            // give 40.
                            _loopScrollRect.totalCount = isEnd ? _SummaryDataList.Count : (begin + length);
                        }
                        else
                        {
                            // When scrolling up, the count reaches 7 past the page end but never
                            // beyond the loaded data; begin 20, length 20 and 60 loaded entries
                            // give 47.
                            _loopScrollRect.totalCount = isEnd ? _SummaryDataList.Count: Mathf.Clamp(begin + length + 7, 0, _SummaryDataList.Count);
                        }
                        // Runs only on success; other statuses show a tip or log an error and
                        // leave totalCount unchanged.
                        successCallBack.SafeInvoke();
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    default:
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            });
        }

        void ReInitList(List<GuildSummaryData> dataList)
        {
            _SummaryDataList = dataList;
            // Callers set totalCount before this, so RefillCells builds the matching number of
            // cells.
            _loopScrollRect.RefillCells();
        }

        public void InitedNewItem(int idx)
        {
            // An index lower than the last built cell means the list is scrolling up. At a page's
            // last row, such as 39 after 40, the page starting at 39 - 20 + 1 = 20 is requested
            // again, and the clamp keeps begin from going negative.
            if (idx % 20 == 19 && initItemPreIndex > idx && idx != 0)
            {
                _loopScrollRect.StopMovement();
                initItemPreIndex = idx;
                UpdateNetData(false, Mathf.Clamp(idx - 20 + 1, 0, 100000), 20, null);
            }
            // Recorded for every index so the next call can tell the scroll direction.
            initItemPreIndex = idx;

            // Reaching the last counted cell requests the following page; with totalCount 20, idx
            // 19 fetches from 20.
            if (idx == _loopScrollRect.totalCount - 1)
            {
                _loopScrollRect.StopMovement();
                UpdateNetData(true, idx + 1, 20, null);
            }
        }

        void OnDisable()
        {
        }

        #region Button Event

        /// <summary>
        /// 创建按钮事件
        /// </summary>
        void CreateButtonClick()
        {
            CreateGuildDialog.Craete(SecondaryParent, () =>
            {
                _nodeView.ChangePlayerGuildState();
            });
        }
        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        void SearchButtonClick()
        {
            SearchGuildDialog.Craete(SecondaryParent, (searchResult) =>
            {
                returnGuildListButton.gameObject.SetActive(true);
                // An empty result also shows the no-result tip, which the return button hides
                // again.
                if (searchResult.Count == 0) // 搜索为null
                {
                    searchIsNullTipObj.SetActive(true);
                }
                _loopScrollRect.totalCount = searchResult.Count;
                ReInitList(searchResult);
                // Scrolling stays disabled while search results show; ReturnGuildListButtonClick
                // re-enables it.
                _loopScrollRect.enabled = false;
            });
        }
        /// <summary>
        /// 快速加入按钮事件
        /// </summary>
        void QuickButtonClick()
        {
            SingletonBase<GuildModel>.Instance.GuildFastJoin((responseInfo) =>
           {
               switch (responseInfo.Status)
               {
                   case RequestStatus.SUCCESS:
                       _nodeView.ChangePlayerGuildState();
                       break;
                   case RequestStatus.CLIENT_FORBIDDEN:
                       TipsUtility.WarningTips(responseInfo.Msg);
                       break;
                   case RequestStatus.GUILD_FAST_JOIN_FAILED:
                       TipsUtility.WarningTips(TxtConst.GguildFastJoinTips);
                       break;
                   // IN_GUILD warns and still switches state, since the player already belongs to
                   // a guild.
                   case RequestStatus.IN_GUILD:
                       TipsUtility.WarningTips(TxtConst.GguildInGuildTips);
                       _nodeView.ChangePlayerGuildState();
                       break;
                   default:
                       Debug.LogError("不应该出现这个错误码");
                       break;
               }
           });
        }
        /// <summary>
        /// 搜索归来按钮
        /// </summary>
        void ReturnGuildListButtonClick()
        {
            returnGuildListButton.gameObject.SetActive(false);
            searchIsNullTipObj.SetActive(false);
            _loopScrollRect.enabled = true;
            // The count is restored before the refill so every cached model entry shows again.
            _loopScrollRect.totalCount = SingletonBase<GuildModel>.Instance.GuildSummaryDataList.Count;
            ReInitList(SingletonBase<GuildModel>.Instance.GuildSummaryDataList);
        }

        #endregion

        public void OnSpawned()
        {
            transform.localPosition = Vector3.zero;
        }
    }
}
