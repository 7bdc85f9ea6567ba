/*
 * Shows a confirmation popup for buying a store item priced in diamonds. InitView fills the icon,
 * name, description and unit cost from a StoreItemData and plays a pop-in animation, and Start
 * wires the six buttons. The min, max, add and subtract buttons change purchaseNum and redraw the
 * total cost, which turns red once it exceeds the player's diamonds. Confirm asks StoreModel to
 * buy from the store tab being shown; on success it refreshes the top bar and the store view and
 * destroys the popup, and on failure it shows the returned tip. InitView must run before any
 * quantity button, since they all read m_storeItem.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class PurchaseMiscDialog : MonoBehaviour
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

        private StoreItemData m_storeItem;

        /// <summary>
        /// Alpha that the background mask fades to on entry.
        /// </summary>
        private float bgFade = 0.671875f;
        /// <summary>
        /// Quantity shown in numText. It starts at 1, InitView displays it without resetting it,
        /// and only the four quantity buttons write it.
        /// </summary>
        private float purchaseNum = 1;

        private static TweenCallback bct;

        private void Start()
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

        public void InitView(StoreItemData Item)
        {
            //确定花费的数组类型
            costDiamondImage.gameObject.SetActive(true);
            costGoldImage.gameObject.SetActive(false );
            costSilverImage.gameObject.SetActive(false );
            costCoinImage.gameObject.SetActive(false);

            //更改购买数量
            numText.text = purchaseNum.ToString();

            // The icon path is the CharacterItemSprite prefix plus the IconFile of the bag
            // template looked up by the item's Id, so that template must exist in MiscTemplateDic.
            miscImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite+SingletonBase<DalneLio.Px.Item.BagModel>.Instance.MiscTemplateDic[Item.Item.Id].IconFile); 
            m_storeItem = Item;
            infoText.text = Item.Item.Info;
            // Shows the plain unit cost at first; after a quantity button is used,
            // CostValueAndColor replaces it with the colored total.
            costValue.text = Item.CostNum.ToString();
            miscNameText.text = Item.Item.Name;

            EnterAnimation();
        }

        private void OnClickCloseButton()
        {
            Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
            // Tweens keyed to this GameObject are killed before it is destroyed.
            DOTween.Kill(gameObject);
            Destroy(gameObject);
        }

        /// <summary>
        /// 点击了确定按钮
        /// </summary>
        void OnClickConfirmButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The result arrives through the callback, and the popup stays open until it reports
            // success, so a failed buy leaves the chosen quantity on screen.
            SingletonBase<StoreModel>.Instance.BuyItem(StoreRootView.Instance.CurrentShowType, 0, (bool isSuccess, string tips) =>
            {
                if (isSuccess)
                {
                    Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                    StoreRootView.Instance.UpdateView();
                    OnClickCloseButton();
                }
                else
                {
                    TipsUtility.WarningTips(tips);
                }
            });
        }

        /// <summary>
        /// 点击了最小按钮
        /// </summary>
        void OnClickMinButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The affordable count is DiamondNum divided by the unit cost. For example, 60
            // diamonds at 20 each gives 3, which is clamped to 1; 10 diamonds at 20 each gives
            // less than 1, so the result is 0.
            purchaseNum = SingletonBase<PlayerModel>.Instance.DiamondNum / m_storeItem.CostNum;
            if (purchaseNum >= 1)
            {
                //允许购买至少一次的时候，设置最小值为1
                purchaseNum =1;
            }
            else
            {
                //不允许增加购买
                purchaseNum = 0;
            }

            //设置花费的数量和field显示
            numText.text = purchaseNum.ToString();
            CostValueAndColor(purchaseNum * m_storeItem.CostNum);
        }

        /// <summary>
        /// 点击了最大按钮
        /// </summary>
        void OnClickMaxButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Sets the quantity to as many units as the diamond balance covers, e.g. 60 diamonds
            // at 20 each gives 3 and a total of 60.
            purchaseNum = SingletonBase<PlayerModel>.Instance.DiamondNum / m_storeItem.CostNum;

            //设置花费的数量和field显示
            numText.text = purchaseNum.ToString();
            CostValueAndColor(purchaseNum * m_storeItem.CostNum);
        }

        /// <summary>
        /// 点击了加按钮
        /// </summary>
        void OnClickAddButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Pre-increment, so the text and the cost use the new quantity. Going past what the
            // player can pay only turns the cost red.
            numText.text = (++purchaseNum).ToString();
            CostValueAndColor(purchaseNum * m_storeItem.CostNum);
        }

        /// <summary>
        /// 根据数值的不同改变文本
        /// </summary>
        /// <param name="currentCost"></param>
        private void CostValueAndColor(float currentCost)
        {
            string color = "white";
            // Red marks a total the diamond balance can't cover; an exact match stays white, e.g.
            // a cost of 60 with 60 diamonds.
            if (currentCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                color = "red";
            }
            // Uses Unity rich-text color tags, so costValue needs rich text enabled to render
            // them.
            costValue.text = string.Format("<color={0}>{1}</color>", color,currentCost);
        }

        /// <summary>
        /// 点击了减按钮
        /// </summary>
        void OnClickSubtractButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // No lower bound is checked here; the shown value is the new, decremented quantity.
            numText.text = (--purchaseNum).ToString();
            CostValueAndColor(purchaseNum * m_storeItem.CostNum);
        }

        /// <summary>
        /// 进场动画
        /// </summary>
        private void EnterAnimation()
        {
            // The mask starts fully transparent and fades to bgFade over half a second.
            maskImage.color = new Color(255, 255, 255, 0);
            maskImage.DOFade(bgFade, 0.5f);

            foreground.gameObject.SetActive(true);
            foreground.localScale = Vector3.one;
            // localScale is set to one first, and From() then plays the tween from scale 0 up to
            // that scale with an elastic overshoot.
            foreground.DOScale(0, 0.5f).From().SetEase(Ease.OutElastic).OnComplete(delegate()
            {
            });
        }

        /// <summary>
        /// 出场动画
        /// </summary>
        private void QuitAniamtion(UnityEngine.Events.UnityAction callBack)
        {
            // Both tweens use From(), so the mask fades from transparent to its current alpha and
            // the foreground grows from 0. The object goes back to the pool through
            // PoolController.Despawn only once the scale tween completes.
            maskImage.DOFade(0f, 0.5f).From();

            foreground.DOScale(0, 0.5f).From().SetEase(Ease.OutElastic).OnComplete(delegate () {
                PoolController.Despawn(transform, 0);
            });
        }
    }
}
