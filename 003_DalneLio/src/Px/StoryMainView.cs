/*
 * Drives the story chapter screen. It shows one chapter's act list at a time in normal or hard
 * mode, flips between chapters by arrow buttons or horizontal drags, and opens, plays or sweeps
 * individual acts. Init picks the starting chapter and difficulty, builds the shared act lookup
 * tables and loads the chapter prefab. RereshShowInfo then updates titles, buttons, the wanted
 * poster and the one-time new-chapter animation. Several static fields (chapter index, difficulty
 * flag, act tables) hold state between openings and are read by the act, sweep and battle entry
 * paths. The flags _openingActView, _fliping and _draging block act clicks while another
 * transition runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.Events;
using System.Linq;
using I2.Loc;
using com.zenvovex.px.protocol.protobuf;
using Spine.Unity;

namespace DalneLio.Px
{
    [UnityEngine.AddComponentMenu("DalneLio/Px/ StoryMainView ")]
    public class StoryMainView : NodeView, IEventSystemHandler, IDragHandler, IBeginDragHandler, IEndDragHandler
    {
        /// <summary>
        /// Cached scene instance. It is filled lazily by the Instance getter and cleared in
        /// OnDestroy.
        /// </summary>
        private static StoryMainView _instance;

        /// <summary>
        /// The first access searches the scene with FindObjectOfType. If no view exists, it logs an
        /// error and returns null, and later calls search again because the cache stays null.
        /// </summary>
        public static StoryMainView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(StoryMainView)) as StoryMainView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(StoryMainView) + " is needed in the scene, but there is none.");
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Clearing the cache makes the next Instance access look up a freshly loaded view instead
        /// of holding a destroyed object.
        /// </summary>
        public void OnDestroy()
        {
            _instance = null;
        }

        public Sprite StarGold, StarSilvery;

        [SerializeField] private Transform _windowsRoot;
        [SerializeField] private Transform _front;
        [SerializeField] private Button _btClose;
        [SerializeField] private GameObject DungeonActSweepPrefab;
        [SerializeField] private Transform _bottomUI;
        [SerializeField] private StoryMainUnlockHelpWindow _unlockHelpWindow;

        /// <summary>
        /// The bottom bar's dip-and-return tween from the last chapter flip. It is kept so that a
        /// new flip can finish it first.
        /// </summary>
        private Tweener _bottomUITweener;

        public Image _mask;
        //检测剧情列表是否正在打开时防止输入标志
        //_openingActView = false 表示未打开
        public bool _openingActView = false;

        /// <summary>
        /// Maps every act id of both difficulties to its data. Init clears and refills it, and
        /// OpenAct, PlayAct and SweepAct index it by id, so an id missing from it throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, StoryActData> ActDic = new Dictionary<int, StoryActData>();
        /// <summary>
        /// Act ids in the order Init collects them: all normal stories, then all hard ones. OpenAct
        /// uses an id's position in this list only for its log line.
        /// </summary>
        public static List<int> ActIds = new List<int>();

        /// <summary>
        /// Set by PlayAct just before the story select opens, so it records the act the player is
        /// entering.
        /// </summary>
        public static int CurrentInActId;
        /// <summary>
        /// Static, so the last chosen difficulty carries over into the next opening unless Init or
        /// SetShowState changes it.
        /// </summary>
        public static bool IsNormalShow = true;
        public static int NormalCurrentActId, HardCurrentActId;

        /// <summary>
        /// Filled by Reset with each act button's own animation plus its chest and "new"
        /// animations. _onAnimationPlay is built from this list.
        /// </summary>
        [HideInInspector]
        public List<EasyAnimationBase> AnimationBases = new List<EasyAnimationBase>();
        [HideInInspector]
        public List<StoryActButton> StoryActButtons = new List<StoryActButton>();
        public EasyAnimationBase BackAnimationBase;
        public Transform ChapterListRoot;

        public Button NormalButton;
        public Button HardButton;
        public Button LeftButton;
        public Button RightButton;

        /// <summary>
        /// Multicast delegate that calls Play on every entry in AnimationBases. Init invokes it
        /// with true and OnClose with false.
        /// </summary>
        Action<bool> _onAnimationPlay;
        /// <summary>
        /// Stored by SweepAct and invoked with true by EndSweepAct once a sweep succeeds.
        /// </summary>
        private Action<bool> _closeActViewAction;
        public StoryStarInfoView StoryStarInfoView;

        public GameObject NewChapterAni;
        public SkeletonAnimation NewChapterAnimation;
        public Text ChapterTitle, NewChapterTitle, ChapterNum;

        public Image HardBtLock;
        //存储引导使用的View
        [HideInInspector]
        public GameObject _currentXinshowObj;

        //通缉令
        public GameObject Wanted;

        //奖励弹窗
        private Transform _rewardWindow;

        /// <summary>
        /// Zero-based chapter index, shared by normal and hard mode. Hard story ids are this index
        /// plus 100, as CheckIsUnlockChapter and Init show.
        /// </summary>
        private static int _currentChapter;

        /// <summary>
        /// Pooled act detail view spawned by OpenAct and despawned by OnActViewClose.
        /// </summary>
        private StoryActView storyAcView;
        private StoryChapterView _currentChapterView;
        /// <summary>
        /// The Normal and Hard roots of the currently loaded chapter prefab. AddCurrentChapter
        /// replaces both on every load, and Reset reads their first child for the act buttons.
        /// </summary>
        private Transform _normalActList;
        private Transform _hardActList;


        private Vector3 _curMousePosition;
        private Vector3 _startMousePosition;
        /// <summary>
        /// True while the chapter list slides to a new chapter. It blocks further flips and act
        /// clicks until the slide completes.
        /// </summary>
        private bool _fliping;
        /// <summary>
        /// True between OnBeginDrag and OnEndDrag, so a drag that starts on an act button does not
        /// open that act.
        /// </summary>
        private bool _draging;

        #region UnityOverride

        /// <summary>
        /// Init runs first and the wanted poster's effect is switched on afterwards, since OnClose
        /// switches it off.
        /// </summary>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // A param that is not a StoryViewOpenParam throws InvalidCastException here. A null
            // param is allowed and makes Init start from the last unlocked chapter.
            Init(callback, (StoryViewOpenParam)param);
            Wanted.transform.Find("fx").gameObject.SetActive(true);
        }

        /// <summary>
        /// Builds a param that opens a given story id. Ids of 100 or more are read as hard mode,
        /// and a non-null actId also opens that act straight away.
        /// </summary>
        public static StoryViewOpenParam CreateParam(int storyId, int? actId)
        {
            return new StoryViewOpenParam(storyId, actId);
        }

        /// <summary>
        /// Builds a param that opens the last unlocked chapter of the chosen difficulty.
        /// </summary>
        public static StoryViewOpenParam CreateParam(bool isHard)
        {
            return new StoryViewOpenParam(isHard);
        }

        /// <summary>
        /// Must run after AddCurrentChapter has set _normalActList and _hardActList, because it
        /// reads the first child of each as the container of act buttons.
        /// </summary>
        public void Reset()
        {
            // These locals shadow the fields of the same name, so the loops below walk the button
            // container rather than the difficulty root.
            Transform _normalActList = this._normalActList.GetChild(0);
            Transform _hardActList = this._hardActList.GetChild(0);
            AnimationBases.Clear();
            StoryActButtons.Clear();

            // For every act button it collects three animations (the button's own, its chest and
            // its "new" marker) and initialises the button. A chapter with 5 normal and 5 hard
            // acts gives 30 entries.
            for (int i = 0; i < _normalActList.childCount; i++)
            {
                AnimationBases.Add(_normalActList.GetChild(i).GetComponent<EasyAnimationBase>());
                StoryActButton s = _normalActList.GetChild(i).GetComponent<StoryActButton>();
                AnimationBases.Add(s.ChestEasyAni);
                AnimationBases.Add(s.NewEasyAni);
                StoryActButtons.Add(s);
                s.Init();
            }
            for (int i = 0; i < _hardActList.childCount; i++)
            {
                AnimationBases.Add(_hardActList.GetChild(i).GetComponent<EasyAnimationBase>());
                StoryActButton s = _hardActList.GetChild(i).GetComponent<StoryActButton>();
                AnimationBases.Add(s.ChestEasyAni);
                AnimationBases.Add(s.NewEasyAni);
                StoryActButtons.Add(s);
                s.Init();
            }

            // The delegate is rebuilt from scratch, so handlers from the destroyed previous
            // chapter are not kept.
            _onAnimationPlay = null;
            foreach (var item in AnimationBases)
            {
                _onAnimationPlay += item.Play;
            }
        }

        public void Awake()
        {
            // Points the canvas at the main camera so it renders in the current scene's camera
            // space.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }
        /// <summary>
        /// Chapter views sit 1920 units apart on the x axis. Chapter 2 is placed at x = 3840.
        /// </summary>
        private Vector3 GetCurrentChapterPos()
        {
            return new Vector3(1920 * _currentChapter, 0);
        }

        /// <summary>
        /// This is the negative of GetCurrentChapterPos, so moving the root here puts the current
        /// chapter at the origin. For chapter 2 the root goes to -3840 and the view's 3840 brings
        /// it back to 0.
        /// </summary>
        private Vector3 GetCurrentChapterListRootPos()
        {
            return new Vector3(-1920 * _currentChapter, 0);
        }

        /// <summary>
        /// Loads the prefab for _currentChapter from Resources, places it at its slot in the strip,
        /// and refreshes the display before rebuilding the button lists. The previous chapter view
        /// is left in place for the caller to remove.
        /// </summary>
        private void AddCurrentChapter()
        {
            _currentChapterView =
                Utils.AddChild(ChapterListRoot.gameObject,
                               Resources.Load<GameObject>("Story/ActList/ActList_" + _currentChapter))
                     .GetComponent<StoryChapterView>();

            _normalActList = _currentChapterView.Normal.transform;
            _hardActList = _currentChapterView.Hard.transform;

            _currentChapterView.transform.localPosition = GetCurrentChapterPos();
            RereshShowInfo();
            Reset();
        }
        /// <summary>
        /// Plays the new-chapter animation when the player record still points at this chapter and
        /// the last unlocked story has reached it. The code treats a normal story's Id as its
        /// chapter index and a hard story's Id minus 100 as its index.
        /// </summary>
        private void CheckAndPlayChapterAni()
        {
            int lastUnlockStoryId;

            bool isHasAct = false;
            if (IsNormalShow)
            {
                lastUnlockStoryId =
                    SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.Instance.
                                                                                                                     LastUnlockNormalActId
                                                                                  ).Id;
            }
            else
            {
                // Hard mode may have no unlocked story yet. isHasAct then stays true and blocks
                // the animation below.
                var storyModel =
                    SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.Instance.
                                                                                                                     LastUnlockHardActId
                                                                                  );
                if (storyModel == null)
                {
                    lastUnlockStoryId = 0;
                    isHasAct = true;
                }
                else
                {
                    lastUnlockStoryId = storyModel.Id - 100;
                }
            }

            // Example: the record is 3, the current chapter is 3 and the last unlocked hard story
            // is 104, which gives index 4. Since 4 >= 3, the animation plays.
            if (CheckIsNeedPlayChapterAni(_currentChapter, !IsNormalShow) && lastUnlockStoryId >= 0 &&
                lastUnlockStoryId >= _currentChapter && !isHasAct)
            {
                ShowChapterAni(_currentChapter, !IsNormalShow);
            }
        }



        #endregion

        #region ViewLogic
        /// <summary>
        /// Returns whether the chapter of the shown difficulty is unlocked. When it is locked, it
        /// also tells the player why: the previous story is unfinished, the player's level is too
        /// low (help window), or, in hard mode only, a generic lock tip.
        /// </summary>
        private bool CheckIsUnlockChapter(int chapter)
        {
            if (!IsNormalShow)
            {
                // Converts the chapter index into a hard story id. Chapter 3 becomes story 103.
                chapter += 100;
            }
            if (!SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapter).Unlock)
            {
                StoryModel priorStoryModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapter - 1);
                StoryTemplate curStoryTemplate = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapter).TemplateData;
                // The previous story counts as unfinished unless its last unlocked act is its
                // final act and that act has been passed.
                if (priorStoryModel.LastUnlockAct != priorStoryModel.Acts[priorStoryModel.Acts.Length - 1] ||
                    (priorStoryModel.LastUnlockAct == priorStoryModel.Acts[priorStoryModel.Acts.Length - 1] && !priorStoryModel.LastUnlockAct.Passed))
                {
                    TipsUtility.WarningTips(TxtConst.StoryLockTips1);
                }
                else if (SingletonBase<PlayerModel>.Instance.Level < curStoryTemplate.ReqLevel)
                {
                    _unlockHelpWindow.OpenWindow(curStoryTemplate);
                }
                else if (!IsNormalShow)
                {
                    TipsUtility.WarningTips(TxtConst.StoryLockTips2);
                }
            }
            return SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapter).Unlock;
        }
        /// <summary>
        /// Enables the arrows based on the chapter index, with the normal story count as the bound
        /// for both difficulties. It then updates the red dots beside them.
        /// </summary>
        private void CheckArrowBtState()
        {
            if (_currentChapter <= 0)
            {
                LeftButton.interactable = false;
            }
            else if (_currentChapter >= SingletonBase<StoryManagerModel>.Instance.NormalModels.Length - 1)
            {
                RightButton.interactable = false;
            }
            else
            {
                LeftButton.interactable = true;
                RightButton.interactable = true;
            }

            ShowRedDot();
        }

        /// <summary>
        /// Each arrow's first child is its red dot. It shows whether the neighbouring chapter of
        /// the current difficulty has something to claim, and it is hidden at either end of the
        /// range.
        /// </summary>
        private void ShowRedDot()
        {
            if (_currentChapter <= 0)
            {
                LeftButton.transform.GetChild(0).gameObject.SetActive(false);
            }
            else
            {
                LeftButton.transform.GetChild(0)
                          .gameObject.SetActive(RedDotManager.GetStoryModelRedDot(GetChapterId(_currentChapter - 1)));
            }
            if (_currentChapter >= SingletonBase<StoryManagerModel>.Instance.NormalModels.Length - 1)
            {
                RightButton.transform.GetChild(0).gameObject.SetActive(false);
            }
            else
            {
                RightButton.transform.GetChild(0)
                           .gameObject.SetActive(RedDotManager.GetStoryModelRedDot(GetChapterId(_currentChapter + 1)));
            }
        }

        /// <summary>
        /// Maps a chapter index to the story id of the shown difficulty, by position in
        /// NormalModels or HardModels. An index outside that array throws.
        /// </summary>
        private int GetChapterId(int chapter)
        {
            if (IsNormalShow)
            {
                return SingletonBase<StoryManagerModel>.Instance.NormalModels[chapter].Id;
            }
            return SingletonBase<StoryManagerModel>.Instance.HardModels[chapter].Id;
        }


        /// <summary>
        /// Keeps the opened reward window so the view holds a reference to it.
        /// </summary>
        public void ShowAwardWindow(List<DalneLio.Px.Item.ItemModel> items, string title)
        {
            _rewardWindow = GeneralView.OpenRewardWindow(title, items.ToArray(), null);
        }

        /// <summary>
        /// Fades the front group in and the mask out over half a second. The optional callback runs
        /// before the mask and the window root are hidden.
        /// </summary>
        public void FadeOutMask(Action onFadeFinish = null)
        {
            _front.GetComponent<CanvasGroup>().DOFade(1, 0.5f);

            _mask.DOFade(0, 0.5f).OnComplete(() =>
            {
                if (onFadeFinish != null)
                {
                    onFadeFinish();
                }
                _mask.gameObject.SetActive(false);
                _windowsRoot.gameObject.SetActive(false);
            });

        }

        /// <summary>
        /// Activates the window root and mask, then fades the mask from fully transparent to 0.6
        /// alpha over half a second.
        /// </summary>
        public void FadeInMask()
        {
            _windowsRoot.gameObject.SetActive(true);
            _mask.gameObject.SetActive(true);
            _mask.color = new Color(1, 1, 1, 0f);
            _mask.DOFade(0.6f, 0.5f);

        }

        /// <summary>
        /// Steps one chapter left or right and clamps to 0 .. NormalModels.Length - 1. The slide
        /// starts only when no flip is running, the target is unlocked and the index really
        /// changed. In every other case the old index is restored.
        /// </summary>
        public void FlipChapter(bool isLeft)
        {
            int lastChapter = _currentChapter;
            if (isLeft)
            {
                _currentChapter -= 1;
            }
            else
            {
                _currentChapter += 1;
            }
            if (_currentChapter < 0)
            {
                _currentChapter = 0;
            }
            else if (_currentChapter >= SingletonBase<StoryManagerModel>.Instance.NormalModels.Length)
            {
                _currentChapter = SingletonBase<StoryManagerModel>.Instance.NormalModels.Length - 1;
            }

            // With !_fliping first, the unlock check and its tips are skipped while a slide is
            // running.
            if (!_fliping && CheckIsUnlockChapter(_currentChapter) && lastChapter != _currentChapter)
            {
                // Killing the old tween with completion returns the bottom bar to its resting y
                // before the new dip starts. Without this, y - 300 could be measured from a bar
                // that is already lowered.
                if (_bottomUITweener != null)
                {
                    _bottomUITweener.Kill(true);
                }
                // Two yoyo loops of 0.4 s move the bar 300 units down and back up again.
                _bottomUITweener = _bottomUI.DOLocalMoveY(_bottomUI.transform.localPosition.y - 300, 0.4f).SetLoops(2, LoopType.Yoyo);

                CheckArrowBtState();
                // The old view is kept so it stays visible during the slide. AddCurrentChapter
                // then places the new one at its own slot beside it.
                var oldChapter = this._currentChapterView.gameObject;
                AddCurrentChapter();

                LeftButton.gameObject.SetActive(false);
                RightButton.gameObject.SetActive(false);
                _fliping = true;

                // Runs when the slide ends. It destroys the previous chapter, frees assets no
                // longer referenced, restores the arrows and clears the flip flag.
                Action complete = () =>
                {
                    Destroy(oldChapter);
                    Resources.UnloadUnusedAssets();
                    LeftButton.gameObject.SetActive(true);
                    RightButton.gameObject.SetActive(true);

                    ShowRedDot();
                    _fliping = false;
                };

                // Slides the whole strip over 0.6 s so the new chapter lands at the origin.
                ChapterListRoot.transform.DOLocalMove(GetCurrentChapterListRootPos(), 0.6f).SetEase(Ease.InQuint).OnComplete(() => { complete(); });
            }
            else
            {
                _currentChapter = lastChapter;
            }
        }

        /// <summary>
        /// The button state is ignored. Every click goes through OpenAct, which does its own unlock
        /// check.
        /// </summary>
        public void OnActButtonClick(int id, StoryActButton.ActState state)
        {
            OpenAct(id);
        }

        /// <summary>
        /// Opens the act detail view for an unlocked act. _btClose stays disabled only while an act
        /// view is actually being opened, and every early exit re-enables it.
        /// </summary>
        private void OpenAct(int id)
        {
            _btClose.interactable = false;
            Debug.Log("关卡Id" + ActIds.IndexOf(id),
                      "副本名称:" + ActDic[id].Template.Name,
                      "难度：" + SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(id).IsHard);
            // Ignores the click while an act view is already open or opening, during a chapter
            // slide, or during a drag.
            if (_openingActView || _fliping || _draging)
            {
                _btClose.interactable = true;
                return;
            }
            if (ActDic[id].Unlock)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                // Set before spawning, so repeated clicks cannot open a second act view until
                // OnActViewClose clears it.
                _openingActView = true;
                storyAcView = PoolController.Spawn("StoryActCanvas").GetComponent<StoryActView>();
                // The act view is parented next to this view rather than inside it.
                storyAcView.transform.SetParent(transform.parent);
                storyAcView.Init(id);
            }
            else
            {
                _btClose.interactable = true;
                Debug.Log("还未解锁该关卡");
            }
        }

        /// <summary>
        /// Called when the act view closes. It re-enables input and returns the act view to the
        /// pool.
        /// </summary>
        public void OnActViewClose()
        {
            _openingActView = false;
            _btClose.interactable = true;
            if (storyAcView != null)
            {
                PoolController.Despawn(storyAcView.gameObject);
            }

        }

        public void ShutView()
        {
            Close();
        }

        /// <summary>
        /// PlayerRecord[0] holds the chapter whose normal-mode animation is still due, and [1] the
        /// hard-mode one. The animation is due when the record equals the chapter.
        /// </summary>
        public bool CheckIsNeedPlayChapterAni(int chapter, bool isHard)
        {
            if (isHard)
            {
                return SingletonBase<PlayerModel>.Instance.PlayerRecord[1] == chapter;
            }
            return SingletonBase<PlayerModel>.Instance.PlayerRecord[0] == chapter;
        }

        /// <summary>
        /// Stores chapter + 1, so the record no longer matches this chapter and the animation plays
        /// once. Example: after chapter 2 plays, the record becomes 3.
        /// </summary>
        private void SaveIsNotPlayedChapterAni(int chapter, bool isHard)
        {
            if (isHard)
            {
                SingletonBase<PlayerModel>.Instance.SetClientRecord(1, chapter + 1, null);
            }
            else
            {
                SingletonBase<PlayerModel>.Instance.SetClientRecord(0, chapter + 1, null);
            }
        }


        /// <summary>
        /// When the previous chapter has a wanted poster, it first shows that poster as finished.
        /// In its callback it switches to the current chapter's poster and only then plays the
        /// new-chapter animation. Chapter 0 has no previous chapter and goes straight to the
        /// animation.
        /// </summary>
        private void ShowChapterAni(int chapter, bool isHard)
        {
            int lastChapter = chapter - 1;
            StoryModel priorStoryModel = lastChapter < 0 ? null : SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(GetChapterId(lastChapter));
            if (priorStoryModel != null && StringExtensions.IsNOTNullOrEmpty(priorStoryModel.TemplateData.Wanted))
            {
                InitWanted(GetChapterId(lastChapter));
                SetWantedInfo(priorStoryModel.Id, priorStoryModel.TemplateData.BossId, priorStoryModel.TemplateData.Wanted,
                              StoryWantedView.WantedStatus.Finished, true, () =>
                                                                                {
                                                                                    InitWanted(GetChapterId(chapter));
                                                                                    ShowNewChapterAni(isHard);
                                                                                });
            }
            else
            {
                ShowNewChapterAni(isHard);
            }
        }

        /// <summary>
        /// Refreshes the wanted view with the story, boss, text and status. needUp decides whether
        /// Show is called, and callBack is passed on through a wrapper lambda.
        /// </summary>
        private void SetWantedInfo(int chapterId, int bossId, string wantedInfo, StoryWantedView.WantedStatus showStatus, bool needUp,
                                   UnityAction callBack)
        {
            var wantedView = Wanted.GetComponent<StoryWantedView>();
            wantedView.RefreshData(chapterId, bossId, wantedInfo, showStatus, () => { callBack.SafeInvoke(); });
            if (needUp)
            {
                wantedView.Show();
            }
        }

        /// <summary>
        /// Fades in the title prepared by SetChapterTitle and plays the Spine animation for the
        /// current difficulty once on track 0.
        /// </summary>
        private void ShowNewChapterAni(bool isHard)
        {
            string ani = isHard ? "kunnan" : "jiandan";
            NewChapterTitle.DOFade(1, 0.5f);
            NewChapterAni.SetActive(true);
            NewChapterAnimation.state.SetAnimation(0, ani, false);

            // The completion handler records the animation as played and continues the
            // wanted-poster sequence.
            NewChapterAnimation.state.Complete += OnChapterAniComplete;
        }

        /// <summary>
        /// Marks the animation as played, hides it, and shows the new chapter's wanted poster as
        /// waiting to be accepted when it has one. The StoryUnlockedChapter message is raised after
        /// the poster's callback, or at once when there is no poster.
        /// </summary>
        private void OnChapterAniComplete(Spine.AnimationState state, int trackindex, int loopcount)
        {
            SaveIsNotPlayedChapterAni(_currentChapter, !IsNormalShow);
            NewChapterAnimation.Reset();
            NewChapterAni.SetActive(false);

            // This looks up the story through GetChapterId, so it matches the shown difficulty.
            var stroyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(GetChapterId(_currentChapter));
            if (StringExtensions.IsNOTNullOrEmpty(stroyModel.TemplateData.Wanted))
            {
                SetWantedInfo(stroyModel.Id, stroyModel.TemplateData.BossId, stroyModel.TemplateData.Wanted,
                              StoryWantedView.WantedStatus.WatitAccept, true, () =>
                                                                            {
                                                                                SingletonBase<GlobalMessage>.Instance.
                                                                                                             StoryUnlockedChapter
                                                                                                            .Invoke(
                                                                                                                    _currentChapter,
                                                                                                                    !IsNormalShow);
                                                                            });
            }
            else
            {
                SingletonBase<GlobalMessage>.Instance.StoryUnlockedChapter.Invoke(_currentChapter, !IsNormalShow);
            }
        }

        /// <summary>
        /// Shows the poster for the given story id without raising it. The status is Accepted until
        /// the story's final act is passed, then Finished. Stories with no wanted text hide the
        /// poster.
        /// </summary>
        private void InitWanted(int chapterId)
        {
            StoryModel storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapterId);
            if (StringExtensions.IsNOTNullOrEmpty(storyModel.TemplateData.Wanted))
            {
                StoryWantedView.WantedStatus status = !storyModel.Acts[storyModel.Acts.Length - 1].Passed
                                                          ? StoryWantedView.WantedStatus.Accepted
                                                          : StoryWantedView.WantedStatus.Finished;
                SetWantedInfo(chapterId, storyModel.TemplateData.BossId, storyModel.TemplateData.Wanted, status, false, null);
                Wanted.SetActive(true);
            }
            else
            {
                Wanted.SetActive(false);
            }
        }

        /// <summary>
        /// Setting _openingActView to true blocks act clicks while the view closes. Both animation
        /// groups play in reverse, and the close callback is passed to the back animation.
        /// </summary>
        public override void OnClose(UnityAction callback)
        {
            _openingActView = true;
            BackAnimationBase.Play(false, true, true, null, callback);
            _onAnimationPlay.Invoke(false);
            if (_currentChapterView != null)
            {
                // The chapter view is destroyed after 2 seconds rather than at once, so it stays
                // in place while the closing animations started above play.
                Destroy(_currentChapterView.gameObject, 2f);
            }

            if (_currentXinshowObj)
            {
                _currentXinshowObj.SetActive(false);
            }

            NormalButton.transform.Find("fx").gameObject.SetActive(false);
            HardButton.transform.Find("fx").gameObject.SetActive(false);
            Wanted.transform.Find("fx").gameObject.SetActive(false);
        }

        /// <summary>
        /// Rebuilds the screen. It clears the act tables and any chapter views, chooses the chapter
        /// and difficulty, loads the chapter, fills the act tables, plays the open animations and
        /// finally opens a requested act.
        /// </summary>
        private void Init(UnityAction callback, StoryViewOpenParam param)
        {
            ActDic.Clear();
            ActIds.Clear();
            for (int i = 0; i < ChapterListRoot.childCount; i++)
            {
                // Destroy takes effect at the end of the frame, so the old chapter views are still
                // children while the new one is added below.
                Destroy(ChapterListRoot.GetChild(i).gameObject);
            }

            // A story-id param sets the chapter directly. Ids of 100 or more switch to hard mode,
            // so 103 gives hard chapter 3. Smaller ids leave IsNormalShow as it was, and
            // SetShowState sets it before calling Init for that reason.
            if (param != null && !param.IsHard.HasValue)
            {
                _currentChapter = param.StoryId;
                if (_currentChapter >= 100)
                {
                    _currentChapter -= 100;
                    IsNormalShow = false;
                }
            }
            else
            {
                if (param != null && param.IsHard.HasValue)
                {
                    IsNormalShow = !param.IsHard.Value;
                }

                StoryModel lastUnlockStoryModel = null;
                if (IsNormalShow)
                {
                    lastUnlockStoryModel =
                        SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.
                                                                                                                       Instance.
                                                                                                                       LastUnlockNormalActId);
                }
                else
                {
                    lastUnlockStoryModel =
                        SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.
                                                                                                                       Instance.
                                                                                                                       LastUnlockHardActId);
                }
                if (lastUnlockStoryModel == null)
                {
                    _currentChapter = 0;
                }
                else
                {
                    // A locked last-unlocked story falls back to the one before it. Example: hard
                    // story 105 still locked gives 104, then chapter 4.
                    if (lastUnlockStoryModel.Unlock)
                    {
                        _currentChapter = lastUnlockStoryModel.Id;
                    }
                    else
                    {
                        _currentChapter = lastUnlockStoryModel.Id - 1;
                    }
                    if (_currentChapter >= 100)
                    {
                        _currentChapter -= 100;
                    }
                }
            }

            // The root is placed first so the newly added chapter view lands at the origin.
            ChapterListRoot.transform.localPosition = GetCurrentChapterListRootPos();
            AddCurrentChapter();

            List<StoryModel> stories = new List<StoryModel>();
            stories.AddRange(SingletonBase<StoryManagerModel>.Instance.NormalModels);
            stories.AddRange(SingletonBase<StoryManagerModel>.Instance.HardModels);
            // Acts of both difficulties share ActDic. Add throws on a duplicate id, which is why
            // the tables are cleared at the start of Init.
            for (int i = 0; i < stories.Count; i++)
            {
                for (int j = 0; j < stories[i].Acts.Length; j++)
                {
                    ActDic.Add(stories[i].Acts[j].Id, stories[i].Acts[j]);
                    ActIds.Add(stories[i].Acts[j].Id);
                }
            }

            // Without a param, input is unlocked only when the open animation finishes. With a
            // param it is unlocked right away below, so the requested act can open.
            BackAnimationBase.Play(true, true, true, null, () => { if (param == null) { _openingActView = false; }; callback.SafeInvoke(); });
            _onAnimationPlay(true);
            _normalActList.gameObject.SetActive(IsNormalShow);
            _hardActList.gameObject.SetActive(!IsNormalShow);

            // In hard mode, a synthetic pointer-enter event is sent to the hard list object.
            if (!IsNormalShow)
            {
                PointerEventData pointerData = new PointerEventData(UnityEngine.EventSystems.EventSystem.current);
                ExecuteEvents.Execute(_hardActList.gameObject, pointerData, ExecuteEvents.pointerEnterHandler);
            }

            CheckArrowBtState();

            if (param != null)
            {
                _openingActView = false;
                if (param.ActId != null)
                {
                    // OpenAct runs before the difficulty is taken from the act, and RereshShowInfo
                    // then redraws the screen for that difficulty.
                    OpenAct(param.ActId.Value);
                    IsNormalShow = !SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(param.ActId.Value).IsHard;
                    RereshShowInfo();
                }
            }
        }

        /// <summary>
        /// Fills the chapter name and index for the current difficulty. It hides the new-chapter
        /// title by setting its alpha to 0 for ShowNewChapterAni to fade in. It also greys the hard
        /// button and shows its lock icon while hard mode is locked.
        /// </summary>
        private void SetChapterTitle()
        {
            StoryModel story;

            if (IsNormalShow)
            {
                story = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(_currentChapter);
            }
            else
            {
                story = SingletonBase<StoryManagerModel>.Instance.GetOtherDiffcultyStoryModelByStoryId(_currentChapter);
            }
            ChapterTitle.text = SingletonBase<StoryManagerModel>.Instance.GetStoryTemplateByStoryId(story.Id).Name;
            ChapterNum.text = SingletonBase<StoryManagerModel>.Instance.GetStoryTemplateByStoryId(story.Id).IndexInfo;

            NewChapterTitle.color = new Color(1, 1, 1, 0);
            NewChapterTitle.text = SingletonBase<StoryManagerModel>.Instance.GetStoryTemplateByStoryId(story.Id).IndexInfo + "  " + SingletonBase<StoryManagerModel>.Instance.GetStoryTemplateByStoryId(story.Id).Name;

            string lockReasonText;
            if (SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HardStoryButton, out lockReasonText))
            {
                HardButton.image.color = Color.white;
                HardBtLock.enabled = false;
            }
            else
            {
                HardButton.image.color = Color.gray;
                HardBtLock.enabled = true;
            }
        }

        /// <summary>
        /// Switches difficulty. A locked hard mode only shows the lock reason. Otherwise it jumps
        /// to the last unlocked story of the chosen difficulty, reinitialising when that chapter
        /// differs from the shown one and just refreshing when it is the same.
        /// </summary>
        public void SetShowState(bool isNormal)
        {
            string lockReasonText;
            if (!isNormal && !SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HardStoryButton, out lockReasonText))
            {
                TipsUtility.WarningTips(lockReasonText);
            }
            else
            {
                IsNormalShow = isNormal;
                StoryModel lastUnlockStoryModel;
                // If nothing has been unlocked, lastStory stays 100, which places hard mode at
                // chapter 0. The chapter switch below uses lastStory, so it also works in that
                // case.
                int lastStory = 100;

                if (!isNormal)
                {
                    lastUnlockStoryModel =
                        SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.
                                                                                                                       Instance.
                                                                                                                       LastUnlockHardActId);
                }
                else
                {
                    lastUnlockStoryModel =
                        SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.
                                                                                                                       Instance.
                                                                                                                       LastUnlockNormalActId);
                }

                if (lastUnlockStoryModel != null)
                {
                    lastStory = lastUnlockStoryModel.Id;
                }

                // Hard story ids are converted to a chapter index, so 104 gives 4. The result is
                // compared with the shown chapter to decide between a full Init and a refresh.
                int pos = !isNormal ? lastStory - 100 : lastStory;
                if (_currentChapter != pos)
                {
                    Init(null, new StoryViewOpenParam(lastStory, null));
                }
                else
                {
                    RereshShowInfo();
                }
            }
        }


        /// <summary>
        /// Redraws everything that depends on chapter and difficulty. It ends with the wanted
        /// poster and the check for the one-time new-chapter animation.
        /// </summary>
        private void RereshShowInfo()
        {
            _normalActList.gameObject.SetActive(IsNormalShow);
            _hardActList.gameObject.SetActive(!IsNormalShow);

            StoryStarInfoView.Init(IsNormalShow, _currentChapter);
            if (!IsNormalShow)
            {
                SingletonBase<GlobalMessage>.Instance.StoryRefreshHard.Invoke();
            }
            NormalButton.GetComponent<EasyAnimationMove>().Play(IsNormalShow);
            HardButton.GetComponent<EasyAnimationMove>().Play(!IsNormalShow);

            // The button for the mode already shown is disabled, so only the other mode's button
            // can be pressed.
            HardButton.interactable = IsNormalShow;

            NormalButton.transform.Find("fx").gameObject.SetActive(IsNormalShow);
            HardButton.transform.Find("fx").gameObject.SetActive(!IsNormalShow);
            NormalButton.interactable = !IsNormalShow;

            SetChapterTitle();
            InitWanted(GetChapterId(_currentChapter));
            CheckAndPlayChapterAni();
        }

        #endregion



        #region Events

        /// <summary>
        /// Refuses the act when its popcorn cost exceeds the player's current amount, and reports
        /// the result through callBack. On success it remembers the act and opens story selection,
        /// with InAct as the completion handler.
        /// </summary>
        public void PlayAct(int id, bool isHard, Action<bool> callBack)
        {
            if (ActDic[id].Template.CostPopcorn > SingletonBase<PopcornModel>.Instance.CurrentPopcorn)
            {
                TipsUtility.WarningTips(ScriptLocalization.Get("View-Story/CostPopcornTips"));
                callBack(false);
            }
            else
            {
                CurrentInActId = id;
                callBack(true);

                SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(id).OpenStorySelect(ActDic[id].Template, InAct);
            }
        }

        /// <summary>
        /// On success it enters the battle for the story that owns the returned act and sets the
        /// win summary to return to the story screen. On failure it only logs the message.
        /// </summary>
        private void InAct(bool success, BattleDataGeneral generalData, string errorMessage)
        {
            if (success)
            {
                StoryModel storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(generalData.Id);
                storyModel.EnterStory(generalData, Singleton<GeneralView>.Instance.HandleBattleEvents);
                WinSummaryView.BackType = WinSummaryView.BackToType.Story;
            }
            else
            {
                Debug.Log(errorMessage);
            }
        }

        /// <summary>
        /// Keeps the close action for EndSweepAct. Sweeping needs a star sum of at least 3 before
        /// StartSweepAct runs its own star check.
        /// </summary>
        public void SweepAct(int id, int times, Action<bool> closeActViewAction)
        {
            _closeActViewAction = closeActViewAction;

            if (ActDic[id].GetStarSum() < 3)
            {
                TipsUtility.WarningTips(ScriptLocalization.Get("View-Story/GetStarSumLimitTips"));
            }
            else
            {
                StartSweepAct(id, times);
            }
        }

        //扫荡Act
        private void StartSweepAct(int id, int num)
        {
            StoryModel model = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(id);

            bool isAllStarPass = true;
            // Every star flag must be set. A Star array of {true, true, false} stops the sweep
            // with the second tip.
            for (int i = 0; i < ActDic[id].Star.Length; i++)
            {
                if (!(ActDic[id].Star[i]))
                {
                    isAllStarPass = false;
                    break;
                }
            }

            if (!isAllStarPass)
            {
                string tips = ScriptLocalization.Get("View-Story/GetStarSumLimitTips2");
                TipsUtility.WarningTips(tips);

                return;
            }

            model.SweepStory(id, num, EndSweepAct);
        }

        /// <summary>
        /// On success it shows the sweep rewards under GeneralView, invokes the stored close action
        /// with true, and refreshes the open act view's reward panel when one exists. On failure it
        /// shows and logs the server message.
        /// </summary>
        private void EndSweepAct(ResponseInfo ri, RewardCommonData data, int times)
        {
            if (ri.Status == RequestStatus.SUCCESS)
            {
                var rewardView = SweepRewardWindowView.CreateView(ScriptLocalization.Get("View-Story/PlaySweepBtnText"),
                                                                  data.ItemModels, times, data.PlayerExp.TotalExpIncrement, null,
                                                                  null, data.PlayerGoldExpGrowthData);

                rewardView.SetParent(Singleton<GeneralView>.Instance.transform);
                _closeActViewAction.SafeInvoke<bool>(true);
                if (storyAcView)
                {
                    storyAcView.RewardView.MiddleRect.UpdateView();
                }
            }
            else
            {
                TipsUtility.WarningTips(ri.Msg);
                Debug.Log(ri.Msg);
            }
        }

        #endregion
        #region Drag

        /// <summary>
        /// Drags are ignored while a game event is running. Otherwise the start position is taken
        /// from Input.mousePosition, not from eventData.
        /// </summary>
        public void OnBeginDrag(PointerEventData eventData)
        {
            if (Singleton<GameEventCenter>.Instance.IsRunning())
            {
                return;
            }

            Debug.Log("OnBeginDrag");
            _curMousePosition = Input.mousePosition;
            _startMousePosition = _curMousePosition;
            _draging = true;
        }

        /// <summary>
        /// A horizontal move of more than 30 pixels flips chapters. A positive distance (dragging
        /// right) goes to the previous chapter. Example: start x 500, end x 560 gives 60, which
        /// calls FlipChapter(true).
        /// </summary>
        public void OnEndDrag(PointerEventData eventData)
        {
            if (Singleton<GameEventCenter>.Instance.IsRunning())
            {
                return;
            }

            Debug.Log("OnEndDrag");
            _curMousePosition = Input.mousePosition;
            float dragDistance = _curMousePosition.x - _startMousePosition.x;
            Debug.Log("拖拽距离 = " + dragDistance);
            if (Mathf.Abs(dragDistance) > 30)
            {
                FlipChapter(dragDistance > 0);
            }

            // Cleared after the flip is requested, so act clicks stay blocked through the whole
            // gesture.
            _draging = false;
        }

        /// <summary>
        /// Implemented to satisfy IDragHandler. It does nothing beyond the game-event check.
        /// </summary>
        public void OnDrag(PointerEventData eventData)
        {
            if (Singleton<GameEventCenter>.Instance.IsRunning())
            {
                return;
            }
        }
        #endregion
    }
}
