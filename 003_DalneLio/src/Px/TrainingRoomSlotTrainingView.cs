/*
 * Drives a slot where a hero is training. It loads and fades in the hero's Spine character and
 * plays an attack-and-idle cycle whose hit events make the shared scarecrow react. It also shows
 * the hero's level and an experience bar. Init must be called first with the slot data, index and
 * scarecrow, because every other method reads the stored model. Tapping the slot opens the hero
 * picker to replace the hero. After the server accepts, or when Summry is called, PlayDoneAni
 * walks the bar through each gained level and then to the new rate.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 正在训练逻辑
    /// </summary>
    public class TrainingRoomSlotTrainingView : MonoBehaviour
    {
        /// <summary>
        /// The number of completed attacks before the shorter pause is used; State_Complete resets
        /// the count when it reaches this value.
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
        private Text _expInfo;
        [SerializeField]
        private GameObject _change;
        [SerializeField]
        private GameObject _progress;
        [SerializeField]
        private GameObject _graphicRoot;


        private int showLevel;
        /// <summary>
        /// Setting this also writes the number to the level label, so the level-up tweens only need
        /// to increment it.
        /// </summary>
        private int _showLevel { get { return showLevel; } set { showLevel = value; _level.text = showLevel.ToString(); } }

        [SerializeField]
        private Image _expProgressFont;
        [SerializeField]
        private Image _expProgressExcept;
        /// <summary>
        /// Full bar widths, captured in Awake. The bar is drawn by setting sizeDelta.x to a rate
        /// between 0 and 1 times this width.
        /// </summary>
        private float _expProgressFontInitWidth;
        private float _expProgressExceptInitWidth;
        private float _timeProgressInitWidth;

        private int _index;

        private TrainPostionStatus _preTrainingStatus = TrainPostionStatus.Idle;

        private GuildTrainPostionData _locationModel;

        void Awake()
        {
            // Read before any Init shrinks the bar, so these values hold the prefab's full widths.
            _expProgressFontInitWidth = _expProgressFont.rectTransform.sizeDelta.x;
            _expProgressExceptInitWidth = _expProgressExcept.rectTransform.sizeDelta.x;

            _collider = GetComponent<BoxCollider>();
            EasyTouch.On_SimpleTap += OnSimpleTap;
        }

        void OnDestroy()
        {
            EasyTouch.On_SimpleTap -= OnSimpleTap;
        }

        /// <summary>
        /// A training slot loops the attack animation and a locked slot loops idle. Any other
        /// status keeps whatever animation is playing.
        /// </summary>
        private void PlayHeroAni()
        {
            if (_locationModel.PostionStatus == TrainPostionStatus.Training)
                _heroSkeletonAnimation.state.SetAnimation(0, "attack", true);
            else if (_locationModel.PostionStatus == TrainPostionStatus.Locked)
                _heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
        }

        public void Init(GuildTrainPostionData locationModel, int index, SkeletonAnimation aniScarecrow)
        {
            _aniScarecrow = aniScarecrow;
            _index = index;
            // Both values are cast to float so the division is not integer division. For example,
            // 30 of 120 exp gives 0.25, which is a quarter of the full width.
            float fillFont = (float)locationModel.Hero.HeroData.CurrentExp / (float)locationModel.Hero.HeroData.MaxExp;
            _expProgressFont.rectTransform.sizeDelta = new Vector2(fillFont * _expProgressFontInitWidth, _expProgressFont.rectTransform.sizeDelta.y);
            _expProgressExcept.gameObject.SetActive(false);
            _expInfo.text = locationModel.Hero.HeroData.CurrentExp + "/" + locationModel.Hero.HeroData.MaxExp;
            _preTrainingStatus = locationModel.PostionStatus;
            _locationModel = locationModel;
            _collider.enabled = true;
            _progress.SetActive(true);
            _showLevel = locationModel.Hero.HeroData.Level;
            // The character loads asynchronously. The skeleton, the fade and the animation hooks
            // exist only after LoadCharacter finishes.
            StartCoroutine(LoadCharacter(locationModel.Hero, index));
        }

        /// <summary>
        /// 这里播放加经验的动画,设置进度条长度
        /// </summary>
        /// <param name="increment"></param>
        private IEnumerator PlayDoneAni(ExpLevelIncrement increment, Action onFinish)
        {
            _progress.SetActive(true);
            // The bar always starts from the old rate, whatever it showed before.
            _expProgressFont.rectTransform.sizeDelta = new Vector2(increment.OldExpRate * _expProgressFontInitWidth, _expProgressFont.rectTransform.sizeDelta.y);
            float oldExpRate = increment.OldExpRate;
            float newExpRate = increment.NewExpRate;
            int incrementLevel = increment.LevelIncrement;
            bool canNext = false;
            // Example: an old rate of 0.6, a new rate of 0.3 and two levels. The bar fills from
            // 0.6 to full and adds a level. It then runs one 0-to-full loop that adds the second
            // level, resets to empty, and finally tweens to 0.3.
            if (incrementLevel > 0)
            {
                int count = 0;//0-LevelIncrement需要播放没升一级的动画，先播放到头,然后一级一级播放（到最后说不定有个尾巴动画）
                DOTween.To(() => _expProgressFont.rectTransform.sizeDelta.x, x => _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y), _expProgressFontInitWidth, 0.5f)
                 .OnComplete(delegate ()
                 {
                     _showLevel = _showLevel + 1;
                     count++;
                     // When more levels remain, the rest are played as one looping tween;
                     // OnStepComplete adds a level at the end of each loop.
                     if (count < incrementLevel)
                     {
                         _expProgressFont.rectTransform.sizeDelta = new Vector2(0, _expProgressFont.rectTransform.sizeDelta.y);
                         DOTween.To(() => _expProgressFont.rectTransform.sizeDelta.x, x => _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y), _expProgressFontInitWidth, 0.5f)
                                 .SetLoops(incrementLevel - count)
                                 .OnStepComplete(() =>
                                 {
                                     _showLevel = _showLevel + 1;
                                 })
                                 .OnComplete(() =>
                                 {
                                     canNext = true;
                                     _expProgressFont.rectTransform.sizeDelta = new Vector2(0, _expProgressFont.rectTransform.sizeDelta.y);
                                 });
                     }
                     else
                     {
                         canNext = true;
                     }
                 });
            }
            else
            {
                canNext = true;
            }

            // The tween callbacks run outside this coroutine, so it polls once per frame until one
            // of them sets canNext.
            while (!canNext)
            {
                yield return null;
            }
            // onFinish is invoked directly when the bar reaches the new rate, so callers must pass
            // a non-null action.
            DOTween.To(() => _expProgressFont.rectTransform.sizeDelta.x, x => _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y), newExpRate * _expProgressFontInitWidth, 0.5f)
                .OnComplete(() => onFinish());
        }

        /// <summary>
        /// Unlike the add slot, a tap here always goes to the picker, so the training hero can be
        /// replaced.
        /// </summary>
        private void OnSimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                _collider.enabled = false;
                OnAddHero();
            }
        }

        /// <summary>
        /// Plays the gain animation for an increment supplied from outside. The exp label is hidden
        /// during the animation and refilled from the stored model when the bar finishes.
        /// </summary>
        public void Summry(ExpLevelIncrement increment)
        {
            _expInfo.gameObject.SetActive(false);
            StartCoroutine(PlayDoneAni(increment, () =>
            {
                Debug.Log("Finish");
                _expInfo.gameObject.SetActive(true);
                _expInfo.text = _locationModel.Hero.HeroData.CurrentExp + "/" + _locationModel.Hero.HeroData.MaxExp;
            }));
        }

        /// <summary>
        /// On success, RefreshSlot is called only after the bar animation has finished.
        /// </summary>
        private void ChooseCallBack(ResponseInfo info, ExpLevelIncrement increment)
        {
            if (info.Status == RequestStatus.SUCCESS)
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                _expInfo.gameObject.SetActive(false);
                StartCoroutine(PlayDoneAni(increment, () =>
                {
                    Debug.Log("Finish");
                    _expInfo.gameObject.SetActive(true);
                    _expInfo.text = _locationModel.Hero.HeroData.CurrentExp + "/" + _locationModel.Hero.HeroData.MaxExp;
                    GuildTrainingView.Instance.RefreshSlot(_index);
                }));
            }
        }


        /// <summary>
        /// Collects the ids of heroes already placed in any slot, meaning those with a hero set and
        /// a HeroId above -1, and passes them to the picker. Only the close lock guards this path;
        /// the static choosing flag is not checked.
        /// </summary>
        private void OnAddHero()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            var datas = SingletonBase<GuildTrainingModel>.Instance.TrainPostionDatas;
            List<int> currentShowIds = new List<int>();
            for (int i = 0; i < datas.Count; i++)
            {
                if (datas[i].Hero != null && datas[i].HeroId > -1)
                {
                    currentShowIds.Add(datas[i].HeroId);
                }
            }
            if (!GuildTrainingView.Instance.IsCloseLock)
            {
                GuildTrainingView.Instance.IsCloseLock = true;
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam,
                    SelectTeamRootView.CreateParam(new HeroGlobalStatus[1], new[] { HeroGlobalStatus.ExpMax, HeroGlobalStatus.Training },
                        new[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id },
                        OnChooseFinish,
                        currentShowIds.ToArray(), 1, saveButtonText: I2.Loc.ScriptLocalization.Get("View-Training/SelectTeamSaveBtnText")));
            }
        }

        /// <summary>
        /// A negative id sends nothing, but the lock and the collider are released either way.
        /// </summary>
        private void OnChooseFinish(int heroIds)
        {
            if (heroIds >= 0)
            {
                SingletonBase<GuildTrainingModel>.Instance.GuildTrainStart(_index, heroIds, ChooseCallBack);
            }
            GuildTrainingView.Instance.IsCloseLock = false;
            _collider.enabled = true;
        }


        /// <summary>
        /// Loads the prefab named by the hero template under Const.CharacterPrefab, replaces any
        /// earlier character, and places the new one at the root's origin, scaled by the template.
        /// </summary>
        private IEnumerator LoadCharacter(HeroModel heroModel, int index)
        {
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            yield return request;

            // The old character is destroyed only after the new asset has loaded, so it stays
            // visible while loading.
            if (_heroGraphic != null)
                Destroy(_heroGraphic);
            _heroGraphic = (GameObject)Instantiate(request.asset);
            _heroGraphic.transform.SetParent(_graphicRoot.transform, false);
            _heroSkeletonAnimation = _heroGraphic.GetComponent<SkeletonAnimation>();
            _heroGraphic.transform.localPosition = Vector3.zero;
            _heroGraphic.transform.localScale = Vector3.one * heroModel.HeroTemplate.Scale;


            // FadeIn reads _heroSkeletonAnimation, so it can only run after the component lookup
            // above.
            FadeIn(0.7f);

            // The render queue grows with the slot index, so slot 0 gets 3002 and slot 1 gets
            // 3003. The hooks and the first animation wait for this coroutine to finish.
            yield return StartCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic.gameObject, 3002 + index, null));
            _heroSkeletonAnimation.state.Event += OnBehitEvent;
            PlayHeroAni();
            _heroSkeletonAnimation.state.Complete += State_Complete;
        }

        /// <summary>
        /// When the attack animation fires its hit event, the scarecrow plays its reaction once
        /// without looping.
        /// </summary>
        private void OnBehitEvent(Spine.AnimationState state, int trackIndex, Spine.Event e)
        {
            if (state.GetCurrent(trackIndex).animation.name.Equals("attack") && e.Data.name.Equals("hit"))
            {
                _aniScarecrow.state.SetAnimation(0, "ani", false);
            }
        }



        /// <summary>
        /// Each completed attack switches to idle and queues one more attack. The first completion
        /// waits 5 seconds and the second waits 2 seconds and resets the count, so the delays
        /// alternate 5, 2, 5, 2.
        /// </summary>
        private void State_Complete(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            if (_locationModel.PostionStatus == TrainPostionStatus.Training)
            {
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


        /// <summary>
        /// The sorting order is raised to 1 for the length of the fade and set back to 0 when it
        /// ends.
        /// </summary>
        public void FadeIn(float time)
        {
            _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(_heroSkeletonAnimation, time, false, () =>
            {
                _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 0;
            });
        }

        public void FadeOut(float time)
        {
            // FadeOut can be called from the slot before any character has loaded, in which case
            // it does nothing.
            if(_heroSkeletonAnimation == null)
            {
                return;
            }
            _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(_heroSkeletonAnimation, time, true, () =>
            {
                _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 0;
            });
        }
    }
}
