/*
 * Runs the team room window for a boss challenge. It pulls the current troop from TroopModel, then
 * fills the seat slots, boss preview, reward icons, buttons and the leader-only quick-join toggle
 * from that data. OnOpen starts the first pull and subscribes RefreshWindow to troop-change
 * notifications, each of which repeats the whole pull and redraw; OnClose removes that
 * subscription. Invites, quitting, the quick-join setting and starting the fight each send a
 * request through a model singleton and react in its callback. Instance finds the view in the
 * scene on first use and is cleared when the view is destroyed.
 */
using System;
using Spine;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using DalneLio.Px.Item;
using DalneLio.Px.Guild;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.chat.protocol.protobuf;



namespace DalneLio.Px.Home{
    [AddComponentMenu("DalneLio/Px/ CloneBattleRoomView ")]
    public class CloneBattleRoomView : NodeView {

        private static CloneBattleRoomView _instance;

        [SerializeField] RectTransform _front;
        [SerializeField] RectTransform _window;
        [SerializeField] CanvasGroup _backGround;
        [SerializeField] Button BtClose;

        [SerializeField] Text _enemyHeroTittleText = null;
        [SerializeField] RectTransform _enemyHeroProfileContainerRT = null;
        [SerializeField] RectTransform _playerListContainer = null;


        [SerializeField] RectTransform[] _arrayOfRewardIcon = null;

        [SerializeField] Button _worldInvitationButton = null;
        [SerializeField] Button _guildInvitationButton = null;

        [SerializeField] Button _helpButton = null;
        
        [SerializeField] Button _quitButton = null;
        [SerializeField] Toggle _qickJoinAllowToggle = null;

        [SerializeField] Button _startChallengeButton = null;
        [SerializeField] GameObject _challengeCompleteTextGo = null;
        [SerializeField] GameObject [] _rewardsRoot = null; // ItemTipsTextUiView	


        [SerializeField] GameObject _rewardItemPrefab = null;

       
        [SerializeField] Text _describeText = null;

        CloneBattleRoomPlayerItemView[] _arrayOfPlayer;
        Troop _troop;
        List<TroopMember> _listOfMember;
        HeroModel _boss;
        DateTime _lastWorldInviteTime;
        DateTime _lastGuildInviteTime;

        public static CloneBattleRoomView Instance {
            get {
                if (_instance != null)
                {
                    return _instance;
                }

                // The scene is searched only when no instance is cached. A null result is logged
                // and still returned to the caller.
                _instance = FindObjectOfType(typeof(CloneBattleRoomView)) as CloneBattleRoomView;
                if (_instance == null)
                    Debug.LogError("An _instance of " + typeof(CloneBattleRoomView) + " is needed in the scene, but there is none.");

                return _instance;
            }
        }
        void Awake()
        {
            this.gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        void Start () {
            BtClose.onClick.AddListener(OnBtClose);
            _helpButton.onClick.AddListener(OnClickHelp);
            SetConstText();
        }

        void OnDestroy() {
            _instance = null;
        }

        public void OnBtClose()
        {
            // Disabled first so a second click cannot close another view while this one is
            // closing. The opening animation's callback re-enables it.
            BtClose.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);

            Singleton<GeneralView>.Instance.CloseCurrentNodeView() ;

            // After this view closes, a join view left underneath is closed as well, so closing
            // the room goes past it.
            if (Singleton<GeneralView>.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.CloneBattleJoin) {
                Singleton<GeneralView>.Instance.CloseCurrentNodeView() ; 
            }
        }



        public override void OnOpen (UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
			
            InitWindow();

			SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.AddListener(RefreshWindow);
			AnimationUtility.AnimaBGfdFGrise (_window.gameObject, _backGround, Vector3.zero, () => {
				callback();
				BtClose.interactable = true;
			});



        }

		public override void OnClose( UnityEngine.Events.UnityAction callback)
        {
			// Unsubscribes before the closing animation, so a troop notification arriving during
			// it does not redraw the closing window.
			SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.RemoveListener(RefreshWindow);
			AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject,_backGround,()=>{
                BtClose.interactable = false;
				callback ();
				
			});
        }

        public void RefreshWindow(Troop troop = null)
        {
            // The troop passed in by the notification is ignored; the window always pulls fresh
            // data.
            InitWindow();
        }

        /// <summary>
        /// Labels come from TxtConst once, in Start; refreshes do not touch them.
        /// </summary>
        private void SetConstText() {
           _worldInvitationButton.GetComponentInChildren<Text>().text = TxtConst.CloneBattleWorldInvite;
           _guildInvitationButton.GetComponentInChildren<Text>().text = TxtConst.CloneBattleGuildInvite;
           _startChallengeButton.GetComponentInChildren<Text>().text = TxtConst.CloneBattleStartChallengeBtn;
           _qickJoinAllowToggle.GetComponentInChildren<Text>().text = TxtConst.CloneBattleRejectQuickJoin;
           _challengeCompleteTextGo.GetComponentInChildren<Text>(true).text = TxtConst.CloneBattleFinishTip;

           _describeText.text = TxtConst.CloneBattleDescribe;
        }

        private void InitWindow()   {

            // Seats are reset before the request, so a failed pull leaves the window with empty
            // seats and only the warning tip.
            HideUisBeforePullInfoOk();
            var TroopModel = SingletonBase<TroopModel>.Instance;

            TroopModel.PullTroopInfo((success, msg) => {

                
                if (!success) {
                    
                    TipsUtility.WarningTips(msg);
                    return;
                } 
                
                InitAndShowUisAfterPullInfoOk();
            });
        }

        private void HideUisBeforePullInfoOk() {
            // Seat views are collected once, in hierarchy order. That order is the seat number
            // InitAPlayerItem matches against each member's Position.
            if (_arrayOfPlayer == null) {
                _arrayOfPlayer = _playerListContainer.GetComponentsInChildren<CloneBattleRoomPlayerItemView>();
            }

            foreach (var player in _arrayOfPlayer) {
                player.QuitOrInitPlayer();
            }

            _challengeCompleteTextGo.SetActive(false);

        }

        private void InitAndShowUisAfterPullInfoOk() {

            var TroopModel = SingletonBase<TroopModel>.Instance;
            // TroopDetail is read only after PullTroopInfo has reported success.
            _troop = TroopModel.TroopDetail;

            _listOfMember = _troop.MembersList.ToList();

            // _boss must be set before DisplayBossInfo and InitRewardItems, which both read it.
            _boss = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_troop.BossId);


            DisplayBossInfo();
            InitPlayerItems();
            InitRewardItems();

            InitToggleAndButtons();
           
        }

        private void DisplayBossInfo() {
            _enemyHeroTittleText.text = string.Format("{0}{1}", TxtConst.CloneBossNamePrefix, 
                                                      _boss.HeroTemplate.Name);
            // Old preview objects are removed first, because every refresh instantiates a new boss
            // model here.
            _enemyHeroProfileContainerRT.gameObject.RemoveAllChildren();
            //获取boss动画预制体加载boss动画
            var prefabPath = string.Format("{0}{1}", Const.CharacterPrefab,
                                                 _boss.HeroTemplate.Prefab);
            var bossGO = Resources.Load<GameObject>(prefabPath);
            var bossAnim = Instantiate(bossGO);
            bossAnim.transform.SetParent(_enemyHeroProfileContainerRT,false);
            //显示boss层级
            bossAnim.GetComponent<Renderer>().sortingOrder = 1;
            //模型缩放
            bossAnim.transform.localScale *= _boss.HeroTemplate.Scale;
        }

        private void InitPlayerItems() {

            for (int i = 0; i < _arrayOfPlayer.Length; i++) {
                var item = _arrayOfPlayer[i];
                InitAPlayerItem(i, item);
            }
        }

        private void InitAPlayerItem(int seatPos, CloneBattleRoomPlayerItemView item) {

            // Seats with no member of matching Position keep the reset state from
            // HideUisBeforePullInfoOk.
            var mem = _listOfMember.Find(sender => sender.Position == seatPos); 

            if (mem == null) {
                return;
            }
          
            item.JoinPlayer(_troop, mem);

            if (_troop.Leader == seatPos) {
                item.SetTeamLeader(true);
            }

            // Only the local player's seat gets the exchange button and drives the quit and
            // completion state.
            if (_troop.Me == seatPos) {
                item.SetExchangeButton(true);
                SetDynamicGOState(mem);
            }
        }


        private void EnableQuit(bool enable) {
            _quitButton.gameObject.SetActive(enable);
        }

        private void DisplayComplete(bool complete) {
            _challengeCompleteTextGo.SetActive(complete);
            _startChallengeButton.interactable = !complete;
        }

        private void SetDynamicGOState(TroopMember me) {

            if (me.Position != _troop.Me) {
                return;
            }
            // Example with TroopConfig.FightTimes of 3: Win 0 shows quit and leaves start enabled;
            // Win 1 or 2 hides quit and still allows starting; Win 3 hides quit, shows the
            // completion text and disables start.
            if (me.Win <= 0) {
                EnableQuit(true);
                DisplayComplete(false);

            } else {
                EnableQuit(false);
                DisplayComplete(me.Win == (SingletonBase<TemplateCenter>.Instance.TroopConfig.FightTimes));
            }
        }

        private void InitRewardItems() {

            IList<ItemModel> rewardDataArray = SingletonBase<TroopModel>.Instance.GetTroopReward(_boss.Id); 

            for (int i = 0; i < _rewardsRoot.Length; i++) {
                _rewardsRoot[i].gameObject.RemoveAllChildren();
                
                
                // Roots beyond the reward count stay empty, and rewards beyond the number of roots
                // are not shown.
                if (i < rewardDataArray.Count) {
                    SpawnAnRewardIcon(rewardDataArray[i], _rewardsRoot[i]);
                }
            }
           
        }

        private void SpawnAnRewardIcon(ItemModel rewardData, GameObject root)
        {//奖励图标生成方法
           var znChild = Utils.AddChild(root, _rewardItemPrefab);
            var rewardIcon =znChild.GetComponent<RewardIcon>();
            rewardIcon.Init(new RewardPreviewData(rewardData),true);
            var znrectTrans = rewardIcon.GetComponent<RectTransform>();
            // Scales the icon down to the root's width. An icon 200 wide in a root 100 wide gives
            // scaleTime 2, so its scale is halved. The top-left pivot with a zero anchored
            // position pins it to the root's anchor.
            float scaleTime = znrectTrans.rect.width / root.GetComponent<RectTransform>().rect.width;
            znrectTrans.localScale/= scaleTime;
            znrectTrans.pivot= new Vector2(0,1);
            znrectTrans.anchoredPosition = Vector2.zero;

        }

        private void InitToggleAndButtons() {

            // InitWindow runs again on every troop change, so old listeners are removed first.
            // Without this, each refresh would add another handler and one click would fire
            // several requests.
            UnRegisterListeners();

            // The toggle means refuse, hence the negation. isOn is set while no listener is
            // registered, so this change does not send a request.
            _qickJoinAllowToggle.isOn = !_troop.FastJoin;

            _qickJoinAllowToggle.gameObject.SetActive(_troop.Leader == _troop.Me);

            _qickJoinAllowToggle.onValueChanged.AddListener(OnToggleRefuseQuickJoin);

            // At four or more members, both invite buttons are disabled and their listeners are
            // not added at all.
            if (_troop.MembersCount >= 4) {

                _worldInvitationButton.interactable = false;
                _guildInvitationButton.interactable = false;
            } else {
                _worldInvitationButton.onClick.AddListener(InviteWorldPlayers);
                _guildInvitationButton.onClick.AddListener(InviteGuildPlayers);

                _worldInvitationButton.interactable = true;
                _guildInvitationButton.interactable = SingletonBase<GuildModel>.Instance.HasGuild;

            }
            _quitButton.onClick.AddListener(QuitRoom);
            _startChallengeButton.onClick.AddListener(OnClickStartFight);
            // Cleared on every redraw, so a troop refresh unlocks the start button even while an
            // earlier fight request is pending.
            _startButtonLock = false;
        }

        void UnRegisterListeners() {

            _worldInvitationButton.onClick.RemoveAllListeners();
            _guildInvitationButton.onClick.RemoveAllListeners();

            _quitButton.onClick.RemoveAllListeners();

            _qickJoinAllowToggle.onValueChanged.RemoveAllListeners();

            _startChallengeButton.onClick.RemoveAllListeners();
        }

        void OnClickHelp () {
            GameObject dialog = CommonHelpDialog.Craete(transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.Troop));
            // The dialog gets its own canvas with overrideSorting, so sorting order 10 on the main
            // UI layer can draw it above this window. It also gets a GraphicRaycaster so its
            // controls receive clicks through that canvas.
            dialog.AddComponent<Canvas>().overrideSorting = true;
            dialog.GetComponent<Canvas>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            dialog.GetComponent<Canvas>().sortingOrder = 10;
            dialog.AddComponent<GraphicRaycaster>();
        }

        private void InviteWorldPlayers() {
            InvitePlayers(TKChannel.WORLD);
        }

        private void InviteGuildPlayers() {
            InvitePlayers(TKChannel.GUILD);
        }

        void InvitePlayers (TKChannel chan) {

            // Each channel has its own 60-second cooldown. Unset times hold DateTime's default
            // value, so the first invite on a channel always passes.
            var lastInviteTime = chan == TKChannel.GUILD ? _lastGuildInviteTime : _lastWorldInviteTime;
            var sendTooFast = ((DateTime.Now - lastInviteTime).TotalSeconds < 60);

            if (sendTooFast) {
                TipsUtility.WarningTips(TxtConst.SendTooFast);
                return;
            }
            var heroStr = _boss.HeroTemplate.Name;
            var content = string.Format(TxtConst.CloneBattleInviteFormatStr, heroStr);
            SingletonBase<ChatModel>.Instance.SendTroopInviteMsg(chan, content, _troop.Key, _troop.Id, _boss.Id, (success ,msg) => {
                TipsUtility.WarningTips(success ? TxtConst.CloneBattleInviteSuccessStr : msg);
            });

            // The timestamp is taken when the request is sent, not when it succeeds, so a failed
            // invite still starts the cooldown.
            if (chan == TKChannel.GUILD) {
                _lastGuildInviteTime = DateTime.Now;
            } else {
                _lastWorldInviteTime = DateTime.Now;
            }


        }

        void QuitRoom() {
            SingletonBase<TroopModel>.Instance.QuitTroop((success, msg) => {

                if (success) {
                    Singleton<GeneralView>.Instance.CloseCurrentNodeView();
                    // After closing, the join view is opened unless it is already the current view
                    // beneath.
                    if (Singleton<GeneralView>.Instance.GetCurrentNodeView().ViewEnum != NodeViewEnum.CloneBattleJoin) {
                        
                        Singleton <GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleJoin);
                    }
                } else {
                    TipsUtility.WarningTips(msg);
                }
            });
        }

        void OnToggleRefuseQuickJoin(bool arg0) {
            _qickJoinAllowToggle.interactable = false;
            // Toggle on means refuse, so the server gets the opposite value. The toggle stays
            // locked until the callback, which unlocks it on both success and failure. On failure
            // the toggle keeps the value the player chose.
            SingletonBase<TroopModel>.Instance.SetAllowQuickJoin(!arg0, (suc, msg) => {
                
                if (!suc) {
                    TipsUtility.WarningTips(msg);
                }
                _qickJoinAllowToggle.interactable = true;

            });

        }

        /// <summary>
        /// Blocks a second fight request while one is in flight. It is released on failure, or by
        /// InitToggleAndButtons.
        /// </summary>
        bool _startButtonLock = false;
        void OnClickStartFight () {
            if (_startButtonLock) {
                return;
            }
            _startButtonLock = true;
            SingletonBase<TroopModel>.Instance.TroopFight((responseInfo, battleEvents) => {
               
                if (responseInfo.Status == RequestStatus.SUCCESS) {

                    // Set before ChangeScene, so they already hold this room's values when the
                    // combat scene loads.
                    CombatView.SummaryType = SummaryTypeEnum.CopyRole;
                    WinSummaryView.BackType = WinSummaryView.BackToType.CloneBattle;

                    GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat,null);
                } else  {
                    TipsUtility.WarningTips(responseInfo.Msg);
                    _startButtonLock = false;
                }
            });
        }

    }

}
