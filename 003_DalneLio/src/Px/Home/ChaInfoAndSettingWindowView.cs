/*
 * Slides a two-tab panel (character info and settings) in and out with DOTween while fading the
 * Image on this object as a dim backdrop; the Button on the same object closes the panel when
 * clicked. _isTweening drops any OpenWindow or CloseWindow call made while either slide is
 * running, so calls are ignored rather than queued. Opening always starts on the character tab,
 * hides the world root once the slide ends, then fires AfterOpenWindow. Closing shows the world
 * root at once; after the slide it deactivates the object and calls DisposeInit on both tab views,
 * so they reload their data on the next open. The two tab buttons keep fixed roles: activedButton
 * marks the current tab and inactivedButton switches to the other, with positions and labels
 * swapped between the cached pairs.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/ ChaInfoAndSettingWindowView ")]
    public class ChaInfoAndSettingWindowView : MonoBehaviour
    {
        /// <summary>
        /// The backdrop fades to 60% opacity on open and to 0 on close.
        /// </summary>
        private const float _bgMaskAlpha = 0.6f;

        /// <summary>
        /// Fired once each time an open slide completes. CharacterInfoView assigns it rather than
        /// adding to it, so it holds a single handler.
        /// </summary>
        public Action AfterOpenWindow;

        [SerializeField]
        private Button activedButton;
        [SerializeField]
        private Button inactivedButton;

        [SerializeField]
        private CharacterInfoView characterInfo;
        [SerializeField]
        private SettingView setting;

        [SerializeField]
        private Transform mainWindowTR;

        [SerializeField]
        private float _windowOutScenePosY;
        [SerializeField]
        private float _windowInScenePosY;

        private Text _activedButtonTxt;
        private Text _inactivedButtonTxt;

        private RectTransform _activedButtonRT;
        private RectTransform _inactivedButtonRT;
        /// <summary>
        /// Captured in Awake from the scene layout: _chaButtonPos is activedButton's starting spot
        /// and _setButtonPos is inactivedButton's.
        /// </summary>
        private Vector2 _chaButtonPos;
        private Vector2 _setButtonPos;
        /// <summary>
        /// Filled lazily by InitStringIfNeed from the button texts as they stand in the scene.
        /// </summary>
        private string _chaButtonString;
        private string _setButtonString;

        private Tweener _openTweener;
        private Tweener _closeTweener;
        private Tweener _bgMaskFadeInTweener;
        private Tweener _bgMaskFadeOutTweener;

        private Image _bgMask;
        private Button _closeButton;

        /// <summary>
        /// True from the start of a slide until its OnComplete runs. It is the only guard against
        /// overlapping opens and closes.
        /// </summary>
        private bool _isTweening;

        /// <summary>
        /// If the object starts inactive, Awake runs on the SetActive(true) in OpenWindow, which
        /// still happens before the caches are read in OnSwitchTabToCharacterInfo.
        /// </summary>
        public void Awake()
        {
            _activedButtonTxt = activedButton.GetComponentInChildren<Text>();
            _inactivedButtonTxt = inactivedButton.GetComponentInChildren<Text>();

            _activedButtonRT = activedButton.rectTransform();
            _inactivedButtonRT = inactivedButton.rectTransform();

            _chaButtonPos = _activedButtonRT.anchoredPosition;
            _setButtonPos = _inactivedButtonRT.anchoredPosition;

            _bgMask = GetComponent<Image>();
            _closeButton = GetComponent<Button>();
            _closeButton.onClick.AddListener(CloseWindow);
        }

        /// <summary>
        /// Kill(false) stops each tween without completing it, so the OnComplete callbacks never
        /// run against destroyed objects.
        /// </summary>
        public void OnDestroy()
        {
            if (_openTweener != null)
            {
                _openTweener.Kill(false);
            }
            if (_closeTweener != null)
            {
                _closeTweener.Kill(false);
            }
            if (_bgMaskFadeInTweener != null)
            {
                _bgMaskFadeInTweener.Kill(false);
            }
            if (_bgMaskFadeOutTweener != null)
            {
                _bgMaskFadeOutTweener.Kill(false);
            }
        }

        public void OpenWindow()
        {
            if (_isTweening) 
                return;

            _isTweening = true;

            gameObject.SetActive(true);

            OnSwitchTabToCharacterInfo();

            // Half-second elastic slide to the on-screen Y. The world root is disabled only after
            // the panel has arrived.
            _openTweener = mainWindowTR.DOLocalMoveY(_windowInScenePosY, 0.5f).SetEase(Ease.OutElastic).OnComplete(() =>
                {
                    HomeView.Instance.EnableWorldRoot(false);

                    _isTweening = false;

                    AfterOpenWindow.SafeInvoke();
                });

            _bgMaskFadeInTweener = _bgMask.DOFade(_bgMaskAlpha, 0.5f);
        }

        public void CloseWindow()
        {
            if (_isTweening) 
                return;

            _isTweening = true;

            // The world root is re-enabled before the slide starts, so it is visible behind the
            // panel as it leaves.
            HomeView.Instance.EnableWorldRoot(true);

            _closeTweener = mainWindowTR.DOLocalMoveY(_windowOutScenePosY, 0.5f).SetEase(Ease.Linear).OnComplete(() =>
                {
                    gameObject.SetActive(false);

                    _isTweening = false;

                    // Clears each tab's init flag so the next Display reloads player and settings
                    // data.
                    characterInfo.DisposeInit();
                    setting.DisposeInit();
                });

            _bgMaskFadeOutTweener = _bgMask.DOFade(0f, 0.5f);
        }

        private void OnSwitchTabToCharacterInfo()
        {
            InitStringIfNeed();

            _activedButtonRT.anchoredPosition = _chaButtonPos;
            _inactivedButtonRT.anchoredPosition = _setButtonPos;

            _activedButtonTxt.text = _chaButtonString;
            _inactivedButtonTxt.text = _setButtonString;

            // Clearing before adding keeps exactly one handler on the switch button, and it always
            // points at the other tab.
            inactivedButton.onClick.RemoveAllListeners();
            inactivedButton.onClick.AddListener(OnSwitchTabToSetting);

            characterInfo.Display();
        }

        private void OnSwitchTabToSetting()
        {
            InitStringIfNeed();

            _activedButtonRT.anchoredPosition = _setButtonPos;
            _inactivedButtonRT.anchoredPosition = _chaButtonPos;

            _activedButtonTxt.text = _setButtonString;
            _inactivedButtonTxt.text = _chaButtonString;

            inactivedButton.onClick.RemoveAllListeners();
            inactivedButton.onClick.AddListener(OnSwitchTabToCharacterInfo);

            setting.Display();
        }

        /// <summary>
        /// The first call comes from OpenWindow, while the texts still hold their scene labels.
        /// That stores activedButton's label as the character-tab label and inactivedButton's as
        /// the settings label. Later swaps reuse these stored strings.
        /// </summary>
        private void InitStringIfNeed()
        {
            if (string.IsNullOrEmpty(_chaButtonString) || string.IsNullOrEmpty(_setButtonString))
            {
                _chaButtonString = _activedButtonTxt.text;
                _setButtonString = _inactivedButtonTxt.text;
            }
        }
    }
}
