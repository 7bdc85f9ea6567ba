/*
 * Login gift popup. InitView hides the home world view, picks the first activity type of category
 * 39 and pulls the activity list from the server; once that succeeds, it spawns one
 * LoginGiftItemView row per activity of that type. The popup's canvas sorting order is stored
 * statically so rows can open reward windows above the popup. Closing restores the world view and
 * returns the popup to the pool.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using DalneLio.Px.Home;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ LoginGiftActivityView ")]
    public class LoginGiftActivityView : MonoBehaviour
    {
        [SerializeField]
        private Button _closeButton;

        [SerializeField]
        private GameObject _loginGiftItemPref;

        [SerializeField]
        private RectTransform _listContainerRt;

        private ActivityTypeInfoTemplate _activityTypeInfo;

        private List<ActivityData> _rewardListItems;
        
        /// <summary>
        /// Static, so LoginGiftItemView can read it without a reference; it is set in Awake and
        /// holds the value from the last popup woken.
        /// </summary>
        private static int _sortingLayer = 0;
        public static int SortingLayer { get { return _sortingLayer; } }

        private void Awake()
        {
            Canvas cacheCanvas = GetComponent<Canvas>();
            cacheCanvas.worldCamera = Camera.main;
            _sortingLayer = cacheCanvas.sortingOrder;
        }

        private void Start()
        {
            _closeButton.onClick.AddListener(OnClickClose);
        }

        private void OnDestroy()
        {
            _closeButton.onClick.RemoveAllListeners();
        }

        public void InitView()
        {
            HomeView.Instance.EnableWorldRoot(false);

            List<ActivityTypeInfoTemplate> activityInfoTempList = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(39);
            _activityTypeInfo = activityInfoTempList[0];

            SingletonBase<ActivityModel>.Instance.PullActivityList(OnPullActivityDataComplete);
        }

        private void OnPullActivityDataComplete(bool success, string info)
        {
            if(success) { SpawnRewardItemList(); }
            else
            {
                TipsUtility.WarningTips(info);
            }
        }

        private void SpawnRewardItemList()
        {
            _rewardListItems = SingletonBase <ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_activityTypeInfo.TypeId);
            // Old rows are removed first so that a repeated pull does not duplicate them.
            _listContainerRt.gameObject.RemoveAllChildren();
            for (int i = 0; i < _rewardListItems.Count; i++)
            {
                GameObject itemGo = Instantiate(_loginGiftItemPref);
                // Passing false keeps the prefab's local layout instead of its world position.
                itemGo.transform.SetParent(_listContainerRt, false);

                LoginGiftItemView itemView = itemGo.GetComponent<LoginGiftItemView>();
                itemView.InitItem(_rewardListItems[i]);
            }
        }

        private void OnClickClose()
        {
            HomeView.Instance.EnableWorldRoot(true);
            // Returned to the pool rather than destroyed, so the same instance may be shown again.
            PoolController.Despawn(transform);
        }
    }
}
