/*
 * Runs the exploration screen by turning ExploreModel events into a sequence of animations. Awake
 * subscribes the Add* handlers, and each handler only wraps its arguments in a ViewEvent and adds
 * it to the shared ViewEventManager. Playback starts when the model raises EventRun. Each shown
 * event then calls back into a Move, Set or Discover method here, and most of them wait for that
 * method's finish callback before calling Next. Init builds the board, UI and cursor from
 * BattleModel and ExploreModel, and once the opening cutscene ends it tells the model and enables
 * piece clicks. A model network response ends exploration: listeners are removed, a CHECKOUT shows
 * the lose summary, and INIT_COMBAT switches to the combat scene.
 */
using System;
using DG.Tweening;
using DalneLio.ViewEventSystem;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine;

namespace DalneLio.Px
{
    public class ExploreView : MonoBehaviour
    {
        public ExploreSloganView ExploreSlogan;
		[SerializeField]
		private BattleSettingView _settingView;
        [SerializeField]
		private ExploreCursorView Cursor;
        [SerializeField]
        private ExploreMaskArealView Areal;
        [SerializeField]
        private ExploreDetailGraphicView DetailGraphic;
        [SerializeField]
        private ExploreChessBoardView ChessBoard;
        [SerializeField]
        private ExploreUIView ExploreUIView;
        [SerializeField]
        private CutscenesView cutscenesView;

        // 主角当前所在棋子位置
        private int _currentCursorBrickIndex = 21;

        public ExploreView()
        {

        }

        void Awake()
        {
            // Requires a Canvas on this GameObject. Pointing it at the main camera makes
            // camera-space UI render and take input through that camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
            // Subscribing here, before Init runs and before the model is told the view is ready,
            // means model events are queued instead of missed.
            AddListenerEvent();
        }

        /// <summary>
        /// Order matters here. The location must be read, and ChessBoard.Init must have filled
        /// _listChesses, before Cursor.Init looks up the starting piece. Piece clicks are only
        /// enabled from the opening cutscene's callback.
        /// </summary>
        public void Init()
        {
            Singleton<MusicManager>.Instance.Play(MusicManager.Music.Explore);
            _currentCursorBrickIndex = SingletonBase<ExploreModel>.Instance.Location;

            DetailGraphic.Init(SingletonBase<BattleModel>.Instance.HeroModels.ToArray(), SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle, ExploreUIView);
            ChessBoard.Init(SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle, SingletonBase<ExploreModel>.Instance.Map);
            ExploreUIView.InitHpProgress(SingletonBase<BattleModel>.Instance.Hp);
            ExploreUIView.InitStepValue(SingletonBase<ExploreModel>.Instance.Step);
            ExploreUIView.InitAboutKey();
            ExploreUIView.InitBuffValue();
            _settingView.Init();
			Areal.HideCross();
            // ExploreModel.Location must be a valid index into the freshly built _listChesses,
            // because the cursor starts at that piece's world position.
            Cursor.Init(ChessBoard._listChesses[_currentCursorBrickIndex].transform.position);
            cutscenesView.gameObject.SetActive(true);
            // Completion callback of the opening cutscene. The model is notified first, then
            // ExploreStart listeners run, then clicks are enabled and the time scale is switched
            // to CombatView's value, which OnNetSummaryResponse later resets to 1.
            cutscenesView.CutscenesOpen(delegate() 
            {
                SingletonBase<ExploreModel>.Instance.OnViewInitDone();
                SingletonBase<GlobalMessage>.Instance.ExploreStart.Invoke();
                SetChessClickEnable(true);
                Time.timeScale = CombatView.GetCombatTimeScale();
            });
        }

        private void TestCode()
        {
            AddEventDiscoverRest(0, -50);
            ViewEventManager.Instance().Run();
        }

        private void AddListenerEvent()
        {
            // Resets the singleton ViewEventManager before any handler here can add events to it.
            ViewEventManager.Instance().Reset(true);
            SingletonBase<ExploreModel>.Instance.EventChangeHpValue += AddEventChangeHpValue;
            SingletonBase<ExploreModel>.Instance.EventChangeStepValue += AddEventChangeStepValue;
            SingletonBase<ExploreModel>.Instance.EventCursorMove += AddEventCursorMove;
            SingletonBase<ExploreModel>.Instance.EventDiscoverBlock += AddEventDiscoverBlock;
            SingletonBase<ExploreModel>.Instance.EventDiscoverBomb += AddEventDiscoverBomb;
            SingletonBase<ExploreModel>.Instance.EventDiscoverTrap += AddEventDiscoverTrap;
            SingletonBase<ExploreModel>.Instance.EventDiscoverEmpty += AddEventDiscoverEmpty;
            SingletonBase<ExploreModel>.Instance.EventDiscoverGateway += AddEventDiscoverGateway;
            SingletonBase<ExploreModel>.Instance.EventDiscoverIce += AddEventDiscoverIce;
            SingletonBase<ExploreModel>.Instance.EventDiscoverKey += AddEventDiscoverKey;
            SingletonBase<ExploreModel>.Instance.EventDiscoverSpring += AddEventDiscoverSpring;
            SingletonBase<ExploreModel>.Instance.EventDiscoverStab += AddEventDiscoverStab;
            SingletonBase<ExploreModel>.Instance.EventDiscoverTransport += AddEventDiscoverTransport;
            SingletonBase<ExploreModel>.Instance.EventMoveTeam += AddEventMoveTeam;
            SingletonBase<ExploreModel>.Instance.EventTalk += AddEventTalk;
            // EventRun is the model's signal to start playing everything the other handlers have
            // queued. The Add* handlers never start playback themselves.
            SingletonBase<ExploreModel>.Instance.EventRun += EventRun;
            SingletonBase<ExploreModel>.Instance.EventDiscoverRest += AddEventDiscoverRest;
            SingletonBase<ExploreModel>.Instance.EventDiscoverBuff += AddEventDiscoverBuff;
            SingletonBase<ExploreModel>.Instance.EventShowFlag += AddEventShowFlag;

            // The network response is the exit path, and its handler removes all of these
            // subscriptions.
            SingletonBase<ExploreModel>.Instance.OnNetResponse += OnNetSummaryResponse;
            // The model's OnViewEventDone is registered as the manager's end callback.
            // RemoveListenerEvent sets it back to null.
            ViewEventManager.Instance().SetEndCallback(SingletonBase<ExploreModel>.Instance.OnViewEventDone);
        }

        /// <summary>
        /// Must mirror AddListenerEvent handler for handler. ExploreModel is reached as a
        /// singleton, so any subscription left behind keeps this view's methods attached to it
        /// after the view is gone.
        /// </summary>
        private void RemoveListenerEvent()
        {
            SingletonBase<ExploreModel>.Instance.EventChangeHpValue -= AddEventChangeHpValue;
            SingletonBase<ExploreModel>.Instance.EventChangeStepValue -= AddEventChangeStepValue;
            SingletonBase<ExploreModel>.Instance.EventCursorMove -= AddEventCursorMove;
            SingletonBase<ExploreModel>.Instance.EventDiscoverBlock -= AddEventDiscoverBlock;
            SingletonBase<ExploreModel>.Instance.EventDiscoverBomb -= AddEventDiscoverBomb;
            SingletonBase<ExploreModel>.Instance.EventDiscoverTrap -= AddEventDiscoverTrap;
            SingletonBase<ExploreModel>.Instance.EventDiscoverEmpty -= AddEventDiscoverEmpty;
            SingletonBase<ExploreModel>.Instance.EventDiscoverGateway -= AddEventDiscoverGateway;
            SingletonBase<ExploreModel>.Instance.EventDiscoverIce -= AddEventDiscoverIce;
            SingletonBase<ExploreModel>.Instance.EventDiscoverKey -= AddEventDiscoverKey;
            SingletonBase<ExploreModel>.Instance.EventDiscoverSpring -= AddEventDiscoverSpring;
            SingletonBase<ExploreModel>.Instance.EventDiscoverStab -= AddEventDiscoverStab;
            SingletonBase<ExploreModel>.Instance.EventDiscoverTransport -= AddEventDiscoverTransport;
            SingletonBase<ExploreModel>.Instance.EventMoveTeam -= AddEventMoveTeam;
            SingletonBase<ExploreModel>.Instance.EventTalk -= AddEventTalk;
            SingletonBase<ExploreModel>.Instance.EventRun -= EventRun;
            SingletonBase<ExploreModel>.Instance.EventDiscoverRest -= AddEventDiscoverRest;
            SingletonBase<ExploreModel>.Instance.EventDiscoverBuff -= AddEventDiscoverBuff;
            SingletonBase<ExploreModel>.Instance.EventShowFlag -= AddEventShowFlag;

            SingletonBase<ExploreModel>.Instance.OnNetResponse -= OnNetSummaryResponse;
            ViewEventManager.Instance().SetEndCallback(null);
        }

        /// <summary>
        /// Tears down exploration in a fixed order: exit sound, every chess piece component
        /// disabled, model listeners removed so no further events get queued here, and time scale
        /// set back to 1 from the combat value set in Init. Only CHECKOUT and INIT_COMBAT lead
        /// anywhere after that. Any other event value stops after this shared teardown.
        /// </summary>
        private void OnNetSummaryResponse(bool isSuccess, BattleEvents events, string tips)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_exit");
            for (int i = 0; i < ChessBoard._listChesses.Count; i++)
            {
                ChessBoard._listChesses[i].enabled = false;
            }
            RemoveListenerEvent();
            Time.timeScale = 1;
            // CHECKOUT hides the settings view and plays the closing cutscene. Only when the
            // cutscene ends does it mute the music and spawn the lose summary window.
            if (events.Equals(BattleEvents.CHECKOUT))
            {
                _settingView.gameObject.SetActive(false);
                cutscenesView.gameObject.SetActive(true);
                cutscenesView.CutscenesClose(delegate ()
                {
                    Singleton<MusicManager>.Instance.ToMute();
                    GenerateSummaryWindow(Const.SummaryLoseRootPath);
                });
            }
            else if (events.Equals(BattleEvents.INIT_COMBAT))
            {
                _settingView.EnableAllButtons(false);
                GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat, null, true);
            }
        }

        /// <summary>
        /// Loads the prefab through Resources, so windowPath must name a prefab under a Resources
        /// folder. If it doesn't, Load returns null and Instantiate fails. The copy is parented
        /// beside this view with its local layout kept, and its root must carry an
        /// ISummaryViewInit.
        /// </summary>
        private void GenerateSummaryWindow(string windowPath)
        {
            GameObject bundlePrefabObject = Resources.Load<GameObject>(windowPath);
            GameObject mainArmy = Instantiate<GameObject>(bundlePrefabObject);
            mainArmy.transform.SetParent(transform.parent, false);
            mainArmy.GetComponent<ISummaryViewInit>().InitView();
        }

        /// <summary>
        /// The talk event receives this view's parent GameObject, or this GameObject when there is
        /// no parent. It also gets one delegate that disables piece clicks and one that re-enables
        /// them.
        /// </summary>
        public void AddEventTalk(TalkEventParam talkParam)
        {
            GameObject ge = transform.parent != null ? transform.parent.gameObject : transform.gameObject;
            ViewEventManager.Instance().AddEvent(new ViewEventTalk(talkParam, ge,
                delegate () {
                    SetChessClickEnable(false);
                },
                delegate () {
                    SetChessClickEnable(true);
                }
            ));
        }

        public void EventRun()
        {
            ViewEventManager.Instance().Run();
        }

        /// <summary>
        /// Like every Add* handler here, this only builds the event and adds it to the manager.
        /// Nothing moves until EventRun calls Run, and the event later calls MoveCursor on this
        /// view.
        /// </summary>
        public void AddEventCursorMove(int blockIndex)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventCursorMove(blockIndex, this));
        }

        public void AddEventMoveTeam()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventTeamMove(this));
        }

        /// <summary>
        /// The step value is forwarded unchanged, and ViewEventChangeStepValue hands it to
        /// SetStepProgress when it runs.
        /// </summary>
        public void AddEventChangeStepValue(int value)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventChangeStepValue(value, this));
        }

        /// <summary>
        /// The HP value is forwarded unchanged, and ViewEventChangeHpValue hands it to
        /// SetHpProgress when it runs.
        /// </summary>
        public void AddEventChangeHpValue(int value)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventChangeHpValue(value, this));
        }

        public void AddEventDiscoverEmpty(int index)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverEmpty(index, this));
        }

        public void AddEventDiscoverKey(int index)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverKey(index, this));
        }

        public void AddEventDiscoverTrap(int index, int damage, bool isTeamDead)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverTrap(index, damage, isTeamDead, this));
        }

        public void AddEventDiscoverStab(int index, int damage, bool isTeamDead)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverStab(index, damage, isTeamDead, this));
        }

        public void AddEventDiscoverIce(int index, int damage, bool isTeamDead)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverIce(index, damage, isTeamDead, this));
        }

        public void AddEventDiscoverBomb(int index, int damage, bool isTeamDead)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverBomb(index, damage, isTeamDead, this));
        }

        public void AddEventDiscoverSpring(int index, int afterSpringPos)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverSpring(index, afterSpringPos, this));
        }

        /// <summary>
        /// backIndex is the piece the cursor is sent back to after the barrier is shown; see
        /// PlayBarrierAni.
        /// </summary>
        public void AddEventDiscoverBlock(int index, int backIndex)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverBlock(index, backIndex, this));
        }

        /// <summary>
        /// Damage travels through ViewEventDiscoverRest to DiscoverRest, and from there to the
        /// detail graphic's rest animation.
        /// </summary>
        public void AddEventDiscoverRest(int index, int damage)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverRest(index, damage, this));
        }

        public void AddEventDiscoverTransport(int index, int afterTransportPos)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverTransport(index, afterTransportPos, this));
        }

        public void AddEventDiscoverGateway(int index, int afterTransportPos)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverGateway(index, afterTransportPos, this));
        }

        public void AddEventDiscoverBuff(int index, ExploreBuffs buffType)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverBuff(index, buffType, this));
        }

        public void AddEventShowFlag()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventShowFlag(this));
        }
        #region Method

        /// <summary>
        /// Toggles click handling on every chess piece. It is called with true after the opening
        /// cutscene, and around talk events with false and then true.
        /// </summary>
        public void SetChessClickEnable(bool isEnable)
        {
            for (int i = 0; i < ChessBoard._listChesses.Count; i++)
            {
                ChessBoard._listChesses[i].SetClickEnable(isEnable);
            }
        }
        /// <summary>
        /// Shared by ViewEventCursorMove and the barrier bounce-back. It hides the area cross,
        /// records the new index and passes onMoveFinish to the cursor move, so callers continue
        /// only when the cursor arrives. index must be valid for _listChesses.
        /// </summary>
        public void MoveCursor(int index, Action onMoveFinish)
        {
			Areal.HideCross();
			_currentCursorBrickIndex = index;
            Cursor.MoveTo(ChessBoard._listChesses[_currentCursorBrickIndex].transform.position, onMoveFinish);
        }

        public void MoveTeam(Action onMoveFinish)
        {
            DetailGraphic.Move(onMoveFinish);
        }

        public void SetHpProgress(int damageValue)
        {
            ExploreUIView.SetHpProgress(damageValue);
        }

        public void SetStepProgress(int value)
        {
            ExploreUIView.SetStepValue(value);
        }

        /// <summary>
        /// Every Discover method begins with ShowChess on the target piece and chains its own
        /// follow-up into ShowChess's completion callback, so onShowFinish fires only after both
        /// have finished. This one has no follow-up.
        /// </summary>
        public void DiscoverEmpty(int index, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(onShowFinish);
        }

        /// <summary>
        /// The key flies to its UI slot only after the reveal; see PlayGetKeyAni for when
        /// onShowFinish fires.
        /// </summary>
        public void DiscoverKey(int index, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                ()=> {
                    PlayGetKeyAni(index, onShowFinish);
                }
            );
        }

        public void DiscoverSpring(int index,int afterSpringPos, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
                    PlaySpringAni(onShowFinish);
                }
            );
        }

		public void DiscoverTransport(int index, int transportPos, Action onShowFinish)
		{
			ChessBoard._listChesses[index].ShowChess(
                () => {
					PlayTansportAni(onShowFinish);
				}
			);
		}

        public void DiscoverGateway(int index, int transportPos, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
                    PlayGatewayAni(onShowFinish);
                }
            );
        }

        /// <summary>
        /// The barrier chain runs in this order: reveal, barrier sound and animation, cursor turns
        /// red, then MoveCursor to backIndex, which also updates _currentCursorBrickIndex.
        /// onShowFinish waits for that final move.
        /// </summary>
        public void DiscoverBarrier(int index, int backIndex, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                ()=> {
					PlayBarrierAni(backIndex, onShowFinish);
				}
            );
        }

        /// <summary>
        /// Damage and isTeamDead go unchanged to the detail graphic's trap animation, which is
        /// responsible for calling onShowFinish.
        /// </summary>
        public void DiscoverClip(int index, int damage, bool isTeamDead, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
                    PlayClipAni(damage, isTeamDead, onShowFinish);
                }
            );
        }

        public void DiscoverBomb(int index, int damage, bool isTeamDead, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
                    PlayBombAni(damage, isTeamDead, onShowFinish);
                }
            );
        }

        public void DiscoverRest(int index, int damage, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
					PlayRestAni(damage, onShowFinish);
				}
            );
            // Started immediately, alongside the reveal rather than after it. The coroutine is
            // hosted by this view, so deactivating or destroying the view stops it.
            StartCoroutine(ChessBoard._listChesses[index].HideChessImg(4));
        }

        public void DiscoverStab(int index, int damage, bool isTeamDead, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
                    PlayStabAni(damage, isTeamDead, onShowFinish);
                }
            );
        }

        public void DiscoverIce(int index, int damage, bool isTeamDead, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
                    PlayIceAni(damage, isTeamDead, onShowFinish);
                }
            );
        }

        /// <summary>
        /// chestSlot picks, through ExploreUIView.GetChestSlotPos, the UI slot the chest image
        /// flies to.
        /// </summary>
        public void DiscoverChest(int index, int chestSlot, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
                    PlayGetChestAni(index, chestSlot, onShowFinish);
                }
            );
        }

        public void DiscoverBuff(int index, ExploreBuffs buffType,Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(
                () => {
                    PlayDiscoverBuffAni(buffType, onShowFinish);
                }
            );
        }

        /// <summary>
        /// Only the cursor takes part here, and its eye display reports completion through
        /// onShowFinish.
        /// </summary>
        public void ShowFlag(Action onShowFinish)
        {
            Cursor.ShowEye(onShowFinish);
        }

        #endregion

        #region Ani
        /// <summary>
        /// Clones the revealed piece image and flies the copy into a chest slot while the original
        /// is hidden. Timeline: DOScale to 1.2 over 0.25s with two yoyo loops pulses up and back
        /// down by 0.5s. After a 0.5s delay, the move to the slot and the shrink to 0.7 both run
        /// for 0.5s, so onShowFinish fires on the move's completion about 1.0s in.
        /// </summary>
        private void PlayGetChestAni(int chessIndex, int chestSlot, Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_chest");
            DetailGraphic.PlayChestAni();
            GameObject ge = Instantiate<GameObject>(ChessBoard._listChesses[chessIndex].GetChessImage().gameObject);
            ge.transform.position = ChessBoard._listChesses[chessIndex].GetChessImage().transform.position;
            // SetParent keeps the world position just set. Local scale is copied from the piece
            // after reparenting, and the render queue comes from the slot's SetUGUIRenderQueue,
            // which both the piece image and the slot must carry.
            ge.transform.SetParent(ExploreUIView.GetChestSlotPos(chestSlot));
            SetUGUIRenderQueue setUGUICtrl = ge.gameObject.GetComponent<SetUGUIRenderQueue>();
            setUGUICtrl.renderQueue = ExploreUIView.GetChestSlotPos(chestSlot).gameObject.GetComponent<SetUGUIRenderQueue>().renderQueue;
            setUGUICtrl.Reset();
            ge.transform.localScale = ChessBoard._listChesses[chessIndex].GetChessImage().transform.localScale;
            // The original image is hidden only after its position and scale have been read for
            // the copy.
            ChessBoard._listChesses[chessIndex].GetChessImage().gameObject.SetActive(false);

            ge.transform.DOScale(1.2f, 0.25f).SetEase(Ease.OutElastic).SetLoops(2, LoopType.Yoyo);
            ge.transform.DOMove(ExploreUIView.GetChestSlotPos(chestSlot).transform.position, 0.5f).SetDelay(0.5f).OnComplete(()=> 
            {
                onShowFinish();
            });
            ge.transform.DOScale(0.7f, 0.5f).SetDelay(0.5f);
        }

        /// <summary>
        /// Runs the same clone-and-fly sequence as the chest, but into the key slot, ending at
        /// scale 0.9, and it also clears the piece's shadow. On arrival the key UI updates first,
        /// then onShowFinish runs, and ExploreGetKey is invoked last, after the event's finish
        /// callback.
        /// </summary>
        private void PlayGetKeyAni(int keyIndex, Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_key");
            DetailGraphic.PlayKeyAni();
            GameObject ge = Instantiate<GameObject>(ChessBoard._listChesses[keyIndex].GetChessImage().gameObject);
            ChessBoard._listChesses[keyIndex].ClearShadow();
            ge.transform.position = ChessBoard._listChesses[keyIndex].GetChessImage().transform.position;
            ge.transform.SetParent(ExploreUIView.GetKeySlotPos());
            SetUGUIRenderQueue setUGUICtrl = ge.gameObject.GetComponent<SetUGUIRenderQueue>();
            setUGUICtrl.renderQueue = ExploreUIView.GetKeySlotPos().gameObject.GetComponent<SetUGUIRenderQueue>().renderQueue;
            setUGUICtrl.Reset();
            ge.transform.localScale = ChessBoard._listChesses[keyIndex].GetChessImage().transform.localScale;
            ChessBoard._listChesses[keyIndex].GetChessImage().gameObject.SetActive(false);

            ge.transform.DOScale(1.2f, 0.25f).SetEase(Ease.OutElastic).SetLoops(2, LoopType.Yoyo);
            ge.transform.DOMove(ExploreUIView.GetKeySlotPos().transform.position, 0.5f).SetDelay(0.5f).OnComplete(() => 
            {
                ExploreUIView.OnGetKeyUIChange();
                onShowFinish();
                SingletonBase<GlobalMessage>.Instance.ExploreGetKey.Invoke();
            });
            ge.transform.DOScale(0.9f, 0.5f).SetDelay(0.5f);
        }

        /// <summary>
        /// The cursor's red flash must complete before the bounce back to backIndex starts.
        /// onShowFinish is handed on to MoveCursor so it fires at the end of that move.
        /// </summary>
        private void PlayBarrierAni(int backIndex, Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_block");
            DetailGraphic.PlayBarrierAni();
            Cursor.ChangeColorToRed(
                () =>
                {
                    MoveCursor(backIndex, onShowFinish);
                }
            );
        }

        private void PlayEnemyAni(int damage, int heroModleId, int slot, bool isTeamDead,Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_enemy");
            StartCoroutine(DetailGraphic.PlayEnemyAni(damage, heroModleId, slot, isTeamDead, onShowFinish));
        }

        private void PlayClipAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            DetailGraphic.PlayTrapAni(damage,isTeamDead,onShowFinish);
        }

        private void PlayBombAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            DetailGraphic.PlayBombAni(damage, isTeamDead, onShowFinish);
        }

        private void PlayRestAni(int damage, Action onShowFinish)
        {
            DetailGraphic.PlayRestAni(damage, onShowFinish);
        }

        private void PlayStabAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            DetailGraphic.PlayStabAni(damage, isTeamDead, onShowFinish);
        }

        /// <summary>
        /// Unlike most Play methods, the ice animation is a coroutine started on this view, so it
        /// stops if this view is deactivated.
        /// </summary>
        private void PlayIceAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            StartCoroutine(DetailGraphic.PlayIceAni(damage, isTeamDead, onShowFinish));
        }

        private void PlaySpringAni(Action onShowFinish)
        {
            DetailGraphic.PlaySpringAni(onShowFinish);
        }

        private void PlayTansportAni(Action onShowFinish)
        {
            DetailGraphic.PlayTransportAni(onShowFinish);
        }
		private void PlayGatewayAni(Action onShowFinish)
		{
			DetailGraphic.PlayGatewayAni(onShowFinish);
		}
        /// <summary>
        /// Buff pickups are shown by ExploreUIView rather than the detail graphic, and
        /// ExploreUIView is responsible for calling onShowFinish.
        /// </summary>
        private void PlayDiscoverBuffAni(ExploreBuffs buffType, Action onShowFinish)
        {
            ExploreUIView.DisplayGetBuff(buffType, onShowFinish);
        }
        #endregion
    }
}
