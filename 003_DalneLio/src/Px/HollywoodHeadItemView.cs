/*
 * Shows one hero head slot in a group. It loads the hero's head sprite, greys out locked heroes,
 * shows the red dot for unlocked ones, and passes the hero id to the click action when tapped. A
 * negative id marks an empty slot that ignores taps.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px;



namespace DalneLio.Px
{
    public class HollywoodHeadItemView : MonoBehaviour
    {
        public Image _headIcon;
        public GameObject _redPointIcon;
        private UnityAction<int> _ClickAction;
        private int _heroID;

        private void Start()
        {
            GetComponent<Button>().onClick.AddListener(() => 
            {
                // Negative ids come from empty slots filled by the group view, and their taps are
                // dropped.
                if (_heroID >= 0)
                {
                    _ClickAction.SafeInvoke(_heroID);
                } 
            });
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(int heroID, UnityAction<int> clickAction)
        {
            _redPointIcon.SetActive(false);
            this._heroID = heroID;
            if (heroID < 0)
            {
                return;
            }
            _ClickAction = clickAction;
            // The sprite path is the head folder plus head_ and the id; for example, id 12 gives
            // head_12.
            _headIcon.sprite = Resources.Load<Sprite>(Const.CharacterHeadSprite  +"head_"+ heroID);


            _redPointIcon.SetActive(RedDotManager.GetHollywoodHeroRedDot(heroID));

            // Locked heroes never show the red dot, whatever RedDotManager reports.
            if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroID).UnlockStatus != HeroUnlockStatus.Unlocked)
            {
                gameObject.SetChildUIToGrayColor();
                _redPointIcon.SetActive(false);
            }
            else
            {
                gameObject.SetChildUIToNormalColor();
                _redPointIcon.SetActive(RedDotManager.GetHollywoodHeroRedDot(heroID));
            }
        }


        /// <summary>
        /// Editor Reset fills the fields from the first two children: child 0 must hold the Image
        /// and child 1 the red dot.
        /// </summary>
        private void Reset()
        {
            _headIcon = transform.GetChild(0).gameObject.GetComponent<Image>();
            _redPointIcon = transform.GetChild(1).gameObject;
        }
    }
}
