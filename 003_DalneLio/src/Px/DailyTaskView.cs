/*
 * Runs the task window as a NodeView with two tabs: show type 0 lists daily tasks and any other
 * value lists story tasks. currentShowType and the two task lists are static, and
 * DailyTaskItemView reads them through GetItemDataByIndex. OnOpen subscribes to messages, picks
 * the starting tab from the daily unlock state and plays the intro animation. After that animation
 * it pulls daily data, and PullDatas then applies the tab and slides the window in. UpdateView
 * sets the loop scroll rect's row count and refills its cells. Purchase and reconnect messages
 * trigger fresh pulls. OnClose unsubscribes and tears down the list, and OnResume and OnHide route
 * to OnOpen and OnClose.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class  DailyTaskView : NodeView
    {
        /// <summary>
        /// Both arrays are indexed by show type: the open button at the current index is shown, and
        /// the close buttons at all other indices are shown.
        /// </summary>
        public Button[] OpenLabelBts;
        public Button[] CloseLabelBts;
        /// <summary>
        /// UpdateLockRedDot reads indices 0 and 1 of LockObjs and RedDotObjs, so each needs at
        /// least two entries.
        /// </summary>
        public GameObject[] LockObjs;
        public GameObject[] RedDotObjs;

        public LoopVerticalScrollRect _LoppScrollRect;
        [SerializeField]
        private RectTransform _front;
        [SerializeField]
        private RectTransform _window;
        [SerializeField]
        private GameObject _loadingTip;
        [SerializeField]
        private GameObject _NullTipObj;
        [SerializeField]
        private CanvasGroup _backGround;
        [SerializeField]
        private Button BtClose;

        /// <summary>
        /// Static so item cells can read it. The value survives across window instances until
        /// OnOpen or ChangeShowType sets it.
        /// </summary>
        public static int currentShowType = 0;
        private static List<DailyTaskData> AllDailyTaskDataList = new List<DailyTaskData>();
        /// <summary>
        /// Rebuilt from StotyTaskModel by ResetStoryDate on every story-tab UpdateView.
        /// </summary>
        private static List<StoryTaskData> StoryTask = new List<StoryTaskData>();
        
        /// <summary>
        /// An index past the end logs an error and returns null. A negative index is not checked
        /// and makes the List indexer throw.
        /// </summary>
        public static object GetItemDataByIndex(int index)
        {
            if (currentShowType == 0)
            {
                if (index >= AllDailyTaskDataList.Count)
                {
                    Debug.LogError("Bug  不应该有这个越界");
                    return null;
                }
                return  AllDailyTaskDataList[index];
            }
            if (index >= StoryTask.Count)
            {
                Debug.LogError("Bug  不应该有这个越界");
                return null;
            }
            return StoryTask[index];
        }
        //每日任务item添加节点
        [SerializeField]
        private GameObject _dailyTaskItemAddRoot;
        //每日任务item预制体
        [SerializeField]
        private GameObject _dailyTaskItemPrefab;
        //每日任务list 节点
        [SerializeField]
        private RectTransform _listRoot;
        //节点上item的数量
        private int _listRootCellSize = 220;
        //每日任务item卡列表
        private List<DailyTaskItemView> _dailyTaskItems = null;
        //任务列表屏幕适配
        private float _initScrollRectSizeY = 0f;
        //排名信息
        private BaseRankingData _myRankingData;

        private static DailyTaskView _instance;

        /// <summary>
        /// Looked up lazily with FindObjectOfType and cached until OnDestroy clears it. If no
        /// active instance exists, it logs an error and returns null.
        /// </summary>
        public static DailyTaskView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(DailyTaskView)) as DailyTaskView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(DailyTaskView) + 
                                       " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Asking for tab 0 while daily tasks are locked only shows the unlock tip and leaves the
        /// current tab unchanged. Other tabs are not checked.
        /// </summary>
        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            string tip;
            bool DailyTaskJiesuo = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.DailyTask, out tip);
            if (showType == 0 && !DailyTaskJiesuo)
            {
                TipsUtility.WarningTips(tip);
                return;
            }
            currentShowType = showType;
            if (currentShowType == 0)
            {
                AllDailyTaskDataList = SingletonBase<DailyTaskModel>.Instance.AllDailyTaskDataList;
            }
            else
            {
                ResetStoryDate();
            }
            _setLabelView(showType);
            UpdateView();
        }

        /// <summary>
        /// Only non-null entries of the model array are copied. List.Sort with no comparer uses
        /// StoryTaskData's own default ordering.
        /// </summary>
        private void ResetStoryDate()
        {
            StoryTask.Clear();
            StoryTaskData[] temp = SingletonBase<StotyTaskModel>.Instance.StoryTask;
            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i] != null)
                {
                    StoryTask.Add(temp[i]);
                }
            }
            StoryTask.Sort();
        }
        private void _setLabelView(int openType)
        {
            for (int i = 0; i < OpenLabelBts.Length; i++)
            {
                OpenLabelBts[i].gameObject.SetActive(i == openType);
            }

            for (int i = 0; i < CloseLabelBts.Length; i++)
            {
                CloseLabelBts[i].gameObject.SetActive(!(i == openType));
            }
        }

        /// <summary>
        /// The daily list is not reloaded here; callers assign it before calling. The story list is
        /// rebuilt on every call. RefillCells makes each visible cell run Init again.
        /// </summary>
        public void UpdateView()
        {
            if (currentShowType == 0)
            {
                _LoppScrollRect.totalCount = AllDailyTaskDataList.Count;
            }
            else
            {
                ResetStoryDate();
                _LoppScrollRect.totalCount = StoryTask.Count;
            }
            _NullTipObj.SetActive(_LoppScrollRect.totalCount == 0);
            _LoppScrollRect.RefillCells();
            UpdateLockRedDot();
        }

        /// <summary>
        /// Lock 0 mirrors the daily unlock state, and lock 1 is always hidden. Red dot 0 shows only
        /// when daily tasks are unlocked and the model flags it.
        /// </summary>
        void UpdateLockRedDot()
        {
            bool isUnlockDailyTask = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.DailyTask);
            LockObjs[0].SetActive(!isUnlockDailyTask);
            LockObjs[1].SetActive(false);
            if (isUnlockDailyTask)
            {
                RedDotObjs[0].SetActive(SingletonBase<DailyTaskModel>.Instance.DailyTaskRedDot);
            }
            else
            {
                RedDotObjs[0].SetActive(false);
            }
            RedDotObjs[1].SetActive(SingletonBase<StotyTaskModel>.Instance.StoryTaskRedDot);
        }

        private void Awake()
        {
            // Needs a Canvas on the same GameObject.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }
        public void OnDestroy()
        {
            // Clears the cache so the next Instance access searches the scene again.
            _instance = null;
        }

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// The loading tip stays up until PullDatas runs. currentShowType is set right away, after
        /// the animation starts but before its callback fires, so PullDatas can pass it to
        /// ChangeShowType.
        /// </summary>
        public override void OnOpen(UnityAction callback,INodeViewParam param =null)
        {
            _loadingTip.SetActive(true);
            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.AddListener(OnReconnectPullFinish);
            SingletonBase<GlobalMessage>.Instance.PurchasedGold.AddListener(OnTopUIPurchase);
            SingletonBase<GlobalMessage>.Instance.PurchasedPopcorn.AddListener(OnTopUIPurchase);
            
            AnimationUtility.AnimaBGfdFGrise(_front.gameObject, _backGround, Vector3.zero, () =>
            {
                callback();
                SingletonBase<DailyTaskModel>.Instance.DailyTaskPull(PullDatas);
            });

            bool isUnlockDailyTask = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.DailyTask);
            if (!isUnlockDailyTask)
            {
                currentShowType = 1;
            }
            else
            {
                currentShowType = 0;
            }
        }

        /// <summary>
        /// Any gold or popcorn purchase re-pulls daily data and refreshes the list through
        /// RefreshDatas.
        /// </summary>
        private void OnTopUIPurchase()
        {
            SingletonBase<DailyTaskModel>.Instance.DailyTaskPull(RefreshDatas);
        }
        /// <summary>
        /// On failure nothing changes, including the loading tip.
        /// </summary>
        private void RefreshDatas(bool isSuccess, string msg)
        {
            if (isSuccess)
            {
                _loadingTip.SetActive(false);
                AllDailyTaskDataList = SingletonBase<DailyTaskModel>.Instance.AllDailyTaskDataList;
                UpdateView();
            }
        }
        /// <summary>
        /// The loading tip is hidden whether or not the pull succeeds. On success, the window jumps
        /// to local y 1135 and tweens to -39.87 over 0.3 seconds with an elastic ease. The close
        /// button becomes clickable only when that tween completes.
        /// </summary>
        private void PullDatas(bool isSuccess, string msg)
        {
            _loadingTip.SetActive(false);
            if (isSuccess)
            {
                AllDailyTaskDataList = SingletonBase<DailyTaskModel>.Instance.AllDailyTaskDataList;
                ChangeShowType(currentShowType);
                _window.transform.localPosition = new Vector3(0f, 1135f);
                _window.DOLocalMoveY(-39.87f, 0.3f).OnComplete(() => { BtClose.interactable = true; }).SetEase(Ease.OutElastic);
            }
        }

        /// <summary>
        /// The reconnect listener is removed at once, but the purchase listeners are removed only
        /// after the close animation. The close button is disabled then and re-enabled by the next
        /// open tween. Unity's Destroy takes effect at end of frame, so childCount does not shrink
        /// while this loop runs.
        /// </summary>
        public override void OnClose(UnityAction callback)
        {
            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.RemoveListener(OnReconnectPullFinish);
            for (int i = 0; i < _listRoot.transform.childCount;i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            
            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () =>
            {
                BtClose.interactable = false;
                callback();
                SingletonBase<GlobalMessage>.Instance.PurchasedGold.RemoveListener(OnTopUIPurchase);
                SingletonBase<GlobalMessage>.Instance.PurchasedPopcorn.RemoveListener(OnTopUIPurchase);
            });

        }
        /// <summary>
        /// A resume reruns the full open sequence, including a new data pull.
        /// </summary>
        public override void OnResume(UnityAction callback)
        {
            OnOpen(callback);
        }
        public override void OnHide(UnityAction callback)
        {
            OnClose(callback);
        }

        /// <summary>
        /// Shows the loading tip again and re-pulls, going through the same PullDatas path as the
        /// first open.
        /// </summary>
        private void OnReconnectPullFinish()
        {
            _loadingTip.SetActive(true);
            SingletonBase<DailyTaskModel>.Instance.DailyTaskPull(PullDatas);
        }
    }
}
