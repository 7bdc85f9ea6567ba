/*
 * Drives a cost button made of an icon, a cost text, a name text and a red dot. The serialized
 * references are found by child name in Reset. Init sets all the parts in one call, and the Set
 * methods change single parts afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio;
using DG.Tweening;

namespace DalneLio.Px
{
    /// <summary>
    /// 包含图标之类的通用型状态
    /// </summary>
    [AddComponentMenu ("DalneLio/Px/ CommonCostButton ")]
    public class CommonCostButton : MonoBehaviour
    {
        [SerializeField]
        private Image costIcon;
        [SerializeField]
        private GameObject redDotImage;
        [SerializeField]
        private Text costValueText;
		[SerializeField]
		private Text nameText;
        public Button CostButton;

        /// <summary>
        /// Reset runs in the editor when the component is added or reset. Each child name must
        /// exist, or Find returns null and the chained GetComponent call throws.
        /// </summary>
        void Reset()
        {
            costIcon = transform.Find("CostPriceIcon").GetComponent<Image>();

            redDotImage = transform.Find("redDotImage").gameObject;

            costValueText = transform.Find("CostPriceText").GetComponent<Text>();

			nameText = transform.Find ("nameText").GetComponent<Text> ();

            CostButton = GetComponent<Button>();
        }

        public void OnValidate()
        {

        }

		/// <summary>
		/// 初始化界面
		/// </summary>
		/// <param name="costIconSprite">花费图标</param>
		/// <param name="costValue">花费数值,字符串防止显示MAX</param>
		/// <param name="isShowRedDot">是否显示小红点</param>
		/// <param name="nameStr">按钮显示文字，默认不显示</param>
		public void Init(Sprite costIconSprite,string costValue,bool isShowRedDot, string nameStr = "")
        {
            costValueText.horizontalOverflow = HorizontalWrapMode.Overflow;

            // A null sprite leaves the current icon in place.
            if (costIconSprite)
            {
                costIcon.sprite = costIconSprite;
            }
            redDotImage.SetActive(isShowRedDot);
			// An empty cost hides both the text and the icon, and Init never turns them back on;
			// SetCostState(true) is needed to show them again.
			if (costValue.IsNullOrEmpty())
            {
                costValueText.gameObject.SetActive(false);
                costIcon.gameObject.SetActive(false);
            }
            else
            {
                costValueText.text = costValue;
            }

			// An empty name leaves the existing name text unchanged.
			if(!nameStr.IsNullOrEmpty())
            {
                nameText.text = nameStr;
            }
        }
        
        public void SetDotImageState(bool isShow)
        {
            redDotImage.SetActive(isShow);
        }

        public void SetCostState(bool isShow)
        {
            costIcon.gameObject.SetActive(isShow);
            costValueText.gameObject.SetActive(isShow);
        }

        public void SetCostValueState(string costValue)
        {
            costValueText.text = costValue;
        }
    }
}
