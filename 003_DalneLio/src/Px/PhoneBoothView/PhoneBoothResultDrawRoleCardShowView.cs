/*
 * Shows a full-screen detail panel for a drawn hero. Create instantiates the panel and calls
 * InitView. InitView fades the panel in and, after half a second, fills the hero texts, skill
 * icons, character model and Spine intro animation. The close button stays disabled for the first
 * second. Pressing it invokes the stored callback and then destroys the panel. The result view
 * uses that callback to carry on with its card sequence.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.PhoneBoothView
{
    
    public class PhoneBoothResultDrawRoleCardShowView: MonoBehaviour
    {
                
        [SerializeField]
        private SkeletonAnimation _spineCom;
        
        public Image[] _skillIcons;
        
        public Image _typeImage;
        
        public Text _rareText;
        
        public Text _GPSText;
        
        public Text _nameText;
        
        public Text _convertShardText;
        
        public Transform _rolePosition;
        
        public Button _closeButton;
        public GameObject convertShardObj;

        public GameObject ForgroundObj;
        public CanvasGroup _canvasGroup;
        public int _charSortingOrder;

        private DrawResult _drawResult;
        private UnityAction _closeCallBack;
               
        /// <summary>
        /// Awake runs during Instantiate, before Create calls InitView, so the foreground stays
        /// hidden until InitView's delayed fill turns it on.
        /// </summary>
        private void Awake()
        {
            ForgroundObj.SetActive(false);
        }             
        
		private void Start()
		{
            // Blocks closing for one second so the panel cannot be dismissed before its content
            // appears. The callback runs before Destroy, so the caller resumes while the panel is
            // still present this frame.
            _closeButton.enabled = false;
            _closeButton.onClick.AddListener(() =>
            {
                this._closeCallBack.SafeInvoke();
                Destroy(this.gameObject);
            });
            DOVirtual.DelayedCall(1.0f, () => _closeButton.enabled = true);
        }


        /// <summary>
        /// Loads the panel prefab and parents it without keeping world position. It then
        /// initializes the panel at once, so the data is set before Start runs.
        /// </summary>
        public static void Create(Transform parent, DrawResult drawResult ,UnityAction callBack)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.PhoneBoothResultDrawRoleCardShowPath);
            GameObject childGO = GameObject.Instantiate<GameObject>(prefab);
            childGO.transform.SetParent(parent, false);
            childGO.GetComponent<PhoneBoothResultDrawRoleCardShowView>().InitView(drawResult, callBack);
        }


        /// <summary>
        /// Stores the result and close callback, then starts a half-second fade of the canvas group
        /// to full opacity. The delayed fill uses the same half second, so the content appears as
        /// the fade ends. The trailing true argument makes that delay ignore time scale.
        /// </summary>
        public void InitView(DrawResult drawResult , UnityAction callBack)
        {
            _drawResult = drawResult;
            _closeCallBack = callBack;
            _canvasGroup.DOFade(1, 0.5f);
            DOVirtual.DelayedCall(0.5f,
                () =>
                {
                    ForgroundObj.SetActive(true);
                    // For a duplicate hero, the shard block shows the template's ShardBreak
                    // amount. For a new hero the block is hidden.
                    if (drawResult.IsConvertShard)
                    {
                        convertShardObj.SetActive(true);
                        HeroModel heroModel = HeroManagerModel.Instance.GetHeroModelById(_drawResult.Item.Id);
                        _convertShardText.text = string.Format(TxtConst.PhoneBoothItemConvertShard, heroModel.HeroTemplate.ShardBreak);
                    }
                    else
                    {
                        convertShardObj.SetActive(false);
                    }
                    HeroModel hero = HeroManagerModel.Instance.GetHeroModelById(_drawResult.Item.Id);
                    _rareText.text = hero.HeroTemplate.GetRareName();
                    _GPSText.text = hero.HeroTemplate.FeatureInfo;
                    _nameText.text = hero.HeroTemplate.Name;
                    _typeImage.sprite = Resources.Load<Sprite>(Const.CharacterTypeSprite + hero.HeroTemplate.TypeTemplate.Icon);
                    InitSkill();
                    InitRole();
                    SetAnimationSpine();
                }
            , true);
        }

        /// <summary>
        /// Plays the "in" clip once on track 0 and queues "loop" to repeat right after it, with no
        /// extra delay.
        /// </summary>
        private void SetAnimationSpine()
        {
            _spineCom.state.SetAnimation(0, "in", false);
            _spineCom.state.AddAnimation (0, "loop", true, 0);
        }


        /// <summary>
        /// Spawns the hero model next to the marker using the marker's position and the
        /// template-scaled marker scale, then sets its sorting order. A missing prefab leaves no
        /// model.
        /// </summary>
        private void InitRole()
        {
            HeroModel hero = HeroManagerModel.Instance.GetHeroModelById(_drawResult.Item.Id);
            GameObject characterPrehab = Resources.Load<GameObject>(Const.CharacterPrefab + hero.HeroTemplate.Prefab);
            if (characterPrehab)
            {
                GameObject _characterObj = Instantiate(characterPrehab);
                _characterObj.transform.SetParent(_rolePosition.parent, false);
                _characterObj.transform.localPosition = _rolePosition.localPosition;
                _characterObj.transform.localScale = _rolePosition.localScale * hero.HeroTemplate.Scale;
                _characterObj.GetComponent<Renderer> ().sortingOrder = _charSortingOrder;
                ClickRoleSwitchAnimation animation = _characterObj.GetComponent<ClickRoleSwitchAnimation>();
                // A ClickRoleSwitchAnimation is added if the prefab lacks one. Calling OnMouseDown
                // directly starts its animation without any click.
                if (!animation)
                {
                    animation = _characterObj.AddComponent<ClickRoleSwitchAnimation>();
                }
                //直接自带动画
                animation.OnMouseDown();
            }
        }
        
        /// <summary>
        /// Fills one icon slot per entry in _skillIcons from the hero's detailed skill list,
        /// matched by position. For example, slot 2 takes skill 2.
        /// </summary>
        private void InitSkill()
        {
            HeroData heroData = HeroManagerModel.Instance.GetHeroModelById(_drawResult.Item.Id).GetHeroDetail();
            List<BaseSkillData> list = heroData.SkillList;
            for (int i = 0; i < _skillIcons.Length; i++)
            {
                BaseSkillData skillData = list[i];
                // Knockout skills load their sprite from the knockout folder, and all other skills
                // from the regular skill folder.
                if (skillData.Index == SkillIndexEuum.Knockout)
                {
                    _skillIcons[i].sprite = Resources.Load<Sprite>(Const.CharacterKnockoutSprite + skillData.Icon);
                }
                else
                {
                    _skillIcons[i].sprite = Resources.Load<Sprite>(Const.CharacterSkillSprite + skillData.Icon);
                }
            }
        }
    }
}
