/*
 * InitView stores the kind and the callback, reads the current offer through GetOffer and fills
 * the texts. The confirm handler reads the offer again and calls the matching model. OnBought then
 * shows the success tip, refreshes the dialog with the new counts and reports the result. Each
 * serialized reference is null-checked, so any of them may be left unset.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// The dialog that buys gold, popcorn or skill points with diamonds: it shows the price, what
    /// one purchase gives and the purchases left today, and buys through the player, popcorn or
    /// skill point model. The callback gets whether the purchase went through.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ PurchaseCoinPopcornView ")]
    public class PurchaseCoinPopcornView : MonoBehaviour
    {
        public enum BuyType
        {
            Coin,
            Popcorn,
            SkillPoint,
        }

        [SerializeField] private Text _costText;
        [SerializeField] private Text _amountText;
        [SerializeField] private Text _timesText;
        [SerializeField] private Button _confirmButton;
        [SerializeField] private Button _cancelButton;
        [SerializeField] private PurchaseCoinPopcornSuccessTips _successTips;

        private BuyType _buyType;
        /// <summary>
        /// Kept so OnBought can run InitView again with the same callback.
        /// </summary>
        private UnityAction<bool> _callBack;

        public void InitView(BuyType buyType, UnityAction<bool> callBack)
        {
            _buyType = buyType;
            _callBack = callBack;
            int cost, amount, timesLeft;
            GetOffer(buyType, out cost, out amount, out timesLeft);
            SetText(_costText, cost.ToString());
            SetText(_amountText, amount.ToString());
            SetText(_timesText, timesLeft.ToString());
            if (_confirmButton != null)
            {
                // Cleared first because OnBought calls InitView again after every successful
                // purchase.
                _confirmButton.onClick.RemoveAllListeners();
                _confirmButton.onClick.AddListener(OnClickConfirm);
            }
            if (_cancelButton != null)
            {
                _cancelButton.onClick.RemoveAllListeners();
                // Cancel only hides the dialog, and the callback is not called.
                _cancelButton.onClick.AddListener(() => gameObject.SetActive(false));
            }
        }

        private static void GetOffer(BuyType buyType, out int cost, out int amount, out int timesLeft)
        {
            switch (buyType)
            {
                case BuyType.Coin:
                    PlayerModel player = SingletonBase<PlayerModel>.Instance;
                    // Purchases left is the maximum minus those used. At the limit, the gold and
                    // popcorn price shows as 0.
                    timesLeft = player.BuyGoldMaxTimes - player.BuyGoldTimes;
                    cost = timesLeft > 0 ? player.BuyGoldCost : 0;
                    amount = player.BuyGoldNum;
                    break;
                case BuyType.Popcorn:
                    PopcornModel popcorn = SingletonBase<PopcornModel>.Instance;
                    timesLeft = popcorn.BuyPopcornMaxTimes - popcorn.BuyPopcornTimes;
                    cost = timesLeft > 0 ? popcorn.BuyCost : 0;
                    amount = PopcornModel.BUY_POPCORN_NUMBER;
                    break;
                // Any type other than Coin and Popcorn takes the skill point branch. Its cost is
                // shown even when no purchases are left.
                default:
                    SkillPointModel skill = SingletonBase<SkillPointModel>.Instance;
                    timesLeft = skill.BuyMaxTimes - skill.BuyTimes;
                    cost = skill.DiamondCost;
                    amount = skill.MaxNum;
                    break;
            }
        }

        private void OnClickConfirm()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            int cost, amount, timesLeft;
            // The offer is read again at click time. The popcorn and skill point callbacks report
            // the cost and amount captured here, before the purchase.
            GetOffer(_buyType, out cost, out amount, out timesLeft);
            switch (_buyType)
            {
                case BuyType.Coin:
                    // The reported amount is the per-purchase amount times the times value the
                    // callback returns, paired with its totalCost; times 2 and amount 1000 give
                    // 2000.
                    SingletonBase<PlayerModel>.Instance.BuyGold(1, (isSuccess, times, totalCost, msg) => OnBought(isSuccess, msg, totalCost, amount * times));
                    break;
                case BuyType.Popcorn:
                    SingletonBase<PopcornModel>.Instance.BuyPopcorn((isSuccess, msg) => OnBought(isSuccess, msg, cost, amount));
                    break;
                default:
                    SingletonBase<SkillPointModel>.Instance.BuySkillPoint((isSuccess, msg) => OnBought(isSuccess, msg, cost, amount));
                    break;
            }
        }

        private void OnBought(bool isSuccess, string msg, int cost, int amount)
        {
            if (isSuccess)
            {
                // On success the tip shows what was paid and gained, and InitView re-reads the
                // offer so the price and purchases left are current.
                if (_successTips != null)
                    _successTips.InitView(_buyType, cost, amount);
                InitView(_buyType, _callBack);
            }
            else if (!string.IsNullOrEmpty(msg))
            {
                // A failure with an empty message shows no warning, but the callback still gets
                // false.
                TipsUtility.WarningTips(msg);
            }
            _callBack.SafeInvoke(isSuccess);
        }

        private static void SetText(Text text, string value)
        {
            if (text != null)
                text.text = value;
        }
    }
}
