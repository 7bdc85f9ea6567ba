// Host part of the Unity engine, and no more: sets the engine stand-in's paths, registers blank placeholder prefabs
// for the scene roots GameSceneController loads (each with its root view), creates the first scene's object with
// MainView and the scene-wide managers, and runs the frame loop; the user's taps and presses come from the command line.
//
//   dotnet run --project host -- [--with-servers | --server HOST:PORT] [--root DIR] [--frames N] [--timeout SECONDS]
//                                [--until TEXT] [--scene ROOT] [--tap] [--name TEXT] [--press FIELD[#N]] [--hold FIELD[#N] SECONDS] [--tap-object NAME]
//                                [--texts] [--wait SECONDS] ...
//
// The game's HTTP addresses (server list, resource server) are fetched from the stand-in named by --server or the
// environment variable DALNELIO_SERVER (--with-servers starts the stand-in servers in this process); the game and
// chat servers are named by the stand-in's server list. Without either, every HTTP address stays unreached.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using DalneLio.GameServer;
using UnityEngine;

namespace DalneLio.Host
{
    public static class Program
    {
        // Scene roots GameSceneController.GetSceneRootPrefab loads, with the root view each scene's code names.
        static readonly (string path, string view)[] SceneRoots =
        {
            ("Transition/Transition", "TransitionView"), ("Logo/LogoRoot", "LogoView"), ("Login/LoginRoot", "LoginView"),
            ("Login/CreatePlayerRoot", "CreatePlayerView"), ("Common/GeneralRoot", "GeneralView"),
            ("Combat/CombatRoot", "CombatView"), ("Common/ExploreRoot", "ExploreRootView"),
        };

        // Screens GeneralView.NodeViewPrefabName names, spawned by that name (the path's last segment) from the General pool,
        // each carrying its NodeView. Not listed, as 003 has no NodeView for them: TrainRoot, FieldWorkTeamRoot,
        // CloneBattleJoinRoot, GuildFieldWorkTeam, NewServerTeamKingRoot, LuckyDrawRoot.
        static readonly (string path, string view)[] ScreenPrefabs =
        {
            // Main scene
            ("Pool/General/HomeRoot", "HomeView"),
            ("Pool/General/PhoneBoothRoot", "PhoneBoothRootView,AudioSource"),
            ("Pool/General/OfficeRoot", "OfficeView"),
            ("Pool/General/StoryMainCanvas", "StoryMainView"),
            ("Pool/General/ChallengeRoot", "ChallengeView"),
            ("Pool/General/MissionRoot", "MissionView"),
            ("Pool/General/DungeonRoot", "DungeonMainView"),
            ("Pool/General/GuildTrainRoomRoot", "GuildTrainingView"),
            ("Pool/General/PVPRoot", "PVPView"),
            ("Pool/General/VIPMainCanvas", "VipMainView"),
            ("Pool/General/SelectTeamRoot", "SelectTeamRootView"),
            ("Pool/General/StoreRoot", "StoreRootView"),
            ("Pool/General/ChargeRoot", "ChargeView"),
            ("Pool/General/ActivityRoot", "ActivityView"),
            ("Pool/General/FirstChargeRoot", "FirstChargeView"),
            ("Pool/General/CarnivalRoot", "CarnivalView"),
            ("Pool/General/DungeonActCanvas", "DungeonActView"),
            ("Pool/General/GuildRoot", "GuildNodeView"),
            ("Pool/General/MailRoot", "MailView"),
            ("Pool/General/ChallengeBattleJoinRoot", "ChallengeBattleJoinView"),
            ("Pool/General/CloneBattleRoomRoot", "CloneBattleRoomView"),
            ("Pool/General/CloneBattleJoinRoot", "CloneBattleJoinView"),
            ("Pool/General/GuildSlotsRoot", "GuildSlotsRootView"),
            ("Pool/General/GuildResearch", "GuildResearchRootView"),
            ("Pool/General/GuildGift", "GuildGiftRootView"),
            ("Pool/General/GuildHall", "GuildHallRootView"),
            ("Pool/General/GuildMatch", "GuildMatchRootView"),
            ("Pool/General/StrongestTeamRoot", "StrongestTeamRootView"),
            ("Pool/General/CharacterDetailsWindow", "CharacterDetailsWindow"),
            ("Pool/General/RankingRoot", "RankingRootView"),
            ("Pool/General/TechnologyRoot", "TechnologyRootView"),
            ("Pool/General/TeamStrRoot", "TeamStrRootView"),
            ("Pool/General/HollywoodRoot", "HollywoodRootView"),
            // Bag
            ("Pool/General/BagCanvas", "BagView"),
            // Theater
            ("Pool/General/TheaterRoot", "TheaterRootView"),
            // Heroes, items and office: the items and windows their screens spawn from the General pool
            ("Pool/General/CharacterElement", "CharacterItemView"),
            ("Pool/General/CharacterAttributeWindow", "CharacterAttributeView"),
            ("Pool/General/roleHeadItem", "RoleHeadItemView"),
            ("Pool/General/ItemIcon", "ItemIcon,LongPress"),
            // Home's screens: daily tasks; the reward window and item icons; the chat's message items
            ("Pool/General/DailyTaskRoot", "DailyTaskView"),
            ("Pool/General/RewardWindow", "RewardWindowView"),
            ("Pool/General/MsgItemMini", "ChatMiniItemView"),
            ("Pool/General/MsgItemFullOther", "ChatFullItemView"),
            ("Pool/General/MsgItemFullMe", "ChatFullItemView"),
            // Combat, story, dungeons, missions, challenge: a story act's window
            ("Pool/General/StoryActCanvas", "StoryActView"),
            ("Pool/General/SweepRewardWindow", "SweepRewardWindowView"),
            // Store: a good's tile; draw cards: the result screen (its view on a child, the pool despawns the view's parent)
            ("Pool/General/StoreItem", "StoreItemView,Button"),
            ("Pool/General/PhoneBoothResult", "child:PhoneBoothResultedView"),
            ("Pool/General/ActItemPage", "RectTransform"),
            ("Pool/General/RewardIcon", "RewardIcon"),
            ("Pool/General/CharacterPage", "RectTransform"),
            ("Pool/General/CharacterPosterButton", "DungeonMainPosterButton"),
            // Activities: the login gift's window
            ("Pool/General/LoginGiftUICanvas", "LoginGiftActivityView"),
            // Pay: the first pay's window (Home's first pay button spawns it)
            ("Pool/General/FirestChargeUICanvas", "FirstChargeActivityView"),
            // Dungeons: an act's button and page, the sweep window
            ("Pool/General/ActButton", "ActButton,Button"),
            ("Pool/General/ActButtonPage", "RectTransform"),
            ("Pool/General/DungeonActSweepCanvas", "DungeonActSweepView"),
        };

        // Windows, dialogs and items the code loads by Resources path, each carrying the component its code takes from it.
        static readonly (string path, string view)[] ViewPrefabs =
        {
            // Battle
            ("Combat/CombatKnockOutHint", "CombatKnockOutHintView"),
            ("Battle/BattleTalk", "BattleTalkView"),
            // Common
            ("CommonPrefab/noticeWindow", "NoticeTextView,Image"),
            // Home
            ("Home/BuildOption", "BuildingOptionView"),
            // Heroes, items and office
            ("Hollywood/HollywoodHeroInfoWindow", "HollywoodHeroInfoWindow"),
            ("Hollywood/HollywoodUpRankResultWindow", "HollywoodUpRankResultWindow"),
            ("Technology/TechnologySlotWindow", "TechnologySlotWindowView"),
            ("Technology/TechnologyResetWindow", "TechnologyResetWindowView"),
            ("Office/RoleEquipQualityResultWindow", "RoleEquipQualityResultWindow"),
            ("Common/GettingMaterialResourceView", "GettingMaterialResourceView"),
            // Store: buying an exp item from a hero's upgrade tab (BUY_GOODS)
            ("Office/PurchaseMiscDialog", "StorePurchaseMiscWindow"),
            // Combat, story, dungeons, missions, challenge
            ("Summary/WinRoot", "WinSummaryView"),
            ("Summary/LoseRoot", "LoseSummaryView"),
            ("Summary/ChallengeWinRoot", "ChallengeWinSummaryView"),
            ("Summary/CloneBattleWinRoot", "CloneBattleWinSummaryView"),
            ("Summary/PVPWinRoot", "PVPWinSummaryView"),
            ("Summary/PVPLoseRoot", "PVPLoseSummaryView"),
            ("Combat/CombatBossShowWindow", "CombatBossShowWindow"),
            // Home's screens: a daily task's cell (the task list's prefabPoolName)
            ("Home/DailyTaskItem", "DailyTaskItemView"),
            // Guild
            ("Guild/CreateGuildDialog", "CreateGuildDialog"),
            ("Guild/SearchGuildDialog", "SearchGuildDialog"),
            ("Guild/SelectGuildIconDialog", "SelectGuildIconDialog"),
            ("Guild/GuildDetailsDialog", "GuildDetailsDialog"),
            ("Guild/GuildMemberDetailsDialog", "GuildMemberDetailsDialog"),
            ("Guild/GuildPlayerDetailsDialog", "GuildPlayerDetailsDialog"),
            ("Guild/GuildLimitSetDialog", "GuildLimitSetDialog"),
            ("Guild/GuildAnnouncement", "GuildAnnouncementRootView"),
            ("Guild/GuildResearchDialog", "GuildResearchDialog"),
            ("Guild/GuildGiftSendGiftDialog", "GuildGiftSendGiftDialog"),
            ("Guild/GuildGiftGiftRakingDialog", "GuildGiftGiftRakingDialog"),
            ("Guild/GuildMatchScheduleDialog", "GuildMatchScheduleDialog"),
            ("Guild/GuildMatchRankingDialog", "GuildMatchRankingDialog"),
            ("Guild/GuildMatchChampionDialog", "GuildMatchChampionDialog"),
            ("Guild/GuildMatchAdjustTeamsDialog", "GuildMatchAdjustTeamsDialog"),
            ("Guild/GuildMatchExchangeDialog", "GuildMatchExchangeDialog"),
            ("Summary/GuildVideonSummaryRoot", "GuildVideonSummaryView"),
            ("Common/CommonWindowPrefab", "ConfirmWindowView"),
            // Rankings: a player's details
            ("Home/PlayerDetailsDialog", "PlayerDetailsDialog"),
            // Draw cards: a drawn hero's showcase
            ("PhoneBooth/PhoneBoothResultDrawRoleCardShow", "PhoneBoothResultDrawRoleCardShowView"),
            // Bag: an item's info window
            ("PhoneBooth/ItemInfoWindow", "ItemInfoWindow,Canvas"),
            // Explore: the screen the explore scene's root loads
            ("Battle/Explore/ExploreRoot", "ExploreView"),
        };

        // Scene-wide objects the first scene holds beside MainView (found by Singleton<T>.Instance, or set as instance in Awake).
        static readonly string[] SceneManagers =
        {
            "SoundManager", "MusicManager", "GameEventCenter", "GlobalErrorTipPanel", "GlobalRetryTipPanel", "GlobalNetStateTipPanel",
            "GlobalLevelUpPanel", "UIEventCoverMask", "SpinesLayerManager", "CommonLoadingView", "CameraManager", "CameraEffect", "PoolController",
            "MusicMnager",
        };

        static void PrefabFacts()
        {
            Placeholders.Parts["LoginView._currentChooseServer"] = new[] { "ServerButtonView" };
            Placeholders.Parts["CreatePlayerPreView.blackBGObj"] = new[] { "CanvasGroup" };
            Placeholders.Parts["CreatePlayerPreView.slogonRoot"] = new[] { "CanvasGroup" };
            Placeholders.Parts["CreatePlayerPreView.slogonEndBGObj"] = new[] { "Image" };
            Placeholders.Parts["CombatView.UIRoot"] = new[] { "Canvas" };
            Placeholders.Parts["CombatView.uiViewComponent"] = new[] { "Canvas" };
            Placeholders.Parts["CombatView.BattleSettingView"] = new[] { "Canvas" };
            Placeholders.Parts["CombatView.CharBuffPrefab"] = new[] { "BuffAbout" };
            Placeholders.Parts["CombatUIView.BattleOrderComponent"] = new[] { "CanvasGroup" };
            Placeholders.Parts["CombatUIView.RageButton"] = new[] { "Button", "RageButtonView" };
            Placeholders.Lengths["BiShaPosition.ourBossKOposition"] = 4;
            Placeholders.Lengths["CombatKnockOutHintView.roleImages"] = 4;
            Placeholders.Parts["CombatKnockOutHintView.roleImages"] = new[] { "Image", "child:Image" };
            Placeholders.Parts["CombatKnockOutHintView.bishaTextFx"] = new[] { "SkeletonAnimation" };
            Placeholders.Lengths["BiShaPosition.otherBossKOposition"] = 4;
            // The Main scene: the top bar draws on its own canvas.
            Placeholders.Parts["GeneralView.topUiView"] = new[] { "Canvas" };
            Placeholders.Parts["HomeView.UIRoot"] = new[] { "Canvas" };
            // Heroes, items and office: the hero list's grid, a hero card's shard bar, the type filter's buttons
            Placeholders.Parts["SelectTeamRootView.charactersView"] = new[] { "GridLayoutGroup" };
            Placeholders.Parts["CharacterItemView.progress"] = new[] { "child:RectTransform" };
            Placeholders.Parts["CharacterTypeView.typeItemButtonPrefab"] = new[] { "Button", "TypeItemButton", "LayoutElement" };
            Placeholders.Lengths["CharacterAttributeView.propertyItems"] = 4;
            Placeholders.Lengths["CharacterAttributeView.tabToggles"] = 6;
            Placeholders.Parts["CharacterAttributeView.roleHeadItemListView"] = new[] { "ScrollRect", "ScrollRectItemVisableChecker" };
            Placeholders.Made["CharacterAttributeView.roleHeadItemListView"] = list => ((Component)list).GetComponent<UnityEngine.UI.ScrollRect>().content =
                (RectTransform)list.GetType().GetField("content", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(list);
            // The attribute window's tab panels, in CharFuncEnum order (details, upgrade, quality, star, skill, equipment);
            // 003 holds no panel of its own for the quality and star tabs.
            Placeholders.Lengths["CharacterAttributeView.rightLayerPanelPrefabs"] = 6;
            Placeholders.Parts["CharacterAttributeView.rightLayerPanelPrefabs"] = new[] { "CanvasGroup" };
            Placeholders.Made["CharacterAttributeView.rightLayerPanelPrefabs"] = panels =>
            {
                var names = new[] { "DetailsInfoLayerPanel", "UpgradeLayerPanel", null, null, "SkillLayerPanel", "EquipLayerPanel" };
                for (int i = 0; i < names.Length; i++)
                {
                    var go = (GameObject)((System.Collections.IList)panels)[i];
                    go.SetActive(false);
                    if (names[i] != null) Placeholders.Fill(go.AddComponent(Placeholders.GameType(names[i])), 0);
                }
            };
            Placeholders.Lengths["SkillLayerPanel.roleAttributeSkilItems"] = 5;
            Placeholders.Parts["SkillLayerPanel.skilTipsWindow"] = new[] { "Button" };
            Placeholders.Parts["CharacterDetailsWindowRightPanel.skillTipsWindow"] = new[] { "Button" };
            Placeholders.Parts["RoleAttributeSkilItem.upgradeButton"] = new[] { "Image" };
            // The upgrade tab's exp potion slots (items 4 to 7, the exp items of exp_item.json), each with its buy button
            Placeholders.Lengths["UpgradeLayerPanel.upgradeExpPotionItems"] = 4;
            Placeholders.Parts["UpgradeExpPotionItem.addImage"] = new[] { "Button" };
            // The equipment tab: the hero's four equipment slots, the quality-up materials, the property rows (each on a row object)
            Placeholders.Lengths["EquipLayerPanel.quipItems"] = 4;
            Placeholders.Lengths["EquipLayerPanel._attributeNeedsMaterailButtons"] = 4;
            Placeholders.Parts["propertyStruct.PropertyText"] = new[] { "parent" };
            Placeholders.Lengths["RoleEquipQualityResultWindow.resultItems"] = 2;
            Placeholders.Lengths["RoleEquipQualityResultItemWindow.propertyItem"] = 1;
            // A locked hero's details: the fate list's first item, in a list of its own
            Placeholders.Parts["CharacterDetailsWindowRightPanel.FateItemObj"] = new[] { "DetailsInfoFateItem", "parent" };
            Placeholders.Lengths["CharacterDetailsWindowRightPanel.SkilItems"] = 5;
            Placeholders.Lengths["StrongestTeamRightPanel.propertyItem"] = 4;
            Placeholders.Lengths["StrongestTeamRootView.RoleHeadItemViews"] = 4;
            Placeholders.Lengths["StrongestTeamRootView.EquipItems"] = 4;
            Placeholders.Lengths["StrongestTeamRootView.EquipRedPoints"] = 4;
            Placeholders.Lengths["ItemIcon._goGems"] = 5;
            Placeholders.Parts["ItemIcon._goGems"] = new[] { "Image" };
            Placeholders.Lengths["HollywoodRootView._UpAttribuTexts"] = 3;
            Placeholders.Lengths["HollywoodRootView._HeadGroupViews"] = 2;
            Placeholders.Lengths["HpllywoodHeadGroupView._headItems"] = 5;
            Placeholders.Parts["HpllywoodHeadGroupView._headItems"] = new[] { "Button" };
            Placeholders.Lengths["HollywoodUpRankResultWindow._goldenManObjs"] = 8;
            // Theater: four seats, a hero's seat prefab with its collider, the side bar's three slots
            Placeholders.Lengths["TheaterScreenView.Seats"] = 4;
            Placeholders.Parts["TheaterView.HeroPrefab"] = new[] { "BoxCollider", "TheaterHeroView" };
            Placeholders.Lengths["TheaterSideBarView.Slots"] = 3;
            // Explore: the board's rows, the ground's two images the team runs over
            Placeholders.Lengths["ExploreChessBoardView._chessRows"] = 4;
            Placeholders.Lengths["ExploreDetailGroundView.GroundGraphics"] = 2;
            Placeholders.Parts["ExploreUIView._keySlot"] = new[] { "SetUGUIRenderQueue" };
            // Bag: a tab per item type; the item info window's icon carries the LongPress the window turns off
            Placeholders.Parts["ItemInfoWindow._rewatdIcon"] = new[] { "LongPress" };
            Placeholders.Lengths["BagView._typeToggles"] = 4;
            Placeholders.Lengths["TechnologyRootView._SlotViews"] = 2;
            Placeholders.Parts["TechnologyRootView._SlotViews"] = new[] { "Image" };
            Placeholders.Parts["TechnologySlotView.NormalNumFrame"] = new[] { "Image" };
            // Home's screens: announcements, mail items, the player's info and settings window, portraits, chat
            Placeholders.Parts["AnnouncementView.AnnouncementBtPrefab"] = new[] { "Button", "AnnouncementButtonView" };
            Placeholders.Parts["ItemControllerLimited._itemPrefab"] = new[] { "MailItemView" };
            foreach (var tabs in new[] { "OpenLabelBts", "CloseLabelBts", "LockObjs", "RedDotObjs" })
                Placeholders.Lengths["DailyTaskView." + tabs] = 2;
            // The task screen's closed tabs switch to their list (the story tasks' at 1).
            Placeholders.Made["DailyTaskView.CloseLabelBts"] = tabs => { int i = 0; foreach (Component tab in (System.Collections.IList)tabs) ArtClick.Bind(tab, "ChangeShowType", (i++).ToString()); };
            Placeholders.Parts["TopUIView._chaInfoAndSettingWindow"] = new[] { "Image", "Button" };
            Placeholders.Parts["ChaInfoAndSettingWindowView.activedButton"] = new[] { "child:Text" };
            Placeholders.Parts["ChaInfoAndSettingWindowView.inactivedButton"] = new[] { "child:Text" };
            Placeholders.Parts["ChoosePortraitView._chooseItemPref"] = new[] { "Image", "Button", "ChoosePortraitItemView" };
            Placeholders.Parts["ScrollViewRefresher.containerRT"] = new[] { "VerticalLayoutGroup" };
            Placeholders.Parts["ChatFullItemView.profileImage"] = new[] { "Button" };
            Placeholders.Parts["ChatFullItemView.actButton"] = new[] { "child:Text" };
            foreach (var button in new[] { "systemChannelButton", "worldChannelButton", "organizationChannelButton", "teamChannelButton", "sendMessageButton", "channelFocusedIcon" })
                Placeholders.Parts["ChatFullView." + button] = new[] { "child:Text" };
            // Combat, story, dungeons, missions, challenge
            Placeholders.Lengths["MissionView.QusetDetailViews"] = 3;
            Placeholders.Lengths["MissionDetailsDialog.items"] = 2;
            Placeholders.Parts["CombatOrderView.charheadPrefab"] = new[] { "child:Head_Image=Image" };
            Placeholders.Parts["CombatOrderView.bossheadPrefab"] = new[] { "child:Head_Image=Image" };
            Placeholders.Parts["CombatUIView.characterFlashHPobj"] = new[] { "Image" };
            Placeholders.Parts["CombatUIView.bossFlashHPobj"] = new[] { "Image" };
            Placeholders.Parts["WinSummaryView.winSpine"] = new[] { "MeshRenderer", "SkeletonAnimation" };
            Placeholders.Parts["WinSummaryView.foreGround"] = new[] { "Button" };
            Placeholders.Parts["LoseSummaryView.loseSpine"] = new[] { "MeshRenderer", "SkeletonAnimation" };
            Placeholders.Parts["StoryMainView.NormalButton"] = new[] { "Image", "EasyAnimationMove", "child:fx=RectTransform" };
            Placeholders.Parts["StoryMainView.HardButton"] = new[] { "Image", "EasyAnimationMove", "child:fx=RectTransform" };
            foreach (var f in new[] { "SweepButton", "SweepButton_1", "SweepButton_2" }) Placeholders.Parts["StoryActRewardView." + f] = new[] { "Image" };
            foreach (var f in new[] { "_noEndChallengeJoinButton", "_cloneBattleJoinButton", "_dungeonJoinButton", "_missionJoinButton" })
                Placeholders.Parts["ChallengeBattleJoinView." + f] = new[] { "ChallengeBattleJoinItemView" };
            Placeholders.Parts["ChallengeBattleJoinItemView._rewardItemsContainer"] = new[] { "child:Item=LayoutElement", "HorizontalLayoutGroup" };
            Placeholders.Parts["ChallengeBattleJoinItemView._rewardItemPrefab"] = new[] { "RewardIcon" };
            // Dungeons: the poster and act lists page in a horizontal scroll view over their list rect; the screens' animations
            Placeholders.Parts["DungeonButtonList.PageSlip"] = new[] { "ScrollRect" };
            Placeholders.Made["DungeonButtonList.PageSlip"] = ScrollOverList;
            Placeholders.Parts["ActButtonList.PageSlip"] = new[] { "ScrollRect" };
            Placeholders.Made["ActButtonList.PageSlip"] = ScrollOverList;
            Placeholders.Parts["ActItemList.PageSlip"] = new[] { "ScrollRect" };
            Placeholders.Made["ActItemList.PageSlip"] = ScrollOverList;
            Placeholders.Lengths["ActButton.StarsImage"] = 3;
            Placeholders.Parts["DungeonActMission.RewardPreviewList"] = new[] { "ActItemList" };
            Placeholders.Lengths["DungeonActReward.TagTextColors"] = 3;
            Placeholders.Lengths["DungeonActReward.StarImages"] = 3;
            Placeholders.Lengths["DungeonActReward.StarTexts"] = 3;
            foreach (var f in new[] { "DungeonMainView.FAnimation", "DungeonMainView.BAnimation", "DungeonActView.Animation", "DungeonActSweepView.BackAnimation", "DungeonActSweepView.ForeAnimation", "ActButton.Selected" })
                Placeholders.Parts[f] = new[] { "EasyAnimationMove" };
            Placeholders.Parts["StoryMainView.LeftButton"] = new[] { "child:RedDot=Image" };
            Placeholders.Parts["StoryMainView.RightButton"] = new[] { "child:RedDot=Image" };
            foreach (var f in new[] { "_chests", "_chestNeedStar", "_chestNotOpen", "_chestOpened" }) Placeholders.Lengths["StoryStarInfoView." + f] = 3;
            Placeholders.Parts["StoryStarInfoView._chests"] = new[] { "Image" };
            Placeholders.Parts["SweepRewardWindowView.CloseButton"] = new[] { "Image", "child:Text" };
            Placeholders.Parts["StoryMainView.Wanted"] = new[] { "StoryWantedView", "child:fx=RectTransform" };
            Placeholders.Parts["StoryWantedView.BackPanel"] = new[] { "Button" };
            Placeholders.Parts["StoryWantedView.AcceptButton"] = new[] { "Button" };
            // Activities: the carnival's final award panel is hidden in the art until its button shows it (after Init).
            Placeholders.Made["CarnivalView._carnivalFinalAwardView"] = panel => ((Component)panel).gameObject.SetActive(false);
            // Challenge tower: a floor's area (its boss, reward and strengthen objects tapped by name), the team's slots
            foreach (var f in new[] { "_backGround", "_front" }) Placeholders.Parts["ChallengeView." + f] = new[] { "CanvasGroup" };
            Placeholders.Parts["ChallengeView._quickSetTeam"] = new[] { "Image" };
            Placeholders.Parts["ChallengeWinSummaryView.winSpine"] = new[] { "MeshRenderer", "SkeletonAnimation" };
            Placeholders.Lengths["ChallengeView._heroAddSlots"] = 4;
            Placeholders.Lengths["ChallengeView._roleHeadItemViews"] = 4;
            Placeholders.Made["ChallengeView._hpText"] = text => ((UnityEngine.UI.Text)text).text = "0";
            foreach (var f in new[] { "_difficutlyChoose", "_additionsChoose", "_additionLockImgs" }) Placeholders.Lengths["ChallengeEnemyAreaView." + f] = 3;
            foreach (var f in new[] { "_enemyShowRoot", "_awardShowRoot" }) Placeholders.Parts["ChallengeEnemyAreaView." + f] = new[] { "BoxCollider" };
            // the star reward history window: its gotten rewards' roots and icon, an item's reward roots and get button
            Placeholders.Lengths["ChallengeRewardHistory._totalRewardRoots"] = 2;
            Placeholders.Lengths["ChallengeHistoryItemView._rewardRoots"] = 2;
            Placeholders.Parts["ChallengeRewardHistory._rewardItemPrefab"] = new[] { "RewardIcon" };
            Placeholders.Parts["ChallengeHistoryItemView._getButton"] = new[] { "Image", "child:Text" };
            // Team battles: a button per boss, the room's four seats, the buttons' labels and reward slots
            Placeholders.Lengths["CloneBattleJoinView._bossButtons"] = 2;
            Placeholders.Parts["CloneBattleJoinView._bossButtons"] = new[] { "child:Text" };
            Placeholders.Parts["CloneBattleRoomView._playerListContainer"] = Enumerable.Range(0, 4).Select(i => "child:Seat" + i + "=CloneBattleRoomPlayerItemView").ToArray();
            foreach (var f in new[] { "_worldInvitationButton", "_guildInvitationButton", "_startChallengeButton", "_qickJoinAllowToggle", "_challengeCompleteTextGo" })
                Placeholders.Parts["CloneBattleRoomView." + f] = new[] { "child:Text" };
            Placeholders.Parts["CloneBattleRoomPlayerItemView._exchangeButtonGo"] = new[] { "Button" };
            Placeholders.Lengths["CloneBattleRoomView._rewardsRoot"] = 2;
            Placeholders.Parts["CloneBattleRoomView._rewardItemPrefab"] = new[] { "RewardIcon" };
            // The clone battle's win summary: three chests (Chest0 ...) with their diamond and effect, the reward slots
            Placeholders.Made["CloneBattleWinSummaryView._rewardButtonContainer"] = box =>
            {
                for (int i = 0; i < 3; i++)
                {
                    var chest = new GameObject("Chest" + i, typeof(RectTransform), typeof(UnityEngine.UI.Image), typeof(UnityEngine.UI.Button));
                    chest.transform.SetParent(((Component)box).transform, false);
                    foreach (var part in new[] { "NORENAME_Diamond_Image", "NORENAME_Chest_FX" }) new GameObject(part, typeof(RectTransform)).transform.SetParent(chest.transform, false);
                    // the diamond's price text
                    new GameObject("price", typeof(RectTransform), typeof(UnityEngine.UI.Text)).transform.SetParent(chest.transform.Find("NORENAME_Diamond_Image"), false);
                }
            };
            Placeholders.Parts["CloneBattleWinSummaryView._rewardsRootParentRT"] = new[] { "child:Root0=RectTransform", "child:Root1=RectTransform", "child:Root2=RectTransform" };
            Placeholders.Parts["CloneBattleWinSummaryView._rewardItemPrefab"] = new[] { "RewardIcon" };
            // Store
            Placeholders.Parts["StoreRootView.ItemDetailList"] = new[] { "GridLayoutGroup" };
            Placeholders.Parts["StoreRootView.RefreshButton"] = new[] { "Image" };
            Placeholders.Parts["StoreRootView.PurchaseNoMiscWindow"] = new[] { "StorePurchaseNoMiscWindow" };
            foreach (var f in new[] { "StoreRootView.RefreshPriceText", "StoreRootView.RemainTimeText", "StoreRootView.PriceNumText", "StoreItemView.ItemNameAText", "StoreItemView.ItemNameBText", "StorePurchaseNoMiscWindow.shardNumText" })
                Placeholders.Parts[f] = new[] { "parent" };
            // Draw cards
            Placeholders.Parts["PhoneBoothRootView.phoneBoothSpine"] = new[] { "SkeletonAnimation" };
            Placeholders.Parts["PhoneBoothResultedView.cardItemPrefab"] = new[] { "PhoneBoothDrawCardItemView" };
            Placeholders.Parts["PhoneBoothResultedView.background"] = new[] { "Image" };
            // Arena: the three opponents' slots
            Placeholders.Lengths["PVPView.otherTeamItems"] = 3;
            Placeholders.Parts["ConfirmWindowView.IconImageNode"] = new[] { "Image" };
            Placeholders.Parts["PVPView.BattleReportPrefab"] = new[] { "PVPBattleReportView" };
            Placeholders.Parts["PVPView.TopRankingWinPrefab"] = new[] { "PVPTopRankingWindow" };
            Placeholders.Parts["PVPView.RewardWinPrefab"] = new[] { "PVPRewardWindow" };
            Placeholders.Parts["PVPWinSummaryView.winSpine"] = new[] { "SkeletonAnimation" };
            Placeholders.Parts["PVPLoseSummaryView.loseSpine"] = new[] { "SkeletonAnimation" };
            Placeholders.Parts["PVPRewardWindow._itemPrefab"] = new[] { "child:Text", "child:getRewardButton=Button" };
            Placeholders.Made["PVPRewardWindow._itemPrefab"] = AsPrefab;
            Placeholders.Made["PVPView.RewardWinPrefab"] = AsPrefab;
            GuildList("PVPBattleReportView._LoppScrollRect", 2, "PVP/BattleReportItem", "PVPBattleReportItemView");
            Placeholders.Parts["PVPBattleReportItemView._isUpRankingObj"] = new[] { "Image" };
            // VIP: the screen's open animation
            Placeholders.Parts["VipMainView.Animation"] = new[] { "EasyAnimationMove" };
            // Activities: a type's tab button; the detail panels, named Activity_Group_<prefab id of the type table>, and their rows
            Placeholders.Parts["ActivityView._activityGroupPrefab"] = new[] { "ActivityGroupBt" };
            Placeholders.Made["ActivityView._activityGroupPrefab"] = AsPrefab;
            Placeholders.Lengths["ActivityView._activityGroupDetailsPrefab"] = ActivityPanels.Length;
            Placeholders.Made["ActivityView._activityGroupDetailsPrefab"] = panels =>
            {
                for (int i = 0; i < ActivityPanels.Length; i++)
                {
                    var go = (GameObject)((System.Collections.IList)panels)[i];
                    go.name = "Activity_Group_" + ActivityPanels[i].prefab;
                    foreach (var part in ActivityPanels[i].view.Split(',')) Placeholders.AddPart(go, part, 0);
                    AsPrefab(go);
                }
            };
            Placeholders.Parts["FundActivityView._fundItemPrefab"] = new[] { "ActivityDetailItemView" };
            Placeholders.Made["FundActivityView._fundItemPrefab"] = AsPrefab;
            Placeholders.Parts["CrazySendDiamondActivityView._levelGiftItemPrefab"] = new[] { "ActivityNewDetailItemView" };
            Placeholders.Made["CrazySendDiamondActivityView._levelGiftItemPrefab"] = AsPrefab;
            Placeholders.Parts["PopCornActivityView._luxuryGetButton"] = new[] { "Image" };
            Placeholders.Parts["ExchangeActivityView._heroCollectItemPrefab"] = new[] { "ExchangeActivityItemView" };
            Placeholders.Made["ExchangeActivityView._heroCollectItemPrefab"] = AsPrefab;
            Placeholders.Parts["ExchangeActivityItemView._getButton"] = new[] { "Image" };
            Placeholders.Made["ExchangeActivityItemView.leftItemIcon"] = Refill;
            Placeholders.Parts["ActivityDiamondBenifitsView._horizontalScrollSnap"] = new[] { "child:Page0=ActivityDiamondBenifitsPageView", "child:Page1=ActivityDiamondBenifitsPageView" };
            Placeholders.Made["ActivityDiamondBenifitsPageView.rewardIcon"] = Refill;
            Placeholders.Parts["FundNewActivityView._fundItemPrefab"] = new[] { "ActivityDetailItemView" };
            Placeholders.Made["FundNewActivityView._fundItemPrefab"] = AsPrefab;
            Placeholders.Parts["MoneySendGiftActivityView._levelGiftItemPrefab"] = new[] { "ActivityNewDetailItemView" };
            Placeholders.Made["MoneySendGiftActivityView._levelGiftItemPrefab"] = AsPrefab;
            Placeholders.Parts["ShareActivityView._shareItemPrefab"] = new[] { "ActivityDetailItemView" };
            Placeholders.Made["ShareActivityView._shareItemPrefab"] = AsPrefab;
            // The login gift's days: a day's get button draws its sprite on its image
            Placeholders.Parts["LoginGiftActivityView._loginGiftItemPref"] = new[] { "LoginGiftItemView" };
            Placeholders.Parts["LoginGiftItemView._getButton"] = new[] { "Image", "child:Text" };
            Placeholders.Made["LoginGiftActivityView._loginGiftItemPref"] = day =>
            {
                var view = ((GameObject)day).GetComponent(Placeholders.GameType("LoginGiftItemView"));
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                view.GetType().GetField("_buttonSprite", flags).SetValue(view, Activator.CreateInstance(Placeholders.GameType("ButtonSpriteGroup")));
                var button = (UnityEngine.UI.Button)view.GetType().GetField("_getButton", flags).GetValue(view);
                button.image = button.GetComponent<UnityEngine.UI.Image>();
                AsPrefab(day);
            };
            // The crowdfunding's chests: each a button the art binds to the view's ShowChest(index)
            Placeholders.Lengths["FundNewActivityView.ChessItemViews"] = 2;
            Placeholders.Parts["FundNewActivityView.ChessItemViews"] = new[] { "Button" };
            Placeholders.Parts["RewardWindowView.CloseButton"] = new[] { "child:Text" };
            Placeholders.Made["FundNewActivityView.ChessItemViews"] = chests => { int i = 0; foreach (Component chest in (System.Collections.IList)chests) ArtClick.Bind(chest, "ShowChest", (i++).ToString()); };
            // The carnival (seven days): a tab per day, the day's tag labels and task rows, the final award window (shown by its button)
            Placeholders.Lengths["CarnivalView._groupBts"] = 2;
            Placeholders.Parts["CarnivalView._groupBts"] = new[] { "Button" };
            Placeholders.Made["CarnivalView._carnivalFinalAwardView"] = award => ((Component)award).gameObject.SetActive(false);
            Placeholders.Parts["CarnivalView._carnivalDetailsPrefab"] = new[] { "ScrollRect", "CarnivalActivityView", "ScrollRectItemVisableChecker" };
            Placeholders.Made["CarnivalView._carnivalDetailsPrefab"] = details =>
            {
                var view = ((GameObject)details).GetComponent(Placeholders.GameType("CarnivalActivityView"));
                var list = (Component)view.GetType().GetField("_listRoot", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);
                ((GameObject)details).GetComponent<UnityEngine.UI.ScrollRect>().content = (RectTransform)list.transform;
                // The visibility checker shows the rows that lie in the list's visible rect.
                ((RectTransform)list.transform).sizeDelta = ((RectTransform)((GameObject)details).transform).sizeDelta = new Vector2(600, 400);
                AsPrefab(details);
            };
            Placeholders.Lengths["CarnivalActivityView._labels"] = 1;
            Placeholders.Parts["CarnivalActivityView._labels"] = new[] { "Image", "child:Select=Image", "child:Dot=Image", "child:Text=Text" };
            Placeholders.Parts["CarnivalActivityView._carnivalActivityItemPrefab"] = new[] { "ActivityDetailItemView" };
            Placeholders.Made["CarnivalActivityView._carnivalActivityItemPrefab"] = row => { ((RectTransform)((GameObject)row).transform).sizeDelta = new Vector2(600, 100); AsPrefab(row); };
            GuildList("LuckyDrawActivityView._loopScrollRect", 2, "Activity/LuckyDrawItem", "LuckyDrawItemView");
            Placeholders.Lengths["LuckyDrawSlotsView.items"] = 3;
            Placeholders.Parts["LuckyDrawSlotsView.items"] = new[] { "RewardIcon" };
            Placeholders.Made["LuckyDrawSlotsView.items"] = items => { foreach (Component item in (System.Collections.IList)items) Refill(item.GetComponent(Placeholders.GameType("RewardIcon"))); };
            // Pay: the pay items
            Placeholders.Parts["ChargeView._chargeItemPrefab"] = new[] { "Button", "ChargeItemView" };
            Placeholders.Made["ChargeView._chargeItemPrefab"] = AsPrefab;
            // Rankings: the five tabs, the list and the role's own row (a ranked player opens the details dialog)
            Placeholders.Lengths["RankingRootView.rankingToggles"] = 5;
            Placeholders.Lengths["RankingRootView.rankingToggleNormals"] = 5;
            Placeholders.Made["RankingRootView.rankingToggles"] = toggles => { foreach (UnityEngine.UI.Toggle t in (System.Collections.IList)toggles) t.graphic = new GameObject("Checkmark", typeof(RectTransform), typeof(UnityEngine.UI.Image)).GetComponent<UnityEngine.UI.Image>(); };
            Placeholders.Parts["RankingRootView.myRankingItem"] = new[] { "Button" };
            Placeholders.Lengths["PlayerDetailsDialog.strongestTeamIcons"] = 2;
            GuildList("RankingRootView._LoppScrollRect", 2, "Ranking/RankingItem", "RankingCommonItemView,Button");
            GuildList("PVPTopRankingWindow._scrollRect", 2, "PVP/RankingItem", "PVPRankingItem");
            // Guild
            Placeholders.Parts["GuildNodeView._GuildHome"] = new[] { "GuildHomeView" };
            Placeholders.Parts["GuildNodeView._GuildRoot"] = new[] { "GuildRootView" };
            Placeholders.Parts["SelectGuildIconDialog.iconPrefab"] = new[] { "Button", "Image" };
            // The guild icons of the art (Resources/Guild/Icon), which the icon dialog lists
            for (int i = 0; i < 4; i++) { var icon = Sprite.Create(null, default, default); icon.name = "guildIcon_" + i; Resources.Register("Guild/Icon/" + icon.name, icon); }
            Placeholders.Parts["ConfirmWindowView.IconImageNode"] = new[] { "Image" };
            Placeholders.Parts["HorizontalScrollSnap.NextButton"] = new[] { "Button" };
            Placeholders.Parts["HorizontalScrollSnap.PrevButton"] = new[] { "Button" };
            Placeholders.Parts["GuildResearchRootView.researchButton"] = new[] { "Image" };
            Placeholders.Parts["GuildResearchDialog.coinButton"] = new[] { "Image" };
            Placeholders.Parts["GuildResearchDialog.diamondButton"] = new[] { "Image" };
            Placeholders.Parts["GuildSlotsView.SlotsItemPrefab"] = new[] { "GuildSlotsItem" };
            Placeholders.Parts["GuildSlotsRootView._changeButton"] = new[] { "Image" };
            Placeholders.Parts["GuildSlotsRootView.rewardInfoDialog"] = new[] { "GuildSlotsRewardInfoDialog" };
            Placeholders.Parts["GuildGrabGiftPanelView.guildGrabGiftPanelGrabItemPrefab"] = new[] { "GuildGrabGiftPanelGrabItemView" };
            Placeholders.Parts["GuildGrabGiftPanelView.guildGiftGrabPanelRPItemPrefab"] = new[] { "GuildGrabGiftPanelRPItemView" };
            Placeholders.Parts["GuildGiftSendGiftDialog.itemPrefab"] = new[] { "GuildGiftSendGiftDialogItemView" };
            Placeholders.Parts["GuildGiftGiftRakingDialog.itemPrefab"] = new[] { "child:Text", "child:Text", "child:Image" };
            Placeholders.Parts["GuildMatchRootView.applyTipObj"] = new[] { "Text" };
            Placeholders.Parts["GuildMatchRootView.nextRaceTipsObj"] = new[] { "Text" };
            Placeholders.Lengths["GuildMatchParticipationListView.Toggles"] = 2;
            Placeholders.Lengths["GuildMatchParticipationListView.ToggleNormals"] = 2;
            Placeholders.Lengths["GuildMatchParticipationListView.Panels"] = 2;
            Placeholders.Parts["GuildMatchParticipationListView.Panels"] = new[] { "LoopVerticalScrollRect" };
            // Each panel's list holds its content, which the loop scroll reads on waking.
            Placeholders.Made["GuildMatchParticipationListView.Panels"] = panels =>
            {
                foreach (var scroll in ((GameObject[])panels).Select(p => p.GetComponent<UnityEngine.UI.LoopScrollRect>()))
                    (scroll.content = (RectTransform)new GameObject("content", typeof(RectTransform)).transform).SetParent(scroll.transform, false);
            };
            Placeholders.Made["GuildMatchParticipationListView.Toggles"] = toggles =>
            {
                foreach (var toggle in (UnityEngine.UI.Toggle[])toggles)
                {
                    var graphic = new GameObject("graphic", typeof(RectTransform));
                    graphic.transform.SetParent(toggle.transform, false);
                    toggle.graphic = graphic.AddComponent<UnityEngine.UI.Image>();
                }
            };
            Placeholders.Parts["GuildMatchExchangeDialog.itemPrefab"] = new[] { "child:Button" };
            // Guild match: the schedule's two tabs and its fights, the ranking's seven phases, two kinds and its rows
            Placeholders.Lengths["GuildMatchScheduleDialog.Toggles"] = 2;
            Placeholders.Lengths["GuildMatchScheduleDialog.ToggleNormals"] = 2;
            Placeholders.Made["GuildMatchScheduleDialog.Toggles"] = Placeholders.Made["GuildMatchParticipationListView.Toggles"];
            GuildList("GuildMatchScheduleDialog._LoopScrollRect", 5, "Guild/GuildMatchScheduleItem", "GuildMatchScheduleItemView");
            Placeholders.Lengths["GuildMatchRankingDialog.matchPhaseToggles"] = 7;
            Placeholders.Lengths["GuildMatchRankingDialog.matchPhaseToggleNormals"] = 7;
            Placeholders.Made["GuildMatchRankingDialog.matchPhaseToggles"] = Placeholders.Made["GuildMatchParticipationListView.Toggles"];
            Placeholders.Lengths["GuildMatchRankingDialog.rankTypeToggles"] = 2;
            Placeholders.Lengths["GuildMatchRankingDialog.rankTypeToggleNormals"] = 2;
            Placeholders.Made["GuildMatchRankingDialog.rankTypeToggles"] = Placeholders.Made["GuildMatchParticipationListView.Toggles"];
            GuildList("GuildMatchRankingDialog._LoppScrollRect", 2, "Guild/GuildMatchRankingItem", "GuildMatchRankingItemView");
            Placeholders.Lengths["GuildMatchRankingItemView.NOOneTwoThree"] = 3;
            Placeholders.Parts["GuildMatchRankingItemView.vipText"] = new[] { "parent" };
            Placeholders.Lengths["GuildTrainingView.slotViews"] = 2;
            Placeholders.Parts["GuildTrainingSlotView._add"] = new[] { "BoxCollider", "TrainingRoomSlotAddView" };
            Placeholders.Parts["GuildTrainingSlotView._training"] = new[] { "BoxCollider", "TrainingRoomSlotTrainingView" };
            Placeholders.Lengths["GuildHomeView.itemViews"] = 8;
            Placeholders.Made["GuildHomeView.itemViews"] = items => { int i = 0; foreach (DalneLio.Px.Guild.GuildHomeItemView item in (System.Collections.IList)items) if (item != null) item.GuildFunctionEnum = (DalneLio.Px.GuildFunctionId)i++; };
            Placeholders.Lengths["GuildHallRootView.tabToggles"] = 3;
            Placeholders.Lengths["GuildGiftRootView.tabToggles"] = 3;
            Placeholders.Lengths["GuildGiftRootView.tabPanels"] = 3;
            Placeholders.Made["GuildGiftRootView.tabPanels"] = panels =>
            {
                var all = (GameObject[])panels;
                // The art shows no tab until the screen opens one (ShowTab): the send and grab tabs read the guild's research.
                foreach (var panel in all) panel.SetActive(false);
                Placeholders.AddPart(all[1], "GuildSendGiftPanelView", 0);
                // The send panel's art holds a gold packet item (its group type left at GOLD).
                var sendItem = new GameObject("sendGiftItem", typeof(RectTransform));
                sendItem.transform.SetParent(all[1].transform, false);
                Placeholders.AddPart(sendItem, "GuildSendGiftPanelItemView", 0);
                Placeholders.AddPart(all[2], "GuildGrabGiftPanelView", 0);
            };
            GuildList("GuildRootView._loopScrollRect", 2, "Guild/GuildItem", "GuildItemView", "GuildItemScrollIndexCallback");
            GuildList("GuildDetailsPanelView.scrollRect", 3, "Guild/GuildDetailsItem", "GuildDetailsItemView");
            GuildList("GuildRankingPanelView._loopScrollRect", 2, "Guild/GuildRankingItem", "GuildRankingItemView", "GuildRankingItemScrollIndexCallback");
            GuildList("GuildApplyListPanelView.scrollRect", 2, "Guild/GuildPlayerApplyItem", "GuildPlayerApplyItemView");
        }

        /// <summary>A page slip's scroll view scrolls its list's ListRect (the list object above it).</summary>
        static void ScrollOverList(object slip)
        {
            var list = ((Component)slip).transform.parent.GetComponents<MonoBehaviour>().First(m => m.GetType().GetField("ListRect") != null);
            ((Component)slip).GetComponent<UnityEngine.UI.ScrollRect>().content = (RectTransform)list.GetType().GetField("ListRect").GetValue(list);
        }

        /// <summary>The activity screen's detail panels: the prefab id the type table names, and the panel's view.</summary>
        static readonly (string prefab, string view)[] ActivityPanels =
        {
            ("8", "FundActivityView"), ("24", "CrazySendDiamondActivityView"), ("300", "GiftBagExchangeActivityView"),
            ("103", "PopCornActivityView"), ("105", "ExchangeActivityView"), ("102", "ActivityDiamondBenifitsView"),
            // Pay: the month card
            ("500", "MonthCardView"),
            ("106", "Canvas,LuckyDrawActivityView"), ("44", "FundNewActivityView"),
            ("29", "ReviewsGiftBagActivityView"), ("30", "ShareActivityView"), ("22", "ScrollRectItemVisableChecker,MoneySendGiftActivityView"),
        };

        /// <summary>A template the art keeps as a prefab of its own (the code instantiates it), out of the screen it hangs on.</summary>
        static void AsPrefab(object template)
        {
            var go = template as GameObject ?? ((Component)template).gameObject;
            go.transform.SetParent(null, false);
            Resources.Register("Host/" + go.name + "#" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(go), go);
        }

        /// <summary>An item icon made too deep in its screen's art to get its own parts: its fields filled again from the top.</summary>
        static void Refill(object icon)
        {
            foreach (var f in icon.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                if (f.GetValue(icon) is Array a && a.Cast<object>().Contains(null)) f.SetValue(icon, null);
            Placeholders.Fill((Component)icon, 0);
        }

        /// <summary>A guild list of the missing art: a vertical loop scroll showing that many cells of its item prefab (path, components).</summary>
        static void GuildList(string field, int cells, string itemPath, params string[] itemParts)
        {
            Placeholders.Parts[field] = new[] { "LoopVerticalScrollRect" };
            Placeholders.Made[field] = o =>
            {
                var scroll = (UnityEngine.UI.LoopScrollRect)o;
                scroll.prefabPoolName = itemPath;
                scroll.content = (RectTransform)new GameObject("content", typeof(RectTransform)).transform;
                scroll.content.SetParent(scroll.transform, false);
                scroll.content.sizeDelta = new Vector2(600, 200 * cells);
                scroll.gameObject.AddComponent<ListCells>();
                ((RectTransform)scroll.transform).sizeDelta = new Vector2(600, 100 * cells);
                if (Resources.Load<GameObject>(itemPath) != null) return;
                var item = Placeholders.ViewPrefab(itemPath, itemParts[0]);
                foreach (var part in itemParts.Skip(1)) item.AddComponent(Placeholders.GameType(part));
                item.AddComponent<UnityEngine.UI.LayoutElement>().preferredHeight = 100;
            };
        }

        public static int Main(string[] args)
        {
            string server = Environment.GetEnvironmentVariable("DALNELIO_SERVER"), root = null, replies = null;
            var until = new System.Collections.Generic.List<string>();
            bool withServers = false;
            int frames = 0;
            double timeout = 60;
            var player = new Player();
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string Arg() => i + 1 < args.Length ? args[++i] : throw new ArgumentException(a + " needs a value");
                switch (a)
                {
                    case "--with-servers": withServers = true; break;
                    case "--server": server = Arg(); break;
                    case "--root": root = Arg(); break;
                    case "--replies": replies = Arg(); break;
                    case "--frames": frames = int.Parse(Arg()); break;
                    case "--timeout": timeout = double.Parse(Arg(), System.Globalization.CultureInfo.InvariantCulture); break;
                    case "--until": until.Add(Arg()); break;
                    case "--tap": player.Add("tap", null); break;
                    case "--name": player.Add("name", Arg()); break;
                    case "--press": player.Add("press", Arg()); break;
                    case "--wait": player.Add("wait", Arg()); break;
                    case "--scene": player.Add("scene", Arg()); break;
                    case "--toggle": player.Add("toggle", Arg()); break;
                    case "--tap-object": player.Add("tap-object", Arg()); break;
                    case "--texts": player.Add("texts", null); break;
                    case "--hold": player.Add("hold", Arg() + " " + Arg()); break;
                    default: Console.Error.WriteLine("unknown option " + a); return 2;
                }
            }

            HostLog.Start(until);
            StandInServers servers = null;
            if (withServers)
            {
                DalneLio.GameServer.Log.Sink = HostLog.Write;
                servers = new StandInServers(repliesDir: replies);
                server = servers.Address;
            }
            PointAddressesAt(server);

            Application.RootFolder = root ?? Path.Combine(Path.GetTempPath(), "DalneLio.Host", Guid.NewGuid().ToString("N"));
            Application.platform = RuntimePlatform.Android;
            HostLog.Write("[host] persistentDataPath " + Application.persistentDataPath);

            RegisterAssets();
            if (!CreateFirstScene()) { servers?.Dispose(); return 1; }

            var clock = Stopwatch.StartNew();
            int frame = 0;
            int afterUntil = 30; // frames still run once every --until text was seen, so what it started goes out
            while (!Application.QuitRequested && (!HostLog.UntilSeen || afterUntil-- > 0) && (frames <= 0 || frame < frames) && clock.Elapsed.TotalSeconds < timeout)
            {
                double start = clock.Elapsed.TotalSeconds;
                player.BeforeFrame(start);
                PlayerLoop.RunFrame();
                frame++;
                int rest = (int)((PlayerLoop.DefaultDeltaTime - (clock.Elapsed.TotalSeconds - start)) * 1000);
                if (rest > 0) Thread.Sleep(rest);
            }
            HostLog.Write("[host] stopped after " + frame + " frames, " + clock.Elapsed.TotalSeconds.ToString("0.0") + " s" + (HostLog.UntilSeen ? " (saw every --until text)" : ""));
            PlayerLoop.SendApplicationQuit();
            servers?.Dispose();
            return 0;
        }

        /// <summary>Every http(s) address off this machine is fetched from the stand-in instead (path and query kept).</summary>
        static void PointAddressesAt(string server)
        {
            WWW.UrlRewrite = url =>
            {
                if (!Uri.TryCreate(url, UriKind.Absolute, out var u) || (u.Scheme != "http" && u.Scheme != "https") || u.IsLoopback) return url;
                if (string.IsNullOrEmpty(server)) return "http://127.0.0.1:9/unreached" + u.PathAndQuery;
                return "http://" + server + u.PathAndQuery;
            };
            HostLog.Write("[host] game addresses -> " + (string.IsNullOrEmpty(server) ? "nowhere (no DALNELIO_SERVER)" : server));
        }

        static void RegisterAssets()
        {
            var dataVersion = Placeholders.GameType("DataVersion");
            if (dataVersion != null)
            {
                var dv = ScriptableObject.CreateInstance(dataVersion);
                dataVersion.GetField("channel").SetValue(dv, "standin");
                dataVersion.GetField("version").SetValue(dv, "1.0.0");
                dataVersion.GetField("versionCode").SetValue(dv, 1);
                Resources.Register("Data/dataVersion", dv);
            }
            PrefabFacts();
            foreach (var (path, view) in SceneRoots) Placeholders.ScenePrefab(path, view);
            // The logo shows for a second before the login scene is asked for.
            var logo = Resources.Load<GameObject>("Logo/LogoRoot").GetComponents<MonoBehaviour>().FirstOrDefault(m => m.GetType().Name == "LogoView");
            logo?.GetType().GetField("waitTime")?.SetValue(logo, 1f);
            var skeleton = Placeholders.GameType("SkeletonAnimation");
            for (int i = 0; i < 4; i++)
                if (skeleton != null) Resources.RegisterPrefab("Login/LoginAni" + i, typeof(RectTransform), skeleton);
            // The explore team's footsteps, one sound a scene style.
            for (int i = 0; i < 8; i++) Resources.RegisterPrefab("Battle/Footstep/Footstep" + i, typeof(RectTransform), typeof(AudioSource));
            // The combat characters: a Spine skeleton drawn by a MeshRenderer from its MeshFilter (the tables' prefab names are 0 to 7).
            for (int i = 0; i < 8; i++)
                if (skeleton != null) Resources.RegisterPrefab("Character/Spine/" + i, typeof(RectTransform), typeof(MeshRenderer), typeof(MeshFilter), skeleton);
            // The arena summaries show the team's first hero by its id (char_ID).
            for (int i = 0; i < 35; i++)
                if (skeleton != null) Resources.RegisterPrefab("Character/Spine/char_" + i, typeof(RectTransform), typeof(MeshRenderer), typeof(MeshFilter), skeleton);
            foreach (var (path, view) in ViewPrefabs) Placeholders.ViewPrefab(path, view);
            foreach (var (path, view) in ScreenPrefabs)
            {
                var prefab = Placeholders.ViewPrefab(path, view);
                // The screens (a NodeView each) log when shown; the items of the pool don't.
                if (prefab.GetComponent(Placeholders.GameType("NodeView")) != null) prefab.AddComponent<ScreenMarker>().Screen = path.Substring(path.LastIndexOf('/') + 1);
            }
            // The guild hall's art is saved inactive, so it wakes at its first open: its details tab, shown on enable, closes
            // the hall through GeneralView when the role has no guild, and the pool's preload comes before GeneralView.
            Resources.Load<GameObject>("Pool/General/GuildHall").SetActive(false);
            HomeScreen.Build(Resources.Load<GameObject>("Pool/General/HomeRoot"));
            HomeScreen.BuildOption(Resources.Load<GameObject>("Home/BuildOption"));
            HomeWindows.Build();
            ExploreScreen.Build(Resources.Load<GameObject>("Battle/Explore/ExploreRoot"));
            StoryScreen.Build(Resources.Load<GameObject>("Pool/General/StoryMainCanvas"), Resources.Load<GameObject>("Pool/General/StoryActCanvas"));
            DungeonScreen.Build(Resources.Load<GameObject>("Pool/General/CharacterPosterButton"), Resources.Load<GameObject>("Pool/General/DungeonActCanvas"),
                Resources.Load<GameObject>("Pool/General/DungeonActSweepCanvas"));
            DungeonScreen.ChallengeArea(Resources.Load<GameObject>("Pool/General/ChallengeRoot"));
            Resources.Provider = Placeholders.Provide;
        }

        static bool CreateFirstScene()
        {
            var mainView = Placeholders.GameType("MainView");
            if (mainView == null) { HostLog.Write("[host] MainView is not in the build (003 file left out): nothing to start"); return false; }
            // The scene-wide objects wake first: MainView's Awake already switches to the Logo scene.
            foreach (var name in SceneManagers)
            {
                var t = Placeholders.GameType(name);
                if (t == null || !typeof(MonoBehaviour).IsAssignableFrom(t) || t.IsAbstract) continue;
                var go = new GameObject(name);
                go.SetActive(false);
                var comp = go.AddComponent(t);
                // The camera effect's glow on entering Home drives the crease shading image effect beside it.
                if (name == "CameraEffect") go.AddComponent<UnityStandardAssets.ImageEffects.CreaseShading>();
                Placeholders.Fill(comp, 1);
                // The pools preload their prefabs (the scene lists the art's prefabs here): the General pool the screens,
                // the others one blank prefab each (the Combat pool also the item icon that a won battle's drops show with).
                t.GetField("GeneralPrefabsPath")?.SetValue(comp, ScreenPrefabs.Select(s => s.path).ToArray());
                foreach (var pool in new[] { "Explore", "Combat" })
                    t.GetField(pool + "PrefabsPath")?.SetValue(comp, pool == "Combat" ? new[] { "Pool/Combat", "Pool/General/ItemIcon" } : new[] { "Pool/" + pool });
                go.SetActive(true);
            }
            // The scene's main camera, with the blur image effect that the battle's knockout turns on.
            var camera = new GameObject("Main Camera", typeof(Camera), typeof(UnityStandardAssets.ImageEffects.Blur));
            camera.tag = "MainCamera";
            var main = new GameObject("Main");
            main.SetActive(false);
            Placeholders.Fill(main.AddComponent(mainView), 0);
            HostLog.Write("[host] MainView starting");
            main.SetActive(true);
            return true;
        }
    }
}
