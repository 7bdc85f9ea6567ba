/*
 * Node view for the charge screen, with a charge list and a VIP panel. It reveals itself only
 * after two data sources report. Awake builds one ChargeItemView per pay template and subscribes
 * to Google product results. OnOpen shows a loading tip, pulls charge activities from the game
 * server and either initializes or refreshes the Google store. Both completions call
 * TryPullDataOk. Once server data is in, closing is enabled and the open callback fires one time.
 * When Google data is also ready, the front panel animates in and the tip hides. Two tab buttons
 * switch between the charge and VIP windows.
 */
using System;
using DalneLio.Px.Net;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    public class ChargeView : NodeView
    {
        [SerializeField]
        private RectTransform _front;

        [SerializeField]
        private CanvasGroup _backGround;

        [SerializeField]
        private Button BtClose;

        [SerializeField]
        private GameObject _tipBG;

        [SerializeField]
        private GameObject _chargeItemPrefab;

        [SerializeField]
        private GridLayoutGroup _listRoot;

        [SerializeField]
        private ScrollRect _scrollRect;

        [Header("Header panel")]

        // charge subpanel
        [SerializeField]
        private Transform _chargeIconTr;

        //vip subpanel
        [SerializeField]
        private Transform _vipIconTr;

        //vip subpanel
        [SerializeField]
        private Button _toChargeBtn;

        [SerializeField]
        private Button _toVipBtn;

        // charge window GameObject
        [SerializeField]
        private GameObject _chargeWindowGo;

        // vip window GameObject
        [SerializeField]
        private GameObject _vipWindowGo;

        [Header("Vip panel")]

        [SerializeField]
        private VipChargeView _vipChargeView;

        private static ChargeView _instance;

        /// <summary>
        /// Searches the scene on first use and caches the result. If none is found it logs an error
        /// and returns null.
        /// </summary>
        public static ChargeView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof (ChargeView)) as ChargeView;

                    if (_instance == null)
                        Debug.LogError("An _instance of " + typeof (ChargeView) +
                                       " is needed in the scene, but there is none.");
                }

                return _instance;
            }
        }

        /// <summary>
        /// Unlike Instance, this never searches, so teardown code can test for the view without
        /// looking it up.
        /// </summary>
        public static bool HasInstance { get { return _instance != null; } }

        /// <summary>
        /// Set true after the activity pull completes, even when that pull fails. Nothing shown
        /// resets it.
        /// </summary>
        private bool _isOurDataOk;

        private UnityAction _windowOpenedCallBack;
        private List<ActivityData> _payActivityDatas;
        private List<ChargeItemView> _chargeItemViews; //所有充值项

        void Awake()
        {
            // The canvas renders through the main camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
            // Remove before add keeps a repeated Awake from subscribing twice.
            SA_Singleton<DJGooglePlayManager>.Instance.OnRetrieveProductsSuccess.RemoveListener(OnPullGoogleDataComplete);
            SA_Singleton<DJGooglePlayManager>.Instance.OnRetrieveProductsSuccess.AddListener(OnPullGoogleDataComplete);
            AddChargeItems();
        }

        private void Start()
        {
            BtClose.interactable = false;
            var txt_tipBg = _tipBG.GetComponentInChildren<Text>();
            if (txt_tipBg != null)
                txt_tipBg.text = TxtConst.ChargeProductDataLoadingStr;
            _toVipBtn.onClick.AddListener(OpenVipWindow);
            _toChargeBtn.onClick.AddListener(OpenChargeWindow);
        }

        #region OtherLogic

        // 刷新所有充值活动状态
        private void RefreshChargeActivityState()
        {
            // Takes the type id of the first type info in category 21. An empty list makes the
            // indexing throw.
            int chargeActType = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(21).ToArray()[0].TypeId;
            _payActivityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(chargeActType);
            for (int i = 0; i < _chargeItemViews.Count; i++)
            {
                // Activities are matched to item views by position, and missing ones become null.
                // For example, with 5 views and 3 activities, views 3 and 4 get null and hide
                // their labels.
                ActivityData actData = _payActivityDatas.Count > i ? _payActivityDatas[i] : null;
                _chargeItemViews[i].SetActivityData(actData);
            }
        }

        /// <summary>
        /// 添加充值项
        /// </summary>
        private void AddChargeItems()
        {
            _chargeItemViews = new List<ChargeItemView>();
            for (int i = 0; i < SingletonBase<PayModel>.Instance.ChargeTemplates.Length; i++)
            {
                // Month-card templates (type 0) are skipped once the player owns a month card.
                // Because of this, view indices can differ from template indices.
                if (SingletonBase<PayModel>.Instance.ChargeTemplates[i].Type == 0 && SingletonBase<VipModel>.Instance.HaveMonthCard)
                    continue;

                GameObject chargeObj = Utils.AddChild(_listRoot.gameObject, _chargeItemPrefab);
                ChargeItemView view = chargeObj.GetComponent<ChargeItemView>();
                view.Init(SingletonBase<PayModel>.Instance.ChargeTemplates[i]);
                _chargeItemViews.Add(view);
                // Recalculates the grid's vertical layout after each child is added.
                _listRoot.CalculateLayoutInputVertical();
            }

            // The threshold counts all templates, including skipped ones. With more than 8 the
            // list scrolls elastically; with 8 or fewer it is clamped at its edges. For example, 9
            // templates with one skipped still gives elastic scrolling for 8 items.
            if (SingletonBase<PayModel>.Instance.ChargeTemplates.Length > 8)
                _scrollRect.movementType = ScrollRect.MovementType.Elastic;
            else
                _scrollRect.movementType = ScrollRect.MovementType.Clamped;
        }

        public void OnDestroy()
        {
            _toVipBtn.onClick.RemoveListener(OpenVipWindow);
            _toChargeBtn.onClick.RemoveListener(OpenChargeWindow);

            if (SA_Singleton<DJGooglePlayManager>.HasInstance)
            {
                SA_Singleton<DJGooglePlayManager>.Instance.OnRetrieveProductsSuccess.RemoveListener(OnPullGoogleDataComplete);
            }
            // Clearing the cache makes Instance search the scene again and makes HasInstance
            // false.
            _instance = null;
        }

        #endregion

        #region clickCallBack

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        #endregion

        #region CallBack

        /// <summary>
        /// The loading tip stays up until TryPullDataOk hides it. The activity pull starts before
        /// the store request, and either may finish first.
        /// </summary>
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            _tipBG.SetActive(true);
            _windowOpenedCallBack = callback;
            GetActivityDataAndRefreshUI();
            Debug.Log("==>> is google data ok " + DJGooglePlayManager.IsGoogleDataOk);
            // The first open initializes the store with every charge template; later opens only
            // refresh the store data.
            if (!DJGooglePlayManager.IsGoogleDataOk)
            {
                Debug.LogWarning("==> in init google play data");
                SA_Singleton<DJGooglePlayManager>.Instance.InitPlayStore(SingletonBase<PayModel>.Instance.ChargeTemplates);
            }
            else
            {
                DJGooglePlayManager.UpdateStoreData();
            }

            // Opens on the charge tab unless the param is a TargetChargeWindow asking for VIP.
            OpenChargeWindow();
            InitVipPanel();
            var targetChargeWindow = param as TargetChargeWindow;

            if (targetChargeWindow != null && targetChargeWindow.TargetWindow == TargetChargeWindowEnum.VIP)
            {
                OpenVipWindow();
            }
            // Refreshes the VIP panel when diamonds arrive. OnClose removes this listener.
            SingletonBase<GlobalMessage>.Instance.PayDiamondArriveEvent.AddListener(InitVipPanel);
        }

        private void InitVipPanel()
        {
            _vipChargeView.InitPanel();
        }

        /// <summary>
        /// 拉取所有充值数据
        /// </summary>
        public void GetActivityDataAndRefreshUI()
        {
            List<ActivityTypeInfoTemplate> chargeActTypeInfos = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(21);
            ActivityTypeInfoTemplate chargeActTypeInfo = chargeActTypeInfos[0];
            // OnPullActivityDataComplete receives the result and marks the server data as ready.
            SingletonBase<ActivityModel>.Instance.PullActivityList(OnPullActivityDataComplete);
        }

        private void TryPullDataOk()
        {
            if (_isOurDataOk)
            {
                BtClose.interactable = true;
                // The callback is cleared after it runs, so it fires once per open even though
                // TryPullDataOk runs again on each Google completion.
                _windowOpenedCallBack.SafeInvoke();
                _windowOpenedCallBack = null;
            }
            if (_isOurDataOk && DJGooglePlayManager.IsGoogleDataOk)
            {
                // Runs only once both sources are ready, so whichever completion comes second
                // starts the animation and hides the tip.
                AnimationUtility.AnimaBGfdFGrise(_front.gameObject, _backGround, Vector3.zero, () => _tipBG.SetActive(false));
            }
        }

        // 拉取自己服务器充值活动数据
        private void OnPullActivityDataComplete(bool success, string info)
        {
            if (success)
            {
                RefreshChargeActivityState();
            }
            else
            {
                TipsUtility.WarningTips(info);
            }
            // Marked ready even after a failed pull, so the screen can still close. A warning is
            // shown instead of the activity labels being refreshed.
            _isOurDataOk = true;
            TryPullDataOk();
        }

        // 拉取google服务器商品数据
        private void OnPullGoogleDataComplete(GoogleProductTemplate[] templates)
        {
            // The product list itself is not needed here; each ChargeItemView reads prices through
            // its own listener.
            TryPullDataOk();
        }

        public override void OnClose(UnityAction callback)
        {
            // If the screen is still loading, the front panel is hidden and recentred before the
            // close animation. BtClose stays disabled until the animation ends.
            if (!_isOurDataOk || !DJGooglePlayManager.IsGoogleDataOk)
                SetPostionToNormalState();
            AnimationUtility.AnimaBGfdFGdecraece(_front.gameObject, _backGround, () =>
            {
                BtClose.interactable = false;
                callback.Invoke();
            });
            SingletonBase<GlobalMessage>.Instance.PayDiamondArriveEvent.RemoveListener(InitVipPanel);
        }

        private void SetPostionToNormalState()
        {
            _front.gameObject.SetActive(false);
            _front.localPosition = Vector3.zero;
        }

        public override void OnResume(UnityAction callback)
        {
        }

        #endregion

        private void OpenChargeWindow()
        {
            _chargeWindowGo.gameObject.SetActive(true);
            _vipWindowGo.gameObject.SetActive(false);
            // SetAsLastSibling draws the active tab's icon and the other tab's button above their
            // siblings.
            _chargeIconTr.SetAsLastSibling();
            _toVipBtn.transform.SetAsLastSibling();
        }

        private void OpenVipWindow()
        {
            _vipWindowGo.gameObject.SetActive(true);
            _chargeWindowGo.gameObject.SetActive(false);
            _vipIconTr.SetAsLastSibling();
            _toChargeBtn.transform.SetAsLastSibling();
        }
    }

    /// <summary>
    /// Serializable so the three button-state sprites can be set in the Unity inspector.
    /// </summary>
    [Serializable]
    public class ButtonSpriteGroup
    {
        public Sprite EnabledSprite;
        public Sprite DisabledSprite;
        public Sprite ClickedSprite;
    }
    /// <summary>
    /// Optional parameter for OnOpen. The VIP value makes the screen open on the VIP tab.
    /// </summary>
    public class TargetChargeWindow : INodeViewParam
    {
        private readonly TargetChargeWindowEnum _targetChargeWindow;

        public TargetChargeWindow(TargetChargeWindowEnum targetChargeWindow)
        {
            _targetChargeWindow = targetChargeWindow;
        }

        public TargetChargeWindowEnum TargetWindow
        {
            get { return _targetChargeWindow; }
        }
    }
}
