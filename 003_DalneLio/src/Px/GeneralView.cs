/*
 * Keeps the game's main screens as a stack of pooled NodeView objects, shows the top one, and
 * switches between them behind a transition cover canvas. Opening a screen goes through a
 * parameter check and then an unlock check, which may ask UnlockManager to unlock the screen
 * first. It then spawns the screen, pushes it, and hides the previous screen once the open effect
 * ends. Closing pops the top, resumes the screen below, and despawns the closed one when its close
 * effect ends. Start must run before any open, because it sets up the cover and opens Home as the
 * bottom entry. Static helpers also place reward windows under this object.
 */
using DalneLio.Px.Item;
using DalneLio.Px.Office;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GameManager ")]
    public class GeneralView : Singleton<GeneralView>
    {
        public TopUIView topUiView;//顶部UI，username,硬通元，体力，增加按钮

        /// <summary>
        /// Canvas that is active only while a screen is opening or closing; Start gives it the
        /// MainView upper node camera and hides it.
        /// </summary>
        [SerializeField]
        private Canvas _transNodeViewCover;

        /// <summary>
        /// Open screens in order. Peek gives the one on display, and entries below stay in the
        /// stack, inactive, so that closing can reactivate them.
        /// </summary>
        private Stack<NodeView> _stackViews = new Stack<NodeView>();

        public void Start()
        {
            Singleton<MusicManager>.Instance.Play(MusicManager.Music.Home, 2f);//play Background music
            // The cover is set up before the first OpenNodeView because opening a screen switches
            // the cover on.
            _transNodeViewCover.worldCamera = Singleton<MainView>.Instance.UpperNodeCamera;
            _transNodeViewCover.gameObject.SetActive(false);
            // Home becomes the bottom entry; the stack is empty here, so there is no previous view
            // to hide.
            OpenNodeView(NodeViewEnum.Home);
        }

        /// <summary>
        /// NodeViewKeywordUtil turns the string into a view enum plus a parameter, which then pass
        /// through the same checks as a direct call.
        /// </summary>
        public void OpenNodeView(string keyword)
        {
            var info = NodeViewKeywordUtil.KeywordToNodeView(keyword);
            OpenNodeView(info.ViewEnum, info.Param);
        }

        public void OpenNodeView(NodeViewEnum nodeViewEnum, INodeViewParam param = null)
        {
            string tips;
            // The target view's own parameter check runs first; a failure shows its tips and
            // nothing is opened or unlocked.
            if (!CheckFunctionValid(new NodeViewKeywordUtil.NodeViewInfo(nodeViewEnum, param), out tips))
            {
                TipsUtility.WarningTips(tips);
                return;
            }

            // NeedUnlock sends an unlock request and opens the screen only on SUCCESS. Locked
            // shows the tips from this call. Any other status opens the screen at once.
            var status = SingletonBase<UnlockManager>.Instance.GetUnlockStatusWithErrorTips(nodeViewEnum, out tips);//功能是否可以打开
            if (status == UnlockStatus.NeedUnlock)//功能尚未解锁
            {
                //去解锁
                SingletonBase<UnlockManager>.Instance.UnlockByNodeViewEnum(nodeViewEnum, (response) =>
                {
                    // The open runs inside the response callback, so it waits until the unlock
                    // request returns; any non-success status shows the response message and
                    // leaves the stack unchanged.
                    switch (response.Status)
                    {
                        case RequestStatus.SUCCESS:
                            OnNodeViewCanOpen(nodeViewEnum, param);
                            break;
                        default:
                            TipsUtility.WarningTips(response.Msg);
                            break;

                    }
                });
            }
            else
            {
                if (status == UnlockStatus.Locked)//功能锁定
                {
                    TipsUtility.WarningTips(tips);
                }
                else
                {
                    OnNodeViewCanOpen(nodeViewEnum, param);
                }
            }
        }

        private void OnNodeViewCanOpen(NodeViewEnum nodeViewEnum, INodeViewParam param = null)
        {
            // prevView is captured before the push, so the open callback hides the screen that was
            // on top when this method was called.
            NodeView prevView = null;
            if (_stackViews.Count > 0)
            {
                prevView = _stackViews.Peek();
            }

            Dictionary<string, string> para = new Dictionary<string, string>()
            {
                { "EnterView" , nodeViewEnum.ToString()}
            };
            // The analytics event is sent before the duplicate check, so a rejected repeat still
            // sends it.
            GameAnalytics.SendEvent("EnterView", para);

            // Only the top entry is compared: opening Bag on top of Bag is refused, but Bag,
            // Store, Bag is allowed and leaves two Bag entries in the stack.
            if (prevView != null && prevView.ViewEnum == nodeViewEnum)
            {
                Debug.LogWarning("不允许连续打开两个同一种界面");
                return;
            }

            //打开当前场景
            var node = PoolController.Spawn(NodeViewPrefabName(nodeViewEnum)).gameObject;
            // worldPositionStays false keeps the prefab's local layout under this object.
            node.transform.SetParent(transform, false);

            var nextView = node.GetComponent<NodeView>();
            // The duplicate check in later opens reads the ViewEnum set here.
            nextView.ViewEnum = nodeViewEnum;
            // The screen is pushed before its open effect runs, so GetCurrentNodeView already
            // returns it while it is still in the Opening state.
            _stackViews.Push(nextView);

            //将新场景渲染到过渡层上
            nextView.RenderToUpperCamera();

            //开启过渡层遮盖遮罩
            _transNodeViewCover.gameObject.SetActive(true);
            // The new screen goes from Opening to Running. The previous screen goes from Closing
            // to None and is then deactivated, but it stays in the stack for CloseCurrentNodeView
            // to reactivate.
            nextView.CurrentState = NodeView.State.Opening;
            nextView.OnOpen(
                 () =>
                 {
                     //回到主摄像机
                     nextView.RenderToMainCamera();
                     nextView.CurrentState = NodeView.State.Running;

                     //允许以便新场景，因为此时过度效果已经完成
                     _transNodeViewCover.gameObject.SetActive(false);

                     // When Home is the first screen, prevView is null and nothing is hidden.
                     if (prevView != null)
                     {
                         prevView.CurrentState = NodeView.State.Closing;
                         prevView.OnHide(() =>
                         {
                             prevView.CurrentState = NodeView.State.None;
                             prevView.gameObject.SetActive(false);
                         });
                     }
                 }

, param);

            // Music switches as soon as the open effect starts, not when it ends: Home returns to
            // normal over 1f, Story uses the story track, and every other screen uses the UI
            // track.
            switch (nodeViewEnum)
            {
                case NodeViewEnum.Home:
                    Singleton<MusicManager>.Instance.ToNormal(1f);
                    break;
                case NodeViewEnum.Story:
                    Singleton<MusicManager>.Instance.ToStory();
                    break;
                default:
                    Singleton<MusicManager>.Instance.ToUIOpen();
                    break;
            }
        }

        /// <summary>
        /// Only a view that NodeViewEnumToNodeView returns can check its parameters; for any other
        /// enum, tips is null and the check passes.
        /// </summary>
        private bool CheckFunctionValid(NodeViewKeywordUtil.NodeViewInfo nodeViewInfo, out string tips)
        {
            var view = NodeViewEnumToNodeView(nodeViewInfo.ViewEnum);
            if (view == null)
            {
                tips = null;
                return true;
            }
            return view.CheckViewParamValid(nodeViewInfo, out tips);
        }

        public void CloseCurrentNodeView(UnityAction callback = null)
        {
            var currentView = GetCurrentNodeView();
            // At least two entries are needed; with one entry it logs and returns, so the bottom
            // screen is never popped.
            if (_stackViews.Count <= 1)
            {
                Debug.Log("没有前一个界面了!");
                return;
            }
            // Popping first makes the entry below the new top, which Peek then returns.
            _stackViews.Pop();

            //当前场景节点渲染到过渡遮罩上
            currentView.RenderToUpperCamera();
            // The cover stays on until the closing screen finishes its close effect, while the
            // previous screen resumes underneath at the same time.
            _transNodeViewCover.gameObject.SetActive(true);
            currentView.CurrentState = NodeView.State.Closing;

            //前一个场景节点激活
            var prevView = _stackViews.Peek();
            //  打开前一个场景
            prevView.gameObject.SetActive(true);
            prevView.CurrentState = NodeView.State.Opening;
            // prevView reaches Running when its own resume effect ends, whether or not the closing
            // screen has finished.
            prevView.OnResume(() => { prevView.CurrentState = NodeView.State.Running; }
                );

            currentView.OnClose(
                () =>
                {
                    currentView.RenderToMainCamera();
                    _transNodeViewCover.gameObject.SetActive(false);
                    currentView.CurrentState = NodeView.State.None;

                    // The closed screen goes back to the pool only after it is back on the main
                    // camera and its state is reset.
                    PoolController.Despawn(currentView.gameObject);

                    // The caller's callback runs last, after the despawn; CloseViewsToHome relies
                    // on this to pop the next entry.
                    callback.SafeInvoke();
                }
                );


        }

        public void CloseViewsToHome(UnityAction callback)
        {
            // The callback is kept in a field shared with the private overload; calling again
            // before a run finishes replaces it.
            _closeViewsToHomeCallback = callback;
            CloseViewsToHome();
        }

        /// <summary>
        /// Repeats through completion callbacks rather than a loop: each close receives this method
        /// as its callback. With Home, Bag, Store open it closes Store, then Bag, then finds one
        /// entry and runs the stored callback. With only Home open, the callback runs at once.
        /// </summary>
        private void CloseViewsToHome()
        {
            if (_stackViews.Count <= 1)
            {
                _closeViewsToHomeCallback.SafeInvoke();
                return;
            }
            CloseCurrentNodeView(CloseViewsToHome);
        }

        public NodeView GetCurrentNodeView()
        {
            // Stack.Peek throws InvalidOperationException when the stack is empty, as it is before
            // the first screen is pushed.
            return _stackViews.Peek();
        }

        /// <summary>
        /// Maps each view enum to the pool prefab name that OnNodeViewCanOpen spawns; some names
        /// come from Const and others are literals. An enum not listed here logs a warning and
        /// returns null.
        /// </summary>
        private string NodeViewPrefabName(NodeViewEnum nodeViewEnum)
        {
            string prefabName = null;
            switch (nodeViewEnum)
            {
                case NodeViewEnum.Home:
                    prefabName = Const.HomeRootName;
                    break;
                case NodeViewEnum.Bag:
                    prefabName = Const.BagRootName;
                    break;
                case NodeViewEnum.PhoneBooth:
                    prefabName = Const.PhoneBoothRootName;
                    break;
                case NodeViewEnum.Office:
                    prefabName = Const.OfficeRootName;
                    break;
                case NodeViewEnum.Story:
                    prefabName = "StoryMainCanvas";
                    break;
                case NodeViewEnum.Challenge:
                    prefabName = Const.ChallengeRootName;
                    break;
                case NodeViewEnum.Mission:
                    prefabName = Const.MissionRootName;
                    break;
                case NodeViewEnum.Dungeon:
                    prefabName = "DungeonRoot";
                    break;
                case NodeViewEnum.Training:
                    prefabName = Const.TrainRootName;
                    break;
                case NodeViewEnum.GuildTraining:
                    prefabName = Const.TrainingRoomRootName;
                    break;
                case NodeViewEnum.FieldWorkTeam:
                    prefabName = "FieldWorkTeamRoot";
                    break;
                case NodeViewEnum.Theater:
                    prefabName = Const.TheaterRootName;
                    break;
                case NodeViewEnum.Arena:
                    prefabName = "PVPRoot";
                    break;
                case NodeViewEnum.VIP:
                    prefabName = "VIPMainCanvas";
                    break;
                case NodeViewEnum.SelectTeam:
                    prefabName = "SelectTeamRoot";
                    break;
                case NodeViewEnum.Store:
                    prefabName = "StoreRoot";
                    break;
                case NodeViewEnum.Charge:
                    prefabName = "ChargeRoot";
                    break;
                case NodeViewEnum.Activity:
                    prefabName = "ActivityRoot";
                    break;
                case NodeViewEnum.FirstPay:
                    prefabName = "FirstChargeRoot";
                    break;
                case NodeViewEnum.SevenDay:
                    prefabName = "CarnivalRoot";
                    break;
                case NodeViewEnum.DungeonAct:
                    prefabName = "DungeonActCanvas";
                    break;
                case NodeViewEnum.Task:
                    prefabName = "DailyTaskRoot";
                    break;
                case NodeViewEnum.Guild:
                    prefabName = "GuildRoot";
                    break;
                case NodeViewEnum.Mail:
                    prefabName = "MailRoot";
                    break;
                case NodeViewEnum.ChallengeBattleJoin:
                    prefabName = "ChallengeBattleJoinRoot";
                    break;
                case NodeViewEnum.CloneBattleJoin:
                    prefabName = "CloneBattleJoinRoot";
                    break;
                case NodeViewEnum.CloneBattleRoom:
                    prefabName = "CloneBattleRoomRoot";
                    break;
                case NodeViewEnum.GuildSlots:
                    prefabName = "GuildSlotsRoot";
                    break;
                case NodeViewEnum.GuildFieldWorkTeam:
                    prefabName = "GuildFieldWorkTeam";
                    break;
                case NodeViewEnum.GuildResearch:
                    prefabName = "GuildResearch";
                    break;
                case NodeViewEnum.GuildGift:
                    prefabName = "GuildGift";
                    break;
                case NodeViewEnum.GuildHall:
                    prefabName = "GuildHall";
                    break;
                case NodeViewEnum.GuildMatch:
                    prefabName = "GuildMatch";
                    break;
                case NodeViewEnum.StrongestTeam:
                    prefabName = "StrongestTeamRoot";
                    break;
                case NodeViewEnum.CharacterDetails:
                    prefabName = "CharacterDetailsWindow";
                    break;
                case NodeViewEnum.Ranking:
                    prefabName = "RankingRoot";
                    break;
                case NodeViewEnum.NewServerTeamRanking:
                    prefabName = "NewServerTeamKingRoot";
                    break;
                case NodeViewEnum.Technology:
                    prefabName = "TechnologyRoot";
                    break;
                case NodeViewEnum.TeamStr:
                    prefabName = "TeamStrRoot";
                    break;
                case NodeViewEnum.Hollywood:
                    prefabName = "HollywoodRoot";
                    break;
                case NodeViewEnum.LuckyDraw:
                    prefabName = "LuckyDrawRoot";
                    break;
                default:
                    Debug.LogWarning("要转换到的 场景 还没有处理， 无法显示 ");
                    break;
            }
            return prefabName;
        }

        /// <summary>
        /// 将一个建筑ID转换为界面枚举. 由于每一个建筑都有对应的界面，但是一个界面可能包含多个子界面，所以是一个数组
        /// </summary>
        /// <param name="buildings"></param>
        /// <returns></returns>
        public NodeViewEnum[] BuildingsToNodeViewEnum(Buildings buildings)
        {
            switch (buildings)
            {
                case Buildings.ARENA:
                    return new[] { NodeViewEnum.Arena };
                case Buildings.CHALLENGE_TOWER:
                    // One building can lead to several screens; CHALLENGE_TOWER gives three.
                    return new[] { NodeViewEnum.ChallengeBattleJoin, NodeViewEnum.Challenge, NodeViewEnum.Dungeon };
                case Buildings.MISSION_BOARD:
                    return new[] { NodeViewEnum.Mission };
                case Buildings.OFFICE:
                    return new[] { NodeViewEnum.Office };
                case Buildings.PHONE_BOOTH:
                    return new[] { NodeViewEnum.PhoneBooth };
                case Buildings.STORE:
                    return new[] { NodeViewEnum.Store };
                case Buildings.VIP:
                    return new[] { NodeViewEnum.VIP };
                case Buildings.ACTIVITY_CENTER:
                    return new[] { NodeViewEnum.Activity };
                case Buildings.GUILD:
                    return new[] { NodeViewEnum.Guild };
                default:
                    Debug.Log("此建筑没有对应界面");
                    // A building not listed logs a message and returns a one-element array holding
                    // NodeViewEnum's zero value, not an empty array.
                    return new NodeViewEnum[1];
            }
        }

        /// <summary>
        /// 将一个界面枚举转换为界面
        /// </summary>
        /// <param name="nodeViewEnum"></param>
        /// <returns></returns>
        public NodeView NodeViewEnumToNodeView(NodeViewEnum nodeViewEnum)
        {
            // Only Office returns a view instance, which is why CheckFunctionValid checks
            // parameters only for Office.
            switch (nodeViewEnum)
            {
                case NodeViewEnum.Office:
                    return OfficeView.Instance;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each overload builds the window with RewardWindowView.CreateView, passing null for any
        /// data it lacks, and parents it under the GeneralView singleton. The four overloads differ
        /// only in which of items, hero data and player data they pass.
        /// </summary>
        public static Transform OpenRewardWindow(string title, ItemModel[] items, HeroGrowthExpData[] heroDatas, PlayerGoldExpGrowthData palyerData, System.Action callBack = null)
        {
          
             Transform rewardUi = RewardWindowView.CreateView(title, items, callBack, heroDatas, palyerData);
            // SetParent with its default worldPositionStays keeps the window's world position.
            rewardUi.SetParent(Singleton<GeneralView>.Instance.transform);
            return rewardUi;
        }

        public static Transform OpenRewardWindow(string title, ItemModel[] items, PlayerGoldExpGrowthData palyerData, System.Action callBack = null)
        {
            Transform rewardUi = RewardWindowView.CreateView(title, items, callBack, null, palyerData);
            rewardUi.SetParent(Singleton<GeneralView>.Instance.transform);
            return rewardUi;
        }

        public static Transform OpenRewardWindow(string title, PlayerGoldExpGrowthData palyerData, System.Action callBack = null)
        {
            Transform rewardUi = RewardWindowView.CreateView(title, null, callBack, null, palyerData);
            rewardUi.SetParent(Singleton<GeneralView>.Instance.transform);
            return rewardUi;
        }

        public static Transform OpenRewardWindow(string title, ItemModel[] items, System.Action callBack = null)
        {
            Transform rewardUi = RewardWindowView.CreateView(title, items, callBack, null, null);
            rewardUi.SetParent(Singleton<GeneralView>.Instance.transform);
            return rewardUi;
        }

        /// <summary>
        /// 顶部UI显示
        /// </summary>
        public void DisplayTopUI(float duringTime, UnityAction endAction = null)
        {
            // The four top bar methods pass the duration and end callback unchanged to topUiView.
            topUiView.DisplayTopUI(duringTime, endAction);
        }

        /// <summary>
        /// 顶部UI消失
        /// </summary>
        public void DisappearTopUI(float duringTime, UnityAction endAction = null)
        {
            topUiView.DisappearTopUI(duringTime, endAction);
        }

        /// <summary>
        /// 杀戮战场 顶部UI显示
        /// </summary>
        public void KillerRoadDisplayTopUI(float duringTime, UnityAction endAction = null)
        {
            topUiView.KillerRoadDisplayTopUI(duringTime, endAction);
        }

        /// <summary>
        /// 杀戮战场 顶部UI消失
        /// </summary>
        public void KillerRoadDisappearTopUI(float duringTime, UnityAction endAction = null)
        {
            topUiView.KillerRoadDisappearTopUI(duringTime, endAction);
        }

        /// <summary>
        /// 让系统重新读取战斗或者本地数据界面
        /// </summary>
        /// <param name="isSuccus"></param>
        /// <param name="type"></param>
        /// <param name="tips"></param>
        public void HandleBattleEvents(bool isSuccus, com.zenvovex.px.protocol.protobuf.BattleEvents type, string tips)
        {
            // A failed battle start tells TheaterView, shows the tips to the player and logs them
            // as an error; no scene change happens.
            if (!isSuccus)
            {
                TheaterView.Instance.OnStartFail();
                TipsUtility.WarningTips(tips);
                Debug.LogError(tips);
                return;
            }

            switch (type)
            {
                case com.zenvovex.px.protocol.protobuf.BattleEvents.INIT_COMBAT:
                    // Battle statics are disposed before switching to the Combat scene and pool;
                    // INIT_MAP switches to Explore without disposing them.
                    SingletonBase<BattleStaticDisposable>.Instance.DisposeAll();
                    GameSceneController.Instance.ChangeScene(GameScene.Combat,
                        PoolController.Pools.Combat);
                    break;
                case com.zenvovex.px.protocol.protobuf.BattleEvents.INIT_MAP:
                    GameSceneController.Instance.ChangeScene(GameScene.Explore, PoolController.Pools.Explore);
                    break;
                default:
                    TipsUtility.WarningTips("战斗类型有误！");
                    Debug.LogError("战斗类型有误！");
                    break;
            }
        }

        public void OnNetRecovered()
        {
            // Reconnection is forwarded to the top screen only; screens lower in the stack are not
            // told.
            GetCurrentNodeView().OnReconnected();
        }

        /// <summary>
        /// Completion callback for CloseViewsToHome, kept in a field because the repeating private
        /// overload has no parameter to carry it.
        /// </summary>
        private UnityAction _closeViewsToHomeCallback;
    }
}
