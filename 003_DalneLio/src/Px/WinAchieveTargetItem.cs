/*
 * Sets up one battle target row: a completed target shows the gold badge and white text, and an
 * incomplete one shows the silver badge and grey text, with the colour applied by wrapping the
 * text in a rich-text color tag.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ WinAchieveTargetItem ")]
    public class WinAchieveTargetItem :MonoBehaviour
    {
        [SerializeField]
        private GameObject goldImage;

        [SerializeField]
        private GameObject silverImage;

        [SerializeField]
        private Text targetText;

        public void InitTargetItem( bool isComplate, string  textTip) {
            string textColor = "white";
            if (!isComplate)
            {
                textColor = "#9B9B9BFF";
                goldImage.SetActive(false);
                silverImage.SetActive(true);
            }
            else {
                goldImage.SetActive(true);
                silverImage.SetActive(false);
            }
            targetText.text = string.Format("<color={0}>{1}</color>", textColor, textTip);

        }
    }
}
