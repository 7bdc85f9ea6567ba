using System.Collections.Generic;
using DG.Tweening;
using Spine;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Boss reveal panel that fades in, fills in hero details after a delay and destroys itself
    /// when closed.
    /// </summary>
    public class CombatBossShowWindow : MonoBehaviour
    {
        [SerializeField] private SkeletonAnimation _spineCom;
        public Image[] _skillIcons;
        public Image _typeImage;
        public Text _rareText;
        public Text _GPSText;

        public Text _nameText;
        public Image _heroFeature;
        public Button _closeButton;
        public GameObject ForgroundObj;
        public CanvasGroup _canvasGroup;
        private HeroModel _drawResult;
        private UnityAction _closeCallBack;

        private void Awake()
        {
            // The foreground stays hidden until InitView's delayed call fills it, so empty fields
            // never show.
            ForgroundObj.SetActive(false);
        }

        void Start()
        {
            // The close button stays disabled for 1s so the opening fade cannot be skipped by an
            // early tap.
            _closeButton.enabled = false;
            _closeButton.onClick.AddListener(() =>
            {
                // The callback runs before Destroy, and SafeInvoke tolerates a null callback.
                _closeCallBack.SafeInvoke();
                Destroy(gameObject);
            });
            DOVirtual.DelayedCall(1f, () => { _closeButton.enabled = true; });
        }

        public static void Create(Transform parent, HeroModel drawResult, UnityAction callBack)
        {
            var prefab = Resources.Load<GameObject>(Const.CombatBossShowWindowPath);
            var fxObj = Instantiate(prefab);
            // worldPositionStays false keeps the prefab's local layout under the new parent.
            fxObj.transform.SetParent(parent, false);
            fxObj.GetComponent<CombatBossShowWindow>().InitView(drawResult,callBack);
        }

        public void InitView(HeroModel drawResult, UnityAction callBack)
        {
            _drawResult = drawResult;
            _closeCallBack = callBack;
            // Fade and the 0.5s delay share a duration, so the contents appear just as the panel
            // becomes fully opaque.
            _canvasGroup.DOFade(1, 0.5f);

            DOVirtual.DelayedCall(0.5f, () =>
            {
                ForgroundObj.SetActive(true);
                _rareText.text = drawResult.HeroTemplate.GetRareName();
                _GPSText.text = drawResult.HeroTemplate.FeatureInfo;
                _nameText.text = drawResult.HeroTemplate.Name;
                _typeImage.sprite =
                    Resources.Load<Sprite>(Const.CharacterTypeSprite + drawResult.HeroTemplate.TypeTemplate.Icon);
                InitSkill();
                _heroFeature.sprite =
                    Resources.Load<Sprite>(Const.CharacterFeatureSprite + _drawResult.HeroTemplate.Feature);
                SetAnimationSpine();
            });
        }

        private void SetAnimationSpine()
        {
            _spineCom.state.SetAnimation(0, "in", false);
            // "loop" is queued after "in" with no delay, so it plays once the intro finishes.
            _spineCom.state.AddAnimation(0, "loop", true, 0f);
        }

        private  void InitSkill()
        {
            var detail = _drawResult.GetHeroDetail();
            List<BaseSkillData> list = detail.SkillList;
            // Indexes the skill list by icon slot, so SkillList needs at least as many entries as
            // _skillIcons.
            for (int i = 0; i < _skillIcons.Length; i++)
            {
                var v = list[i];
                // Skills of this category take their icon from the knockout sprite folder instead
                // of the skill folder.
                if (v.Index == SkillIndexEuum.Knockout)
                {
                    _skillIcons[i].sprite = Resources.Load<Sprite>(Const.CharacterKnockoutSprite + v.Icon);
                    continue;
                }

                _skillIcons[i].sprite = Resources.Load<Sprite>(Const.CharacterSkillSprite + v.Icon);
            }
        }
    }
}
