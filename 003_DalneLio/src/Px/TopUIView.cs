/*
 * Keeps the main screen's top bar in step with the player and popcorn models. Start subscribes
 * handlers to their refresh events and paints every field once, and OnDestroy removes the same
 * handlers, so the two sets must stay matched. Gold, diamond and popcorn events each rewrite one
 * label, while an exp event redraws the whole bar. Fade drives both the normal and the killer road
 * canvas groups with DOTween, and every text write goes through SetText so an unassigned label is
 * skipped.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// The bar on top of the main screen: the player's head, name, level and exp, gold, diamonds,
    /// popcorn with the gold and popcorn add buttons, and team rating; a tap on the head opens the
    /// player's info and settings window. It follows the player model's change events and slides
    /// in and out with the screens (the killer road has its own bar).
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ TopUIView ")]
    public class TopUIView : MonoBehaviour
    {
        [SerializeField] private Image _profileImage;
        [SerializeField] private Text _nameText;
        [SerializeField] private Text _levelText;
        [SerializeField] private Image _expBar;
        [SerializeField] private Text _goldText;
        [SerializeField] private Text _diamondText;
        [SerializeField] private GameObject _ratingRoot;
        [SerializeField] private Text _ratingText;
        [SerializeField] private CanvasGroup _canvasGroup;
        [SerializeField] private CanvasGroup _killerRoadCanvasGroup;
        [SerializeField] private Text _popcornText;
        [SerializeField] private Button _buyGoldButton;
        [SerializeField] private Button _buyPopcornButton;
        [SerializeField] private PurchaseCoinPopcornView _purchaseView;
        [SerializeField] private Button _profileButton;
        [SerializeField] private Home.ChaInfoAndSettingWindowView _chaInfoAndSettingWindow;

        void Start()
        {
            PlayerModel player = SingletonBase<PlayerModel>.Instance;
            // Each += here has a matching -= in OnDestroy. A handler added without its removal
            // leaves the singleton model holding a reference to this destroyed view.
            player.ExpRefreshEvent += OnExpRefresh;
            player.GoldRefreshEvent += OnGoldRefresh;
            player.DiamondRefreshEvent += OnDiamondRefresh;
            SingletonBase<PopcornModel>.Instance.PopcornRefreshEvent += OnPopcornRefresh;
            _buyGoldButton.onClick.AddListener(() => OpenPurchase(PurchaseCoinPopcornView.BuyType.Coin, UnlockFuntionType.BuyGoldButton));
            _buyPopcornButton.onClick.AddListener(() => OpenPurchase(PurchaseCoinPopcornView.BuyType.Popcorn, UnlockFuntionType.BuyPopcornButton));
            // The purchase dialog starts hidden and is shown only by OpenPurchase, after the
            // unlock check.
            _purchaseView.gameObject.SetActive(false);
            _profileButton.onClick.AddListener(_chaInfoAndSettingWindow.OpenWindow);
            // Passing null makes the method load the head sprite named by the player's Head value.
            RefreshPlayerProfileImage(null);
            UpdateTopUI();
        }

        void OnDestroy()
        {
            PlayerModel player = SingletonBase<PlayerModel>.Instance;
            player.ExpRefreshEvent -= OnExpRefresh;
            player.GoldRefreshEvent -= OnGoldRefresh;
            player.DiamondRefreshEvent -= OnDiamondRefresh;
            SingletonBase<PopcornModel>.Instance.PopcornRefreshEvent -= OnPopcornRefresh;
        }

        /// <summary>Shows everything the bar holds again from the player model.</summary>
        public void UpdateTopUI()
        {
            PlayerModel player = SingletonBase<PlayerModel>.Instance;
            SetText(_nameText, player.NickName);
            SetText(_levelText, player.Level.ToString());
            if (_expBar != null && player.ExpToNextList != null)
                _expBar.fillAmount = player.CurrentMaxExp > 0 ? Mathf.Clamp01((float)player.CurrentExp / player.CurrentMaxExp) : 1f;
            // The rating is written only once the corps data exists; otherwise the label keeps its
            // previous text.
            if (player.PlayerCorps != null)
                SetText(_ratingText, player.PlayerCorps.Rating.ToString());
            PopcornModel popcorn = SingletonBase<PopcornModel>.Instance;
            // This reuses the event handler to format the popcorn label. The handler ignores the
            // seconds-to-full argument, so 0 is passed.
            OnPopcornRefresh(popcorn.CurrentPopcorn, popcorn.MaxPopcornStorage, 0);
            UpdateDiamondGold();
        }

        public void UpdateDiamond()
        {
            SetText(_diamondText, SingletonBase<PlayerModel>.Instance.DiamondNum.ToString());
        }

        public void UpdateDiamondGold()
        {
            // Both labels are read from the model here, not from event values, and gold is written
            // before UpdateDiamond runs.
            SetText(_goldText, SingletonBase<PlayerModel>.Instance.GoldNum.ToString());
            UpdateDiamond();
        }

        /// <summary>A null sprite loads the player's current head.</summary>
        public void RefreshPlayerProfileImage(Sprite sprite)
        {
            if (sprite == null)
                sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.PlayerHeadSprite, SingletonBase<PlayerModel>.Instance.Head));
            if (sprite != null && _profileImage != null)
                _profileImage.sprite = sprite;
        }

        /// <summary>While a screen animates above it, the bar takes no clicks.</summary>
        public void SetClickable(bool isClickable)
        {
            if (_canvasGroup != null)
                _canvasGroup.blocksRaycasts = isClickable;
        }

        public void SetRatingState(bool isShow)
        {
            if (_ratingRoot != null)
                _ratingRoot.SetActive(isShow);
        }

        public void DisplayTopUI(float duringTime, UnityAction endAction = null)
        {
            Fade(_canvasGroup, 1, duringTime, endAction);
        }

        public void DisappearTopUI(float duringTime, UnityAction endAction = null)
        {
            Fade(_canvasGroup, 0, duringTime, endAction);
        }

        public void KillerRoadDisplayTopUI(float duringTime, UnityAction endAction = null)
        {
            Fade(_killerRoadCanvasGroup, 1, duringTime, endAction);
        }

        public void KillerRoadDisappearTopUI(float duringTime, UnityAction endAction = null)
        {
            Fade(_killerRoadCanvasGroup, 0, duringTime, endAction);
        }

        private static void Fade(CanvasGroup group, float alpha, float duringTime, UnityAction endAction)
        {
            // With no canvas group the end action still runs through SafeInvoke, so callers that
            // chain on it are not left waiting.
            if (group == null)
            {
                endAction.SafeInvoke();
                return;
            }
            // The object is activated first so that a fade in is visible from its start.
            group.gameObject.SetActive(true);
            group.DOFade(alpha, duringTime).OnComplete(() =>
            {
                // Only a fade to zero deactivates the object, and only after the tween completes,
                // so a hidden bar stops rendering and taking input.
                if (alpha <= 0)
                    group.gameObject.SetActive(false);
                endAction.SafeInvoke();
            });
        }

        private void OnExpRefresh(ExpLevelIncrement increment)
        {
            // The increment argument is not read; the whole bar is redrawn from the model.
            UpdateTopUI();
        }

        /// <summary>The gold and popcorn add buttons open the purchase dialog once their function is unlocked.</summary>
        private void OpenPurchase(PurchaseCoinPopcornView.BuyType buyType, UnlockFuntionType unlockType)
        {
            string tips;
            // When the function is still locked, IsUnlock supplies the warning text shown to the
            // player, and the dialog stays closed.
            if (!SingletonBase<UnlockManager>.Instance.IsUnlock(unlockType, out tips))
            {
                TipsUtility.WarningTips(tips);
                return;
            }
            _purchaseView.gameObject.SetActive(true);
            _purchaseView.InitView(buyType, null);
        }

        private void OnPopcornRefresh(int popcorn, int max, int secondsToFull)
        {
            // Shows current popcorn over capacity, for example 12 of 50 as "12/50".
            SetText(_popcornText, popcorn + "/" + max);
        }

        private void OnGoldRefresh(int gold)
        {
            SetText(_goldText, gold.ToString());
        }

        private void OnDiamondRefresh(int diamond)
        {
            SetText(_diamondText, diamond.ToString());
        }

        private static void SetText(Text text, string value)
        {
            if (text != null)
                text.text = value;
        }
    }
}
