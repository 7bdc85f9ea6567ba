/*
 * Runs the guild hall as a NodeView with three panels chosen by tab: details, ranking and
 * applications. OnOpen sets the starting tab and calls OnEnable. OnEnable hides the application
 * tab from ordinary members, refreshes the application red point and shows the tab again. Other
 * views reach this screen through the static Instance and use the Update and
 * RankingPanelInitedNewItem methods to refresh single panels.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Guild hall: the member details, the guild ranking and (for leaders) the application list,
    /// one tab each. Dialogs open under SecondaryParent.
    /// </summary>
    public class GuildHallRootView : NodeView
    {
        [SerializeField]
        private Transform foreGround;
        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        [Header("Details, Ranking, ApplyList")]
        private Toggle[] tabToggles;
        [SerializeField]
        private GuildDetailsPanelView detailsPanel;
        [SerializeField]
        private GuildRankingPanelView rankingPanel;
        [SerializeField]
        private GuildApplyListPanelView applyListPanel;

        /// <summary>
        /// The red point shown while the guild has pending applications.
        /// </summary>
        public GameObject applyRotPointObj;
        /// <summary>
        /// Dialogs opened from this screen are parented here.
        /// </summary>
        public Transform SecondaryParent;

        public List<GuildSummaryData> _SummaryDataList = new List<GuildSummaryData>();

        private GuildHallViewTabType _tabType = GuildHallViewTabType.Details;

        private static GuildHallRootView _instance;
        public static GuildHallRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The lookup runs only while nothing is cached; if none is found, an error is
                    // logged and null is returned.
                    _instance = FindObjectOfType(typeof(GuildHallRootView)) as GuildHallRootView;
                    if (_instance == null)
                        Debug.LogError("An _instance of " + typeof(GuildHallRootView) + " is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            for (int i = 0; i < tabToggles.Length; i++)
            {
                // A local copy gives each listener its own tab; the loop variable would be shared
                // by all of them.
                var tab = (GuildHallViewTabType)i;
                tabToggles[i].onValueChanged.AddListener(isOn =>
                {
                    // A toggle turning off is ignored; only the toggle that turns on switches the
                    // tab.
                    if (isOn)
                    {
                        ShowTab(tab);
                    }
                });
            }
        }

        private void OnDestroy()
        {
            // Clearing the cache makes the next Instance read search the scene again.
            _instance = null;
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            var openParam = param as GuildHallRootViewOpenParam;
            // With no GuildHallRootViewOpenParam, the screen opens on Details.
            _tabType = openParam != null ? openParam.TabType : GuildHallViewTabType.Details;
            // OnEnable is called directly here, and Unity also calls it each time the object
            // becomes active, so the rights check and the tab refresh run on both paths.
            OnEnable();
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }

        /// <summary>
        /// Shows the current tab again, which reloads it; only leaders and vice leaders see the
        /// application list.
        /// </summary>
        public void OnEnable()
        {
            var model = SingletonBase<GuildModel>.Instance;
            // Every job except Normal counts as able to approve applications.
            bool canApprove = model.PlayerJob != GuildMemberJob.Normal;
            if (tabToggles.Length > (int)GuildHallViewTabType.ApplyList)
            {
                tabToggles[(int)GuildHallViewTabType.ApplyList].gameObject.SetActive(canApprove);
            }
            // A player who cannot approve is moved off the application tab, for example when the
            // tab was asked for in the open parameter.
            if (!canApprove && _tabType == GuildHallViewTabType.ApplyList)
            {
                _tabType = GuildHallViewTabType.Details;
            }
            applyRotPointObj.SetActive(model.HaveApply);
            ShowTab(_tabType);
        }

        /// <summary>
        /// Setting the toggle fires its listener, which calls ShowTab again; the toggle is then on,
        /// so the nested call stops there.
        /// </summary>
        private void ShowTab(GuildHallViewTabType tabType)
        {
            _tabType = tabType;
            if (tabToggles.Length > (int)tabType && !tabToggles[(int)tabType].isOn)
            {
                tabToggles[(int)tabType].isOn = true;
            }
            // All three panels are hidden first, so exactly one panel stays active for a known tab
            // value.
            detailsPanel.gameObject.SetActive(false);
            rankingPanel.gameObject.SetActive(false);
            applyListPanel.gameObject.SetActive(false);
            switch (tabType)
            {
                case GuildHallViewTabType.Details:
                    detailsPanel.gameObject.SetActive(true);
                    break;
                case GuildHallViewTabType.Ranking:
                    rankingPanel.gameObject.SetActive(true);
                    break;
                case GuildHallViewTabType.ApplyList:
                    applyListPanel.gameObject.SetActive(true);
                    break;
            }
        }

        public void UpdateDetailsPanel()
        {
            detailsPanel.UpdateUIView();
        }

        public void UpdateApplyListPanel()
        {
            // The red point is redrawn from the model before the list, so it matches the
            // applications still pending.
            applyRotPointObj.SetActive(SingletonBase<GuildModel>.Instance.HaveApply);
            applyListPanel.UpdateList();
        }

        public void RankingPanelInitedNewItem(int idx)
        {
            // Forwards the index unchanged to the ranking panel.
            rankingPanel.InitedNewItem(idx);
        }

        public void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
    }
}
