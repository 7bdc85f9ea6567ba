/*
 * Drives the challenge tower screen. On spawn it clears old enemy areas, builds one for the
 * model's current floor, and refreshes the hero, floor and currency UI. Advancing a floor spawns
 * the next floor's area, slides it, the current area and the background down 1080 units over two
 * seconds, then destroys the old area, steps the model up and refreshes. Team building keeps a
 * four-slot array of hero ids, with -1 for an empty slot, and pushes edits back to
 * ChallengeManagerModel. HP changes tween both a slider and a "current/max" text over 0.8 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;
using Spine.Unity;
using DalneLio.Px.Guild;
using DalneLio.Px.Item;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ChallengeView : NodeView
    {

        [SerializeField] private RectTransform _backGround;
        [SerializeField] private RectTransform _front;
        [SerializeField] private SkeletonAnimation _gearSkeletonAnimation;
        [SerializeField] private Button _btClose;
        [SerializeField] private Transform _heroAddRoot;
        [SerializeField] private Transform _heroInfoUI;
        [SerializeField] private Transform _windowsRoot;
        [SerializeField] private Transform _enemyAddRoot;
        [SerializeField] private Transform _currentEnemyAddPos;
        [SerializeField] private Transform _nextEnemyAddPos;
        [SerializeField] private Transform[] _heroAddSlots;
        [SerializeField] private Text _atkText;
        [SerializeField] private Text _defText;
        [SerializeField] private Text _floorValue;
        [SerializeField] private Text _starText;
        [SerializeField] private Text _goldText;
        [SerializeField] private Text _scoreText;
        [SerializeField] private Image _floorPointPos;
        [SerializeField] private Image _floorProgress;
        [SerializeField] private Image _mask;
        [SerializeField] private Image _floorBoardArrow;
        /// <summary>
        /// Extra slider range from InitHpProgress, based on the width gap between the front and
        /// background bars; it is added to both the slider maximum and the tween target.
        /// </summary>
        private int _hpBarMaskDelta;
        private int _hpMax;
        private int _hpCurrent;
        /// <summary>
        /// HP value the text currently shows while it tweens toward _hpCurrent; the text tweener
        /// reads and writes it on each step.
        /// </summary>
        private int _hpShowCurrent;
        private float _hpProgressInitWidth;
        /// <summary>
        /// Starting Y of the floor marker, captured by InitFloorUI, so later calls offset from this
        /// stored value rather than from an already moved position.
        /// </summary>
        private float _floorPointPosInitY;
        /// <summary>
        /// Enemy area for the current floor; when an UpFloor slide completes it is destroyed and
        /// replaced by the next floor's area.
        /// </summary>
        private ChallengeEnemyAreaView currentEnemyArea;
        [SerializeField] private GameObject EnemyArenaPrefab;
        [SerializeField] private GameObject _teamCreatePannel;
        /// <summary>
        /// Instantiated hero models, indexed like _heroAddSlots; LoadHeroGraphics destroys a slot's
        /// previous model before it fills that slot again.
        /// </summary>
        private GameObject[] _heroGraphics;
        private Transform _rewardWindow;
        [SerializeField] private ChallengeTeamRoleHeadItemView[] _roleHeadItemViews;
        [SerializeField] private Text _combatRating;
        [SerializeField] private Button _quickSetTeam;
        private const float _floorSpeed = 2f;
        private SkeletonAnimation[] _heroSkeletonAnimations;
        [SerializeField] private GameObject _bottomUIGo;
        [SerializeField] private ChallengeRewardHistory _historyWindow;
        [SerializeField] private ChallengeSkipView _skipView;
        [SerializeField] private ButtonSpriteGroup _buttonSprite;
        [SerializeField] private ChallengeTopRankingWindow _rankingWindow;

        private Tweener _hpProgressTweener;
        private Tweener _hpTextTweener;
        /// <summary>
        /// Marks an empty slot in _selectedTeam; every loop over the team skips slots holding it.
        /// </summary>
        private const int HeroNotSelecetedFlag = -1;

        [SerializeField, Header("New hp")]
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

        public bool IsSliding { get; private set; }
        /// <summary>
        /// Static flag, so it is shared across instances; OnSelectHero opens the selection view
        /// only while it is false.
        /// </summary>
        private static bool _isChooseing;
        /// <summary>
        /// Finds the scene's ChallengeView on first access and caches it; if none exists it logs an
        /// error and returns null.
        /// </summary>
        public static ChallengeView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(ChallengeView)) as ChallengeView;
                    if (_instance == null)
                        Debug.LogError("An _instance of " + typeof(ChallengeView) +
                                       " is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }
        private static ChallengeView _instance;
        /// <summary>
        /// One hero id per team slot, or HeroNotSelecetedFlag; InitSelectedTeam builds it, and
        /// quick set and per-slot selection edit it.
        /// </summary>
        private int[] _selectedTeam;

        private void Awake()
        {
            // Gives this view's canvas the main camera as its camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        void OnEnable()
        {
            // The tap handler is added here and removed in OnDisable, so it stays attached only
            // while the view is enabled.
            EasyTouch.On_SimpleTap += EasyTouchOnSimpleTap;
        }

        void OnDestroy()
        {
            // Stops any running HP tweens so their setters stop writing to this view's slider and
            // text after it is destroyed.
            if (_hpProgressTweener != null)
            {
                _hpProgressTweener.Kill();
            }
            if (_hpTextTweener != null)
            {
                _hpTextTweener.Kill();
            }
        }

        void Init()
        {
            // Builds the enemy area before the UI refresh; after a battle return this also starts
            // an UpFloor slide, and its completion refreshes the UI again.
            InitEnemyArena();
            Refresh();
        }

        void InitEnemyArena()
        {
            // Destroys every child except the two anchor transforms, matched by name; Destroy
            // takes effect at the end of the frame, so childCount and the indices stay stable
            // during the loop.
            for (int i = 0; i < _enemyAddRoot.childCount; i++)
            {
                if (!_enemyAddRoot.GetChild(i).gameObject.name.Equals(_currentEnemyAddPos.name)
                    && !_enemyAddRoot.GetChild(i).gameObject.name.Equals(_nextEnemyAddPos.name))
                {
                    Destroy(_enemyAddRoot.GetChild(i).gameObject);
                }
            }
            // The fresh area sits at the current-floor anchor and shows CurrentFloor.
            GameObject go = Utils.AddChild(_enemyAddRoot.gameObject, EnemyArenaPrefab);
            go.transform.localPosition = _currentEnemyAddPos.localPosition;
            currentEnemyArea = go.GetComponent<ChallengeEnemyAreaView>();
            currentEnemyArea.Init(this, ChallengeManagerModel.Instance.CurrentFloor);

            // A battle return is used once: the flag is cleared and the view advances straight to
            // the next floor.
            if (ChallengeManagerModel.Instance.IsBattleReturn)
            {
                ChallengeManagerModel.Instance.IsBattleReturn = false;
                UpFloor();
            }
        }

        private void OnSelectHero()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_isChooseing == false)
            {
                _isChooseing = true;
                // The screen is dimmed and the front panel hidden before the selection view opens;
                // the request uses the same filters and sort rules as ChangeTeamButtonClickHandle,
                // but an empty preselected list and 4 where that method passes 1.
                FadeInMask();
                _front.gameObject.SetActive(false);
                _windowsRoot.gameObject.SetActive(true);
				Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(new HeroGlobalStatus[] { HeroGlobalStatus.Unlocked }, new HeroGlobalStatus[] { HeroGlobalStatus.ChallengeDead },
						new HeroSortRule[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id }, OnChooseFinish, new int[] { }, 4, false));
            }
        }

        public void FadeOutMask(System.Action onFadeFinish=null)
        {
            // Reverses FadeInMask over the same 0.5 s. The front fades back to opaque and the mask
            // to transparent; only when the mask fade ends does the optional callback run and the
            // mask get deactivated.
            _front.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
            _mask.DOFade(0, 0.5f).OnComplete(() => 
            {
                if (onFadeFinish != null)
                {
                    onFadeFinish();
                }
                _mask.gameObject.SetActive(false);
            });
        }

        public void FadeInMask()
        {
            _front.GetComponent<CanvasGroup>().DOFade(0, 0.5f);
            _mask.gameObject.SetActive(true);
            // Alpha is reset to 0 before fading to 0.6, so each call starts from fully transparent
            // even if an earlier fade left the mask partly visible.
            _mask.color = new Color(1, 1, 1, 0);
            _mask.DOFade(0.6f, 0.5f);
        }

        public void UpFloor()
        {            
            // The next area is spawned before the top-floor check. On the top floor the method
            // returns right after spawning, with no slide, no model update and no refresh.
            GameObject enemyArena = Utils.AddChild(_enemyAddRoot.gameObject, EnemyArenaPrefab);
            enemyArena.transform.localPosition = _nextEnemyAddPos.localPosition;
			if (!ChallengeManagerModel.Instance.CheckIsTopFloor())
            {
				enemyArena.GetComponent<ChallengeEnemyAreaView>().Init(this, ChallengeManagerModel.Instance.CurrentFloor + 1);
            }
            else
            {
                return;
            }

            // All three tweens move down 1080 over 2 s in step, so the new area keeps its offset
            // from the current one while both slide.
            _gearSkeletonAnimation.state.SetAnimation(0, "ani", true);
            _backGround.DOLocalMoveY(-1080f, 2f);
            _floorBoardArrow.gameObject.SetActive(true);
            enemyArena.transform.DOLocalMoveY(enemyArena.transform.localPosition.y - 1080f, 2f);
            // IsSliding follows only the current area's tween: it is true from that tween's start
            // until its cleanup finishes.
            currentEnemyArea.transform.DOLocalMoveY(currentEnemyArea.transform.localPosition.y - 1080f, 2f).OnStart(()=>
            {
                IsSliding = true;
            }).OnComplete(() =>
            {
                // Cleanup order: drop the old area, snap the background back to the origin,
                // promote the new area and stop the gear. The model then advances before
                // RefreshUI, so the floor text shows the new floor.
                Destroy(currentEnemyArea.gameObject);
                _backGround.transform.localPosition = Vector3.zero;
                currentEnemyArea = enemyArena.GetComponent<ChallengeEnemyAreaView>();
                _gearSkeletonAnimation.state.ClearTracks();
                _floorBoardArrow.gameObject.SetActive(false);
                ChallengeManagerModel.Instance.UpFloor();
                RefreshUI();
                IsSliding = false;
            });
        }

        /// <summary>
        /// 是否至少选上了一个英雄
        /// </summary>
        /// <returns></returns>
        public bool IsSelectedHero()
        {
            // A null or zero-length team counts as having no hero.
            if (_selectedTeam == null || _selectedTeam.Length <= 0)
            {
                return false;
            }
            bool haveSelected = false;
            // Returns true at the first slot that is not empty; for example {-1, 12, -1, -1} gives
            // true.
            for (int i = 0; i < _selectedTeam.Length; i++)
            {
                if (_selectedTeam[i] != HeroNotSelecetedFlag)
                {
                    haveSelected = true;
                    break;
                }
            }
            return haveSelected;
        }

        private void OnChooseFinish(int heroIds)
        {
        }

        /// <summary>
        /// 刷新全部UI
        /// </summary>
        void Refresh()
        {
            // Hero models load asynchronously, and only when the model already has a team; the UI
            // setup below runs at once without waiting for them.
            if (ChallengeManagerModel.Instance.IsAlreadyChooseHeros())
            {
                StartCoroutine(LoadHeroGraphics(ChallengeManagerModel.Instance.GetCurrentHeroModels()));
            }
            
            // Unlike RefreshUI, this also rebuilds _selectedTeam from the model.
            InitHerosUI();
            InitFloorUI();
            InitSelectedTeam();
            _historyWindow.RefreshRedDotState();
        }

        //刷新基础UI
        public void RefreshUI()
        {
            InitHerosUI();
            InitFloorUI();
            _historyWindow.RefreshRedDotState();
        }

        void EasyTouchOnSimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject != null)
            {                
            }
        }

        private void InitHerosUI()
        {
            // The bottom bar is hidden whenever the team creation panel is open.
            _bottomUIGo.SetActive(!_teamCreatePannel.activeSelf);
            if (ChallengeManagerModel.Instance.IsAlreadyChooseHeros())
            {
                _heroInfoUI.gameObject.SetActive(true);
                // The current and shown values are set to the maximum first, so the HP text tweens
                // down from full toward HeroHp.
                _hpMax = ChallengeManagerModel.Instance.TeamMaxHp;
                _hpCurrent = _hpMax;
                _hpShowCurrent = _hpCurrent;
                SetHpProgress(ChallengeManagerModel.Instance.HeroHp);
            }
            else
            {
                _heroInfoUI.gameObject.SetActive(false);
            }
            _starText.text = ChallengeManagerModel.Instance.Stars.ToString();
            _goldText.text = BagModel.Instance.GetItem(2, ItemType.Misc).Amount.ToString();
            _scoreText.text = ChallengeManagerModel.Instance.TodayScore.ToString();
            _atkText.text = "+" + ChallengeManagerModel.Instance.HeroAtkGain + "%";
            _defText.text = "+" + ChallengeManagerModel.Instance.HeroDefGain + "%";
        }

        public void InitTeamCreateUI()
        {
            _bottomUIGo.SetActive(false);
            _teamCreatePannel.SetActive(true);
            // The team is built only on first use; later calls keep the slot edits made since.
            if (_selectedTeam == null)
            {
                InitSelectedTeam();
                _combatRating.text = 0.ToString();
            }
            // Each head view gets its slot index and either that hero's model or null for an empty
            // slot. _selectedTeam is indexed by head view, so there must be no more than four head
            // views.
            for (int i = 0; i < _roleHeadItemViews.Length; i++)
            {
                HeroModel heroModel = null;
                if (_selectedTeam[i] != HeroNotSelecetedFlag)
                {
                    heroModel = HeroManagerModel.Instance.GetHeroModelById(_selectedTeam[i]);
                }
                _roleHeadItemViews[i].InitItemView(heroModel, i);
            }
            _combatRating.text = ChallengeManagerModel.Instance.TeamCombatRating.ToString();
            // Listeners are cleared before adding, so repeated calls leave a single OnQuickSetTeam
            // handler.
            _quickSetTeam.onClick.RemoveAllListeners();
            _quickSetTeam.onClick.AddListener(OnQuickSetTeam);
            // The sprite only reflects CanSelectHero; clicks still reach OnQuickSetTeam, which
            // checks again and shows a warning.
            _quickSetTeam.image.sprite = CanSelectHero() ? _buttonSprite.EnabledSprite : _buttonSprite.DisabledSprite;
        }

        private void InitSelectedTeam()
        {
            // There are always four slots, all reset to empty before the model's heroes are copied
            // in order. Heroes past the fourth are ignored, and a null hero list leaves every slot
            // empty.
            _selectedTeam = new int[4];
            for (int i = 0; i < _selectedTeam.Length; i++)
            {
                _selectedTeam[i] = HeroNotSelecetedFlag;
            }
            HeroModel[] heroModel = ChallengeManagerModel.Instance.GetCurrentHeroModels();
            if (heroModel == null)
            {
                return;
            }
            for (var i = 0; i < heroModel.Length; i++)
            {
                if (i >= _selectedTeam.Length)
                {
                    break;
                }
                _selectedTeam[i] = heroModel[i].Id;
            }
        }

        void OnQuickSetTeam()
        {
            // Once the team has joined battle, a warning is shown and the team stays unchanged.
            if (!CanSelectHero())
            {
                TipsUtility.WarningTips(TxtConst.ChallengeTeamAlreadySelected);
                return;
            }
            ChallengeManagerModel.Instance.QuickSetTeamHeros();
            // After the model picks the team, the slots copy its Heros list in order, and any slot
            // beyond its count becomes empty; for example, three heroes fill slots 0 to 2 and set
            // slot 3 to -1.
            for (int i = 0; i < _selectedTeam.Length; i++)
            {
                if (ChallengeManagerModel.Instance.Heros.Count > i)
                {
                    _selectedTeam[i] = ChallengeManagerModel.Instance.Heros[i];
                }
                else
                {
                    _selectedTeam[i] = HeroNotSelecetedFlag;
                }
            }
            InitTeamCreateUI();
        }

        public void ShowAwardWindow(List<DalneLio.Px.Item.ItemModel> items, string title)
        {
            // Opens the shared reward window with CloseAwardWindow as its close action, reparents
            // it under _windowsRoot keeping local values, centres its anchors and position, and
            // dims the screen.
            _rewardWindow = GeneralView.OpenRewardWindow(title, items.ToArray(), CloseAwardWindow);
            _rewardWindow.transform.localScale =Vector3.one;
            _windowsRoot.gameObject.SetActive(true);
            FadeInMask();
            _rewardWindow.SetParent(_windowsRoot, false);
            _rewardWindow.rectTransform().anchorMax = new Vector2(0.5f, 0.5f);
            _rewardWindow.rectTransform().anchorMin = new Vector2(0.5f, 0.5f);
            _rewardWindow.rectTransform().localPosition = Vector3.zero;
        }

        private void CloseAwardWindow()
        {
            // The mask fade-out and the 0.5 s shrink run together; the windows are hidden and
            // UpFloor starts only after the shrink ends.
            FadeOutMask();
			_rewardWindow.transform.DOScale (Vector3.zero, 0.5f).OnComplete (() => 
            {		
				_rewardWindow.gameObject.SetActive (false);
				_windowsRoot.gameObject.SetActive (false);
                UpFloor();
            });
        }

		/// <summary>
		/// 挑战
		/// </summary>
		public void OnThroughFloorSuccsess()
		{
			// Both null checks let this run even when no reward window was opened.
			if (_rewardWindow != null) 
			{
				_rewardWindow.gameObject.SetActive (false);
			}

			if (_windowsRoot != null)
			{
				_windowsRoot.gameObject.SetActive (false);	
			}                
			UpFloor();
		}

        void InitFloorUI()
        {
            // The model's floor is shown one-based; for example, CurrentFloor 0 displays 1.
            _floorValue.text = (ChallengeManagerModel.Instance.CurrentFloor + 1).ToString();
            // A value that casts to 0 is treated as not yet captured, and the start Y is then read
            // from the marker's current position.
            if ((int)_floorPointPosInitY == 0)
            {
                _floorPointPosInitY = _floorPointPos.transform.localPosition.y;
            }
			// The marker rises by one hundredth of the progress image height per floor; for
			// example, a height of 800 and CurrentFloor 4 place it 8 * 5 = 40 above the start.
			float delta = _floorPointPosInitY + _floorProgress.rectTransform.sizeDelta.y / 100 * (ChallengeManagerModel.Instance.CurrentFloor + 1);
			_floorPointPos.transform.localPosition = new Vector3(_floorPointPos.transform.localPosition.x, delta);
        }

        public void InitHpProgress()
        {
            // The offset is the front/background width gap as a fraction of the front width, times
            // _hpMax and 1.3, truncated to int. For example, widths 500 and 450 with _hpMax 1000
            // give 0.1 * 1000 * 1.3 = 130, so the slider runs from 0 to 1130.
            _hpBarMaskDelta = (int)((_hpFrontTr.rect.width - _hpBgTr.rect.width) / _hpFrontTr.rect.width * _hpMax * 1.3f);
            _hpSlider.maxValue = _hpMax + _hpBarMaskDelta;
        }

        public void SetHpProgress(int hpNow)
        {
            // The slider range is set from the _hpMax held at each call.
            InitHpProgress();
            _hpCurrent = hpNow;
            // Negative HP is clamped to 0.
            if (_hpCurrent < 0)
            {
                _hpCurrent = 0;
            }
            // The two tweens are always created as a pair, so both are killed while the slider
            // tween is still active.
            if (_hpProgressTweener != null && _hpProgressTweener.IsActive())
            {
                _hpProgressTweener.Kill();
                _hpTextTweener.Kill();
            }
            // The shown number is parsed from the "current/max" text, and no tween starts when it
            // already equals the target. Split always returns at least one element, so the text
            // must start with an integer.
            string[] hpStr = _hpText.text.Split('/');
            if (hpStr.Length > 0)
            {
                int current = int.Parse(hpStr[0]);
                if (current == _hpCurrent)
                {
                    return;
                }
            }

            // The text tween counts the shown integer toward _hpCurrent over 0.8 s, rewriting
            // "current/max" on each step.
            _hpTextTweener = DOTween.To(() => {
                return _hpShowCurrent; },
                x => { 
                _hpShowCurrent = x;
                    _hpText.text = _hpShowCurrent + "/" + _hpMax;
                }, 
                _hpCurrent, 0.8f);
            // The slider tweens to HP plus the mask offset over 0.8 s; for example, 0 HP with an
            // offset of 130 lands at 130, not 0.
            _hpProgressTweener = DOTween.To(() => 
            {
                return _hpSlider.value;
            }, 
            x =>
            {
                _hpSlider.value = x;
            },
            _hpCurrent + (float) _hpBarMaskDelta, 0.8f).OnComplete(() =>
            {
                // With HP above zero, the mask image is turned back on if an earlier zero had
                // hidden it.
                if (_hpCurrent > 0)
                {
                    if (!_hpMaskImg.enabled)
                    {
                        _hpMaskImg.enabled = true;
                    }
                    return;
                }
                // At zero HP the offset is dropped: the slider snaps to 0 and the mask image is
                // hidden.
                _hpSlider.value = _hpCurrent;
                _hpMaskImg.enabled = false;
            });
        }

        #region implemented abstract members of NodeView
        public override void OnResume (UnityAction callback)
        {
            Debug.Log ("OnResume");
            // Returning to this view refreshes the basic UI only, without rebuilding the team or
            // the hero graphics.
            RefreshUI ();
        }

        IEnumerator LoadHeroGraphics(HeroModel[] heroModels)
        {
            // The array grows when a later call has more heroes than before, keeping the graphics
            // already loaded.
            if (_heroGraphics == null || _heroGraphics.Length < heroModels.Length)
            {
                System.Array.Resize(ref _heroGraphics, heroModels.Length);
            }
            // The skeleton animation array is always reallocated to the size of this call's team.
            _heroSkeletonAnimations = new SkeletonAnimation[heroModels.Length];
            for (int i = 0; i < heroModels.Length; i++)
            {
                // Each prefab loads from Resources by path and is awaited before the next one, so
                // heroes appear one at a time.
                ResourceRequest resourceRequest = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModels[i].HeroTemplate.Prefab);
                yield return resourceRequest;
                // A slot's old model is destroyed only after its replacement asset has loaded.
                if (_heroGraphics[i] != null)
                {
                    Destroy(_heroGraphics[i]);
                }
                _heroGraphics[i] = Instantiate(resourceRequest.asset) as GameObject;
                // Parented to the matching slot without keeping world position, then reset to the
                // slot origin and scaled by the template.
                _heroGraphics[i].transform.SetParent(_heroAddSlots[i].transform, false);
                _heroSkeletonAnimations[i] = _heroGraphics[i].GetComponent<SkeletonAnimation>();
                _heroGraphics[i].transform.localPosition = Vector3.zero;
                _heroGraphics[i].transform.localScale = Vector3.one * heroModels[i].HeroTemplate.Scale;
                // The render queue drops by one per slot, starting at 3020 for slot 0, and the
                // loop waits for that setup before loading the next hero.
                yield return CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphics[i], 3020 - i));
            }
        }

        void RemoveHeroGraphics()
        {
            // Removes only the first child of each slot.
            for (int i = 0; i < _heroAddSlots.Length; i++)
            {
                if (_heroAddSlots[i].transform.childCount > 0)
                {
                    Destroy(_heroAddSlots[i].transform.GetChild(0).gameObject);
                }
            }
        }

        #endregion

        /*
         * 根据index替换英雄
         */
        public void ChangeTeamButtonClickHandle(int teamIndex)
        {
            if (!CanSelectHero())
            {
                TipsUtility.WarningTips(TxtConst.ChallengeTeamAlreadySelected);
                return;
            }
            // Ids in non-empty slots are passed as already selected. The view returns one id
            // through the lambda, which captures teamIndex so the choice lands in the clicked
            // slot.
            List<int> selectHeroIds = new List<int>();
            for (int i = 0; i < _selectedTeam.Length; i++)
            {
                if (_selectedTeam[i] != HeroNotSelecetedFlag)
                {
                    selectHeroIds.Add(_selectedTeam[i]);
                }
            }
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam,
                SelectTeamRootView.CreateParam(new HeroGlobalStatus[] { HeroGlobalStatus.Unlocked }, new HeroGlobalStatus[] { HeroGlobalStatus.ChallengeDead },
                    new HeroSortRule[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id },
                    (selectID) => { OnChooseFinish(teamIndex, selectID); }, selectHeroIds.ToArray(), 1, false));
        }

        private void OnChooseFinish(int teamIndex, int selectID)
        {
            if (selectID < 0)//小于0为放弃选择英雄
            {
                return;
            }
            // The chosen id overwrites the slot. The model receives only non-empty slots,
            // compacted in order; for example, {5, -1, 9, -1} sends {5, 9}.
            _selectedTeam[teamIndex] = selectID;

            List<int> selectedHeros = new List<int>();
            for (int i = 0; i < _selectedTeam.Length; i++)
            {
                if (_selectedTeam[i] != HeroNotSelecetedFlag)
                {
                    selectedHeros.Add(_selectedTeam[i]);
                }
            }
            ChallengeManagerModel.Instance.SetTeamHeros(selectedHeros.ToArray());
            InitTeamCreateUI();
        }

        public void OpenHelpWindow()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            GameObject go = CommonHelpDialog.Craete(transform, TemplateCenter.Instance.GetHelpInfo(HelpInfoId.Challenge));
            // The help dialog gets its own Canvas with override sorting on the main UI sorting
            // layer at order 10, plus a GraphicRaycaster so that canvas takes pointer input.
            Canvas canvas = go.AddComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingLayerName = LayersSortingLayersManager.Instance.MainUISLName;
            canvas.sortingOrder = 10;
            go.AddComponent<GraphicRaycaster>();
        }

        public void OpenShopWindow()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Store, new StoreViewOpenParam(Stores.SILVER_STORE));
        }

        public void OpenHistoryWindow()
        {
            _historyWindow.OpenHistoryWindow();
        }

        public void OpenRankingWindow()
        {
            _rankingWindow.OpenWindow();
        }

        public void OpenSkipWindow(UnityAction onConfirmThrough)
        {
            _skipView.OpenWindow(onConfirmThrough);
        }

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // Leaving on a strengthen floor sends a strengthen request with false and a callback
            // that does nothing.
            if (ChallengeManagerModel.Instance.GetFloorType(ChallengeManagerModel.Instance.CurrentFloor) == ChallengeManagerModel.ChallengeFloorType.Strengthen)
            {
                ChallengeManagerModel.Instance.StrengthenChallengeTeam(false, (isSuccess, msg) => { });
            }
            // Unless the model keeps the hero list, the chosen heroes are cleared and their models
            // removed from the slots before the view closes.
            if (!ChallengeManagerModel.Instance.IsSaveHeroList)
            {
                ChallengeManagerModel.Instance.CleanChooseHeros();
                RemoveHeroGraphics();
            }
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        #region implemented abstract members of NodeView
        public override void OnOpen (UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // The close button appears only after the opening animation completes; the caller's
            // callback runs next.
            AnimationUtility.AnimaBGfdFGrise (_front.gameObject, _backGround.GetComponent<CanvasGroup> (), Vector3.zero, delegate {
                _btClose.gameObject.SetActive(true);
                callback ();
            });
        }

        public override void OnReconnected ()
        {

        }

        public override void OnClose (UnityEngine.Events.UnityAction callback)
        {
            // After the closing animation, the close button and team panel are hidden before the
            // caller's callback runs.
            AnimationUtility.AnimaBGfdFGdecraece (_front.gameObject, _backGround.GetComponent<CanvasGroup> (), delegate {
                _btClose.gameObject.SetActive(false);
                _teamCreatePannel.SetActive(false);
                callback();
            });
        }
        #endregion

        void OnSpawned()
        {
            Debug.Log("OnSpawned");
            // Builds the view: rebuilds the enemy area and refreshes all UI, including the team
            // slots and hero graphics.
            Init();
        }

        void OnDisable()
        {
            EasyTouch.On_SimpleTap -= EasyTouchOnSimpleTap;
        }

        private bool CanSelectHero()
        {
            // Hero selection is allowed only while the model's team has not joined battle.
            return !ChallengeManagerModel.Instance.IsHerosJoinBattle;
        }

    }
}
