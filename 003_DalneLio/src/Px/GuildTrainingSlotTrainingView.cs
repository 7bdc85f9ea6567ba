/*
 * Drives one guild training position: its progress and result panels, a quick-finish button, and a
 * Spine hero that attacks a shared scarecrow. Init uses the position's status to choose which
 * panels show and whether the tap collider is on. Update polls the same model each frame,
 * refreshing the time bar while training and re-running Init once the status turns Done. Tapping a
 * finished position asks the model to collect the result; a coroutine then plays the experience
 * and level-up animation before the training view refreshes the slot. _preTrainingStatus is
 * written only by Init, which limits the Done re-init to one per change.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using System.Collections;
using Assets.Scripts.Guild;
using DG.Tweening;

namespace DalneLio.Px
{
    public class GuildTrainingSlotTrainingView : MonoBehaviour
    {
        /// <summary>
        /// Number of attacks counted before the shorter pause; see State_Complete.
        /// </summary>
        private const int MaxAttack = 2;
        private GameObject _heroGraphic;
        private SkeletonAnimation _heroSkeletonAnimation;
        private SkeletonAnimation _aniScarecrow;
        private BoxCollider _collider;
        private int _currentAttackCount;
        [SerializeField]
        private Text _level;
        [SerializeField]
        private GameObject _done;
        [SerializeField]
        private GameObject _progress;
        [SerializeField]
        private GameObject _Info;
        [SerializeField]
        private GameObject _graphicRoot;
        // 级别
        private int showLevel;
        /// <summary>
        /// Setting this also writes the value to _level, so each level step in the done animation
        /// updates the label at once.
        /// </summary>
        private int _showLevel
        {
            get
            {
                return showLevel;
            }
            set
            {
                showLevel = value;
                _level.text = showLevel.ToString();
            }
        }
        [SerializeField]
        private Image _expProgressFont;
        [SerializeField]
        private Image _expProgressExcept;
        [SerializeField]
        private Image _timeProgress;
        [SerializeField]
        private Text _lastTime;
        [SerializeField]
        private Text _quickDoneCost;
        [SerializeField]
        private Button _btQuickDone;

        // 经验进度长度
        private float _expProgressFontInitWidth = 0;
        private float _expProgressExceptInitWidth = 0;
        // 时间进度长度
        private float _timeProgressInitWidth = 0;
        // 训练位置
        private int _index = 0;
        // 训练
        private GuildTrainPostionData _locationModel;
        // 之前训练状态（用于区分训练完成）
        private TrainPostionStatus _preTrainingStatus = TrainPostionStatus.Idle;
        /// <summary>
        /// The widths read here are taken as full-bar widths, and every later bar width is a rate
        /// or fraction times them. They must therefore be captured before any bar is resized.
        /// </summary>
        private void Awake()
        {
            _expProgressFontInitWidth = _expProgressFont.rectTransform.sizeDelta.x;
            _expProgressExceptInitWidth = _expProgressExcept.rectTransform.sizeDelta.x;
            _timeProgressInitWidth = _timeProgress.rectTransform.sizeDelta.x;
            _collider = GetComponent<BoxCollider>();
            // EasyTouch raises this event for taps anywhere, so OnSimpleTap filters by the picked
            // object. OnDestroy removes the handler again so the static event does not keep
            // calling a destroyed view.
            EasyTouch.On_SimpleTap += OnSimpleTap;
            _btQuickDone.onClick.AddListener(OnClickQuickDone);
        }
        private void OnDestroy()
        {
            EasyTouch.On_SimpleTap -= OnSimpleTap;
            _btQuickDone.onClick.RemoveAllListeners();
        }
        private void PlayHeroAni()
        {
            // Training loops the attack animation and Done loops idle; Idle leaves the current
            // animation as it is.
            if (_locationModel.PostionStatus == TrainPostionStatus.Training)
            {
                _heroSkeletonAnimation.state.SetAnimation(0, "attack", true);
            }
            else if (_locationModel.PostionStatus == TrainPostionStatus.Done)
            {
                _heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
            }

        }
        public void Init(GuildTrainPostionData locationModel, int index, SkeletonAnimation aniScarecrow)
        {

            _aniScarecrow = aniScarecrow;
            _index = index;
            _quickDoneCost.text = locationModel.QuickCost.ToString();
            _preTrainingStatus = locationModel.PostionStatus;
            _locationModel = locationModel;
            // Only a Done position gets its collider enabled, which makes Done the only state that
            // can be tapped to collect. The Done branch leaves _progress as it is; PlayDoneAni is
            // what shows it.
            if (locationModel.PostionStatus == TrainPostionStatus.Done)
            {
                _done.SetActive(true);
                _collider.enabled = true;
                _Info.SetActive(false);
            }
            else
            {
                _progress.SetActive(false);
                _collider.enabled = false;
                _done.SetActive(false);

                _Info.SetActive(true);
            }
        }
        private void OnClickQuickDone()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            // The result comes back through QuickDoneCallBack.
            _locationModel.SpeedUpTraining(QuickDoneCallBack);
        }
        private IEnumerator PlayDoneAni(Action onFinish)
        {
            _Info.SetActive(false);
            _progress.SetActive(true);
            //重置经验进度条长度为老等级
            _expProgressFont.rectTransform.sizeDelta = new Vector2(_locationModel.IncrementExp.OldExpRate * _expProgressFontInitWidth, _expProgressFont.rectTransform.sizeDelta.y);
            // Trace with full width 200, OldExpRate 0.6, LevelIncrement 3 and NewExpRate 0.3: the
            // bar starts at 120 and grows to 200 (level +1). It then restarts from 0 and fills
            // twice more as one looped tween (level +1 per loop), is reset to 0, and finally grows
            // to 60. With no level gained, the bar moves straight from 120 to 60.
            var oldExpRate = _locationModel.IncrementExp.OldExpRate;
            var newExpRate = _locationModel.IncrementExp.NewExpRate;
            var increment = _locationModel.IncrementExp.LevelIncrement;
            //经验条动画是否播放完成
            bool canNext = false;
            // 有升级就增加进图条内容
            if (increment > 0)
            {
                // count includes the first fill, so the looped tween runs increment − count more
                // times.
                var count = 0;
                // 经验条增长第一个阶段
                DOTween.To(() => _expProgressFont.rectTransform.sizeDelta.x, (x) =>
                {
                    _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y);
                },
                _expProgressFontInitWidth, 0.5f).OnComplete(() =>
               {
                   _showLevel += 1;
                   count++;
                   // With exactly one level gained there is no loop, and the bar goes straight
                   // back to 0 for the final stage.
                   if (count < increment)
                   {
                       // 更新经验条的1阶段长度（满）
                       _expProgressFont.rectTransform.sizeDelta = new Vector2(0, _expProgressFont.rectTransform.sizeDelta.y);
                       // OnStepComplete fires after each loop and OnComplete after the last one.
                       // The looped tween therefore adds the remaining levels and only then lets
                       // the coroutine continue.
                       DOTween.To(() => _expProgressFont.rectTransform.sizeDelta.x, (x) =>
                       {
                           _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y);
                       },
                          _expProgressFontInitWidth, 0.5f).SetLoops(increment - count, LoopType.Restart).OnStepComplete(() =>
                          {
                              _showLevel += 1;
                          }).OnComplete(() =>
                          {
                              canNext = true;
                              _expProgressFont.rectTransform.sizeDelta = new Vector2(0, _expProgressFont.rectTransform.sizeDelta.y);
                          });
                   }
                   else
                   {
                       canNext = true;
                       _expProgressFont.rectTransform.sizeDelta = new Vector2(0, _expProgressFont.rectTransform.sizeDelta.y);
                   }
               });
            }
            else
            {
                canNext = true;
            }
            // 等升级动画播放完以后继续（不想写回调）
            while (!canNext)
            {
                // canNext is set only inside tween callbacks, so the coroutine checks it once per
                // frame until the level-up stage is over.
                yield return null;
            }
            // 经验条增长最后阶段
            DOTween.To(() => _expProgressFont.rectTransform.sizeDelta.x, (x) =>
            {
                _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y);
            },
            newExpRate * _expProgressFontInitWidth, 0.5f).OnComplete(() =>
            {
                // onFinish runs only after the bar reaches its new rate.
                onFinish();
            });
        }
        /// <summary>
        /// 刷新时间进度
        /// </summary>
        private void UpdateTimeProgress()
        {
            // The bar width is derived from LastTime on each call, and a LastTime of 0 gives the
            // full cached width. The remaining-time text and the quick cost text are rewritten as
            // well.
            var temp = _timeProgressInitWidth * (1 - (float)_locationModel.LastTime / 1f);
            _timeProgress.rectTransform.sizeDelta = new Vector2(temp, _timeProgress.rectTransform.sizeDelta.y);
            _lastTime.text = TimeCenter.GetDateTimeBySeconds(_locationModel.LastTime);
            _quickDoneCost.text = _locationModel.QuickCost.ToString();
        }
        private void Update()
        {
            // This runs every frame with no change check, so the time bar and texts follow the
            // model continuously while training.
            if (_locationModel.PostionStatus == TrainPostionStatus.Training)
            {
                UpdateTimeProgress();
            }
            // Init copies the status into _preTrainingStatus, so this fires once when Training
            // turns Done and not again on later frames.
            if (_locationModel.PostionStatus == TrainPostionStatus.Done && _preTrainingStatus == TrainPostionStatus.Training)
            {
                Init(_locationModel, _index, _aniScarecrow);
            }
        }
        /// <summary>
        /// 接受训练
        /// </summary>
        private void OnSimpleTap(Gesture gesture)
        {
            // Taps on other objects are ignored. The collider is switched off before the request
            // so the position cannot be collected twice while waiting.
            if (gesture.pickedObject == gameObject)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
                _collider.enabled = false;
                _locationModel.TrainingDone(AcceptDoneCallBack);
            }
        }
        /// <summary>
        /// 接受完成回调
        /// </summary>
        private void AcceptDoneCallBack(bool isSuccess, string str)
        {
            // Failure changes nothing here. On success, the slot is refreshed through
            // GuildTrainingView only after the done animation has finished.
            if (isSuccess)
            {
                StartCoroutine(PlayDoneAni(() =>
                {
                    GuildTrainingView.Instance.RefreshSlot(_index);

                }));
            }
        }

        private void QuickDoneCallBack(bool isSuccess, string str)
        {
            if (isSuccess)
            {
                // The top UI is refreshed because the speed-up has a shown cost. Re-running Init
                // then lays out the panels for the model's status after the call.
                Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                Init(_locationModel, _index, _aniScarecrow);
            }
            else
            {
                TipsUtility.WarningTips(str);
            }
        }
        /// <summary>
        /// Loads the hero prefab asynchronously and replaces any previous hero graphic. Only after
        /// the render queue registration finishes does it hook the Spine events and start the
        /// status animation. The queue value 3002 + index varies with the position's index.
        /// </summary>
        private IEnumerator LoadCharacter(HeroModel heroModel, int index)
        {
            var request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            yield return request;
            if (_heroGraphic != null)
            {
                Destroy(_heroGraphic);
            }
            _heroGraphic = Instantiate(request.asset) as GameObject;
            _heroGraphic.transform.SetParent(_graphicRoot.transform, false);
            _heroSkeletonAnimation = _heroGraphic.GetComponent<SkeletonAnimation>();
            _heroGraphic.transform.localPosition = Vector3.zero;
            _heroGraphic.transform.localScale = Vector3.one * heroModel.HeroTemplate.Scale;
            FadeIn(0.7f);
            // 添加renderder注册，框架代码统一添加
            yield return StartCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic.gameObject, 3002 + index, null));
            // The hit event drives the scarecrow, and Complete schedules the pauses between
            // attacks. Both are attached only after _heroSkeletonAnimation is set.
            _heroSkeletonAnimation.state.Event += new Spine.AnimationState.EventDelegate(OnBehitEvent);
            PlayHeroAni();
            _heroSkeletonAnimation.state.Complete += State_Complete;
        }

        private void OnBehitEvent(Spine.AnimationState state, int trackIndex, Spine.Event e)
        {
            // The scarecrow plays its animation once, and only for a hit event raised during the
            // attack animation.
            if (state.GetCurrent(trackIndex).animation.name.Equals("attack"))
            {
                if (e.Data.name.Equals("hit"))
                {
                    _aniScarecrow.state.SetAnimation(0, "ani", false);
                }
            }
        }

        private void State_Complete(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            if (_locationModel.PostionStatus == TrainPostionStatus.Training)
            {
                // Trace from _currentAttackCount 0: the first attack completes, the count becomes
                // 1, and the next attack is queued after a 5 second idle. When the second attack
                // completes, the count reaches MaxAttack, the next attack follows a 2 second idle,
                // and the count resets to 0.
                if (state.GetCurrent(trackIndex).ToString().Equals("attack"))
                {
                    _currentAttackCount++;
                    if (_currentAttackCount >= MaxAttack)
                    {
                        _heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
                        _heroSkeletonAnimation.state.AddAnimation(0, "attack", false, 2f);
                        _currentAttackCount = 0;
                    }
                    else
                    {
                        _heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
                        _heroSkeletonAnimation.state.AddAnimation(0, "attack", false, 5f);
                    }
                }
            }
        }
        public void FadeIn(float time)
        {
            // The sorting order is 1 during the fade and goes back to 0 when the fade callback
            // runs. FadeIn has no null check, so the hero must already be loaded; LoadCharacter
            // calls it right after setting _heroSkeletonAnimation.
            _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 1;
            _heroSkeletonAnimation.SkeletonAnimationFade(time, false, () =>
            {
                _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 0;
            });
        }
        public void FadeOut(float time)
        {
            // Returns early when no hero has been loaded yet, so the slot view can call FadeOut
            // before the hero exists.
            if (_heroSkeletonAnimation == null)
            {
                return;
            }
            _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 1;
            _heroSkeletonAnimation.SkeletonAnimationFade(time, true, () =>
            {
                _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 0;

            });
        }
    }
}
