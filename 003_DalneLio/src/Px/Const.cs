/*
 * Holds the client's shared fixed values in one class: server JSON keys and result codes, keys for
 * locally saved settings, asset paths and GameObject names for UI, combat, guild and activity
 * screens, animation and effect names, timings, distances, limits and colors. Most members are
 * const, so their values are compiled into each caller at build time. The static string, readonly
 * Color, Dictionary and localized members are instead set once, when the class's static fields are
 * initialized, and the plain static strings can still be reassigned at run time. PlayResearchDir
 * maps each guild play research type from the protobuf enums to the research types it covers. Many
 * paths end in "_" or "/" and are prefixes that need a name or number appended. The two material
 * getters at the end pair a static cache field with a fallback load from Resources.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;
using I2.Loc;
using DG.Tweening;

namespace DalneLio.Px
{
	/// <summary>
	/// Not declared static, so it could be instantiated, but every member shown is const or static
	/// and is reached through the class name.
	/// </summary>
	public class Const
	{
		/// <summary>
		/// Account status json key string
		/// 帳戶（ロビー）状態
		/// </summary>
		public const string AccountStatusJsonKey = "status";
	
		/// <summary>
		/// Account info json key string
		/// 帳戶（ロビー）情報モジュールタ
		/// </summary>
		public const string AccountInfoJsonKey = "info";

		/// <summary>
		/// Role id json key string
		/// ゲームキャラJSON
		/// </summary>
		public const string RoleIdJsonKey = "roleid";
	
		/// <summary>
		/// 存在キャラ状態：存在する
		/// Role exist
		/// </summary>
		public const int RoleExist = 0;
	
		/// <summary>
		/// 存在キャラ状態：存在しない
		/// Role not exist
		/// </summary>
		public const int RoleNotExist = 1;

		/// <summary>
		/// Const_ClientVersionInvalid1001
		/// 最新バージョンではない場合
		/// </summary>
		public const int ClientVersionInvalid = 3; 

		/// <summary>
		/// コード：ゲームキャラ作成に成功
		/// Role create successful
		/// </summary>
		public const int RoleCreateSuccessful = 0;
	
		/// <summary>
		/// コード：ゲームキャラ名使用済
		/// Role name exist
		/// </summary>
		public const int RoleNameExist = 1;

        /// <summary>
        /// ゲストログイン
        /// Platform guset
        /// </summary>
        public const string PlatformGuest = "guest";

        /// <summary>
        /// テストログイン
        /// Platform test
        /// </summary>
        public const string PlatformTesting = "test";

        /// <summary>
        /// google
        /// </summary>
        public const string PlatformGoogle = "google";

        /// <summary>
        /// SDKでのプラットフォームのパラメータ名（引き継ぎに使用）
        /// </summary>
        public const string PlayerPrefPlatformKey = "platform";

        // xiao mi 
        public const string XiaoMiAppId = "YOUR_XIAOMI_APP_ID";
        public const string XiaoMiAppKey = "YOUR_XIAOMI_APP_KEY";
        public const string XiaoMiAppSercet = "YOUR_XIAOMI_APP_SECRET";

        /// <summary>
        /// Path without a file extension. Dialog paths like this one are folder-qualified, unlike
        /// the bare root names such as StrongestTeamRootName.
        /// </summary>
        public const string CommonHelpDialogPath = "Common/CommonHelpDialog";
        /// <summary>
        /// Full icon path for the regular ranking. NewServerRankingIcon below shares the same
        /// folder but names a different asset.
        /// </summary>
        public const string CommonRankingIcon = "Common/RankingIcon/ranking";
        public const string NewServerRankingIcon = "Common/RankingIcon/newserver_ranking";

        /// <summary>
        /// GetUIGrayMaterial passes this to Resources.Load, so the path is relative to a Resources
        /// folder and has no ".mat" extension. Renaming or moving the material asset without
        /// changing this string makes the fallback load return null.
        /// </summary>
        public const string uiGrayMaterialPath = "Material/Gray";
        /// <summary>
        /// Fallback path for GetUIWhiteMaterial, with the same Resources-relative rules as
        /// uiGrayMaterialPath.
        /// </summary>
        public const string uiWhiteMaterialPath = "Material/White";

		/// <summary>
		/// Cache read by GetUIGrayMaterial. It is public and writable. While it is unassigned or
		/// its material has been destroyed, the getter ignores it and loads from uiGrayMaterialPath
		/// instead.
		/// </summary>
		public static Material uIGrayMaterial;

		/// <summary>
		/// Cache read by GetUIWhiteMaterial. It follows the same rule as uIGrayMaterial: if it is
		/// unset or destroyed, the getter loads from uiWhiteMaterialPath.
		/// </summary>
		public static Material uIWhiteMaterial;

        /// <summary>
        /// Bare object name with no folder. Compare names like this with path constants such as
        /// CharacterDetailsWindowPath, which carry a folder prefix.
        /// </summary>
        public const string StrongestTeamRootName = "StrongestTeamRoot";

        /// <summary>
        /// Same text as the last segment of CharacterDetailsWindowPath. Keep the two matching if
        /// the prefab is renamed, so that a name lookup and a path load refer to the same object.
        /// </summary>
        public const string CharacterDetailsWindowName = "CharacterDetailsWindow";
        public const string RankingRootName = "RankingRoot";

        // story
        public const int StoryXinshouClickShowLevelLimit = 15 ;
        public const string StoryXinshowClickPrefabPath = "Story/clickHandSkeletonAnimation";

        // guild
        public const string GuildRootName = "GuildRoot";
        /// <summary>
        /// Name-only constant, next to the folder-qualified Guild paths that follow.
        /// </summary>
        public const string GuildSlotsRootName = "GuildSlotsRoot";
        /// <summary>
        /// GuildHallPath and GuildHallName differ only by the "Guild/" folder. The name is the last
        /// segment of the path.
        /// </summary>
        public const string GuildHallPath = "Guild/GuildHall";
        public const string GuildHallName = "GuildHall";
        public const string GuildMatchName = "GuildMatch";
        /// <summary>
        /// GuildResearchPath is paired with GuildResearchName in the same way: the name equals the
        /// last path segment.
        /// </summary>
        public const string GuildResearchPath = "Guild/GuildResearch";
        public const string GuildResearchName = "GuildResearch";
        /// <summary>
        /// Prefix ending in "guildIcon_". Appending an icon number gives a full path; for example,
        /// 3 gives "Guild/Icon/guildIcon_3".
        /// </summary>
        public const string GuildIconNamePath = "Guild/Icon/guildIcon_";
        /// <summary>
        /// Folder-only prefix ending in "/". A complete file name must be appended, unlike
        /// GuildIconNamePath above, which already contains the "guildIcon_" stem.
        /// </summary>
        public const string GuildIconPath = "Guild/Icon/" ;
        public const string GuildMemberDetailsDialogPath = "Guild/GuildMemberDetailsDialog";
        public const string GuildAnnouncementRootPrefabPath = "Guild/GuildAnnouncement";
        public const string GuildPlayerDetailsDialogPath = "Guild/GuildPlayerDetailsDialog";
        public const string GuildDetailsDialogPath = "Guild/GuildDetailsDialog";

        public const string CreateGuildDialogPath = "Guild/CreateGuildDialog";
        public const string SearchGuildDialogPath = "Guild/SearchGuildDialog";
        public const string SelectGuildIconDialogPath = "Guild/SelectGuildIconDialog";
        public const string GuildLimitSetDialogPath = "Guild/GuildLimitSetDialog";

        public const string GuildGiftGiftRakingDialogPath = "Guild/GuildGiftGiftRakingDialog";
        public const string GuildGiftSendGiftDialogPath = "Guild/GuildGiftSendGiftDialog";
        /// <summary>
        /// Path and name pair: GuildGiftName is the last segment of GuildGiftPath.
        /// </summary>
        public const string GuildGiftPath = "Guild/GuildGift";
        public const string GuildGiftName = "GuildGift";
        public const string GuildFieldWorkTeamName = "GuildFieldWorkTeam";

        // Guild Research
        public const string GuildResearchDialogPath = "Guild/GuildResearchDialog";

        // Guild Match
        public const string GuildMatchAdjustTeamsDialogPath = "Guild/GuildMatchAdjustTeamsDialog";
        public const string GuildMatchChampionDialogPath = "Guild/GuildMatchChampionDialog";
        public const string GuildMatchExchangeDialogPath = "Guild/GuildMatchExchangeDialog";
        public const string GuildMatchRankingDialogPath = "Guild/GuildMatchRankingDialog";
        public const string GuildMatchScheduleDialogPath = "Guild/GuildMatchScheduleDialog";

        /// <summary>
        /// Lives in the "Office" folder, although it sits among guild constants.
        /// CharacterDetailsWindowName above is its last segment.
        /// </summary>
        public const string CharacterDetailsWindowPath = "Office/CharacterDetailsWindow";

        /// <summary>
        /// Holds 20, a count; keep it positive where it is used as a count.
        /// </summary>
        public const int guildListGetNum = 20;
        /// <summary>
        /// Holds 7, a count distinct from guildListGetNum's 20.
        /// </summary>
        public const int GuildRankingNum = 7;

        /// <summary>
        /// UserNormal and UserTest are the two distinct user type values, 0 and 1.
        /// </summary>
        public const int UserNormal = 0;
        public const int UserTest = 1;

        // 変更点：sceneの種類
        public static readonly Dictionary<GuildPlayResearchType, List<GuildResearchTypes>> PlayResearchDir =
            new Dictionary<GuildPlayResearchType, List<GuildResearchTypes>>() {
                {GuildPlayResearchType.SLOTS, new List<GuildResearchTypes>() { GuildResearchTypes.SLOTS_PLAY_TIMES, GuildResearchTypes.SLOTS_CHANGE_TIMES}},
                {GuildPlayResearchType.TRAIN_EXP, new List<GuildResearchTypes>() { GuildResearchTypes.TRAIN_EXP}},
                {GuildPlayResearchType.RED_PACKET, new List<GuildResearchTypes>() { GuildResearchTypes.RED_PACKET_GOLD, GuildResearchTypes.RED_PACKET_DIAMOND, GuildResearchTypes.RED_PACKET_SEND_TIMES, GuildResearchTypes.RED_PACKET_CAPTURE_TIMES}},
                {GuildPlayResearchType.FIELD_WORK_TIME, new List<GuildResearchTypes>() { GuildResearchTypes.FIELD_WORK_TIME }}
            };

        public const int SceneStyleSum = 9;
        public const string TemporaryCamera = "Common/Temporary_Camera";

        public const string CommonSprite = "Common/Sprite";

        // Loading,Transition
        public const string LoadingBG = "Transition/loading_bg_";

        // Audio files path
        public const string combatAudioPath = "Sound/";
        /// <summary>
        /// Sub-folder of combatAudioPath ("Sound/" plus "hit/"). A clip name must be appended to
        /// form a full path.
        /// </summary>
        public const string combatHitAudioPath = "Sound/hit/";

        /// <summary>
        /// Full clip path under "Sound/UI", with no extension.
        /// </summary>
        public const string WeixingFlybySound = "Sound/UI/flyby";

        public const string BuildingConstructSound = "Sound/UI/building_construct";
        public const string PaperInSound = "Sound/UI/paper_in";
        /// <summary>
        /// Home-folder dialog path, although it sits among the audio entries.
        /// </summary>
        public const string PlayerDetailsDialogPath = "Home/PlayerDetailsDialog";

        // LoginScene
        public const string LoginAnimaPrefabPath = "Login/LoginAni";

        /// <summary>
        /// The background display time and the foreground rise time are both 0.5, so the two phases
        /// have equal length.
        /// </summary>
        public const float bgroundDisplayTime = 0.5f;
        public const float fgroundRiseTime = 0.5f;
        /// <summary>
        /// DOTween's OutElastic overshoots its target and oscillates before settling, which gives
        /// the rise a springy finish.
        /// </summary>
        public const Ease fgroundRiseEasy = Ease.OutElastic;
        /// <summary>
        /// DOTween's Linear ease moves at constant speed, so the downward motion has no overshoot,
        /// unlike the rise above.
        /// </summary>
        public const Ease fgroundDownEasy = Ease.Linear;

        /// <summary>
        /// Standard card rotation duration. drawCardQuickRotationTime below is about half of it
        /// (0.08 / 0.15 ≈ 0.53).
        /// </summary>
        public const float drawCardRotationTime = 0.15f;
        public const float drawCardQuickRotationTime = 0.08f;
        // Combat
        public const float defaultCombatTimeScale = 1.2f;
        /// <summary>
        /// Ratio to the default is 1.9 / 1.2 ≈ 1.58, not 2. Keep the two values distinct so the
        /// saved choice under CombatTimeScalePlayerPrefsKey can tell them apart.
        /// </summary>
        public const float doubleCombatTimeScale = 1.9f;
        /// <summary>
        /// Storage key for the chosen combat speed. Saved values are looked up by this exact
        /// string, so changing its text or case makes existing saved choices unreadable.
        /// </summary>
        public const string CombatTimeScalePlayerPrefsKey = "CombattimeScale";
        /// <summary>
        /// Animation names below must match the names in the character animation data exactly,
        /// including case. "attack" is also the value of SpineAttack.
        /// </summary>
        public const string RoleAnimaAttack = "attack";
        public const string RoleAnimaBehit = "behit";
        public const string RoleAnimaWalk = "walk";
        public const string RoleAnimaDie = "death";
        /// <summary>
        /// The knockout animation is named "skills", not something derived from the constant's
        /// name. Look up animations by this value.
        /// </summary>
        public const string RoleAnimaKnockOut = "skills";
        /// <summary>
        /// Shares the text "idle" with phoneBoothIdleName. RoleAnimaBattleIdle is the separate
        /// combat idle.
        /// </summary>
        public const string RoleAnimaIdle = "idle";
		public const string RoleAnimaBattleIdle = "combat_idle";

		// アニメションキーフレーム名称
		public const string RoleAniamEventHitName = "hit";
		
		
        // UIオブジェクトの元サイズ
		public const float UI_Common_Width = 1920f;
		/// <summary>
		/// Together with the width, gives a 16:9 reference size. For example, a 1280-pixel-wide
		/// screen is 1280 / 1920 ≈ 0.667 of the reference width.
		/// </summary>
		public const float UI_Common_Height = 1080f;

		#region 変更点：フィールドワーク関係

		/// <summary>
		/// SelectTeamWindowPath and SelectTeamWindowPathName form a path/name pair: the name is the
		/// path's last segment.
		/// </summary>
		public const string SelectTeamWindowPath = "Common/SelectTeamRoot";
		public const string SelectTeamWindowPathName = "SelectTeamRoot";
		/// <summary>
		/// Path/name pair with FieldWorkTeamRootName. The same pattern repeats for
		/// FWTRoomRootWindow and FWTRoomRootWindowName.
		/// </summary>
		public const string FieldWorkTeamRoot = "FieldWorkTeam/FieldWorkTeamRoot";
		public const string FieldWorkTeamRootName = "FieldWorkTeamRoot";
		public const string FWTRoomRootWindow = "FieldWorkTeam/RoomRootWindow";
		public const string FWTRoomRootWindowName = "RoomRootWindow";
		/// <summary>
		/// Child object name only, with no folder. The same applies to FWTRoomItemName.
		/// </summary>
		public const string FWTpreviewRewardItemName = "previewRewardItem";

		public const string FWTRoomItemName = "RoomItem";
		
		/// <summary>
		/// Room close duration; 0.3 matches moveTime and several other UI durations.
		/// </summary>
		public const float FWTRoomCloseTime = 0.3f;
		public const float FWTAttackMoveTime = 1.5f;
		/// <summary>
		/// Lower bound of a span whose upper bound is FWTAttackTimeSpanMax (10 and 60). Keep Min at
		/// or below Max so any range built from them stays valid.
		/// </summary>
		public const float FWTAttackTimeSpanMin = 10f;
		public const float FWTAttackTimeSpanMax = 60f;
		/// <summary>
		/// Effect name only, without a folder, like the "FX_Hit..." names in the combat section.
		/// </summary>
		public const string FWTCombatFX = "FX_Smoke2";

		#endregion
		
        // バフアイコン
        public const string buffIconBlead = "BuffIcons/Bleed";
        /// <summary>
        /// Full icon paths under "BuffIcons", one per buff kind, with no extension.
        /// </summary>
        public const string buffIconBurn = "BuffIcons/Burn";
        public const string buffIconCounter = "BuffIcons/Counter";
        public const string buffIconPoison = "BuffIcons/Poison";

        // Top Ranking Window
        public const string TopRankingWinPrefabPath = "PVP/TopRankingWindow";

        // Question Window
        public const string QuestionPanelPrefabPath = "PVP/QuestionPanel";

        #region 変更点：PVP
        /// <summary>
        /// PVP prefab name with no folder. TopRankingWinPrefabPath and QuestionPanelPrefabPath
        /// above carry the "PVP/" folder.
        /// </summary>
        public const string PVPRootPrefabName = "PVPRoot";
        /// <summary>
        /// "RankingItem" is generic; it is the same text used for any prefab of that name.
        /// </summary>
        public const string PVPRankingItemPrefabName = "RankingItem";

        #endregion

        // vip
        public const string VipRootName = "VIPMainCanvas";

        // store
        public const string StoreRootName = "StoreRoot";
        /// <summary>
        /// Purchase windows come in two forms: with misc items and without.
        /// </summary>
        public const string PurchaseMiscWindow = "PurchaseMiscWindow";
        public const string PurchaseNoMiscWindow = "PurchaseNoMiscWindow";
        public const string StoreItemName = "StoreItem";

        // story
        public const string StoryMainName = "StoryMainCanvas";
        public const string StoryActName = "StoryActCanvas";
        /// <summary>
        /// Two normal sweep counts, 10 and 50, are offered beside the single hard count of 3 below.
        /// </summary>
        public const int StoryNormalSweepTimesLess = 10;
        public const int StoryNormalSweepTimesMore = 50;
        /// <summary>
        /// Hard sweep count, 3, lower than both normal options.
        /// </summary>
        public const int StoryHardSweepTimes = 3;

        // dungeon
        public const string DungeonMainName = "DungeonRoot";
        /// <summary>
        /// Same text as DungeonActRootName further down ("DungeonActCanvas").
        /// </summary>
        public const string DungeonActName = "DungeonActCanvas";
        public const string DungeonActSweepName = "DungeonActSweepCanvas";
        public const string DungeonActSweepWinName = "DungeonActSweepWinCanvas";
        public const string DungeonUplockName = "DungeonUplockCanvas";

        // combat
        public const string nullAnima = "none";
		/// <summary>
		/// Result animation names. The three win variants are numbered "win_1" to "win_3", while
		/// pvpWin is plain "win".
		/// </summary>
		public const string win1 = "win_1";
		public const string win2 = "win_2";
		public const string win3 = "win_3";
		public const string lose = "lose";
        /// <summary>
        /// PVP result uses "win", with no number suffix, unlike win1 to win3.
        /// </summary>
        public const string pvpWin = "win";

		/// <summary>
		/// Effect name values are matched exactly. roleUpgradeFxName here ("Role_up") is a
		/// different value from roleUpFxName ("Char_up") below.
		/// </summary>
		public const string openChessFxName = "Chest";
		public const string roleUpgradeFxName = "Role_up";		

        /// <summary>
        /// Holds 10000, an int.
        /// </summary>
        public const int DefaultPassCloseSecond = 10000;

        #region 変更点：表現に関して

		// 必殺
        public const string bishajiaochengNode = "Combat/bishajiaochengNode";

        // バトル-言葉アイコン名称
        public const string CombatKnockOutHintFx = "Combat/CombatKnockOutHint";

        // スロットの言葉
        public const string SlotsResultFx = "Jihuo";

        #endregion

        #region 変更点：動きに関して
        /// <summary>
        /// Approach and return times are 0.3 and 0.2, so moving back is shorter than moving in.
        /// </summary>
        public const float moveTime = 0.3f;
        public const float backTime = 0.2f;
        public const float cameraSwitchTime = 0.2f;

        // バトルの距離種類
        public const float closeBattleDistance = 200f;
        /// <summary>
        /// The distances are ordered close (200) &lt; far (450) &lt; knockout (460). The knockout
        /// distance is only 10 beyond the far range.
        /// </summary>
        public const float farRangeBattleDistance = 450f;
        public const float knockOutBattleDistance = 460f;

        // 攻撃タイプ
        public const string hitBoomFX = "FX_HitBoom";
        /// <summary>
        /// Hit effect names all use the "FX_Hit" prefix followed by the kind, and must match effect
        /// object names exactly.
        /// </summary>
        public const string hitShootFX = "FX_HitShoot";
        public const string hitLaserFX = "FX_HitLaser";
        public const string hitBladeFX = "FX_HitBlade";
        public const string hitSlaskFX = "FX_HitSlask";
        public const string hitFireFX = "FX_HitFire"; 
        public const string hitSmokeFX = "FX_HitSmoke";
        public const string hitBloodFX = "FX_HitBlood";
        public const string hitMiscFX = "FX_HitMisc";
        public const string hitThunderFX = "FX_HitThunder";

		// ダメージマレパラメータ
		public const float mutiScale = 1f;
		/// <summary>
		/// Knockout multiplier is 1.4 against the base mutiScale of 1, so a value scaled by it is
		/// 40% larger; for example, 100 becomes 140.
		/// </summary>
		public const float knockMutiScale = 1.4f;


		//HPの現れ時間
		public const float hpEnterTime = 0.5f;
		/// <summary>
		/// Same duration as hpEnterTime (0.5).
		/// </summary>
		public const float roleEnterTime = 0.5f;

        #endregion

        #region Scene Change 

        public const float EB2BBRoadTime = 1f;
        
        //デモワクのシーン切り替え時間
        public const float CutscenesTime = 1f;
        
        // 背景参照パス
        public const string CombatBGPath = "Battle/Background/combat_bg_";

        // 天気のプレハブ
        public const string WeatherPrefabPath = "Weather/Weather_";

        // 周囲の音のプレハブ
        public const string AmbientSoundPrefabPath = "Battle/AmbientSound/AmbientSound";

        // 足音のプレハブ
        public const string FootstepPrefabPath = "Battle/Footstep/Footstep";


        /// <summary>
        /// ChargeCoverPicHead below is a prefix; appending an id such as 2 gives "charge_2".
        /// </summary>
        public const string ChargeRootName = "ChargeRoot";
        public const string ChargeCoverPicHead = "charge_";
        public const string ActivityRootName = "ActivityRoot";
        public const string FirstChargeRootName = "FirstChargeRoot";
        public const string DailyActivityRootName = "CarnivalRoot";
        /// <summary>
        /// Prefix ending in "_". An item background id must be appended to form a full path.
        /// </summary>
        public const string ActivityItemBgPath = "Activity/activity_itembg_";
        /// <summary>
        /// LoginGiftRootPath and LoginGiftPrefabName form a path/name pair with the name as the
        /// last segment.
        /// </summary>
        public const string LoginGiftRootPath = "Activity/LoginGiftUICanvas";
        public const string LoginGiftPrefabName = "LoginGiftUICanvas";
        /// <summary>
        /// Path and name share the spelling "FirestChargeUICanvas", and both must match the asset
        /// name exactly.
        /// </summary>
        public const string FirstChargePrefabRootPath = "Activity/FirestChargeUICanvas";
        public const string FirstChargePrefabName = "FirestChargeUICanvas";

        //Team King
        public const string NewServerTeamKingRootPath = "Activity/NewServerTeamKingRoot";
        /// <summary>
        /// Last segment of NewServerTeamKingRootPath.
        /// </summary>
        public const string NewServerTeamKingRootPrefabName = "NewServerTeamKingRoot";

        public const string TechnologyRootPrefabName = "TechnologyRoot";
        public const string TeamStrRootPrefabName = "TeamStrRoot";

        /// <summary>
        /// Despite the "PrefabName" suffix, these two values include the "Technology/" folder,
        /// unlike TechnologyRootPrefabName.
        /// </summary>
        public const string TechnologyResetWindowPrefabName = "Technology/TechnologyResetWindow";
        public const string TechnologySlotWindowPrefabName = "Technology/TechnologySlotWindow";  



        // hollywood
        public const string HollywoodRootPrefabName = "HollywoodRoot";
        public const string HollywoodHeroInfoWindowPrefabPath = "Hollywood/HollywoodHeroInfoWindow";
        public const string HollywoodUpRankRltPrefabPath = "Hollywood/HollywoodUpRankResultWindow";
        /// <summary>
        /// Folder prefix ending in "/". An icon file name must be appended.
        /// </summary>
        public const string HollywoodMiscIconPath = "Hollywood/HWMiscIcon/";
        // Faith
        public const string LuckyDrawRootPrefabName = "LuckyDrawRoot";

		//建物
		public const string BuildingModelPath = "Home/Building/";
		/// <summary>
		/// Short 0.2 duration, equal to backTime and cameraSwitchTime.
		/// </summary>
		public const float BuildingDestroyTime = 0.2f;
		public const string doneBuildPrefab = "building_box";
		public const string ActivityWindow = "Activity/ActivityRoot";
		/// <summary>
		/// DailyWindow and GiftWindow share the "Home/QuickListWindow/" folder.
		/// </summary>
		public const string DailyWindow = "Home/QuickListWindow/DailyWindow";
		public const string GiftWindow = "Home/QuickListWindow/GiftWindow";
		/// <summary>
		/// Folder prefix for function sprites; a sprite name must be appended.
		/// </summary>
		public const string FunctionSpritePrefixPath = "Home/HomeNew/";

       
        // chat
        public const int SystemRoleId = -1;
        /// <summary>
        /// Holds 50, the same as MailDesignMaxNum, though the two are independent.
        /// </summary>
        public const int ChatItemMaxDisplayCount = 50;
        /// <summary>
        /// Holds 40, a count kept smaller than ChatItemMaxDisplayCount's 50.
        /// </summary>
        public const int ChatMiniWindowShowTextNum = 40;
        /// <summary>
        /// Float interval of 4, in the same unit as the chat durations below.
        /// </summary>
        public const float MessageSendInterval = 4;
        public const float ChatScrollToTargetPosDuration = 0.3f;
        public const float ChatWindowAnimationDuration = 0.5f;
        /// <summary>
        /// Three message item prefab names: full size for the local player, full size for others,
        /// and mini.
        /// </summary>
        public const string MsgItemFullMe = "MsgItemFullMe";
        public const string MsgItemFullOther = "MsgItemFullOther";
        public const string MsgItemMini = "MsgItemMini";
        public const string ChatSystemProfileImgPathName = "system_NORENAME";

        // mail
        public const int MailDesignMaxNum = 50;

        /// <summary>
        /// Root object names, without folders, for the challenge and clone battle screens.
        /// </summary>
        public const string ChallengeBattleJoinRootName = "ChallengeBattleJoinRoot";
        public const string CloneBattleJoinRootName = "CloneBattleJoinRoot";
        public const string CloneBattleRoomRootName = "CloneBattleRoomRoot";

		/// <summary>
		/// Invite interval of 60, a float.
		/// </summary>
		public const float CloneBattleInviteInteral = 60f;

        /// <summary>
        /// Holds 4, the member cap for a clone battle room.
        /// </summary>
        public const int CloneBattleMaxMemberNum = 4;
		
		/// <summary>
		/// String key. Any value stored under it is found only by this exact text.
		/// </summary>
		public const string CHALLENGE_SKIP_PLAYERPREF_KEY = "CHALLENGE_SKIP_PLAYERPREF";
		
        /// <summary>
        /// Draw effects come in pairs: role and shard for the normal pull ("drawCard_normal",
        /// "drawCard_normal2") and the same for sp.
        /// </summary>
        public const string drawCardNormalRoleFX = "drawCard_normal";
		public const string drawCardNormalShardFX = "drawCard_normal2";
		public const string drawCardSpRoleFX = "drawCard_sp";
		public const string drawCardSpShardFX = "drawCard_sp2";

		/// <summary>
		/// Phone booth animation names. The idle value "idle" equals RoleAnimaIdle.
		/// </summary>
		public const string phoneBoothAnswerName = "bohao_jiedianhua";
		public const string phoneBoothHangUpName = "guadianhua";
		public const string phoneBoothIdleName = "idle";

        public const string PurchaseMiscDialog = "Office/PurchaseMiscDialog";

        // 覚醒の星ロックおよび覚醒後の色の背景
        public const string WakeStarUnlockAfterTextColor = "#60FD1FFF";

        // 普通な文字色（白色）
        public const string NormalTextColor = "white";

        // 赤色文字色（赤色）
        public const string NormalTextRedColor = "red";
        // 緑色文字（緑色）
        public const string NormalTextGreenColor = "#20F40BFF";
        // グレー文字色
        public const string NormalTextGrayColor = "#9B9B9BFF";
        // リベート％比率パネル
        public const float GRPanelExtendTime = 0.3f;

        /// <summary>
        /// Office-folder path for a shared result window.
        /// </summary>
        public const string CommonResultWindow = "Office/CommonResultWindow";

        // 通常色
        public const string RankWhiteColor = "#F9FAFEFF";
        // 緑色
        public const string RankGreenColor = "#00FF00FF";
        // 青色
        public const string RankBlueColor = "#17B9EDFF";
        // 紫色
        public const string RankPurpleColor = "#FD02E0FF";
        // 金色
        public const string RankOrangeColor = "#FF9E02FF";
        // 赤色
        public const string RankRedColor = "#FF2000FF";

        // 婚活条件達成背景色
        public const string relationReachConditionsColor = "#20F40BFF";
        // 婚活条件未達成背景色
        public const string relationReachNoConditionsColor = "#969A9DFF";
        // 婚活可行回数ある時背景色
        public const string relationReachAttackNumberColor = "#FF2000FF";
        // 婚活可行回数を残さない時背景色
        public const string relationReachNoAttackNumberColor = "#F9FAFEFF";
        // 霊光回復時間テキスト用背景色
        public const string relationReachYellowColor = "#FDFD04FF";

		
        //fx

        public const string roleUpFxName = "Char_up";
        /// <summary>
        /// Three upgrade effect names. "Char_up" is separate from roleUpgradeFxName ("Role_up").
        /// </summary>
        public const string itemUpFxName = "Equip_up";
        public const string equipUpFxName = "ForceUp";
		
		

		#endregion

		
        #region スタートアップ

        /// <summary>
        /// バージョンスイッチ
        /// ゲームバージョン
        /// </summary>
        public const int GameVersion = 20150926;

        #endregion

        #region 変更点：パフォルマンスに関するコードとマジックナンバー

        // User Data PlayerPref
        public const string UserGameServerId = "UserGameServerId";
        /// <summary>
        /// Keys for locally saved user data. Values are stored and looked up by these exact
        /// strings, so renaming a key orphans what was saved under the old one.
        /// </summary>
        public const string UserSoundState = "UserSoundState";
        public const string LocalUserName = "LocalUserName";
        public const string LocalTeamWith = "LocalTeamWith";

        /// <summary>
        /// ショートカットバーの新着ステータスのキー
        /// </summary>
        public const string LocalActivityRedDotWithType = "ActivityRedDotWithType";

        /// <summary>
        /// PlayerPrefのアニメーションスキップに使用するキー
        /// </summary>
        public const int UserChapterNormalAniKey = 0;
        /// <summary>
        /// UserChapterNormalAniKey, UserChapterHardAniKey and UserTutStepKey are 0, 1 and 2. Keep
        /// them distinct so each selects its own entry.
        /// </summary>
        public const int UserChapterHardAniKey = 1;
        public const int UserTutStepKey = 2;

		
        // json 
        public const string JsonBuild = "building";

        /// <summary>
        /// Data table names in lowercase snake_case. Each value is matched as text, so any spelling
        /// change must be made on both sides.
        /// </summary>
        public const string JsonPopcornStorage = "popcorn_storage";
        public const string JsonPopcornFactory = "popcorn_factory";
        public const string JsonPlayer = "player";
        public const string JsonArtWork = "artwork";
		/// <summary>
		/// Locale text table name "text", shorter than the other table names but used the same way.
		/// </summary>
		public const string JsonLocaleText = "text";
        public const string JsonHero = "hero";
        public const string JsonCharacterType = "character_type";
        public const string JsonCharacterGender = "character_gender";
        public const string JsonCharacterKnockout = "character_knockout";
        public const string JsonHeroLevel = "hero_level";
        public const string JsonPhoneBooth = "phone_booth";
        public const string JsonBag = "bag";
		public const string JsonEquip = "equip";
		public const string JsonMaterial = "material";
        public const string JsonEquipLevel = "equip_level";
        public const string JsonItem = "item";
        public const string JsonRewardType = "reward_type";
		
        /// <summary>
        /// Mission, board and reward table names share the "mission" stem.
        /// </summary>
        public const string JsonMission = "mission";
        public const string JsonMissionBoard = "mission_board";
		public const string JsonMissionReward = "mission_reward";
        public const string JsonKillPoint = "hero_kill_point";
        public const string JsonHeroAttribute = "hero_attribute";
        public const string JsonHeroFilter = "hero_filter";
        public const string JsonTalk = "talk";

        // Field Work
        public const string JsonFieldWork = "field_work";
        /// <summary>
        /// Field work tables: "field_work" plus the team, quest and reward tables.
        /// </summary>
        public const string JsonFieldWorkTeam = "field_work_team";
        public const string JsonFieldWorkQuest = "field_work_quest";
        public const string JsonFieldWorkReward = "field_work_reward";

        public const string JsonTrainingHouse = "training_house";
        public const string JsonBuildingTrainingHouse = "building_training_house";
        public const string JsonConfig = "config";

        // Dungeon DB
        public const string JsonDungeon = "dungeon";
        /// <summary>
        /// Dungeon tables: the reward and battle tables follow the "dungeon_" stem, and
        /// "battle_star" stands alone.
        /// </summary>
        public const string JsonDungeonReward = "dungeon_reward";
        public const string JsonDungeonBattle = "dungeon_battle";
        public const string JsonBattleStar = "battle_star";

        // Story DB
        public const string JsonStory = "story";

        /// <summary>
        /// Hero wake, star and sound tables extend the "hero_" stem used by JsonHeroLevel and
        /// others.
        /// </summary>
        public const string JsonHeroWake = "hero_wake";
        public const string JsonHeroStar = "hero_star";
        public const string JsonHeroSound = "hero_sound";

        public const string JsonStoryChest = "story_chest";
        public const string JsonStoryBattle = "story_battle";

        // equip
        public const string JsonEquipMaterial = "equip_material";
        /// <summary>
        /// Equip type and attribute tables extend the "equip_" stem.
        /// </summary>
        public const string JsonEquipType = "equip_type";
        public const string JsonEquipAttribute = "equip_attribute";
		
        // Hollywood
        public const string JsonDiamondCost = "diamond_cost";

        // battle
        public const string JsonBuildingArena = "building_arena";
        /// <summary>
        /// Arena reward table; JsonBuildingArena above is the arena building table.
        /// </summary>
        public const string JsonArenaDailyReward = "arena_daily_reward";

        #region 建物

        //工場建物
        public const int MaxWorkerCount = 1;

        #endregion
        /// <summary>
        /// Holds 64, an upper bound on user name length.
        /// </summary>
        public const int MaxLengthOfUserName = 64;

        #region 初期のキャラをゲットままで条件

        /// <summary>
        /// 基本ステージ英雄の最大数
        /// </summary>
        public const int GeneralMaxHeroSum = 4;
        /// <summary>
        /// フィールドワークで役立ち英雄の最大数
        /// </summary>
        public const int FieldWorkMaxHeroSum = 5;

        /// <summary>
        /// Origin hero level
        /// 初期キャラレベル
        /// </summary>
        public const int OrginHeroLevel = 1;
	
        /// <summary>
        /// Origin hero exp
        /// 初期キャラ経験値
        /// </summary>
        public const int OrginHeroExp = 0;
	
        /// <summary>
        /// Origin hero quality
        /// 初期キャラレアリティ
        /// </summary>
        public const int OrginHeroQuality = 1;

        #endregion

        /// <summary>
        /// Art work posts path.
        /// 絵の参照パス
        /// </summary>
        public const string ArtWorkPostsPath = "/Posts/";


        /// <summary>
        /// テクノロジーのスキルアイコン
        /// </summary>
        public const string TechnologySkillIcon = "Technology/SkillIcon/";
        
        /// <summary>
        /// Second counts: an hour is 3600.
        /// </summary>
        public const int TimeOneHour = 3600;
        /// <summary>
        /// Derived at compile time: 3600 × 24 = 86400 seconds. The multiplication fits easily in an
        /// int; two days, for example, would be 172800.
        /// </summary>
        public const int TimeOneDay = TimeOneHour * 24;
        /// <summary>
        /// Minute is 60, so TimeOneHour equals 60 × TimeOneMinutes.
        /// </summary>
        public const int TimeOneMinutes = 60;
		
        /// <summary>
        /// ポップコーン生産時間
        /// </summary>
        public const int PopcornUpdateTime = 360;

        /// <summary>
        /// Same text ("attack") as RoleAnimaAttack.
        /// </summary>
        public const string SpineAttack = "attack";


        #region 攻略・探検シルクの定数
        //prefabs
        public const string ExploreRootPrefabPath = "Battle/Explore/ExploreRoot";

        // Sprites
        public const string BattleSceneGroundPath = "Battle/Ground/Scene_";
        /// <summary>
        /// Same "Scene_" suffix as BattleSceneGroundPath, but under "Battle/Explore" instead of
        /// "Battle/Ground".
        /// </summary>
        public const string ExploreSceneChessPath = "Battle/Explore/Scene_";

        // file name head
        public const string ExploreSceneChessHead = "scenechess_";
        /// <summary>
        /// Has no trailing "_", unlike BattleSceneItemHead below, so it is a complete name rather
        /// than a prefix.
        /// </summary>
        public const string BattleSceneGroundHead = "explore_scene_ground";
        /// <summary>
        /// Prefix ending in "_". An item index must be appended; for example, 3 gives
        /// "explore_scene_item_3".
        /// </summary>
        public const string BattleSceneItemHead = "explore_scene_item_";
        /// <summary>
        /// Unlike the other "Head" values, this one carries a full folder path and ends in "buff",
        /// so a suffix such as an id is appended directly.
        /// </summary>
        public const string ExploreBuffSpriteHead = "Battle/Explore/buffs/buff";

        // 建物
        public const int BattleSceneItemNum = 10;


        #endregion
        #region 英雄の設定です

        /// <summary>
        /// Origin equip level
        /// 初期武具レベル
        /// </summary>
        public const int OrginEquipLevel = 1;
	
        /// <summary>
        /// Origin equip quality
        /// 初期武具レアリティ
        /// </summary>
        public const int OrginEquipQuality = 1;
        #endregion

        // Challenge
        public const string JsonChallenge = "challenge";
        /// <summary>
        /// Challenge battle and buff tables share the "challenge_" stem with JsonChallenge.
        /// </summary>
        public const string JsonChallengeBattle = "challenge_battle";
        public const string JsonChallengeBuff = "challenge_buff";
		
        /// <summary>
        /// Named token in braces, not a numeric composite-format placeholder like "{0}".
        /// string.Format would reject it, so text containing it must be filled by a literal text
        /// replacement.
        /// </summary>
        public const string ValueWithReplace = "{value}";

        /// <summary>
        /// Rate value of 1.
        /// </summary>
        public const int SkillPointProduceRate = 1;

        #region 変更点：Canvasの参照パス

        // Dungeon
        public const string DungeonActRootName = "DungeonActCanvas";

        // mission
        public const string DailyTaskRootName = "DailyTaskRoot";

        // Manage
        public const string ItemIconPrefab = "ItemIcon";
        /// <summary>
        /// Prefab names without folders, except the two Technology entries below, which include
        /// "Technology/".
        /// </summary>
        public const string RewardIconPrefab = "RewardIcon";
        public const string BagItemPrefab = "BagItem";
        public const string GettingResourcePanelPrefab = "GettingResourcePanel";
        public const string GettingResourceTechPointPrefab = "Technology/GettingResourceTechPoint";
        public const string GettingResourceTechPointItemPrefab = "Technology/GettingResourceTechPointItem";
        public const string roleHeadItemPrefab = "roleHeadItem";

        // Activity Type
        /// <summary>
        /// 活動状態 - 初回チャージ
        /// </summary>
        public const int ActivityFirstPay = 13;
        /// <summary>
        /// 活動状態 - チャージ点
        /// </summary>
        public const int ActivityPayReward = 14;
        /// <summary>
        /// 活動状態 - デイリー参加
        /// </summary>
        public const int ActivityDailyCheckin = 7;
        /// <summary>
        /// 活動状態 - ログインギフト
        /// </summary>
        public const int ActivityLoginReward = 21;
        /// <summary>
        /// 活動状態 - レートアップ
        /// </summary>
        public const int ActivityRate = 29;
        /// <summary>
        /// 活動状態 - ダイヤ交換
        /// </summary>
        public const int ActivityDiamondExchange = 110;
        /// <summary>
        /// 活動状態 - 新英雄交換
        /// </summary>
        public const int ActivityNewServerExchange = 111;
        /// <summary>
        /// 活動状態 - 月パス
        /// </summary>
        public const int ActivityMonthCard = 500;

        #endregion
        
        #region 変更点：ガイドに使用する定数

        // ZPositionを変更して見えなくする
        public const int TutCoverZ = -3;
        // オブジェクトのZPositionを変更し、下ろさない
        public const int TutTargetZ = -6;
        
        // プレイヤープレフィックスのキー
        public const string LocalStepRecord = "LocalStepRecord";
        
        #endregion

        #region  ランダムで使用する定数 - Faith tempolory
        //LuckybagMax
        public const int LuckyIndex = 0;
        #endregion

        #region 変更点：ギルドの定数
        /// <summary>
        /// Holds 4, a lower bound on guild ranking count, distinct from GuildRankingNum's 7.
        /// </summary>
        public const int MinimumGuildRankingCount = 4;
        #endregion

        /// <summary>
        /// Byte type tags 0 and 1. They must stay distinct, and the byte type limits them to 0–255.
        /// </summary>
        public const byte ProtobufTypePb = 0;
        public const byte ProtobufTypeTk = 1;

        #region Charge
        //支払いの商品の種類
        /// <summary>
        /// 定額製品
        /// </summary>
        public const int PayTypeOfMonthCard = 0;
        /// <summary>
        /// 定額外製品
        /// </summary>
        public const int PayTypeOfDiamond = 1;

        /// <summary>
        /// 特別に定額製品について製品のID
        /// </summary>
        public const int PayIdOfMonthCard = 6;
        #endregion


        #region Mail

        /// <summary>
        /// MailUI
        /// </summary>
        public const string MailRootName = "MailRoot";

        #endregion

        #endregion

        // Character
        public static string PlayerHeadSprite = "Character/Head/head_";
        /// <summary>
        /// The static strings from here on are ordinary fields, not const. They are read at run
        /// time, can be reassigned, and any change affects every later reader.
        /// </summary>
        public static string CharacterPrefab = "Character/Spine/";
        public static string CharacterHeadSprite = "Character/Head/";
        public static string CharacterFeatureSprite = "Character/Feature/";
        public static string CharacterTalkSprite = "Character/Talk/";
        public static string CharacterItemSprite = "Character/Item/";
        public static string CharacterTypeSprite = "Character/Type/";
        public static string CharacterSkillSprite = "Character/Skill/";
        public static string CharacterMaterialSprite = "Character/Material/";
        /// <summary>
        /// Folder prefixes under "Character/" ending in "/". A file name must be appended.
        /// </summary>
        public static string CharacterKillPointSprite = "Character/KillPoint/";
        public static string CharacterAttributeSprite = "Character/Attribute/";
        public static string CharacterKnockoutSprite = "Character/Knockout/";
        /// <summary>
        /// Prefix ending in "Rank_". A rank number must be appended; for example, 2 gives
        /// "Character/Rank/Rank_2".
        /// </summary>
        public static string CharacterRankSprite = "Character/Rank/Rank_";
        public static string PostsSprite = "Posts/";
        /// <summary>
        /// Folder that holds the goldIconPath, diamondIconPath and popcornIconPath sprites
        /// ("Common/Sprites/" plus "icon_gold" and so on).
        /// </summary>
        public static string CommonIconPath = "Common/Sprites/";
        /// <summary>
        /// Quality prefixes ending in "_". Appending a quality number gives a full path; for
        /// example, 3 gives "Quality/quality_frame_3".
        /// </summary>
        public static string QualityFrameSprite = "Quality/quality_frame_";
        public static string QualityStarSprite = "Quality/quality_star_";
        public static string QualityItemSprite = "Quality/quality_item_";
        public static string CommonWindowPath = "Common/CommonWindowPrefab";

        // Role state colors
        public static readonly Color TeamFulledTextColor = new Color(245f / 255f, 39f / 255f, 39f / 255f);
        public static readonly Color DispatchingTextColor = new Color(27f / 255f, 211f / 255f, 250f / 255f);
        public static readonly Color TrainingTextColor = new Color(136f / 255f, 245f / 255f, 39f / 255f);
        /// <summary>
        /// 255f / 255f is exactly 1 and 237/255 ≈ 0.929, with blue at 0, which gives a yellow.
        /// </summary>
        public static readonly Color ExpFullTextColor = new Color(255f / 255f, 237f / 255f, 0f);
        public static readonly Color DiedTextColor = new Color(255f, 255f, 255f);
        /// <summary>
        /// Outline colors are darker partners of the text colors above: 112/255 ≈ 0.439 red.
        /// </summary>
        public static readonly Color TeamFulledOutlineColor = new Color(112f / 255f, 0f, 0f);
        /// <summary>
        /// 69/255 ≈ 0.271 green and 133/255 ≈ 0.522 blue, a dark blue outline.
        /// </summary>
        public static readonly Color DispatchingOutlineColor = new Color(0f, 69f / 255f, 133f / 255f);
        public static readonly Color TrainingOutlineColor = new Color(14f / 255f, 68f / 255f, 0f);
        public static readonly Color RoleStateTextColor = new Color(255f, 255f, 255f);
        /// <summary>
        /// All components 0, which is opaque black since alpha defaults to 1.
        /// </summary>
        public static readonly Color RoleStateOutlineColor = new Color(0f, 0f, 0f);

        /// <summary>
        /// Localized once, when the class's static fields are initialized, in the language active
        /// at that moment. Reading it later does not refetch, so a later language switch leaves the
        /// stored text unchanged unless the field is reassigned.
        /// </summary>
        public static string FirstAwardWindowTitle = ScriptLocalization.Get("View-Const/FirstAwardWindowTitle", false, 0);
        /// <summary>
        /// Root and prefab names stored as mutable statics rather than consts.
        /// </summary>
        public static string MissionRootName = "MissionRoot";
        public static string TrainRootName = "TrainRoot";
        public static string TrainingRoomRootName = "GuildTrainRoomRoot";

        // Summary
        public static string PVPSummaryWinRootPath = "Summary/PVPWinRoot";
        /// <summary>
        /// Result screen paths: PVP win and lose use "PVP" in the name, and the general ones do
        /// not.
        /// </summary>
        public static string PVPSummaryLoseRootPath = "Summary/PVPLoseRoot";
        public static string SummaryWinRootPath = "Summary/WinRoot";
        public static string SummaryLoseRootPath = "Summary/LoseRoot";
        public static string QuestRootPath = "Mission/MissionRoot";
        public static string SummaryTreasureBoxItem = "Summary/TreasureBoxItem";
        public static string GuildVideonSummaryRoot = "Summary/GuildVideonSummaryRoot";
        public static string CloneBattleWinRoot = "Summary/CloneBattleWinRoot";
        public static string ChallengeWinRoot = "Summary/ChallengeWinRoot";

        // Combat prefabs
        public static string CombatUIPanelPrefab = "Combat/CombatUIPanel";
        /// <summary>
        /// Combat prefab paths under "Combat/".
        /// </summary>
        public static string RegionPrefab = "Combat/Region_Image";
        public static string ScoreFlashPrefab = "Combat/ScoreFlash";
        public static string CriScoreFlashPrefab = "Combat/CriScoreFlash";
        public static string BuffTipsPrefab = "Combat/BuffTips";
        public static string CanvasCharBuffPrefab = "Combat/Canvas_CharBuff";
        public static string BuffDamegeHPPrefab = "Combat/BuffDamegeHP";
        public static string BloodNodePrefab = "Combat/bloodNode";

        // Home
        public static string BuildOptionPath = "Home/BuildOption";
        /// <summary>
        /// Name only, while the other Home entries are paths.
        /// </summary>
        public static string HomeRootName = "HomeRoot";
        /// <summary>
        /// Prefix ending in "_". A building id must be appended.
        /// </summary>
        public static string HomeBuildingIconOn = "Home/HomeNew/icon_building_on_";
        /// <summary>
        /// Prefix ending in "_". An icon id must be appended.
        /// </summary>
        public static string HomeNodeViewIcon = "Home/HomeNew/nodeview_icon_";

        // Challenge
        public static string ChallengeRootName = "ChallengeRoot";
        /// <summary>
        /// Localized once during static initialization, like FirstAwardWindowTitle. It keeps the
        /// language that was current at that time.
        /// </summary>
        public static string ChallengeChooseTeamTip = ScriptLocalization.Get("View-Const/ChallengeChooseTeamTip", false, 0);
        /// <summary>
        /// Localized once during static initialization, like FirstAwardWindowTitle.
        /// </summary>
        public static string ChallengeStarNotEnough = ScriptLocalization.Get("View-Const/ChallengeStarNotEnough", false, 0);

        // Phone booth
        public static string PhoneBoothRootName = "PhoneBoothRoot";
        /// <summary>
        /// Path and name pairs: PhoneBoothResultPath, HeroCardPath and ShardCardPath end in
        /// PhoneBoothResultName, HeroCardName and ShardCardName.
        /// </summary>
        public static string PhoneBoothResultPath = "PhoneBooth/PhoneBoothResult";
        public static string FateActiveWindowPath = "PhoneBooth/FateActiveWindow";
        public static string PhoneBoothResultDrawRoleCardShowPath = "PhoneBooth/PhoneBoothResultDrawRoleCardShow";
        public static string RewardShowHeroOrShardInfoWindowPath = "PhoneBooth/RewardShowHeroOrShardInfoWindow";
        public static string RewardItemInfoWindow = "PhoneBooth/ItemInfoWindow";
        /// <summary>
        /// Combat-folder path, although it sits among the phone booth entries.
        /// </summary>
        public static string CombatBossShowWindowPath = "Combat/CombatBossShowWindow";
        public static string HeroCardPath = "PhoneBooth/HeroCard";
        public static string ShardCardPath = "PhoneBooth/ShardCard";
        public static string PhoneBoothResultName = "PhoneBoothResult";
        public static string HeroCardName = "HeroCard";
        public static string ShardCardName = "ShardCard";

        // Office
        public static string TheaterRootName = "TheaterRoot";
        public static string OfficeRootName = "OfficeRoot";
        /// <summary>
        /// Office prefab path and name pairs: TypeItemButtonPrefab with TypeItemButtonPrefabName,
        /// and PropertyClassItemButtonPrefab with PropertyClassItemButtonPrefabName.
        /// </summary>
        public static string TypeItemButtonPrefab = "Office/TypeItemButton";
        public static string PropertyClassItemButtonPrefab = "Office/PropertyItemButton";
        public static string TypeItemButtonPrefabName = "TypeItemButton";
        public static string PropertyClassItemButtonPrefabName = "PropertyItemButton";
        /// <summary>
        /// Name only, with no folder, unlike CharacterElementPrefab.
        /// </summary>
        public static string CharacterAttributePrefab = "CharacterAttributeWindow";
        public static string CharacterElementPrefab = "Office/CharacterElement";
        public static string CharacterElementPrefabName = "CharacterElement";
        public static string RoleItemUpgradeResultWindow = "Office/RoleEquipQualityResultWindow";
        /// <summary>
        /// Name differs from the "Root" naming most roots use.
        /// </summary>
        public static string BagRootName = "BagCanvas";

        // User
        public static string GameChannel = "10000";
        /// <summary>
        /// No initializer, so it is null until some code assigns it. Readers must handle null.
        /// </summary>
        public static string UserLoginID;

        // Icons
        public static string IconEquipPath = "Character/Equip/";
        /// <summary>
        /// Same value as CharacterMaterialSprite ("Character/Material/").
        /// </summary>
        public static string IconMaterialPath = "Character/Material/";
        /// <summary>
        /// Same value as CharacterItemSprite ("Character/Item/").
        /// </summary>
        public static string IconMiscPath = "Character/Item/";
        public static string IconRewardTypePath = "RewardTypeIcon/";
        /// <summary>
        /// Full sprite path equal to CommonIconPath followed by "icon_gold".
        /// </summary>
        public static string goldIconPath = "Common/Sprites/icon_gold";
        public static string diamondIconPath = "Common/Sprites/icon_diamond";
        public static string popcornIconPath = "Common/Sprites/icon_popcorn";
        /// <summary>
        /// File name stems ending in "_". If joined with IconEquipPath and an id such as 12, they
        /// would give "Character/Equip/icon_equip_12".
        /// </summary>
        public static string IconEquipHead = "icon_equip_";
        public static string IconMaterialHead = "icon_material_";
        public static string IconMiscHead = "icon_misc_";
        public static string IconShardHead = "icon_shard_";

        // Explore
        public static string ExploreStepTextFormatStr = "{0}  {1}";
        /// <summary>
        /// Copies the const value NormalTextColor ("white") during static initialization.
        /// Reassigning this field later does not change NormalTextColor.
        /// </summary>
        public static string ExploreBuffNormalColorStr = NormalTextColor;
        /// <summary>
        /// Named color "lime" rather than a hex value like the other color strings.
        /// </summary>
        public static string ExploreBuffColorStr = "lime";
        /// <summary>
        /// Copied from the const NormalTextRedColor ("red") during static initialization.
        /// </summary>
        public static string ExploreDebuffColorStr = NormalTextRedColor;

        /// <summary>
        /// Custom date format: "MM" is month and "mm" would be minutes. A date renders like
        /// "2020-01-05".
        /// </summary>
        public static readonly string DateFormatStr = "yyyy-MM-dd";
        /// <summary>
        /// Composite format with two positional slots joined by "~". For example, "09:00" and
        /// "18:00" would give "09:00~18:00".
        /// </summary>
        public static string ActivityWishPoolSelectTimeFormatStr = "{0}~{1}";

        /// <summary>
        /// Returns the cached gray material if it is usable; otherwise it loads the asset from
        /// uiGrayMaterialPath.
        /// </summary>
        public static Material GetUIGrayMaterial()
        {
            // Unity's Object bool conversion is false both for null and for an object that has
            // been destroyed, so a destroyed cache falls through to the load.
            if (uIGrayMaterial)
            {
                return uIGrayMaterial;
            }
            // Resources.Load returns null when no material exists at the path. The loaded material
            // is returned without being stored in uIGrayMaterial, so each call loads again until
            // the field is assigned.
            return Resources.Load<Material>(uiGrayMaterialPath);
        }

        /// <summary>
        /// Same two-step lookup as GetUIGrayMaterial, using uIWhiteMaterial and
        /// uiWhiteMaterialPath.
        /// </summary>
        public static Material GetUIWhiteMaterial()
        {
            // False for null or destroyed, as in GetUIGrayMaterial.
            if (uIWhiteMaterial)
            {
                return uIWhiteMaterial;
            }
            // Returns null when the path has no material, and does not write the result to
            // uIWhiteMaterial.
            return Resources.Load<Material>(uiWhiteMaterialPath);
        }
    }
  
  
}
