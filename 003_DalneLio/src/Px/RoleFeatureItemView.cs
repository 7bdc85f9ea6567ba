/*
 * A hero portrait tile that shows level, quality frame, quality marks and stars from a HeroModel,
 * and shares a click event with its sibling tiles. A click invokes the event with this hero's id.
 * Every tile subscribed to that event then runs UpdateView, so only the tile with that id shows
 * its selection mark.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleFeatureItemView : MonoBehaviour
    {
        [SerializeField] private Button button;
        [SerializeField] private Image featureIcon;
        [SerializeField] private Text levelText;
        [SerializeField] private Image selectState;
        [SerializeField] private Image[] qualityIns;
        [SerializeField] private Image[] stars;
        [SerializeField] private Image qualityImage;

        private HeroModel myHeroModel;
        MessageEvent<int> _clickEvent = new MessageEvent<int>();

        public int RoleID
        {
            get { return myHeroModel.Id; }
        }

        private void Awake()
        {
            button.onClick.AddListener(OnClickButton);
        }

        /// <summary>
        /// When clickEvent is given, it replaces the tile's current event and UpdateView is
        /// subscribed to it. Without one, the tile keeps whatever event it already holds.
        /// </summary>
        public void InitItem(HeroModel heroModel, MessageEvent<int> clickEvent = null)
        {
            if (clickEvent != null)
            {
                _clickEvent = clickEvent;
                _clickEvent.AddListener(UpdateView);
            }

            myHeroModel = heroModel;
            levelText.text = $"{heroModel.HeroData.Level}";
            var quality = DataConvertUtility.IntToQuality(heroModel.HeroData.QualityCount, out var qualityNum);
            SetHead();
            SetQuality(quality, qualityNum);
            SetStar(heroModel.HeroData.StarCount);
        }

        private void SetHead()
        {
            featureIcon.sprite =  Resources.Load<Sprite>(Const.CharacterHeadSprite + myHeroModel.HeroTemplate.Feature);
        }

        /// <summary>
        /// Shows the first qualityStarNum marks with the tier's star sprite and hides the rest.
        /// With four marks and qualityStarNum 2, indices 0 and 1 are shown and 2 and 3 are hidden.
        /// </summary>
        private void SetQuality(QualityType qualityType, int qualityStarNum)
        {
            qualityImage.sprite = DataConvertUtility.QualityToFrameSprite(qualityType);
            for (int i = 0; i < qualityIns.Length; i++)
            {
                qualityIns[i].gameObject.SetActive(i < qualityStarNum);
                if (i < qualityStarNum)
                {
                    qualityIns[i].sprite = DataConvertUtility.QualityToStarSprite(qualityType);
                }
            }
        }

        /// <summary>
        /// A starNum of zero hides every star; a starNum above the array length shows them all.
        /// </summary>
        private void SetStar(int starNum)
        {
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].gameObject.SetActive(i < starNum);
            }
        }

        void OnClickButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            _clickEvent.Invoke(myHeroModel.Id);
        }

        void UpdateView(int heroID)
        {
            if (myHeroModel.Id == heroID)
            {
                selectState.gameObject.SetActive(true);
            }
            else
            {
                selectState.gameObject.SetActive(false);
            }
        }
    }
}
