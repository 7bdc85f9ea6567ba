/*
 * Runs the win summary screen for a challenge battle. InitView sets isLock, hides the foreground
 * and starts the intro animation while asking BattleModel to confirm the result. When confirmation
 * succeeds, the callback fills the floor, star, score and HP texts and animates the HP bar; when
 * it fails, it logs and shows the returned tip. The intro animation clears isLock once the win
 * animation starts, and the close handler ignores clicks while isLock is set. Closing fades the
 * screen out, destroys this object and switches to the main scene, then reopens the challenge node
 * view.
 */
using Spine.Unity;

using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

namespace DalneLio.Px
{
    public class ChallengeWinSummaryView : MonoBehaviour, ISummaryViewInit
    {
        [SerializeField]
        private Button uiButton;

        [SerializeField]
        private Canvas uiRoot;

        [SerializeField]
        private GameObject winSpine;

        [SerializeField]
        private Image backGround;

        [SerializeField]
        private GameObject foreGround;

        [SerializeField,Header("New hp")]
        private Slider _hpSlider;
        [SerializeField]
        private Image _hpMaskImg;
        [SerializeField]
        private RectTransform _hpFrontTr;
        [SerializeField]
        private RectTransform _hpBgTr;
        [SerializeField]
        private Text _hpText;
        [SerializeField]
        private Image _hpProgress;

        /// <summary>
        /// Extra slider units added to every HP target, so the fill is offset by the width
        /// difference between the front and background bars. It is computed once, on the first
        /// SetHpProgress call.
        /// </summary>
        private int _hpBarMaskDelta;
        private bool _hpInited;

        private int _hpMax;
        private int _hpCurrent;

        /// <summary>
        /// HP value currently shown in the text, starting at 0. The text tween starts from this
        /// value, so each new SetHpProgress counts from the last number shown.
        /// </summary>
        private int _hpShowCurrent;

        private Tweener _hpProgressTweener;
        private Tweener _hpTextTweener;

        public Text _complateAchieveText;

        public Text _rewardNumText;

        public Text _remainHpText;

        public Text _scoreNumText;

        Vector3 _foreGroundOriginPos;

        bool isLock;

        /// <summary>
        /// Kept in a field so the End handler can remove itself from the Spine state after it first
        /// runs.
        /// </summary>
        private Spine.AnimationState.StartEndDelegate dele;

        void Awake()
        {
            uiRoot.worldCamera = Camera.main;
        }


        void Start()
        {
            uiButton.onClick.AddListener(OnCloseWindow);

            CombatView.SummaryType = SummaryTypeEnum.Normal;
        }
        void OnDestroy()
        {
            if (_hpProgressTweener != null) _hpProgressTweener.Kill();
            if (_hpTextTweener != null) _hpTextTweener.Kill();
        }

        public void InitView()
        {
            this.isLock = true;
            foreGround.SetActive(false);

            DisplayAnimation();

            SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(SendApprovalCallBack);

        }

        private void SendApprovalCallBack(bool isSuccess, com.zenvovex.px.protocol.protobuf.BattleEvents battleEventType, string tips)
        {

            if (isSuccess)
            {

                var resultData = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultChallenge;
                // Floor is shown plus one, so a Floor of 0 displays as 1.
                _complateAchieveText.text = string.Format(TxtConst.ChallengeSummaryFloor, resultData.Floor + 1);
                _rewardNumText.text = resultData.StarCount.ToString();

                _scoreNumText.text = resultData.Score.ToString();

                // _hpMax must be set before SetHpProgress, because the first call computes the bar
                // offset from it.
                _hpMax = resultData.MaxHp;

                SetHpProgress(resultData.Hp);
            }
            else
            {
                Debug.LogError("结算发认可 报错：" + tips);
                TipsUtility.WarningTips(tips);
            }

        }


        private void DisplayAnimation()
        {
            this.backGround.color = Color.white;
            // The background is reset to opaque white and faded to 0.28 alpha over half a second.
            // Only after that do the foreground and win animation appear and clicks get accepted.
            backGround.DOFade(.28f, 0.5f).OnComplete(() =>
            {
                foreGround.SetActive(true);

                var anima = winSpine.GetComponent<SkeletonAnimation>();
                anima.loop = false;

                anima.AnimationName = "win";

                dele = (state, trackIndex) =>
                {
                    anima.state.End -= dele;
                };

                anima.state.End += dele;

                isLock = false;
            });
        }

        private void DisappearAnimation()
        {

            this.foreGround.SetActive(false);
            this.backGround.color = Color.white;
            // The object is destroyed only after the fade completes. DOTween.Kill on the
            // gameObject first stops any tweens that target it.
            backGround.DOFade(0f, 0.5f).OnComplete(() =>
            {
                this.foreGround.SetActive(true);
                DOTween.Kill(this.gameObject);
                Destroy(this.gameObject);
            });
        }

        private void OnCloseWindow()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (!this.isLock)
            {
                this.isLock = true;
                DisappearAnimation();
                GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                {
                    this.isLock = false;
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Challenge);
                }, toBlack: false);
            }

        }




        #region 血条相关

        public void InitHpProgress()
        {
            // Offset = (front width − background width) / front width × max HP × 1.3, truncated.
            // Example: front 200, background 180 and max 1000 give 0.1 × 1000 × 1.3 = 130, so the
            // slider maximum becomes 1130.
            _hpBarMaskDelta = (int)((_hpFrontTr.rect.width - _hpBgTr.rect.width) / _hpFrontTr.rect.width * _hpMax*1.3f);
            _hpSlider.maxValue = _hpMax + _hpBarMaskDelta;
        }

        public void SetHpProgress(int hpNow)
        {
            if(!_hpInited)
            {
                InitHpProgress();
                _hpInited = true;
            }
            
            _hpCurrent = hpNow;
            if (_hpCurrent < 0) _hpCurrent = 0;

            // A running bar tween is stopped together with the text tween, so both restart from
            // their current values toward the new target.
            if (_hpProgressTweener != null && _hpProgressTweener.IsActive())
            {
                _hpProgressTweener.Kill();
                _hpTextTweener.Kill();
            }


            _hpTextTweener = DOTween.To(() => { return _hpShowCurrent; },
                (x) =>
                {
                    _hpShowCurrent = x;
                    _hpText.text = _hpShowCurrent +"/"+ _hpMax;
                },
                 _hpCurrent,
                .5f
                );

            // The bar target is HP plus the offset; for example, offset 130 and HP 400 give 530.
            // At 0 HP the completion handler snaps the slider to 0 and hides the mask, so an empty
            // bar shows no offset fill.
            _hpProgressTweener = DOTween.To(() => { return _hpSlider.value; },
                (x) => { _hpSlider.value = x; },
               _hpCurrent + _hpBarMaskDelta,
                .5f
                ).OnComplete(() =>
                {
                    if (_hpCurrent > 0)
                    {
                        if (!_hpMaskImg.enabled) _hpMaskImg.enabled = true;
                    }
                    else
                    {
                        _hpSlider.value = _hpCurrent;
                        _hpMaskImg.enabled = false;
                    }
                });
        }
        #endregion

     
    }

}
