/*
 * Shows star progress toward 30 stars and three reward chests that unlock at 10, 20 and 30 stars;
 * Init sets the slider, the count text and each chest's button and labels.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StoryRewardChest ")]
    public class StoryRewardChest : MonoBehaviour
    {
        public Slider StarSlider;
        public Button[] ChestButtons;
        public RectTransform[] StarNumTransforms;
        public RectTransform[] TagTransforms;
        public Text StarNumText;

        // Use this for initialization
        public void Init( int starNum, bool[] isGets )
        {
            StarSlider.value = starNum / 30f;

            StarNumText.text = string.Format( "{0}/30", starNum );

            // A chest can be pressed only when its threshold is met and isGets marks it unclaimed;
            // the star label shows until the chest is claimed, and then the tag replaces it. For
            // example, 15 stars with nothing claimed enables chest 0 only.
            ChestButtons[ 0 ].interactable = (starNum >= 10)&&!isGets[0];
            StarNumTransforms[ 0 ].gameObject.SetActive( !isGets[ 0 ] );
            TagTransforms[ 0 ].gameObject.SetActive( isGets[ 0 ] );

            ChestButtons[ 1 ].interactable = (starNum >= 20) && !isGets[ 1 ];
            StarNumTransforms[ 1 ].gameObject.SetActive( !isGets[ 1 ] );
            TagTransforms[ 1 ].gameObject.SetActive( isGets[ 1 ] );

            ChestButtons[ 2 ].interactable = (starNum >= 30) && !isGets[ 2 ];
            StarNumTransforms[ 2 ].gameObject.SetActive( !isGets[ 2 ] );
            TagTransforms[ 2 ].gameObject.SetActive( isGets[ 2 ] );
        }
    }
}
