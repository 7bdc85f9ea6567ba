/*
 * Shows the challenge star-reward history window: the total score, the rewards already gotten in
 * fixed slots, and a recycled scroll list of reward tiers. The CyclicScrollUtil base calls
 * onInitializeItem to fill each pooled ChallengeHistoryItemView. Opening reloads data from
 * ChallengeManagerModel, and a successful claim in a row calls OnGetRewardsSuccess to rebuild the
 * gotten slots and the red dot. SpawnAnRewardItem is shared with the rows, which start it on
 * themselves to fit reward icons into their own roots.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ChallengeRewardHistory ")]
    [RequireComponent(typeof(CyclicScrollWarpContent))]
    public class ChallengeRewardHistory : CyclicScrollUtil
    {
        
        /// <summary>
        /// Render queue given to every spawned reward icon and to its text by
        /// SetAllChildrenUGUIRenderQueue.
        /// </summary>
        private const int RewardItemRenderQueue = 4102;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        [SerializeField]
        private Button _closeButton;
        /// <summary>
        /// 总积分文本
        /// </summary>
        [SerializeField]
        private Text _totalStartText;
        /// <summary>
        /// 已领取的最高奖励的奖品列表，从左到右
        /// </summary>
        [SerializeField]
        private RectTransform[] _totalRewardRoots;

        /// <summary>
        /// 历史奖励列表之父节点
        /// </summary>
        [SerializeField]
        private RectTransform _historyContainerRt;
        /// <summary>
        /// 奖品Item预设
        /// </summary>
        [SerializeField]
        private GameObject _rewardItemPrefab;
        /// <summary>
        /// 历史奖励Item预设
        /// </summary>
        [SerializeField]
        private GameObject _historyItemPrefab;

        /// <summary>
        /// Shown while the model reports a reward that can be claimed.
        /// </summary>
        [SerializeField]
        private GameObject _historyRedDot;

        public GameObject RewardItemPrefab
        {
            get { return _rewardItemPrefab; }
        }

        private List<ItemModel> _totalGottenRewards;

        private List<ChallengeRewardData> _historyRewardDatas;

        private ChallengeHistoryItemView[] _challengeHistoryItems;

        private bool _isInited = false;

        /// <summary>
        /// Read live from the model, so each row's progress uses the score at the moment that row
        /// is initialised.
        /// </summary>
        public int TotalScore { get { return ChallengeManagerModel.Instance.TotalScore; } }

        private void Start()
        {
            _closeButton.onClick.AddListener(CloseHistoryWindow);
        }

        /// <summary>
        /// The object is activated before Init so that the coroutines Init starts can run, since
        /// Unity can't start a coroutine on an inactive object.
        /// </summary>
        public void OpenHistoryWindow()
        {
            gameObject.SetActive(true);
            Init();
        }

        /// <summary>
        /// 领取成功
        /// </summary>
        public void OnGetRewardsSuccess()
        {
            InitTotalGottenRewards();
            RefreshRedDotState();
        }

        public void RefreshRedDotState()
        {
            _historyRedDot.SetActive(ChallengeManagerModel.Instance.RewardGetAble);
        }

        private void CloseHistoryWindow()
        {
            gameObject.SetActive(false);
        }

        private void Init()
        {
            _totalStartText.text = ChallengeManagerModel.Instance.TotalScore.ToString();

            // Rows read this list by index, so it is reloaded on every open even though the scroll
            // view is built only once.
            _historyRewardDatas = ChallengeManagerModel.Instance.RewardDatas;
            InitTotalGottenRewards();
            InitHistoryRewardList();
            RefreshRedDotState();
        }

        private void InitHistoryRewardList()
        {
            // The scroll view is built on the first open only, using the tier count at that time;
            // later opens don't resize it.
            if (_isInited)
            {
                return;
            }
            _isInited = true;

            InitScrollView(_historyRewardDatas.Count);
        }

        private IEnumerator CoSpawnHistoryRewardItem(int i, float timer)
        {
            yield return new WaitForSeconds(timer);
            var go = Instantiate(_historyItemPrefab);
            go.name = "Reward" + i;
            go.transform.SetParent(_historyContainerRt, false);
            var chiv = go.GetComponent<ChallengeHistoryItemView>();
            chiv.InitItem(_historyRewardDatas[i], this);
            _challengeHistoryItems[i] = chiv;
        }

        private void InitTotalGottenRewards()
        {
            // Slot i shows reward i. Rewards beyond the slot count aren't shown, and slots without
            // a reward stay empty after clearing.
            _totalGottenRewards = ChallengeManagerModel.Instance.AllGottenReward;
            for (int i = 0; i < _totalRewardRoots.Length; i++)
            {
                _totalRewardRoots[i].gameObject.RemoveAllChildren();
                if (i >= _totalGottenRewards.Count) { continue; }
                StartCoroutine(SpawnAnRewardItem(_totalGottenRewards[i], _totalRewardRoots[i]));
            }
        }

        public IEnumerator SpawnAnRewardItem(ItemModel reward, RectTransform root)
        {
            // Creation and measuring wait until the end of the current frame.
            yield return new WaitForEndOfFrame();
            var previewData = new RewardPreviewData(reward);
            var itemGo = Utils.AddChild(root.gameObject, _rewardItemPrefab);
            var rewardItemIcon = itemGo.GetComponent<RewardIcon>();
            var itemRT = rewardItemIcon.GetComponent<RectTransform>();
            var rt = itemRT.rect;
            // Fits the icon to the root's width: an icon 120 wide in a root 60 wide gives scale 2,
            // which halves localScale.
            var scale = rt.width/root.rect.width;
            rewardItemIcon.Init(previewData, true, null);
            itemRT.localScale = itemRT.localScale/scale;
            // A top-left pivot with zero anchored position pins the icon's corner to the root's
            // anchor.
            itemRT.pivot = new Vector2(0, 1);
            itemRT.anchoredPosition = Vector2.zero;
            SetAllChildrenUGUIRenderQueue(root);
        }

        private void SetAllChildrenUGUIRenderQueue(Transform root)
        {
            // Each child of root gets a render-queue setter, and so does the GameObject of its
            // first Text descendant, so every child is expected to contain a Text.
            foreach (Transform tf in root)
            {
                var setter = tf.gameObject.AddComponent<SetUGUIRenderQueue>();
                setter.renderQueue = RewardItemRenderQueue;
                setter.Reset();	
        		var setter2 = tf.GetComponentInChildren<Text>().gameObject.AddComponent<SetUGUIRenderQueue>();
                setter2.renderQueue = RewardItemRenderQueue;
                setter2.Reset();
            }
        }

        /// <summary>
        /// Called by the cyclic scroll base when a pooled row is bound to dataIndex; the row
        /// reinitialises itself entirely from that entry.
        /// </summary>
        protected override void onInitializeItem(GameObject go, int dataIndex)
        {
            var chiv = go.GetComponent<ChallengeHistoryItemView>();
            chiv.InitItem(_historyRewardDatas[dataIndex], this);
        }
    }
}
