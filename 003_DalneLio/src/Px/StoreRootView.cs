/*
 * Drives the store screen that the node navigation opens, closes and resumes. OnOpen picks a
 * sub-store, using silver when no parameter is given. InitView plays the open animation and, once
 * the model returns the refresh time, fills pooled item views and switches tabs. ChangeShowType
 * records the tab, toggles the label buttons and calls UpdateView, which redraws the list, the
 * bottom bar and the refresh button. UpdateView runs again after manual refreshes, countdown
 * refreshes and resume. OnClose returns item views to the pool before the closing animation.
 */
namespace DalneLio.Px {
  using UnityEngine;
  using System.Collections;
  using System.Collections.Generic;
  using UnityEngine.Events;
  using UnityEngine.UI;
  using com.zenvovex.px.protocol.protobuf;
  using Spine.Unity;
  using DalneLio.Px.Item;

  public class StoreRootView : NodeView {
    public Button[] OpenLabelBts;
    public Button[] CloseLabelBts;
    public StoreItemListView ItemDetailList;
    [HideInInspector]
    public List<GameObject> StoreItemList = new List<GameObject>();

    public Button RefreshButton;
    public Text RefreshPriceText;
    public Text RemainTimeText;
    public Text PriceNumText;
    public Image PriceSilverIcon;

    [SerializeField]
    private Button closeButton = null;

    [SerializeField]
    private CanvasGroup backGround = null;

    [SerializeField]
    private Transform foreGround = null;
    [SerializeField]
    private Transform purchaseParent = null;

    [SerializeField]
    private float foreGroundPosY = -70.9f;

    [SerializeField]
    private GameObject PurchaseMiscWindow = null;

    [SerializeField]
    private GameObject PurchaseNoMiscWindow = null;

    private Stores currentShowType = Stores.SILVER_STORE;

    private IEnumerator coroutine;

    #region 单例

    private static StoreRootView _instance = null;

    /// <summary>
    /// Lazily finds the scene's StoreRootView on first access and caches it. If there is none, it
    /// logs an error and returns null.
    /// </summary>
    public static StoreRootView Instance {
      get {
        if (_instance == null) {
          _instance = FindObjectOfType(typeof(StoreRootView)) as StoreRootView;

          if (_instance == null) {
            Debug.LogError("An _instance of " + typeof(StoreRootView) +
            " is needed in the scene, but there is none.");
          }
        }
        return _instance;
      }
    }


    /// <summary>
    /// Clears the cached instance so the next access searches the scene again instead of holding a
    /// destroyed object.
    /// </summary>
    public void OnDestroy() {
      _instance = null;
    }
    #endregion

    public Stores CurrentShowType {
      get { return currentShowType; }
    }

    void Awake() {
      // The canvas renders through the main camera, so a scene must have a camera tagged
      // MainCamera when this wakes.
      GetComponent<Canvas>().worldCamera = Camera.main;
    }

    void Start() {
      closeButton.onClick.AddListener(OnCloseButtonClick);
      RefreshButton.onClick.AddListener(OnRefreshButtonClick);
    }

    public override void OnOpen(UnityAction callback, INodeViewParam param = null) {
      if (param != null) {
        // A non-null param must be a StoreViewOpenParam. Any other type makes the as-cast null,
        // and reading SubStore then throws.
        InitView((param as StoreViewOpenParam).SubStore, callback);
      } else {
        InitView(Stores.SILVER_STORE, callback);
      }
    }

    public static StoreViewOpenParam CreateParam(Stores subStore) {
      return new StoreViewOpenParam(subStore);
    }

    public void InitView(Stores subStoreType, UnityAction callback) {
      // Content and the tab switch wait for this callback. Until the model answers, the list stays
      // empty while the open animation already plays.
      StoreModel.Instance.GetRefreshLeftTime((remainTime) => {
        // Items are always built from the mystical item array whatever tab is requested.
        // ItemDetailList.RefreshList then decides what each tab shows.
        InitContent(StoreModel.Instance.MysticalItems);
        ChangeShowType((int)subStoreType);
      });
      Singleton<SoundManager>.Instance.Play("Sound/UI/store_open");
      AnimationUtility.AnimaBGfdFGrise(this.foreGround.gameObject, this.backGround,
        new Vector3(0, 
        foreGroundPosY, 
        0), callback);
    }

    public void UpdateView() {
      ItemDetailList.RefreshList(currentShowType);
      UpdateBottomUI(currentShowType);
      RefreshButtonDisable();
    }

    private void RefreshButtonDisable() {
      // The limit is strict. Refreshing stays allowed while the count equals RefreshMaxTimes and
      // is blocked only once it is greater. OnRefreshButtonClick uses the same test.
      if (StoreModel.Instance.RefreshTimes[(int)currentShowType] > StoreModel.Instance.RefreshMaxTimes) {
        RefreshPriceText.transform.parent.gameObject.SetActive(false);
        RefreshButton.GetComponent<Image>().color = Color.gray;
      }else {
        RefreshPriceText.transform.parent.gameObject.SetActive(true);
        RefreshButton.GetComponent<Image>().color = Color.white;
      }
    }

    private void InitContent(StoreItemData[] storeItemData) {
      // Each item comes from the pool and is recorded in StoreItemList, because OnClose despawns
      // exactly the recorded ones.
      for(int i =0;i< storeItemData.Length;i++) {
        var go = PoolController.Spawn("StoreItem").gameObject;
        go.transform.SetParent(ItemDetailList.transform,false);
        go.transform.localPosition = Vector3.zero;
        go.GetComponent<StoreItemView>().InitItem(storeItemData[i], i);
        StoreItemList.Add(go);
      }
      // Integer division gives one row per four items plus one. For example, 6 items gives 6/4 =
      // 1, plus 1, so 2 rows.
      float heigth = (storeItemData.Length / 4 + 1);
      var grid = ItemDetailList.GetComponent<GridLayoutGroup>();
      // Example: with a cell height of 200 and spacing of 10, 3 rows gives (200+10)*3 = 630. The
      // height is written to the item list's RectTransform.
      float frameHeight =(grid.cellSize.y + grid.spacing.y ) * heigth;
      var listRect = ItemDetailList.GetComponent<RectTransform>();
      listRect.sizeDelta = new Vector2(listRect.sizeDelta.x, frameHeight);
    }

    private void _setLabelView(Stores openType) {
      // Button arrays are indexed by the Stores value. Only the open label at that index is shown,
      // and every close label except that index is shown.
      for (int i = 0; i < OpenLabelBts.Length; i++) {
        OpenLabelBts[i].gameObject.SetActive(i == (int)openType);
      }
      for (int i = 0; i < CloseLabelBts.Length; i++) {
        CloseLabelBts[i].gameObject.SetActive(i != (int)openType);
      }
    }

    private void SetBottomUIState(bool enable) {
      RefreshButton.gameObject.SetActive(enable);
      RemainTimeText.transform.parent.gameObject.SetActive(enable);
      PriceNumText.transform.parent.gameObject.SetActive(enable);
      RefreshPriceText.transform.parent.gameObject.SetActive(enable);
    }

    private void UpdateBottomUI(Stores labelType) {
      // Everything is switched on first, so each case only hides or fills what differs for its
      // tab.
      SetBottomUIState(true);
      ItemModel curIconData;
      switch (labelType) {
        case Stores.SILVER_STORE:
          // The silver tab hides the price display but keeps the countdown and refresh cost.
          PriceNumText.transform.parent.gameObject.SetActive(false);
          UpdateRemainTime(labelType);
          RefreshPriceText.text = StoreModel.Instance.GetRefreshCost(labelType).ToString();
          break;
        case Stores.GOLD_STORE:
          // Gold, mystical and guild tabs read the player's misc item with ids 1, 2 and 11 and
          // show its amount and icon as the currency.
          curIconData = BagModel.Instance.GetItem(1,ItemType.Misc);
          this.PriceNumText.text = curIconData.Amount.ToString();
          this.PriceSilverIcon.gameObject.SetActive(true);
          PriceSilverIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + curIconData.IconFile);
          UpdateRemainTime(labelType);
          RefreshPriceText.text = StoreModel.Instance.GetRefreshCost(labelType).ToString();
          break;
        case Stores.MYSTICAL_STORE:
          curIconData = BagModel.Instance.GetItem(2, ItemType.Misc);
          PriceNumText.text = curIconData.Amount.ToString();
          this.PriceSilverIcon.gameObject.SetActive(true);
          PriceSilverIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + curIconData.IconFile);
          UpdateRemainTime(labelType);
          RefreshPriceText.text = StoreModel.Instance.GetRefreshCost(labelType).ToString();
          break;
        case Stores.GUILD_STORE:
          // The guild tab uses a fixed sprite name rather than the item's IconFile.
          this.PriceNumText.text = BagModel.Instance.GetItem(11, ItemType.Misc).Amount.ToString();
          this.PriceSilverIcon.gameObject.SetActive(true);
          PriceSilverIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_11");
          UpdateRemainTime(labelType);
          RefreshPriceText.text = StoreModel.Instance.GetRefreshCost(labelType).ToString();
          break;
        default:
          Debug.LogError("没有处理的枚举类型！");
          break;
      }
    }

    private void UpdateRemainTime(Stores labelType) {
      StoreModel.Instance.GetRefreshLeftTime((remainTime) => {
        // Stopping the previous countdown keeps only one running when tabs are switched or the
        // view is refreshed.
        if (coroutine != null) {
          StopCoroutine(coroutine);
        }
        // When the countdown ends, it refreshes whichever tab is current at that moment, not
        // labelType. On success, UpdateView runs, which calls this method again and starts a new
        // countdown.
        coroutine = TimeUtility.Countdown(remainTime, RemainTimeText, string.Empty, () => StoreModel.Instance.RefreshStore(currentShowType, true, (isSuccess, tips) => {
          if (isSuccess) {
            UpdateView();
          } else {
            TipsUtility.WarningTips(tips);
          }
         }), null);
        StartCoroutine(coroutine);
      });
    }

    public void ChangeShowType(int showType) {
      Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
      // The int maps straight onto Stores, so UI callers must pass a valid enum value.
      currentShowType = (Stores)showType;
      _setLabelView((Stores)showType);
      UpdateView();
    }

    public void OnClickStoreItem(StoreItemView Item) {
      // Each click instantiates a new purchase window under purchaseParent. Only the no-misc
      // window prefab is used here.
      GameObject window = Utils.AddChild(purchaseParent.gameObject, PurchaseNoMiscWindow);
      window.transform.SetParent(purchaseParent, false);
      window.transform.localPosition = UnityEngine.Vector3.zero;
      window.GetComponent<StorePurchaseNoMiscWindow>().InitView(Item);
    }

    void OnRefreshButtonClick() {
      Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
      // When the limit is passed, only a tip is shown and no request is sent.
      if (StoreModel.Instance.RefreshTimes[(int)currentShowType] > StoreModel.Instance.RefreshMaxTimes) {
        TipsUtility.WarningTips(TxtConst.StoreRefreshClickTip);
        return;
      }
      // After a successful manual refresh, the top bar's currency is redrawn as well as the store
      // view.
      StoreModel.Instance.RefreshStore(currentShowType, false, (isSuccess, tips) => {
        if (isSuccess) {
          Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
          UpdateView();
        } else {
          TipsUtility.WarningTips(tips);
        }
      });
    }

    void OnCloseButtonClick() {
      Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
      Singleton<SoundManager>.Instance.Play("Sound/UI/store_close");
      Singleton<GeneralView>.Instance.CloseCurrentNodeView();
    }

    public override void OnClose(UnityAction callback) {
      // Returning pooled items and clearing the list before closing keeps the next InitContent
      // from adding on top of old entries.
      for (int i = 0; i < StoreItemList.Count; i++) {
        PoolController.Despawn(StoreItemList[i].gameObject);
      }
      StoreItemList.Clear();

      AnimationUtility.AnimaBGfdFGdecraece(this.foreGround.gameObject, this.backGround, callback);
    }

    public override void OnResume(UnityAction callback) {
      // The callback is called straight after the redraw, without any animation.
      UpdateView();
      callback();
    }

  }

  public class StoreViewOpenParam : INodeViewParam {
    public Stores SubStore;

    public StoreViewOpenParam(Stores subStore) {
      SubStore = subStore;
    }
  }
}
