/*
 * Shows a short purchase-success popup with the icon for the buy type, the cost and the amount
 * gained. The popup then slides up 133.91 units from the local origin over 0.6 s and hides itself
 * when the tween completes.
 */
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px {
	[AddComponentMenu("DalneLio/Px/ PurchaseCoinPopcornSuccessTips ")]
	public class PurchaseCoinPopcornSuccessTips : MonoBehaviour {
		[SerializeField]
		private Text costNumText;
		[SerializeField]
		private Text itemNumText;
		[SerializeField]
		private GameObject itemPopcornIcon;
		[SerializeField]
		private GameObject itemCoinIcon;
		[SerializeField]
		private GameObject itemSkillPoint;

		public void InitView(PurchaseCoinPopcornView.BuyType buyType, int costNum, int itemCoin) {
			this.gameObject.SetActive(true);
			itemPopcornIcon.SetActive(buyType == PurchaseCoinPopcornView.BuyType.Popcorn);
			itemCoinIcon.SetActive(buyType == PurchaseCoinPopcornView.BuyType.Coin);
			itemSkillPoint.SetActive(buyType == PurchaseCoinPopcornView.BuyType.SkillPoint);
			costNumText.text = costNum.ToString();
			itemNumText.text = itemCoin.ToString();

			DOTween.Kill(this.gameObject);
			//init 
			transform.localPosition = Vector3.zero;
			transform.DOLocalMoveY(133.91f, 0.6f, false).OnComplete(() => {
				this.gameObject.SetActive(false);
			});
		}
	}
}
