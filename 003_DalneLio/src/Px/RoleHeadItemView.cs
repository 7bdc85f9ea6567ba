/*
 * A pooled hero head tile showing level, quality frame and marks, stars, a red dot and a marker
 * for heroes in the player's team. CreateIcon spawns it from the pool, parents it and calls
 * InitItem, and Despawn unsubscribes it from its click event and returns it. Tiles sharing one
 * click event act as a single-selection group: a click sends the hero id, and each tile's
 * UpdateView shows the mark only on the matching tile. Fake tiles, set by InitItemFakeData or by
 * passing isDisableRedImage, keep the red dot hidden.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Office;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleHeadItemView : MonoBehaviour
    {
        [SerializeField] private Button button;
        [SerializeField] private Image HeadIcon;
        [SerializeField] private Text levelText;
        [SerializeField] private Image selectState;
        [SerializeField] private GameObject redDotImage;
        [SerializeField] private Image[] qualityIns;
        [SerializeField] private Image[] stars;
        [SerializeField] private Image qualityImage;
        [SerializeField] private GameObject alreadyBatleStateObj;

        private HeroModel myHeroModel;
        private bool isFake = false;


        MessageEvent<int> _clickEvent = new MessageEvent<int>();

        public int RoleID
        {
            get { return myHeroModel.Id; }
        }


        void Reset()
        {
            qualityImage = GetComponent<Image>();
            button = GetComponent<Button>();
        }

        public void OnValidate()
        {
            // 在编辑器模式下，当Inspector中发生任何更改时，OnValidate会被调用
        }

        private void Awake()
        {
            button.onClick.AddListener(OnClickButton);
        }

        private void OnEnable()
        {
            CharacterAttributeView.UpdateRedDotEvent.AddListener(SetRedPoint);
        }

        private void OnDisable()
        {
            CharacterAttributeView.UpdateRedDotEvent.RemoveListener(SetRedPoint);
        }

        public static RoleHeadItemView CreateIcon(HeroModel item, Transform parent,
            MessageEvent<int> clickEvent = null)
        {
            GameObject itemIcon = PoolController.Spawn("roleHeadItem").gameObject;
            // Passing false parents the tile without keeping its world position, so it takes its
            // local layout under the new parent.
            itemIcon.transform.SetParent(parent, false);
            RoleHeadItemView itemIconView = itemIcon.GetComponent<RoleHeadItemView>();
            itemIconView.InitItem(item, clickEvent);
            return itemIconView;
        }

        public static void Despawn(Transform tfItemIcon)
        {
            RoleHeadItemView itemView = tfItemIcon.GetComponent<RoleHeadItemView>();
            if (itemView == null) return;
            // Unsubscribing before the tile goes back to the pool stops a reused tile from still
            // reacting to the selection event of the list that spawned it before.
            itemView._clickEvent.RemoveListener(itemView.UpdateView);
            PoolController.Despawn(tfItemIcon);
        }

        public void InitItem(HeroModel heroModel, MessageEvent<int> clickEvent = null,
            bool? isDisableRedImage = null, bool? alreadyBatle = null)
        {
            if (clickEvent != null)
            {
                _clickEvent = clickEvent;
                _clickEvent.AddListener(UpdateView);
            }

            isFake = false;
            // Any non-null isDisableRedImage, whether true or false, marks the tile fake; its
            // value is never read.
            if (isDisableRedImage != null)
            {
                isFake = true;
            }

            myHeroModel = heroModel;
            levelText.text = $"{heroModel.HeroData.Level}";
            var quality = DataConvertUtility.IntToQuality(heroModel.HeroData.QualityCount, out var qualityNum);
            if (redDotImage != null && isDisableRedImage == null )
            {
                redDotImage.SetActive(RedDotManager.GetHeroRedDot(myHeroModel.Id));
            }
            else if (redDotImage != null)
            {
                // This branch runs for fake items that have a red dot assigned and hides it.
                redDotImage.SetActive(false);
            }
            
            // The team marker is shown when the player's team list contains this exact HeroModel.
            // For fake tiles it is left untouched, so it keeps its earlier state.
            var res = SingletonBase<PlayerModel>.Instance.PlayerCorps.NullableHeros;
            if (alreadyBatleStateObj != null && isDisableRedImage == null )
            {
                alreadyBatleStateObj.SetActive(res.Contains(myHeroModel));
            }

            SetHead();
            SetQuality(quality, qualityNum);
            SetStar(heroModel.HeroData.StarCount);
        }

        /// <summary>
        /// Only heroes in the team get their level text rewritten, so a tile outside the team keeps
        /// any fake level set on it.
        /// </summary>
        public void UpdateTeamRole()
        {
            var res = SingletonBase<PlayerModel>.Instance.PlayerCorps.NullableHeros;
            if (res.Contains(myHeroModel))
            {
                levelText.text = $"{myHeroModel.HeroData.Level}";
            }
        }

        //用于伪造数据，展示用，不允许监听Controller，会产生对真数据的影响
        public void InitItemFakeData(HeroModel heroModel, int qualityCount, int StarNum)
        {
            isFake = true;
            myHeroModel = heroModel;
            levelText.text = $"{heroModel.HeroData.Level}";

            redDotImage.SetActive(false);

            var quality = DataConvertUtility.IntToQuality(qualityCount, out var qualityNum);
            SetHead();
            SetQuality(quality, qualityNum);
            SetStar(StarNum);

            if (alreadyBatleStateObj != null)
            {
                alreadyBatleStateObj.SetActive(false);
            }

            // UpdateView is added to whatever event the tile currently holds: its own private
            // event, or one passed to an earlier InitItem.
            _clickEvent.AddListener(UpdateView);
        }

        /// 设置伪造的等级，用于升级动画等
        public void SetFakeLevel(int fakeLevel)
        {
            levelText.text = $"{fakeLevel}";
        }

        public void SetStateUnselected()
        {
            selectState.gameObject.SetActive(false);
        }

        private void SetHead()
        {
            HeadIcon.sprite = Resources.Load<Sprite>(Const.CharacterHeadSprite + myHeroModel.HeroTemplate.Portrait);
        }

        /// <summary>
        /// Handler for the static red-dot event. The argument is ignored, and every enabled tile
        /// re-reads the red dot for its own hero.
        /// </summary>
        private void SetRedPoint(HeroModel none)
        {
            if (isFake)
            {
                redDotImage.SetActive(false);
                return;
            }

            redDotImage.SetActive(RedDotManager.GetHeroRedDot(myHeroModel.Id));
        }

        public void SetRedPointState(bool isShow)
        {
            redDotImage.SetActive(isShow);
        }

        /// <summary>
        /// Shows the first qualityStarNum quality marks with the tier's star sprite and hides the
        /// others.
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
            // The button sound plays even when CharacterAttributeView.viewLock blocks the click
            // from reaching the shared event.
            if (CharacterAttributeView.viewLock)
            {
                return;
            }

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
