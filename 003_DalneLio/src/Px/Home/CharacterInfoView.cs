/*
 * Fills the character tab from PlayerModel, VipModel and GuildModel once per window opening.
 * _isInited guards this, and the parent window clears it through DisposeInit on close. InitIfNeed
 * resets the exp bar to 0 and registers DisplayExpAnim as the window's AfterOpenWindow, so the bar
 * fills only after the open slide ends. The portrait button opens ChoosePortraitView, and a chosen
 * tile calls RefreshPlayerProfileImage back with its sprite, which also updates the top bar.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/ CharacterInfoView ")]
    public class CharacterInfoView : MonoBehaviour
    {
        private const float ExpFillDuration = 0.5f;

        [SerializeField]
        private Text nameTxt;
        [SerializeField]
        private Image _portrait;
        [SerializeField]
        private Text levelTxt;
        [SerializeField]
        private Text vipTxt;
        [SerializeField]
        private Text expTxt;
        [SerializeField]
        private Slider expFillSlider;
        [SerializeField]
        private Text idTxt;
        [SerializeField]
        private Text guildTxt;
        [SerializeField]
        private Text maxPowerTxt;
        [SerializeField]
        private Text levelUpperBoundTxt;
        [SerializeField]
        private ChaInfoAndSettingWindowView window;

        [SerializeField]
        private ChoosePortraitView _choosePortraitView;
        [SerializeField]
        private Button _choosePortraintButton;

        private PlayerModel _playerData;
        /// <summary>
        /// Target fill of the exp slider, computed in InitIfNeed and consumed by DisplayExpAnim.
        /// </summary>
        private float _expRate;
        private bool _isInited;
        private Tweener _expFillTweener;

        private void Start()
        {
            _choosePortraintButton.onClick.AddListener(OnClickChoosePortrait);
        }

        private void OnDestroy()
        {
            _choosePortraintButton.onClick.RemoveListener(OnClickChoosePortrait);
            if (_expFillTweener != null)
            {
                _expFillTweener.Kill(false);
            }
        }

        public void Display()
        {
            InitIfNeed();
            // Moving to the last sibling draws this tab after its siblings, so it appears on top
            // of the settings tab.
            transform.SetAsLastSibling();
        }

        public void InitIfNeed()
        {
            if (_isInited) 
                return;

            _playerData = PlayerModel.Instance;

            nameTxt.text = _playerData.NickName;
            levelTxt.text = string.Format(TxtConst.PlayerLevel, _playerData.Level);
            vipTxt.text = VipModel.Instance.Level.ToString();
            idTxt.text = _playerData.RoleId.ToString();
            guildTxt.text = GuildModel.Instance.Name;
            maxPowerTxt.text = _playerData.PlayerCorps.Rating.ToString();
            levelUpperBoundTxt.text = _playerData.Level.ToString();

            expFillSlider.value = 0;
            // At max level the bar shows full and the exp text is blank.
            var isMaxLevel = _playerData.Level == _playerData.LevelMax;
            // The float cast avoids integer division: 250 of 1000 exp gives 0.25 rather than 0.
            _expRate = isMaxLevel ? 1 : (float)_playerData.CurrentExp / _playerData.CurrentMaxExp;
            expTxt.text = isMaxLevel ? string.Empty : string.Format("{0}/{1}", _playerData.CurrentExp, _playerData.CurrentMaxExp);

            // Replaces any previous handler, so the animation runs each time the window finishes
            // opening after this init.
            window.AfterOpenWindow = DisplayExpAnim;

            RefreshPlayerProfileImage();

            _isInited = true;
        }

        public void DisposeInit()
        {
            _isInited = false;
        }

        private void DisplayExpAnim()
        {
            // The tween always starts from 0 through this captured local and drives the slider to
            // _expRate over half a second.
            var exp = 0f;
            _expFillTweener = DOTween.To(() => exp, x =>
                {
                    exp = x;
                    expFillSlider.value = exp;
                }, _expRate, ExpFillDuration);
        }

        private void OnClickChoosePortrait()
        {
            _choosePortraitView.OpenWindow(this);
        }

        /// <summary>
        /// With no sprite passed in, the current head id is appended to Const.PlayerHeadSprite and
        /// the sprite is loaded from Resources.
        /// </summary>
        public void RefreshPlayerProfileImage(Sprite sprite = null)
        {
            if (sprite == null)
            {
                var texstr = string.Format("{0}{1}", Const.PlayerHeadSprite, SingletonBase<PlayerModel>.Instance.Head);
                sprite = Resources.Load<Sprite>(texstr);
            }

            // A failed load leaves this portrait unchanged, but the top bar below is still passed
            // the result, even when it is null.
            if (sprite != null)
            {
                _portrait.sprite = sprite;
            }
            Singleton<GeneralView>.Instance.topUiView.RefreshPlayerProfileImage(sprite);
        }
    }
}
