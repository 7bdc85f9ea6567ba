/*
 * Hosts the activity screen: a scrollable column of group buttons, one per opening activity type
 * of a fixed category, plus a detail panel for the selected type. Opening plays an intro animation
 * and then pulls the activity list from ActivityModel. When the pull finishes, the buttons are
 * rebuilt, a type is selected and the window slides in. Selecting a type replaces the detail panel
 * with a prefab found by name and hands it the type id through BaseActivityView. While the view is
 * open, a global pulled event triggers a fresh pull, and a static instance lets detail panels
 * refresh the red dots.
 */
using System;

using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

using DG.Tweening;

namespace DalneLio.Px
{
    public class ActivityView : NodeView
    {

        #region SerializeFiled
        [SerializeField]
        private RectTransform _front;

        [SerializeField]
        private RectTransform _window;

        [SerializeField]
        private CanvasGroup _backGround;

        [SerializeField]
        Button BtClose;

        [SerializeField]
        GameObject _loadingTip;

        [SerializeField]
        GameObject _detailAddRoot;

        [SerializeField]
        GameObject _activityGroupPrefab;

        [SerializeField]
        GameObject[] _activityGroupDetailsPrefab;

        [SerializeField]
        GridLayoutGroup _listRoot;

        [SerializeField]
        ScrollRect _scrollRect;
        #endregion

        #region properties
        List<ActivityGroupBt> _groupBts;
        GameObject _detailShowNow;
        float _initScrollRectSizeY;
        /// <summary>
        /// Set in Awake and cleared in OnDestroy. When it is null, Instance falls back to a scene
        /// search and logs an error if none is found.
        /// </summary>
        static ActivityView _instance;

        public static ActivityView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(ActivityView)) as ActivityView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(ActivityView) + " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// 活动类型对应info
        /// </summary>
        private List<ActivityTypeInfoTemplate> _activityTypeInfos;

        /// <summary>
        /// Type id of the last selected group. Zero means nothing has been selected yet, which
        /// makes OnActivityPullFinish pick the first type.
        /// </summary>
        private int _lastSelectId;

        /// <summary>
        /// Activity id passed in when the view opens, or -1 when no parameter was given.
        /// </summary>
        private int _openParamId;

        #region Life Circle
        void Awake()
        {
            _instance = this;
            this.gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
            // The type list is read once here, so later pulls refresh each type's data but not
            // which types get a button.
            _activityTypeInfos = SingletonBase<ActivityModel>.Instance.GetOpeningActivityTypeByCategoryId( 17 ).ToList();
        }

        private void AddActivityItems()
        {
            float curHight = 0f;
            _groupBts = new List<ActivityGroupBt>();
            //清除旧有的活动按钮
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                GameObject.Destroy( _listRoot.transform.GetChild( i ).gameObject );
            }
            ActivityGroupBt activityGroupBt;

            
            for (int i = 0; i < _activityTypeInfos.Count; i++)
            {
                // A type 29 group is left out once the first entry of its data list is Gotten, so
                // that list needs at least one entry.
                if (_activityTypeInfos[i].TypeId == 29)
                {
                    bool isGetOver = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(
                        _activityTypeInfos[i].TypeId
                    )[0].GetStatus == GetStatus.Gotten;
                    if (isGetOver) continue;
                }
                GameObject groupBt = Utils.AddChild( _listRoot.gameObject, _activityGroupPrefab );
                activityGroupBt = groupBt.GetComponent<ActivityGroupBt>();
                var cur = _activityTypeInfos[i];
                Debug.Log("加载中" + cur.TypeId + " " + cur.PrefabId);
                activityGroupBt.Init( cur.TypeId, cur.TypeId, _activityTypeInfos[i].Name, OnGroupSelect,cur.PrefabId );
                _groupBts.Add( activityGroupBt );
                // This uses the loop index, so the final height is one cell more than the number
                // of type entries, skipped ones included. For example, three entries with 100-unit
                // cells end at 100 * (2 + 2) = 400.
                curHight = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }

            RectTransform listRootRect = _listRoot.GetComponent<RectTransform>();
            // The first call records the list's designed height. Every rebuild resets to that
            // height, so the list grows past it only when the buttons need more room.
            if (_initScrollRectSizeY == 0f)
            {
                _initScrollRectSizeY = listRootRect.sizeDelta.y;
            }

            listRootRect.sizeDelta = new Vector2(listRootRect.sizeDelta.x, _initScrollRectSizeY);

            if (curHight > listRootRect.sizeDelta.y)
            {
                listRootRect.sizeDelta = new Vector2( listRootRect.sizeDelta.x, curHight );
                listRootRect.localPosition = new Vector3( listRootRect.localPosition.x, -10000f );
            }
        }

        public void PullActivitys()
        {
            SingletonBase<ActivityModel>.Instance.PullActivityList(OnActivityPullFinish);
        }

        public void RefreshDots()
        {
            for (int i = 0; i < _groupBts.Count; i++)
            {
                _groupBts[i].RefreshDot();
            }
        }

        public static void NetRefreshDots(UnityEngine.Events.UnityAction callBack)
        {
            // Dots refresh on the current Instance whether or not the pull succeeded; failure also
            // shows a warning before the callback runs.
            SingletonBase<ActivityModel>.Instance.PullActivityList((isSuccsess, tips) =>
            {
                Instance.RefreshDots();
                if (!isSuccsess)
                {
                    TipsUtility.WarningTips(tips);
                }
                callBack.SafeInvoke();
            });
        }

        private void OnActivityPullFinish(bool isSuccess, string msg)
        {
            AddActivityItems();

            // An explicit open parameter wins. Otherwise the previous selection is kept, or the
            // first type is chosen if there is none. This also runs after a failed pull and needs
            // at least one type.
            if (_openParamId >= 0)
            {
                _lastSelectId = _openParamId;
            }
            else if (_lastSelectId == 0)
            {
                _lastSelectId = _activityTypeInfos[0].TypeId;
            }

            //寻找最后一次选中的活动
            ActivityTypeInfoTemplate lastSelectedActivity = _activityTypeInfos.Find((info =>
            {
                return info.TypeId == _lastSelectId;
            }));

            // If the remembered id is not among the types, for example an open parameter for a
            // type outside this category, the first type is shown instead.
            if (lastSelectedActivity != null)
            {
                OnGroupSelect(_lastSelectId, lastSelectedActivity.PrefabId);
            }
            else
            {
                OnGroupSelect(_activityTypeInfos[0].TypeId, _activityTypeInfos[0].PrefabId);
            }

            // The window starts offset upward and springs down to y 0 over 0.3 s with an elastic
            // ease. The close button is enabled only when the move completes.
            _window.transform.localPosition = new Vector3(0f, 1135f);
            _window.DOLocalMoveY(0f, 0.3f, false).OnComplete(()=>
            {
                BtClose.interactable = true;
                
            }).SetEase(Ease.OutElastic);
            _loadingTip.SetActive(false);
        }

        private void OnGroupSelect( int id,int prefabId )
        {
            _lastSelectId = id;
            int _scrollRectToIndex = 0;
            for (int i = 0; i < _groupBts.Count; i++)
            {
                if (_groupBts[i].GetId() == id)
                {
                    _groupBts[i].SetSelected();
                    _scrollRectToIndex = i;
                }
                else
                {
                    _groupBts[i].Reset();
                }
            }
            // Index i of n buttons gives 1 - i/n. For example, index 2 of 4 gives 0.5, and index 0
            // gives 1, the top of the list.
            _scrollRect.verticalNormalizedPosition = 1 - (_scrollRectToIndex * 1f / _groupBts.Count);
            if (_detailShowNow != null)
            {
                GameObject.Destroy(_detailShowNow);
            }

            // Detail prefabs are matched by the name Activity_Group_ followed by the prefab id, so
            // Activity_Group_3 serves prefab id 3. The lookup returns null when nothing matches.
            GameObject detailShowPrefab = GetActivityGroupDetailsPrefabByPrefabId(prefabId);
            _detailShowNow = Utils.AddChild( _detailAddRoot, detailShowPrefab );
            _detailShowNow.transform.localPosition = Vector3.zero;
            BaseActivityView activity = _detailShowNow.GetComponent<BaseActivityView>();
            if (activity != null)
            {
                // The new panel loads its own data for this type id; a panel without a
                // BaseActivityView component only produces a log entry.
                activity.RefreshDataByTypeId(id);
            }
            else
            {
                Debug.LogError(_detailShowNow.name + "NOT!!!! Inited from base");
            }
        }
        
        public GameObject GetActivityGroupDetailsPrefabByPrefabId(int prefabId)
        {
            for (int i = 0; i < _activityGroupDetailsPrefab.Length; i++)
            {
                if (_activityGroupDetailsPrefab[i].name.Equals("Activity_Group_" + prefabId))
                {
                    return _activityGroupDetailsPrefab[i];
                }
            }
            return null;
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
        #endregion

        #region NodeView
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // Reset here so that a resume, which calls OnOpen without a parameter, keeps the last
            // selection instead of reusing an old parameter.
            _openParamId = -1;
            if (param != null)
            {
                _openParamId = ((ActivityViewOpenParam)param).ActivityId;
            }
            _loadingTip.SetActive(true);


            // Paired with the RemoveListener in OnClose. While registered, each global activity
            // pull shows the loading tip and pulls again.
            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.AddListener(OnReconnectPullFinish);
            AnimationUtility.AnimaBGfdFGrise(_front.gameObject, _backGround, Vector3.zero, () =>
            {
                // The open callback runs first, and the pull starts only once the intro animation
                // completes.
                callback();
                PullActivitys();
            });
        }

        public static ActivityViewOpenParam CreateParam( int id )
        {
            return new ActivityViewOpenParam( id );
        }

        private void OnReconnectPullFinish()
        {
            _loadingTip.SetActive(true);
            PullActivitys();
        }

        public override void OnClose( UnityEngine.Events.UnityAction callback )
        {
            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.RemoveListener(OnReconnectPullFinish);

            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                GameObject.Destroy( _listRoot.transform.GetChild( i ).gameObject );
            }
            AnimationUtility.AnimaBGfdFGdecraece( _window.gameObject, _backGround, () =>
             {
                 BtClose.interactable = false;

                 callback();
             } );
        }

        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            // Resume and hide reuse the open and close paths, so a resumed view pulls again and
            // rebuilds its buttons.
            OnOpen(callback);
        }

        public override void OnHide(UnityEngine.Events.UnityAction callback)
        {
            OnClose(callback);
        }
        #endregion
        
    }
}
