/*
 * Shows a diamond purchase popup with a quantity selector, and serves two callers. InitView takes
 * a store item view, sets isStore and buys through BuyItems by store type and index.
 * InitWindowByStoreItemData takes a GoodsData, buys through BuyGoods and keeps a success callback.
 * Either initializer fills the icon, name, info and cost, then runs EnterAnimation, whose
 * completion clears isLock so the close button can work. The min, max, add and subtract buttons
 * change purchaseNum and recolour the total cost against the player's diamonds. Confirm sends an
 * analytics event, rejects a zero quantity, and on success refreshes the top bar and store view,
 * runs the callback and closes.
 */
using DalneLio.Px;
using DalneLio.Px.Item;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class StorePurchaseMiscWindow : MonoBehaviour
    {
        [SerializeField]
        private Image maskImage;
        [SerializeField]
        private Transform foreground;
        [SerializeField]
        private Image miscImage;
        [SerializeField]
        private Text miscNameText;
        [SerializeField]
        private Text infoText;
        [SerializeField]
        private Text costValue;
        [SerializeField]
        private Image costDiamondImage;
        [SerializeField]
        private Image costGoldImage;
        [SerializeField]
        private Image costSilverImage;
        [SerializeField]
        private Image costCoinImage;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button ConfirmButton;
        [SerializeField]
        private Button minButton;
        [SerializeField]
        private Button maxButton;
        [SerializeField]
        private Button addButton;
        [SerializeField]
        private Button subtractButton;
        [SerializeField]
        private Text numText;

        //UI 配置变量
        private float bgFade = 170.0f / 255.0f;
        /// <summary>
        /// Quantity to buy, starting at 1; neither initializer resets it, they only display its
        /// current value.
        /// </summary>
        private int purchaseNum = 1;
        /// <summary>
        /// Upper cap, applied only by the max button.
        /// </summary>
        private int purchaseNumMax = 1000;

        /// <summary>
        /// 商店所需使用的参数
        /// </summary>
        private StoreItemData myStoreItemData;

        /// <summary>
        /// 不带商店类型的数据
        /// </summary>
        private GoodsData myGoodsData;

        /// <summary>
        /// 购买成功后回调方法
        /// </summary>
        private UnityAction SuccessCallBack;

        /*购买 和 升级 公用窗口，但是两边逻辑不一致，用一个标志位来区分开*/
        private bool isStore = false;

        /// <summary>
        /// 判断动画是是否播放完成
        /// </summary>
        private bool isLock = false;

        private void Awake()
        {
            // Blocks closing from creation until the enter tween completes, so close clicks during
            // the opening animation do not destroy the window mid-tween.
            isLock = true;
        }

        void Start()
        {
            ButtonsAddListener();
        }

        private void ButtonsAddListener()
        {
            closeButton.onClick.AddListener(OnClickCloseButton);
            ConfirmButton.onClick.AddListener(OnClickConfirmButton);
            minButton.onClick.AddListener(OnClickMinButton);
            maxButton.onClick.AddListener(OnClickMaxButton);
            addButton.onClick.AddListener(OnClickAddButton);
            subtractButton.onClick.AddListener(OnClickSubtractButton);
        }

        /// <summary>
        /// 初始化窗口用于发送goods数据
        /// </summary>
        public void InitWindowByStoreItemData(GoodsData goodsData, UnityAction sUnityActionuccessCallBack)
        {
            // Goods path: clearing isStore makes confirm use BuyGoods with myGoodsData.
            // goodsData.Item must be a MiscModel whose Id is in both MiscTemplateDic and
            // ExpItemTemplateDic, or the cast and lookups below fail.
            isStore =false;
            // Only this initializer plays the open sound; InitView does not.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
            myGoodsData = goodsData;
            myStoreItemData = goodsData.ToStoreItemData();
            SuccessCallBack = sUnityActionuccessCallBack;
            MiscModel currentMiscModel = goodsData.Item as MiscModel;
            // Cost is shown in diamonds here, so the other currency icons are hidden.
            costDiamondImage.gameObject.SetActive(true);
            costGoldImage.gameObject.SetActive(false);
            costSilverImage.gameObject.SetActive(false);
            costCoinImage.gameObject.SetActive(false);
            numText.text = purchaseNum.ToString();
            miscImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + SingletonBase<BagModel>.Instance.MiscTemplateDic[goodsData.Item.Id].IconFile);
            // The info line is built from the exp template's Exp value rather than from the item's
            // own Info text.
            infoText.text = string.Format(TxtConst.Exp,TemplateCenter.Instance.ExpItemTemplateDic[currentMiscModel.Id].Exp);
            // Shows the single-unit cost in the default colour; the quantity-scaled, coloured
            // total appears only after a quantity button calls CostValueAndColor.
            costValue.text = goodsData.CostDiamond.ToString();
            miscNameText.text = myStoreItemData.Item.Name;
            EnterAnimation();
        }

        public void InitView(StoreItemView Item)
        {
            // Store path: confirm will buy by the store data's StoreType and IndexOfStore;
            // myGoodsData and SuccessCallBack are left as they were.
            isStore = true;
            myStoreItemData = Item.myStoreItemData;
            costDiamondImage.gameObject.SetActive(true);
            costGoldImage.gameObject.SetActive(false);
            costSilverImage.gameObject.SetActive(false);
            costCoinImage.gameObject.SetActive(false);
            numText.text = purchaseNum.ToString();
            miscImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + SingletonBase<BagModel>.Instance.MiscTemplateDic[Item.myStoreItemData.Item.Id].IconFile);
            infoText.text = Item.myStoreItemData.Item.Info;
            costValue.text = Item.myStoreItemData.CostNum.ToString();
            miscNameText.text = Item.myStoreItemData.Item.Name;
            EnterAnimation();
        }

        private void OnClickCloseButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // The sounds play even while locked, but the window is destroyed only once the enter
            // animation has finished.
            if (isLock == false)
            {
                Destroy(gameObject);
            }
        }

        private void OnClickConfirmButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            #region 数据统计
            var customEventData = new Dictionary<string, string>();
            customEventData.Add("ClickBuyBt", myStoreItemData.Item.Name);
            GameAnalytics.SendEvent("EnterView", customEventData);
            #endregion

            // Subtract can bring the quantity down to 0, so this guard stops a zero purchase
            // before any request is made.
            if (purchaseNum <= 0)
            {
                TipsUtility.WarningTips(TxtConst.StoreBuypNumis0);
                return;
            }

            if (isStore)
            {

                // Both branches handle the result the same way: refresh the diamond/gold bar,
                // refresh the store root only if it exists, run the optional callback, then close;
                // on failure the returned tips text is shown.
                SingletonBase<StoreModel>.Instance.BuyItems(purchaseNum, myStoreItemData.StoreType, myStoreItemData.IndexOfStore, (isSuccess, tips) =>
                {
                    if (isSuccess)
                    {
                        Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                        if (StoreRootView.Instance != null)
                        {
                            StoreRootView.Instance.UpdateView();
                        }

                        if (SuccessCallBack != null)
                        {
                            SuccessCallBack();
                        }
                        // Closes through the same handler, so the window is destroyed only if the
                        // enter animation has already unlocked it.
                        OnClickCloseButton();
                    }
                    else
                    {
                        TipsUtility.WarningTips(tips);
                    }
                });
            }
            else {
                SingletonBase<StoreModel>.Instance.BuyGoods(myGoodsData, purchaseNum, (isSuccess, tips) =>
                    {
                        if (isSuccess)
                        {
                            Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                            if (StoreRootView.Instance != null)
                            {
                                StoreRootView.Instance.UpdateView();
                            }

                            if (SuccessCallBack != null)
                            {
                                SuccessCallBack();
                            }
                            OnClickCloseButton();
                        }
                        else
                        {
                            TipsUtility.WarningTips(tips);
                        }
                    });
            }
        }

        private void OnClickMinButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Integer division gives how many units the diamonds afford, e.g. 250 diamonds at cost
            // 100 gives 2. Either way the quantity ends at 1; a result of 0 (e.g. 50 diamonds)
            // only adds the not-enough warning.
            purchaseNum = SingletonBase<PlayerModel>.Instance.DiamondNum / myStoreItemData.CostNum;
            if (purchaseNum >= 1)
            {
                purchaseNum = 1;
            }
            else
            {
                purchaseNum = 1;
                TipsUtility.WarningTips(TxtConst.StoreDiamondNotEnouth);
            }
            numText.text = purchaseNum.ToString();
            CostValueAndColor(purchaseNum * myStoreItemData.CostNum);
        }

        private void OnClickMaxButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Affordable count, e.g. 2500 diamonds at cost 2 gives 1250, which is capped to
            // purchaseNumMax 1000; if nothing is affordable the quantity falls back to 1 with a
            // warning.
            purchaseNum = SingletonBase<PlayerModel>.Instance.DiamondNum / myStoreItemData.CostNum;
            if (purchaseNum > purchaseNumMax)
            {
                purchaseNum = purchaseNumMax;
            }
            if (purchaseNum <= 0)
            {
                purchaseNum = 1;
                TipsUtility.WarningTips(TxtConst.StoreDiamondNotEnouth);
            }
            numText.text = purchaseNum.ToString();
            CostValueAndColor(purchaseNum * myStoreItemData.CostNum);
        }

        private void OnClickAddButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The pre-increment stores and shows the new quantity in one step; the total's colour
            // signals when it outruns the diamonds.
            numText.text = (++purchaseNum).ToString();
            float currentCost = purchaseNum * myStoreItemData.CostNum;
            CostValueAndColor(currentCost);
        }

        /// <summary>
        /// Formats the total as rich text, white when affordable and red when it exceeds
        /// DiamondNum, e.g. 3 × 100 = 300 against 250 diamonds is red.
        /// </summary>
        private void CostValueAndColor(float currentCost)
        {
            string color = "white";
            if (currentCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                color = "red";
            }
            costValue.text = string.Format("<color={0}>{1}</color>", color, currentCost);
        }

        private void OnClickSubtractButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Decrement, then undo if negative, so the quantity floors at 0 rather than 1; confirm
            // rejects 0.
            purchaseNum--;
            if (purchaseNum < 0)
            {
                purchaseNum++;
            }
            numText.text = purchaseNum.ToString();
            float currentCost = purchaseNum * myStoreItemData.CostNum;
            CostValueAndColor(currentCost);
        }

        #region 动画相关
        private void EnterAnimation()
        {
            // Starts the mask fully transparent so the fade below rises to bgFade (170/255, about
            // 0.67 alpha) over half a second.
            maskImage.color = new Color(255, 255, 255, 0);
            maskImage.DOFade(bgFade, 0.5f);

            foreground.gameObject.SetActive(true);

            // Scale is set to one first because From() tweens from 0 back to the current scale,
            // which gives an elastic pop-in to full size.
            foreground.localScale = Vector3.one;
            foreground.DOScale(0f, 0.5f).From().SetEase(Ease.OutElastic).OnComplete(() =>
            {
                // The only place isLock is cleared, which is what enables closing.
                isLock = false;
            });
        }

        private void QuitAniamtion(UnityAction callBack)
        {
            maskImage.DOFade(0f, 0.5f).From();
            foreground.DOScale(0f, 0.5f).From().SetEase(Ease.OutElastic).OnComplete(() =>
            {
                Destroy(gameObject);
            });
        } 
        #endregion
    }
}
