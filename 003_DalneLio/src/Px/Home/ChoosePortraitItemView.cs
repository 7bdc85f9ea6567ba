/*
 * One hero tile in the portrait chooser. InitItem loads the sprite by hero id, grays the tile and
 * disables its button when the hero is locked, and reparents the tile into the chooser's unlocked
 * or locked container. RefreshItem reruns init only when the unlock state has changed, clearing
 * listeners first so the click handler is not doubled. A click asks PlayerModel.SetHead; on
 * success the character view and top bar take this tile's sprite and the chooser closes, otherwise
 * a warning tip shows the response message.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/ ChoosePortraitItemView ")]
    public class ChoosePortraitItemView : MonoBehaviour
    {
        [SerializeField]
        private Image _portraitImage;
        [SerializeField]
        private Material _grayMaterial;

        private Button _chooseButton;
        private Image _enableImage;
        private RectTransform _rectTransform;

        private HeroModel _hero;
        private ChoosePortraitView _chooseView;

        /// <summary>
        /// Last applied unlock state, compared in RefreshItem to skip tiles whose state has not
        /// changed.
        /// </summary>
        private bool _currentUnlockState;

        private void Awake()
        {
            _chooseButton = GetComponent<Button>();
            _enableImage = _chooseButton.image;
            _rectTransform = GetComponent<RectTransform>();
        }

        private void OnDestroy()
        {
            _chooseButton.onClick.RemoveListener(OnClickChoosePortrait);
        }

        public void InitItem(HeroModel hero, ChoosePortraitView chooseView)
        {
            _hero = hero;
            _chooseView = chooseView;

            SetPortraitImage();
            InitButtonState();
        }

        public void RefreshItem(HeroModel hero)
        {
            var isHeroUnlocked = hero.UnlockStatus == HeroUnlockStatus.Unlocked;
            if (isHeroUnlocked == _currentUnlockState)
                return;
            // InitButtonState adds the click listener again, so the old one is removed here to
            // keep a single handler.
            _chooseButton.onClick.RemoveAllListeners();
            InitItem(hero, _chooseView);
        }

        private void SetPortraitImage()
        {
            var profileSpriteName = string.Format("{0}{1}", Const.PlayerHeadSprite, _hero.Id);
            var sprite = Resources.Load<Sprite>(profileSpriteName);
            _portraitImage.sprite = sprite;
        }

        private void InitButtonState()
        {
            var isHeroUnlocked = _hero.UnlockStatus == HeroUnlockStatus.Unlocked;
            // A null material restores the default UI material, undoing the gray look once the
            // hero is unlocked.
            _enableImage.material = isHeroUnlocked ? null : _grayMaterial;
            _portraitImage.material = isHeroUnlocked ? null : _grayMaterial;

            var parentRt = isHeroUnlocked ? _chooseView.UnlockedContainerRt : _chooseView.LockedContainerRt;
            // worldPositionStays is false, so the tile takes its layout from the new container
            // rather than keeping its old screen position.
            _rectTransform.SetParent(parentRt, false);
            _chooseButton.onClick.AddListener(OnClickChoosePortrait);
            // The chained assignment stores the state for RefreshItem and makes locked tiles
            // unclickable.
            _chooseButton.interactable = _currentUnlockState = isHeroUnlocked;
        }

        private void OnClickChoosePortrait()
        {
            SingletonBase<PlayerModel>.Instance.SetHead(_hero.Id, (respInfo) =>
                {
                    if (respInfo.IsSuccess)
                    {
                        // Passes this tile's already loaded sprite, so the portrait is not loaded
                        // again from Resources.
                        _chooseView.CharacterInfo.RefreshPlayerProfileImage(_portraitImage.sprite);
                        _chooseView.CloseWindow();
                    }
                    else
                    {
                        TipsUtility.WarningTips(respInfo.Msg);
                    }
                });
        }
    }
}
