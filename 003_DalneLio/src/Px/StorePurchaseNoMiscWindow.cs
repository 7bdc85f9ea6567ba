/*
 * Shows a fixed-bundle store purchase popup with no quantity selection, filled from a
 * StoreItemView. InitView first re-enables every content element, then hides the ones the item
 * type does not use and sets the icon and amount. It shows the cost through DisplayCost and plays
 * the enter animation. Confirm sends an analytics event and buys through StoreModel.BuyItem using
 * the store root's current show type and the view's MyIndex. Success refreshes the top bar and
 * store root and closes, failure shows the returned tips, and closing is not locked during the
 * opening animation.
 */
using DalneLio.Px;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class StorePurchaseNoMiscWindow : MonoBehaviour {

        [SerializeField]
        private Image maskImage;
        [SerializeField]
        private Transform foreground;
        [SerializeField]
        private Text infoText;
        [SerializeField]
        private Text costValue;
        [SerializeField]
        private Image costDiamondImage;
        [SerializeField]
        private Image costSilverImage;
        [SerializeField]
        private Image costCoinImage;
        [SerializeField]
        private Image materailContentImage;
        [SerializeField]
        private Image shardContentImage;
        [SerializeField]
        private Text shardNumText;
        [SerializeField]
        private Text materailNumText;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button confirmButton;
        //UI 配置变量
        private float bgFade = 170f / 255f;

        /// <summary>
        /// Kept from InitView so confirm can read the item name and the view's index; InitView must
        /// therefore run before confirm.
        /// </summary>
        private StoreItemView storeItemView;

        // Use this for initialization
        void Start()
        {
            ButtonsAddListener();
        }

        public void InitView(StoreItemView Item)
        {
            storeItemView = Item;
            infoText.text = Item.myStoreItemData.Item.Info;
            // Resets all content elements to visible so each case below only hides what its type
            // does not use.
            EnableContent();
            switch (Item.myStoreItemData.Item.Type)
            {
                // Material, Misc and HollyWood share the material slot and differ only in the
                // sprite folder; the shard icon and its count's parent are hidden.
                case ItemType.Material:
                    shardContentImage.gameObject.SetActive(false);
                    shardNumText.transform.parent.gameObject.SetActive(false);
                    materailNumText.text = Item.myStoreItemData.Item.Amount.ToString();
                    materailContentImage.sprite = Resources.Load<Sprite>(Const.CharacterMaterialSprite + TemplateCenter.Instance.MaterialTemplateDic[Item.myStoreItemData.Item.Id].Icon);
                    break;
                // Shards show, in the shard slot, the hero portrait looked up by the item Id, so
                // the Id must resolve to a hero model.
                case ItemType.Shard:
                    materailContentImage.gameObject.SetActive(false);
                    materailNumText.gameObject.SetActive(false);
                    string heroPortrait = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Item.myStoreItemData.Item.Id).HeroTemplate.Portrait;
                    shardContentImage.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.CharacterHeadSprite, heroPortrait));
                    shardNumText.text = Item.myStoreItemData.Item.Amount.ToString();
                    break;
                case ItemType.Misc:
                    shardContentImage.gameObject.SetActive(false);
                    shardNumText.transform.parent.gameObject.SetActive(false);
                    materailNumText.text = Item.myStoreItemData.Item.Amount.ToString();
                    materailContentImage.sprite = Resources.Load<Sprite>(Const.IconMiscPath + Item.myStoreItemData.Item.IconFile);
                    break;
                case ItemType.HollyWood:
                    shardContentImage.gameObject.SetActive(false);
                    shardNumText.transform.parent.gameObject.SetActive(false);
                    materailNumText.text = Item.myStoreItemData.Item.Amount.ToString();
                    materailContentImage.sprite = Resources.Load<Sprite>("Hollywood/HWMiscIcon/" + Item.myStoreItemData.Item.IconFile); 
                    break;
                // An unknown type is logged and leaves both content slots visible.
                default:
                    Debug.LogError("Error： 类型非法！");
                    break;
            }
            DisplayCost(Item.myStoreItemData);
            EnterAnimation();
        }

        private void DisplayCost(StoreItemData itemData)
        {
            // Clears all cost icons so that only the one matching CostType is shown; an unlisted
            // CostType leaves just the number.
            DisableCostImage();
            costValue.text = itemData.CostNum.ToString();
            switch (itemData.CostType)
            {
                case StoreCostType.Diamond:
                    costDiamondImage.gameObject.SetActive(true);
                    break;
                case StoreCostType.Gold:
                    // Gold cost uses the coin image.
                    costCoinImage.gameObject.SetActive(true);
                    break;
                case StoreCostType.Misc:
                    // Misc costs reuse the silver image and swap its sprite according to the cost
                    // item Id.
                    costSilverImage.gameObject.SetActive(true);
                    switch ((com.zenvovex.px.protocol.protobuf.Items)itemData.CostId)
                    {
                        case com.zenvovex.px.protocol.protobuf.Items.GOLD_ITEM:
                            costSilverImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_1");
                            break;
                        case com.zenvovex.px.protocol.protobuf.Items.SILVER:
                            costSilverImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_2");
                            break;
                        case com.zenvovex.px.protocol.protobuf.Items.GUILD_COIN:
                            costSilverImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_11");
                            break;
                        // An unhandled cost item is logged, and the silver image keeps whatever
                        // sprite it already had.
                        default:
                            Debug.LogError("并没有处理这个类型的数据");
                            break;
                    }
                    break;
            }
        }

        private void DisableCostImage()
        {
            costDiamondImage.gameObject.SetActive(false);
            costSilverImage.gameObject.SetActive(false);
            costCoinImage.gameObject.SetActive(false);
        }

        private void EnableContent()
        {
            materailContentImage.gameObject.SetActive(true);
            shardContentImage.gameObject.SetActive(true);
            shardNumText.transform.parent.gameObject.SetActive(true);
            materailNumText.gameObject.SetActive(true);
        }

        private void ButtonsAddListener()
        {
            closeButton.onClick.AddListener(OnClickCloseButton);
            confirmButton.onClick.AddListener(OnClickConfirmButton);
        }

        private void OnClickCloseButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // Destroys at once; unlike the quantity window, there is no lock to wait for.
            Destroy(gameObject);
        }

        private void OnClickConfirmButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);

            #region 数据统计
            var customEventData = new Dictionary<string, string>();
            customEventData.Add("ClickBuyBt", storeItemView.myStoreItemData.Item.Name);
            GameAnalytics.SendEvent("EnterView", customEventData);
            #endregion

            // Requires StoreRootView.Instance, since both the show type here and the refresh on
            // success read it with no null check.
            SingletonBase<StoreModel>.Instance.BuyItem(StoreRootView.Instance.CurrentShowType, storeItemView.MyIndex,
             (isSuccess, tips) =>
             {
                 if (isSuccess)
                 {
                     Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                     StoreRootView.Instance.UpdateView();
                     // Success closes through the close handler, which plays the close sounds
                     // again after the ones played at confirm.
                     OnClickCloseButton();
                 }
                 else
                 {
                     TipsUtility.WarningTips(tips);
                 }
             });
        }

        #region 动画相关
        private void EnterAnimation()
        {
            // The mask starts transparent and fades to bgFade (about 0.67 alpha) over 0.5 s while
            // the open sound plays.
            maskImage.color = new Color(255, 255, 255, 0);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
            maskImage.DOFade(bgFade, 0.5f);

            foreground.gameObject.SetActive(true);
            // From() tweens the scale from 0 to this value, so setting one first gives an elastic
            // pop-in to full size; no completion step follows.
            foreground.localScale = Vector3.one;
            foreground.DOScale(0f, 0.5f).From().SetEase(Ease.OutElastic);
        }

        private void QuitAniamtion(UnityAction callBack)
        {
            maskImage.DOFade(0f, 0.5f).From();
            foreground.DOScale(0f, 0.5f).From().SetEase(Ease.OutElastic).OnComplete(() =>
            {
                PoolController.Despawn(transform);
            });
        }
        #endregion
    }
}
