/*
 * Gathers the game's on-screen text in one place: each field is filled by passing a fixed term key
 * to the I2 Localization ScriptLocalization.Get call, and other code reads the field rather than
 * doing the lookup itself. Every field except HintSuccessLogin is static, so those lookups run
 * during type initialization, top to bottom, and capture whatever language I2 has active at that
 * moment. Later language changes do not reach them, unless other code reassigns a field that isn't
 * readonly. A few private templates are reached only through the helper methods at the end. Those
 * helpers either insert a level number with string.Format or map an enum value or flag to one of
 * the private names.
 */
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// The class isn't static, so it can be instantiated, but only HintSuccessLogin belongs to an
    /// instance. There is no static constructor, so the runtime may run all static initializers at
    /// or before the first static access. If any Get call throws there, the runtime raises
    /// TypeInitializationException, and every later use of TxtConst fails for the rest of the run.
    /// </summary>
    public class TxtConst
    {
        /// <summary>
        /// This is an instance field, not a static one. Its lookup runs each time a TxtConst is
        /// constructed, so it reflects the language active at construction rather than at type
        /// initialization, and it can only be read through an instance.
        /// </summary>
        public string HintSuccessLogin = I2.Loc.ScriptLocalization.Get("View-Const/HintSuccessLogin");//登录成功!

        /// <summary>
        /// Six labels stored by position, so a caller's index must lie between 0 and 5. Index 0
        /// holds the term ending h1 and index 5 the term ending h6; any other index throws
        /// IndexOutOfRangeException. The category here is written in lower case, unlike View-Const
        /// elsewhere, and the key is passed exactly as written. Both the array reference and its
        /// elements are public and writable.
        /// </summary>
        public static string[] MissionDifficultLevelStrs = {
            I2.Loc.ScriptLocalization.Get("view-mission/h1"), //简单
            I2.Loc.ScriptLocalization.Get("view-mission/h2"), //普通
            I2.Loc.ScriptLocalization.Get("view-mission/h3"), //困难
            I2.Loc.ScriptLocalization.Get("view-mission/h4"), //专家
            I2.Loc.ScriptLocalization.Get("view-mission/h5"), //大师
            I2.Loc.ScriptLocalization.Get("view-mission/h6")  //史诗
        };

        /// <summary>
        /// Two labels picked by position: index 0 for the term ending 1 and index 1 for the term
        /// ending 2. A 0/1 state can index it directly; any other value throws.
        /// </summary>
        public static string[] StoryWantedBtnText = {
            I2.Loc.ScriptLocalization.Get("View-Const/StoryWantedBtnText1"), //领取
            I2.Loc.ScriptLocalization.Get("View-Const/StoryWantedBtnText2")  //已领取
        };

        /// <summary>
        /// Three entries at indexes 0 to 2, filled from the Const terms ending 1, 2 and 3 in that
        /// order. Indexing past 2 throws.
        /// </summary>
        public static string[] CreatePlayerDialogueContent = {
            I2.Loc.ScriptLocalization.Get("Const/CreatePlayerDialogueContent1"),
            I2.Loc.ScriptLocalization.Get("Const/CreatePlayerDialogueContent2"),
            I2.Loc.ScriptLocalization.Get("Const/CreatePlayerDialogueContent3")};//欢迎来到主宇宙

        //明星战队
        public static string FieldTeamStar = I2.Loc.ScriptLocalization.Get("View-Const/FieldTeamStar"); //战队星级

        //卡牌品阶
        public static string FieldHeroQuality = I2.Loc.ScriptLocalization.Get("View-Const/FieldHeroQuality"); //卡牌品阶

        //战队等级
        public static string FieldTeamLevel = I2.Loc.ScriptLocalization.Get("View-Const/FieldTeamLevel"); //战队等级

        //战队战力
        public static string FieldTeamRating = I2.Loc.ScriptLocalization.Get("View-Const/FieldTeamRating"); //战队战力

        //攻击
        public static string FieldAtk = I2.Loc.ScriptLocalization.Get("View-Const/FieldAtk"); //攻击

        //暴击
        public static string FieldCri = I2.Loc.ScriptLocalization.Get("View-Const/FieldCri"); //暴击

        //防御
        public static string FieldDef = I2.Loc.ScriptLocalization.Get("View-Const/FieldDef"); //防御

        //生命
        public static string FieldHp = I2.Loc.ScriptLocalization.Get("View-Const/FieldHp"); //生命

        //体力
        public static string FieldSta = I2.Loc.ScriptLocalization.Get("View-Const/FieldSta"); //体力

        //速度
        public static string FieldSpd = I2.Loc.ScriptLocalization.Get("View-Const/FieldSpd"); //速度

        //总战力
        public static string FieldRating = I2.Loc.ScriptLocalization.Get("View-Const/FieldRating"); //总战力

        //斯汀最高纪录
        public static string ChallengeAwardWindowTitle = I2.Loc.ScriptLocalization.Get("View-Const/ChallengeAwardWindowTitle"); //斯汀最高纪录

        //斯汀通关奖励
        public static string ChallengeThroughWindowTitle = I2.Loc.ScriptLocalization.Get("View-Const/ChallengeThroughWindowTitle"); //斯汀通关奖励

        //网络重连提示
        public static string ReconnectTip = I2.Loc.ScriptLocalization.Get("View-Const/ReconnectTip"); //网络重连提示

        /// <summary>
        /// Each rejection case for a player name has its own term, so each message can be worded
        /// separately per language. The checks that choose between these messages are not part of
        /// this class.
        /// </summary>
        public static string HintNotNullUserName = I2.Loc.ScriptLocalization.Get("View-Const/HintNotNullUserName"); //玩家名不能为空！
        /// <summary>
        /// Only the message text lives here. Nothing in this class enforces a length, so any limit
        /// checked elsewhere is not tied to the number a translator writes into this term.
        /// </summary>
        public static string HintTooLongUserName = I2.Loc.ScriptLocalization.Get("View-Const/HintTooLongUserName"); //玩家名过长，不能超过7个字符！
        public static string HintIllegalCharUserName = I2.Loc.ScriptLocalization.Get("View-Const/HintIllegalCharUserName"); //玩家名存在非法字符！
        /// <summary>
        /// This term is distinct from HintIllegalCharUserName under the same category, so the two
        /// messages can differ even though both concern names.
        /// </summary>
        public static string HintIllegalUsername = I2.Loc.ScriptLocalization.Get("View-Const/HintIllegalUsername"); // 用户名含有非法敏感词，请更换后重试

        //"建造切断缎带失败，缺少条件或道具..."
        public static string HintBuildCutRibbonFail = I2.Loc.ScriptLocalization.Get("ModelHint/HintBuildCutRibbonFail"); //建造切断缎带失败，缺少条件或道具...
        /// <summary>
        /// The category prefix is part of the key, so View-Const/X and Const/X are different terms
        /// even when the last segment matches. Most fields from the private templates onward use
        /// plain Const.
        /// </summary>
        public static string HintSuccessCreateRole = I2.Loc.ScriptLocalization.Get("View-Const/HintSuccessCreateRole"); //创建角色成功！"

        public static string UpgradeBuildingFail = I2.Loc.ScriptLocalization.Get("View-Const/UpgradeBuildingFail"); //"建造升级失败，缺少条件或道具..."
        public static string HintDownloading = I2.Loc.ScriptLocalization.Get("View-Const/HintDownloading"); //正在下载...
        public static string HintNetMsgSending = I2.Loc.ScriptLocalization.Get("View-Const/HintNetMsgSending"); //发送数据中
        public static string HintNetConnecting = I2.Loc.ScriptLocalization.Get("View-Const/HintNetConnecting"); //正在连接服务器!
        /// <summary>
        /// The key string is what I2 matches, and it must equal the term in the localization source
        /// character for character. Renaming the C# field alone does not touch the key, and
        /// changing the key alone does not rename the field.
        /// </summary>
        public static string HintNetConnectFaild = I2.Loc.ScriptLocalization.Get("View-Const/HintNetConnectFaild"); //无法连接服务器!

        /// <summary>
        /// This private template is read only by TrainPostionUnlockNeedLevel, which passes it to
        /// string.Format with one argument. A {0} in the translation receives the level; a
        /// placeholder numbered 1 or higher makes that call throw FormatException.
        /// </summary>
        private static string TrainPostionUnlockNeedLevelReq = I2.Loc.ScriptLocalization.Get("Const/TrainPostionUnlockNeedLevelReq");

        /// <summary>
        /// Same arrangement as the training template, but read only by
        /// GuildFunctionUnlockNeedGuildLevel.
        /// </summary>
        private static string GuildFunctionUnlockNeedGuildLevelReq = I2.Loc.ScriptLocalization.Get("Const/GuildFunctionUnlockNeedGuildLevelReq");

        private static string CreatePlayerDialogueContent1 = I2.Loc.ScriptLocalization.Get("Const/CreatePlayerDialogueContent1");

        private static string CreatePlayerDialogueContent2 = I2.Loc.ScriptLocalization.Get("Const/CreatePlayerDialogueContent2");

        private static string CreatePlayerDialogueContent3 = I2.Loc.ScriptLocalization.Get("Const/CreatePlayerDialogueContent3");

        /// <summary>
        /// The three job names are returned only by GetGuildJobName. It pairs term 1 with Leader,
        /// term 2 with Normal and term 3 with ViceLeader, so the number in each key doesn't track
        /// seniority. Keep that pairing if the terms are reworded.
        /// </summary>
        private static string GuildJobName1 = I2.Loc.ScriptLocalization.Get("Const/GuildJobName1");

        private static string GuildJobName2 = I2.Loc.ScriptLocalization.Get("Const/GuildJobName2");

        private static string GuildJobName3 = I2.Loc.ScriptLocalization.Get("Const/GuildJobName3");

        /// <summary>
        /// Read only by GetAddApplyLimitName: term 1 is returned when isNeedApply is true, and term
        /// 2 otherwise.
        /// </summary>
        private static string AddApplyLimitName1 = I2.Loc.ScriptLocalization.Get("Const/AddApplyLimitName1");

        private static string AddApplyLimitName2 = I2.Loc.ScriptLocalization.Get("Const/AddApplyLimitName2");

        /// <summary>
        /// The notification title and the two content texts are plain strings here. Nothing in this
        /// class schedules or sends anything with them.
        /// </summary>
        public static string NotifyTitle = I2.Loc.ScriptLocalization.Get("Const/NotifyTitle");

        public static string NotifyContent_Lunch = I2.Loc.ScriptLocalization.Get("Const/NotifyContent_Lunch");

        public static string NotifyContent_Dinner = I2.Loc.ScriptLocalization.Get("Const/NotifyContent_Dinner");

        //#尊敬的领主，您的2时段体力已到上限

        public static string UniversalShardNull = I2.Loc.ScriptLocalization.Get("Const/UniversalShardNull");

        /// <summary>
        /// Counterpart to UniversalShardNull just above. It is a separate term, so the empty and
        /// filled wordings are translated independently.
        /// </summary>
        public static string UniversalShardFill = I2.Loc.ScriptLocalization.Get("Const/UniversalShardFill");

        /// <summary>
        /// The field name starts in lower case, as does its key. Only the key's spelling matters
        /// for the lookup.
        /// </summary>
        public static string unRankingTips = I2.Loc.ScriptLocalization.Get("Const/unRankingTips");

        /// <summary>
        /// Like most fields here, it is a public static without readonly, so an assignment anywhere
        /// replaces the text for every later reader until the next assignment.
        /// </summary>
        public static string LoginVersion = I2.Loc.ScriptLocalization.Get("Const/LoginVersion");

        public static string Exp = I2.Loc.ScriptLocalization.Get("Const/Exp");

        /// <summary>
        /// First readonly field in the class. Readonly fields can be set only by their initializer,
        /// while their non-readonly neighbours stay assignable at run time; both kinds are looked
        /// up just once.
        /// </summary>
        public static readonly string HomeEnterButtonStr = I2.Loc.ScriptLocalization.Get("Const/HomeEnterButtonStr");

        /// <summary>
        /// The name marks it as a format template. How many placeholders it has is decided by the
        /// translation, not by this class, so callers and every language's text must agree on the
        /// argument count.
        /// </summary>
        public static string StorySweepSuccessFormatStr = I2.Loc.ScriptLocalization.Get("Const/StorySweepSuccessFormatStr");

        /// <summary>
        /// Three button-state labels numbered 1 to 3. Choosing which number fits a given state is
        /// left to the code that reads them.
        /// </summary>
        public static string GuildItemViewButtonState1 = I2.Loc.ScriptLocalization.Get("Const/GuildItemViewButtonState1");

        public static string GuildItemViewButtonState2 = I2.Loc.ScriptLocalization.Get("Const/GuildItemViewButtonState2");

        public static string GuildItemViewButtonState3 = I2.Loc.ScriptLocalization.Get("Const/GuildItemViewButtonState3");

        /// <summary>
        /// The Need and Not variants are separate terms, giving the two wordings of the
        /// application-limit label.
        /// </summary>
        public static string GuildApplyLimitLabelNeed = I2.Loc.ScriptLocalization.Get("Const/GuildApplyLimitLabelNeed");

        public static string GuildApplyLimitLabelNot = I2.Loc.ScriptLocalization.Get("Const/GuildApplyLimitLabelNot");

        /// <summary>
        /// The two creation conditions are separate terms; this class doesn't evaluate either
        /// condition.
        /// </summary>
        public static string GuildCreateCondition1 = I2.Loc.ScriptLocalization.Get("Const/GuildCreateCondition1");

        public static string GuildCreateCondition2 = I2.Loc.ScriptLocalization.Get("Const/GuildCreateCondition2");

        /// <summary>
        /// The two change-type labels, numbered 1 and 2, are looked up independently.
        /// </summary>
        public static string GuildSlotsChangeType1 = I2.Loc.ScriptLocalization.Get("Const/GuildSlotsChangeType1");

        public static string GuildSlotsChangeType2 = I2.Loc.ScriptLocalization.Get("Const/GuildSlotsChangeType2");

        public static string GuildLevel = I2.Loc.ScriptLocalization.Get("Const/GuildLevel");

        public static string PlayerLevel = I2.Loc.ScriptLocalization.Get("Const/PlayerLevel");

        /// <summary>
        /// This term also serves as the template that TrainPostionUnlockNeedVipLevel passes to
        /// string.Format, so one translation acts as both a label and a format string. Because the
        /// field isn't readonly, reassigning it changes what that method returns.
        /// </summary>
        public static string VipText = I2.Loc.ScriptLocalization.Get("Const/VipText");

        public static string CommonMax = I2.Loc.ScriptLocalization.Get("Const/CommonMax");

        public static string NeedVip = I2.Loc.ScriptLocalization.Get("Const/NeedVip");

        /// <summary>
        /// The guild match texts start here and continue through the championship and
        /// team-adjustment labels, with CommonIsNull placed among them.
        /// </summary>
        public static string GuildMatchRoundTip = I2.Loc.ScriptLocalization.Get("Const/GuildMatchRoundTip");

        public static string GuildMatchScheItemNullName = I2.Loc.ScriptLocalization.Get("Const/GuildMatchScheItemNullName");

        public static string GuildMatchScheItemNullLevel = I2.Loc.ScriptLocalization.Get("Const/GuildMatchScheItemNullLevel");

        public static string GuildMatchScheTips1 = I2.Loc.ScriptLocalization.Get("Const/GuildMatchScheTips1");

        public static string GuildMatchScheTips2 = I2.Loc.ScriptLocalization.Get("Const/GuildMatchScheTips2");

        public static string GuildMatchRankingContiWin = I2.Loc.ScriptLocalization.Get("Const/GuildMatchRankingContiWin");

        public static string GuildMatchRankingName1 = I2.Loc.ScriptLocalization.Get("Const/GuildMatchRankingName1");

        public static string GuildMatchRankingName2 = I2.Loc.ScriptLocalization.Get("Const/GuildMatchRankingName2");

        public static string GuildMatchRankingLabel1 = I2.Loc.ScriptLocalization.Get("Const/GuildMatchRankingLabel1");

        public static string GuildMatchRankingLabel2 = I2.Loc.ScriptLocalization.Get("Const/GuildMatchRankingLabel2");

        public static string GuildMatchParticState1 = I2.Loc.ScriptLocalization.Get("Const/GuildMatchParticState1");

        /// <summary>
        /// A general-purpose term despite sitting among the guild match fields. Its position only
        /// affects when it is initialized relative to its neighbours, not which text it gets.
        /// </summary>
        public static string CommonIsNull = I2.Loc.ScriptLocalization.Get("Const/CommonIsNull");

        public static string GuildMatchParticState2 = I2.Loc.ScriptLocalization.Get("Const/GuildMatchParticState2");

        /// <summary>
        /// Each confirmation prompt from here through the quit prompt is its own term, so each
        /// action's warning can be reworded without affecting the others.
        /// </summary>
        public static string GuildMatchExchangeConfirmTip = I2.Loc.ScriptLocalization.Get("Const/GuildMatchExchangeConfirmTip"); //#公会战兑换确认提示-战冠更换提示

        public static string GuildMatchChampNullName = I2.Loc.ScriptLocalization.Get("Const/GuildMatchChampNullName");

        public static string GuildMatchChampNextStartTime = I2.Loc.ScriptLocalization.Get("Const/GuildMatchChampNextStartTime");

        public static string GuildMatchChampNextStartEnd = I2.Loc.ScriptLocalization.Get("Const/GuildMatchChampNextStartEnd");

        public static string GuildMatchAdjTeamTitle = I2.Loc.ScriptLocalization.Get("Const/GuildMatchAdjTeamTitle");

        /// <summary>
        /// These prompts hold text only. Nothing here asks for confirmation or performs the
        /// dismissal, transfer, promotion, demotion, dissolution or quit.
        /// </summary>
        public static string GuildDismissalConfirmTip = I2.Loc.ScriptLocalization.Get("Const/GuildDismissalConfirmTip"); //#公会踢出警告提示

        public static string GuildTransferConfirmTip = I2.Loc.ScriptLocalization.Get("Const/GuildTransferConfirmTip"); //#公会会长转让警告提示

        public static string GuildPromotionConfirmTip = I2.Loc.ScriptLocalization.Get("Const/GuildPromotionConfirmTip"); //#公会升为副会长警告提示
        public static string GuildDemotionConfirmTip = I2.Loc.ScriptLocalization.Get("Const/GuildDemotionConfirmTip"); //#公会降为成员提示

        public static string GuildDissolveGuildConfirmTip = I2.Loc.ScriptLocalization.Get("Const/GuildDissolveGuildConfirmTip"); //#解散公会提示

        public static string GuildQuitGuildConfirmTip = I2.Loc.ScriptLocalization.Get("Const/GuildQuitGuildConfirmTip"); //#退出公会提示

        /// <summary>
        /// The grab-gift tip and the reward window title after it are separate terms.
        /// </summary>
        public static string GuildGrabGiftTip = I2.Loc.ScriptLocalization.Get("Const/GuildGrabGiftTip");

        //公会红包领取，奖品展示
        public static string GuildGrabGiftRewardWindowTitle = I2.Loc.ScriptLocalization.Get("Const/GuildGrabGiftRewardWindowTitle");

        /// <summary>
        /// The gift item title, the diamond and coin labels, and the ranking text are separate
        /// terms.
        /// </summary>
        public static string GuildSendGiftItemTitle = I2.Loc.ScriptLocalization.Get("Const/GuildSendGiftItemTitle");

        public static string GuildGiftDiamondLabel = I2.Loc.ScriptLocalization.Get("Const/GuildGiftDiamondLabel");

        public static string GuildGiftCoinLabel = I2.Loc.ScriptLocalization.Get("Const/GuildGiftCoinLabel");

        /// <summary>
        /// A single looked-up string. It holds no count value; any numbers are added by whoever
        /// displays it.
        /// </summary>
        public static string GuildGiftRankingCountAccount = I2.Loc.ScriptLocalization.Get("Const/GuildGiftRankingCountAccount");

        /// <summary>
        /// The short result messages from here to the fast-join tip are each a distinct term. That
        /// lets each server outcome be shown with its own wording.
        /// </summary>
        public static string AppliedTips = I2.Loc.ScriptLocalization.Get("Const/AppliedTips"); //#已提出申请

        public static string GuildNameUsed = I2.Loc.ScriptLocalization.Get("Const/GuildNameUsed"); //#公会名称已被使用

        public static string GuildNameNullTips = I2.Loc.ScriptLocalization.Get("Const/GuildNameNullTips"); //#公会名称不能为空

        public static string GuildLevelNotEnough = I2.Loc.ScriptLocalization.Get("Const/GuildLevelNotEnough"); //#领主级别未达要求

        public static string GuildApplicationsFull = I2.Loc.ScriptLocalization.Get("Const/GuildApplicationsFull"); //#该公会申请人数已满

        public static string GuildLeaderQuitForbidon = I2.Loc.ScriptLocalization.Get("Const/GuildLeaderQuitForbidon"); //#会长暂时不能退出

        public static string GuildMemberIsFull = I2.Loc.ScriptLocalization.Get("Const/GuildMemberIsFull"); //#公会人数已满

        public static string GuildOutGuildTips = I2.Loc.ScriptLocalization.Get("Const/GuildOutGuildTips"); //#您已经被请出公会

        public static string GuildNoMatchTips = I2.Loc.ScriptLocalization.Get("Const/GuildNoMatchTips"); //#抱歉，公会战未能匹配到对手!

        public static string GuildApplicationRecordExpired = I2.Loc.ScriptLocalization.Get("Const/GuildApplicationRecordExpired"); //#对方申请已过期

        public static string GuildPermissionDeniedTips = I2.Loc.ScriptLocalization.Get("Const/GuildPermissionDeniedTips"); //权限不足

        /// <summary>
        /// The field names and their keys share the same doubled letter. A text search for the
        /// field name therefore also finds the term in the localization source.
        /// </summary>
        public static string GguildNotExistsTips = I2.Loc.ScriptLocalization.Get("Const/GguildNotExistsTips"); //#公会已不存在

        public static string GguildInGuildTips = I2.Loc.ScriptLocalization.Get("Const/GguildInGuildTips"); //#已成为该公会成员

        public static string GguildFastJoinTips = I2.Loc.ScriptLocalization.Get("Const/GguildFastJoinTips"); //#抱歉，无法快捷加入

        /// <summary>
        /// The apply, add and research success tips are three independent terms.
        /// </summary>
        public static string ApplySuccessTips = I2.Loc.ScriptLocalization.Get("Const/ApplySuccessTips");

        public static string AddSuccessTips = I2.Loc.ScriptLocalization.Get("Const/AddSuccessTips");

        public static string AddResearchSuccessTips = I2.Loc.ScriptLocalization.Get("Const/AddResearchSuccessTips");

        /// <summary>
        /// The slots reward title is separate from the slots change-type labels above.
        /// </summary>
        public static string GuildSlotsRewardTitle = I2.Loc.ScriptLocalization.Get("Const/GuildSlotsRewardTitle");

        public static string ApplyLevelNoLimitTips = I2.Loc.ScriptLocalization.Get("Const/ApplyLevelNoLimitTips");

        /// <summary>
        /// The key begins in lower case, matching the field; the lookup uses the key exactly as
        /// written.
        /// </summary>
        public static string fieldWorkTimesLimitTips = I2.Loc.ScriptLocalization.Get("Const/fieldWorkTimesLimitTips");

        public static string researchTimesLimitTips = I2.Loc.ScriptLocalization.Get("Const/researchTimesLimitTips");

        /// <summary>
        /// The key keeps the field's spelling letter for letter, so both must be searched with that
        /// spelling.
        /// </summary>
        public static string fieldWorkTeamMumbersRequesTips = I2.Loc.ScriptLocalization.Get("Const/fieldWorkTeamMumbersRequesTips");

        public static string GuildAnnouncementNullTips = I2.Loc.ScriptLocalization.Get("Const/GuildAnnouncementNullTips");

        //#公告内容不能为空

        public static string HintIllegalGuildName = I2.Loc.ScriptLocalization.Get("Const/HintIllegalGuildName");

        /// <summary>
        /// Like HintIllegalGuildName just above, this mirrors the illegal-character messages for
        /// player names, but it is read from Const rather than View-Const.
        /// </summary>
        public static string HintIllegalAnnouncement = I2.Loc.ScriptLocalization.Get("Const/HintIllegalAnnouncement");

        public static string GuildQuitLockTip = I2.Loc.ScriptLocalization.Get("Const/GuildQuitLockTip");

        //#公会会战回溯昨日资格锁定提示
        public static string GuildMatchRecallingYesterdayLockTip = I2.Loc.ScriptLocalization.Get("Const/GuildMatchRecallingYesterdayLockTip");

        public static string GuildMatchNotStartTip = I2.Loc.ScriptLocalization.Get("Const/GuildMatchNotStartTip");

        /// <summary>
        /// The key keeps its upper-case, underscored segment exactly as written, and I2 receives it
        /// unchanged.
        /// </summary>
        public static string GuildMatchNO_MEMBER_SIGN_UPTip = I2.Loc.ScriptLocalization.Get("Const/GuildMatchNO_MEMBER_SIGN_UPTip"); //#战前准备你没有报名

        public static string GuildMatchNextRaceTimeTips = I2.Loc.ScriptLocalization.Get("Const/GuildMatchNextRaceTimeTips"); //#公会战还未开启

        public static string GuildMatchWartStartTimeTips = I2.Loc.ScriptLocalization.Get("Const/GuildMatchWartStartTimeTips"); //#公会战还没开始

        public static string GuildMatchApplyTips = I2.Loc.ScriptLocalization.Get("Const/GuildMatchApplyTips");

        /// <summary>
        /// The key keeps the field's spelling letter for letter.
        /// </summary>
        public static string GuildMatchTeamMumbersIsNullTips = I2.Loc.ScriptLocalization.Get("Const/GuildMatchTeamMumbersIsNullTips");

        public static string GuildResearchMaxLevelTips = I2.Loc.ScriptLocalization.Get("Const/GuildResearchMaxLevelTips");

        public static string GuildResearchFunctionMaxLevelTips = I2.Loc.ScriptLocalization.Get("Const/GuildResearchFunctionMaxLevelTips");

        public static string GuildSlotsTimesRunoutTips = I2.Loc.ScriptLocalization.Get("Const/GuildSlotsTimesRunoutTips");

        public static string MissionDetailLockTips = I2.Loc.ScriptLocalization.Get("Const/MissionDetailLockTips");

        public static string MissionTimesRunoutTips = I2.Loc.ScriptLocalization.Get("Const/MissionTimesRunoutTips");

        public static string MissionCoolingStatusTips = I2.Loc.ScriptLocalization.Get("Const/MissionCoolingStatusTips");

        public static string UnableGetRewards = I2.Loc.ScriptLocalization.Get("Const/UnableGetRewards");

        /// <summary>
        /// The name begins in lower case, as does its key; the case of the C# name has no effect on
        /// the lookup.
        /// </summary>
        public static string pvpCombatReportTime = I2.Loc.ScriptLocalization.Get("Const/pvpCombatReportTime");

        public static string PVPAddTimesConfirmTips = I2.Loc.ScriptLocalization.Get("Const/PVPAddTimesConfirmTips");

        public static string PVPGetAwardWindowTitle = I2.Loc.ScriptLocalization.Get("Const/PVPGetAwardWindowTitle");

        public static string PVPDailyTip = I2.Loc.ScriptLocalization.Get("Const/PVPDailyTip");

        public static string PVPCurrentDailyScoreTips = I2.Loc.ScriptLocalization.Get("Const/PVPCurrentDailyScoreTips");

        /// <summary>
        /// The daily and rank tab labels are two separate terms, looked up once each.
        /// </summary>
        public static string PVPRewardTabTypeDaily = I2.Loc.ScriptLocalization.Get("Const/PVPRewardTabTypeDaily");

        public static string PVPRewardTabTypeRank = I2.Loc.ScriptLocalization.Get("Const/PVPRewardTabTypeRank");

        /// <summary>
        /// Both VIP strings are format templates. The translation decides the placeholders, so a
        /// mismatch with a caller's argument count makes string.Format throw FormatException there.
        /// </summary>
        public static string VipLeftFootStrFormat = I2.Loc.ScriptLocalization.Get("Const/VipLeftFootStrFormat");

        public static string VipRightTitleStrFormat = I2.Loc.ScriptLocalization.Get("Const/VipRightTitleStrFormat");

        public static string ChargeProductDataLoadingStr = I2.Loc.ScriptLocalization.Get("Const/ChargeProductDataLoadingStr");

        public static string ChargeProductFailedStr = I2.Loc.ScriptLocalization.Get("Const/ChargeProductFailedStr");

        public static string ChargeProductSuccessStr = I2.Loc.ScriptLocalization.Get("Const/ChargeProductSuccessStr");

        /// <summary>
        /// The currency symbol comes from localization, so each language table supplies its own
        /// symbol text.
        /// </summary>
        public static string ChargeCurrencySymbol = I2.Loc.ScriptLocalization.Get("Const/ChargeCurrencySymbol");

        public static string StoreRefreshClickTip = I2.Loc.ScriptLocalization.Get("Const/StoreRefreshClickTip");

        /// <summary>
        /// A plain message string; the 0 in its name is part of the identifier only.
        /// </summary>
        public static string StoreBuypNumis0 = I2.Loc.ScriptLocalization.Get("Const/StoreBuypNumis0");

        public static string StoreDiamondNotEnouth = I2.Loc.ScriptLocalization.Get("Const/StoreDiamondNotEnouth");

        public static string StoryActChapterInfo = I2.Loc.ScriptLocalization.Get("Const/StoryActChapterInfo");

        public static string MissionLevelLockTips = I2.Loc.ScriptLocalization.Get("Const/MissionLevelLockTips");

        public static string MissionRemainTimes = I2.Loc.ScriptLocalization.Get("Const/MissionRemainTimes");

        public static string MissionDisNextTime = I2.Loc.ScriptLocalization.Get("Const/MissionDisNextTime");

        public static string MissionRewardWindowTitle = I2.Loc.ScriptLocalization.Get("Const/MissionRewardWindowTitle");

        public static string DungeonInfoLockRequire = I2.Loc.ScriptLocalization.Get("Const/DungeonInfoLockRequire");

        public static string DungeonStartError1 = I2.Loc.ScriptLocalization.Get("Const/DungeonStartError1");

        public static string DungeonStartError2 = I2.Loc.ScriptLocalization.Get("Const/DungeonStartError2");

        public static string DungeonInfoLockTips = I2.Loc.ScriptLocalization.Get("Const/DungeonInfoLockTips");

        /// <summary>
        /// Unlock failure and lock tips for dungeons are separate terms, distinct from the two
        /// start errors above.
        /// </summary>
        public static string DungeonUnlockFaildTips = I2.Loc.ScriptLocalization.Get("Const/DungeonUnlockFaildTips");

        /// <summary>
        /// A single round label. Any round number shown with it is added by its user.
        /// </summary>
        public static string CombatRound = I2.Loc.ScriptLocalization.Get("Const/CombatRound");

        public static string DailyTaskGetButtonState = I2.Loc.ScriptLocalization.Get("Const/DailyTaskGetButtonState");

        public static string ActivityGetRewardWindowTitle = I2.Loc.ScriptLocalization.Get("Const/ActivityGetRewardWindowTitle");

        public static string ActivityGetButtonState1 = I2.Loc.ScriptLocalization.Get("Const/ActivityGetButtonState1");

        public static string ActivityGetButtonState2 = I2.Loc.ScriptLocalization.Get("Const/ActivityGetButtonState2");

        public static string DiamondBenifitRequireLevel = I2.Loc.ScriptLocalization.Get("Const/DiamondBenifitRequireLevel");

        public static string DiamondBenifitNum = I2.Loc.ScriptLocalization.Get("Const/DiamondBenifitNum");

        public static string DiamondBenifitTips1 = I2.Loc.ScriptLocalization.Get("Const/DiamondBenifitTips1");

        public static string DiamondBenifitTips2 = I2.Loc.ScriptLocalization.Get("Const/DiamondBenifitTips2");

        public static string ActivityRewardLabelStr = I2.Loc.ScriptLocalization.Get("Const/ActivityRewardLabelStr");

        public static string ActivityGetButtonGotten = I2.Loc.ScriptLocalization.Get("Const/ActivityGetButtonGotten");

        /// <summary>
        /// This sits among the activity button states but uses a HeroCollect name; it is read from
        /// the same Const category as its neighbours.
        /// </summary>
        public static string HeroCollectGetButtonUnableGet = I2.Loc.ScriptLocalization.Get("Const/HeroCollectGetButtonUnableGet"); //#不可领取（灰色常亮）

        public static string ActivityGetButtonGetAble = I2.Loc.ScriptLocalization.Get("Const/ActivityGetButtonGetAble");

        public static string ActivityBuySuccessTipTitle = I2.Loc.ScriptLocalization.Get("Const/ActivityBuySuccessTipTitle");

        public static string ActivityBuyFaildTip = I2.Loc.ScriptLocalization.Get("Const/ActivityBuyFaildTip");

        public static string MonthCardRemainDays = I2.Loc.ScriptLocalization.Get("Const/MonthCardRemainDays");

        /// <summary>
        /// The key keeps the field's spelling letter for letter.
        /// </summary>
        public static string ActivityPopcornCutdown = I2.Loc.ScriptLocalization.Get("Const/ActivityPopcornCutdown");

        public static string ActivityPopcornGetRewardTips = I2.Loc.ScriptLocalization.Get("Const/ActivityPopcornGetRewardTips");

        public static string ActivityWishPoolOutTimeStr = I2.Loc.ScriptLocalization.Get("Const/ActivityWishPoolOutTimeStr");

        /// <summary>
        /// The wish-pool strings mix plain notices with format templates. Only the fields whose
        /// names end in FormatStr are named as templates, and their argument counts come from the
        /// translations.
        /// </summary>
        public static string ActivityWishPoolGetAmountFormatStr = I2.Loc.ScriptLocalization.Get("Const/ActivityWishPoolGetAmountFormatStr");

        public static string ActivityWishPoolNotifyOutTimeStr = I2.Loc.ScriptLocalization.Get("Const/ActivityWishPoolNotifyOutTimeStr");

        public static string ActivityWishPoolNotifyAlreadSelectedStr = I2.Loc.ScriptLocalization.Get("Const/ActivityWishPoolNotifyAlreadSelectedStr");

        public static string ActivityWishPoolNotifyTooEarlyStr = I2.Loc.ScriptLocalization.Get("Const/ActivityWishPoolNotifyTooEarlyStr");

        public static string ActivityWishPoolSelectItemDescribleFormatStr = I2.Loc.ScriptLocalization.Get("Const/ActivityWishPoolSelectItemDescribleFormatStr");

        /// <summary>
        /// The field name and its key share the same spelling, so both must be searched with that
        /// spelling.
        /// </summary>
        public static string FuncitonUnlockTipFormatStr = I2.Loc.ScriptLocalization.Get("Const/FuncitonUnlockTipFormatStr");

        /// <summary>
        /// The chat block starts here. From the welcome messages through the item names, every
        /// field is readonly, so none can be replaced after initialization.
        /// </summary>
        public static readonly string MiniChatSystemWelcomeMessage = I2.Loc.ScriptLocalization.Get("Const/MiniChatSystemWelcomeMessage");

        public static readonly string MiniChatWorldWelcomeMessage = I2.Loc.ScriptLocalization.Get("Const/MiniChatWorldWelcomeMessage");

        public static readonly string TipContentEmpty = I2.Loc.ScriptLocalization.Get("Const/TipContentEmpty");

        public static readonly string TipNoSensText = I2.Loc.ScriptLocalization.Get("Const/TipNoSensText");

        public static readonly string SendTooFast = I2.Loc.ScriptLocalization.Get("Const/SendTooFast");

        public static readonly string ChatMemberFullUpStr = I2.Loc.ScriptLocalization.Get("Const/ChatMemberFullUpStr");

        public static readonly string ChatDoNOTHaveHeroStr = I2.Loc.ScriptLocalization.Get("Const/ChatDoNOTHaveHeroStr");

        public static readonly string ChatAlreadyInRoomStr = I2.Loc.ScriptLocalization.Get("Const/ChatAlreadyInRoomStr");

        /// <summary>
        /// Four channel names, one term each. This class does not map them to channel identifiers.
        /// </summary>
        public static readonly string SystemChannelStr = I2.Loc.ScriptLocalization.Get("Const/SystemChannelStr");

        public static readonly string GuildChannelStr = I2.Loc.ScriptLocalization.Get("Const/GuildChannelStr");

        public static readonly string TeamChannelStr = I2.Loc.ScriptLocalization.Get("Const/TeamChannelStr");

        public static readonly string WorldChannelStr = I2.Loc.ScriptLocalization.Get("Const/WorldChannelStr");

        public static readonly string ChatSystemMsgName = I2.Loc.ScriptLocalization.Get("Const/ChatSystemMsgName");

        public static readonly string ChatJoinTroopButtonStr = I2.Loc.ScriptLocalization.Get("Const/ChatJoinTroopButtonStr");

        public static readonly string ChatGoToRedPacketButtonStr = I2.Loc.ScriptLocalization.Get("Const/ChatGoToRedPacketButtonStr");

        public static readonly string ChatSendButtonStr = I2.Loc.ScriptLocalization.Get("Const/ChatSendButtonStr");

        public static readonly string ChatMaxTextCountTip = I2.Loc.ScriptLocalization.Get("Const/ChatMaxTextCountTip");

        public static readonly string ChatThisChannelCantSpeakTip = I2.Loc.ScriptLocalization.Get("Const/ChatThisChannelCantSpeakTip");

        /// <summary>
        /// Names for three item kinds. The matching descriptions further down are not readonly,
        /// unlike these names.
        /// </summary>
        public static readonly string DiamondItemName = I2.Loc.ScriptLocalization.Get("Const/DiamondItemName");

        public static readonly string GoldItemName = I2.Loc.ScriptLocalization.Get("Const/GoldItemName");

        public static readonly string PopcornItemName = I2.Loc.ScriptLocalization.Get("Const/PopcornItemName");

        /// <summary>
        /// The two red-bag message texts, player and system, are separate mutable fields.
        /// </summary>
        public static string MsgRedBag = I2.Loc.ScriptLocalization.Get("Const/MsgRedBag");

        public static string MsgSysRedBag = I2.Loc.ScriptLocalization.Get("Const/MsgSysRedBag");

        public static string GoldItemInfo = I2.Loc.ScriptLocalization.Get("Const/GoldItemInfo");

        public static string PopcornItemInfo = I2.Loc.ScriptLocalization.Get("Const/PopcornItemInfo");

        public static string DiamondItemInfo = I2.Loc.ScriptLocalization.Get("Const/DiamondItemInfo");

        public static string ShardItemInfo = I2.Loc.ScriptLocalization.Get("Const/ShardItemInfo");

        public static string ShardNameInfo = I2.Loc.ScriptLocalization.Get("Const/ShardNameInfo");

        /// <summary>
        /// Version and date labels looked up once. Any values displayed beside them come from
        /// outside this class.
        /// </summary>
        public static readonly string VersionStr = I2.Loc.ScriptLocalization.Get("Const/VersionStr");

        public static readonly string DateStr = I2.Loc.ScriptLocalization.Get("Const/DateStr");

        public static readonly string GetRewardButtonStr = I2.Loc.ScriptLocalization.Get("Const/GetRewardButtonStr");

        public static readonly string AlreadyGetRewardButtonStr = I2.Loc.ScriptLocalization.Get("Const/AlreadyGetRewardButtonStr");

        public static readonly string GetSuccessStr = I2.Loc.ScriptLocalization.Get("Const/GetSuccessStr");

        public static readonly string SenderStr = I2.Loc.ScriptLocalization.Get("Const/SenderStr");

        /// <summary>
        /// A format template for the join requirement. The level is not inserted here.
        /// </summary>
        public static readonly string ChallengeBattleJoinUnlockLevelFormatStr = I2.Loc.ScriptLocalization.Get("Const/ChallengeBattleJoinUnlockLevelFormatStr");

        /// <summary>
        /// The clone battle texts from here to the diamond reward notice are all readonly and are
        /// fixed after initialization.
        /// </summary>
        public static readonly string CloneBattleHaveNOTStartStr = I2.Loc.ScriptLocalization.Get("Const/CloneBattleHaveNOTStartStr");

        public static readonly string CloneBattleProgressFormatStr = I2.Loc.ScriptLocalization.Get("Const/CloneBattleProgressFormatStr");

        public static readonly string CloneBossNamePrefix = I2.Loc.ScriptLocalization.Get("Const/CloneBossNamePrefix");

        public static readonly string CloneBattleCreateRootStr = I2.Loc.ScriptLocalization.Get("Const/CloneBattleCreateRootStr");

        public static readonly string CloneBattleQuickJoinStr = I2.Loc.ScriptLocalization.Get("Const/CloneBattleQuickJoinStr");

        public static readonly string CloneBattleNoPlayerSeat = I2.Loc.ScriptLocalization.Get("Const/CloneBattleNoPlayerSeat");

        public static readonly string CloneBattleWorldInvite = I2.Loc.ScriptLocalization.Get("Const/CloneBattleWorldInvite");

        public static readonly string CloneBattleGuildInvite = I2.Loc.ScriptLocalization.Get("Const/CloneBattleGuildInvite");

        public static readonly string CloneBattleRejectQuickJoin = I2.Loc.ScriptLocalization.Get("Const/CloneBattleRejectQuickJoin");

        public static readonly string CloneBattleStartChallengeBtn = I2.Loc.ScriptLocalization.Get("Const/CloneBattleStartChallengeBtn");

        public static readonly string CloneBattleDescribe = I2.Loc.ScriptLocalization.Get("Const/CloneBattleDescribe");

        public static readonly string CloneBattleFinishTip = I2.Loc.ScriptLocalization.Get("Const/CloneBattleFinishTip");

        /// <summary>
        /// The invite text is a template whose arguments are supplied when it is formatted
        /// elsewhere. The success text after it is a plain string.
        /// </summary>
        public static readonly string CloneBattleInviteFormatStr = I2.Loc.ScriptLocalization.Get("Const/CloneBattleInviteFormatStr");

        public static readonly string CloneBattleInviteSuccessStr = I2.Loc.ScriptLocalization.Get("Const/CloneBattleInviteSuccessStr");

        public static readonly string CloneBattleNOEnoughDiamondOpenReward = I2.Loc.ScriptLocalization.Get("Const/CloneBattleNOEnoughDiamondOpenReward");

        /// <summary>
        /// The phone booth texts from here on are again mutable statics. Tips 1 and 2 and the two
        /// again-button labels are separate terms.
        /// </summary>
        public static string PhoneBoothGetTips1 = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothGetTips1");

        public static string PhoneBoothGetTips2 = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothGetTips2");

        public static string PhoneBoothAgainBtn1 = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothAgainBtn1");

        public static string PhoneBoothAgainBtn2 = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothAgainBtn2");

        public static string PhoneBoothConvertShard = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothConvertShard");

        public static string PhoneBoothItemShardNum = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothItemShardNum");

        public static string PhoneBoothItemConvertShard = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothItemConvertShard");

        /// <summary>
        /// The key keeps the field's spelling letter for letter.
        /// </summary>
        public static string ChallengeBuffAlreadyChoiced = I2.Loc.ScriptLocalization.Get("Const/ChallengeBuffAlreadyChoiced");

        public static string ChallengeTeamAlreadySelected = I2.Loc.ScriptLocalization.Get("Const/ChallengeTeamAlreadySelected");

        /// <summary>
        /// The lower-case initial matches its key. It is a different term from UniversalShardNull
        /// and UniversalShardFill.
        /// </summary>
        public static string universalShardClickTip = I2.Loc.ScriptLocalization.Get("Const/universalShardClickTip");

        public static string OfficeTitleName = I2.Loc.ScriptLocalization.Get("Const/OfficeTitleName");

        public static string SelectTeamTitleName = I2.Loc.ScriptLocalization.Get("Const/SelectTeamTitleName");

        public static string SkillFullLevelUpTips = I2.Loc.ScriptLocalization.Get("Const/SkillFullLevelUpTips"); //"技能已满级，是否继续升级"
        /// <summary>
        /// If a translation uses more placeholders than a caller passes arguments, string.Format
        /// throws FormatException; extra arguments are simply ignored.
        /// </summary>
        public static string OfficeSkillLevel = I2.Loc.ScriptLocalization.Get("Const/OfficeSkillLevel"); //"Lv {0}/{1}"
        public static string OfficeSkillDetailLevel = I2.Loc.ScriptLocalization.Get("Const/OfficeSkillDetailLevel"); //"等级  {0}/{1}"

        public static string OfficeSkillLockTips = I2.Loc.ScriptLocalization.Get("Const/OfficeSkillLockTips"); //"该技能已解锁"
        public static string OfficeSkillLockStateTips = I2.Loc.ScriptLocalization.Get("Const/OfficeSkillLockStateTips"); //"等级{0}解锁"

        /// <summary>
        /// The two skill type labels are numbered 1 and 2 as separate fields rather than an indexed
        /// array.
        /// </summary>
        public static string OfficeSkillSkillType1 = I2.Loc.ScriptLocalization.Get("Const/OfficeSkillSkillType1"); //"被动技"
        public static string OfficeSkillSkillType2 = I2.Loc.ScriptLocalization.Get("Const/OfficeSkillSkillType2"); //"主动技"


        //办公室角色
        public static string OfficeCharGetState1 = I2.Loc.ScriptLocalization.Get("Const/OfficeCharGetState1"); //"{0}/{0}"

        /// <summary>
        /// The character max-level label and the owned-state label are independent terms.
        /// </summary>
        public static string OfficeCharExpMax = I2.Loc.ScriptLocalization.Get("Const/OfficeCharExpMax"); //"等级    MAX"

        public static string OfficeCharGetState2 = I2.Loc.ScriptLocalization.Get("Const/OfficeCharGetState2"); //"已拥有"

        /// <summary>
        /// CharLevel is a separate term from PlayerLevel and GuildLevel above.
        /// </summary>
        public static string CharLevel = I2.Loc.ScriptLocalization.Get("Const/CharLevel");

        public static string OfficeMiscItemFunc = I2.Loc.ScriptLocalization.Get("Const/OfficeMiscItemFunc");

        public static string ExploreSkipFailTips = I2.Loc.ScriptLocalization.Get("Const/ExploreSkipFailTips");

        public static string ExploreCollectKeyStr = I2.Loc.ScriptLocalization.Get("Const/ExploreCollectKeyStr");

        public static string ExploreGoToExitStr = I2.Loc.ScriptLocalization.Get("Const/ExploreGoToExitStr");

        /// <summary>
        /// The three explore buff strings are named as format templates. Their placeholders are
        /// defined by the translations.
        /// </summary>
        public static string ExploreATKBuffStrFormat = I2.Loc.ScriptLocalization.Get("Const/ExploreATKBuffStrFormat");

        public static string ExploreBossHPDebuffStrFormat = I2.Loc.ScriptLocalization.Get("Const/ExploreBossHPDebuffStrFormat");

        public static string ExploreRageBuffStrFormat = I2.Loc.ScriptLocalization.Get("Const/ExploreRageBuffStrFormat");

        /// <summary>
        /// Six quality names are held as separate fields numbered 1 to 6, not as an array. A
        /// quality value therefore can't index them directly; each needs an explicit mapping.
        /// </summary>
        public static string QualityRoleName1 = I2.Loc.ScriptLocalization.Get("Const/QualityRoleName1");

        public static string QualityRoleName2 = I2.Loc.ScriptLocalization.Get("Const/QualityRoleName2");

        public static string QualityRoleName3 = I2.Loc.ScriptLocalization.Get("Const/QualityRoleName3");

        public static string QualityRoleName4 = I2.Loc.ScriptLocalization.Get("Const/QualityRoleName4");

        public static string QualityRoleName5 = I2.Loc.ScriptLocalization.Get("Const/QualityRoleName5");

        public static string QualityRoleName6 = I2.Loc.ScriptLocalization.Get("Const/QualityRoleName6");

        /// <summary>
        /// Only the template text is held here; this class performs no number formatting.
        /// </summary>
        public static string FormatNumberToWAN = I2.Loc.ScriptLocalization.Get("Const/FormatNumberToWAN");

        /// <summary>
        /// The date pieces from here to the minute label are separate terms. The key keeps the
        /// field's spelling.
        /// </summary>
        public static string TimeToDateOnline = I2.Loc.ScriptLocalization.Get("Const/TimeToDateOnline");

        //在线

        public static string TimeToDateDay = I2.Loc.ScriptLocalization.Get("Const/TimeToDateDay");

        public static string TimeToDateHour = I2.Loc.ScriptLocalization.Get("Const/TimeToDateHour");

        public static string TimeToDateMinume = I2.Loc.ScriptLocalization.Get("Const/TimeToDateMinume");

        /// <summary>
        /// Three countdown pieces numbered 1 to 3, read independently.
        /// </summary>
        public static string CountdownChinese1 = I2.Loc.ScriptLocalization.Get("Const/CountdownChinese1");

        public static string CountdownChinese2 = I2.Loc.ScriptLocalization.Get("Const/CountdownChinese2");

        public static string CountdownChinese3 = I2.Loc.ScriptLocalization.Get("Const/CountdownChinese3");

        /// <summary>
        /// The training purchase tip is separate from the story chest window texts that follow.
        /// </summary>
        public static string TrainingBuyTips = I2.Loc.ScriptLocalization.Get("Const/TrainingBuyTips");

        //#牌库打开达成宝箱奖励

        public static string StoryShowChestWindowTitle = I2.Loc.ScriptLocalization.Get("Const/StoryShowChestWindowTitle");

        public static string StoryShowChestWindowButtonText = I2.Loc.ScriptLocalization.Get("Const/StoryShowChestWindowButtonText");

        public static string StoryShowChestWindowGetSuccessTips = I2.Loc.ScriptLocalization.Get("Const/StoryShowChestWindowGetSuccessTips");

        public static string StoryShowChestWindowGetRepeat = I2.Loc.ScriptLocalization.Get("Const/StoryShowChestWindowGetRepeat");

        public static string StoryShowChestWindowFailTips = I2.Loc.ScriptLocalization.Get("Const/StoryShowChestWindowFailTips");

        /// <summary>
        /// The two story lock tips and the level-requirement tip are three independent terms.
        /// </summary>
        public static string StoryLockTips1 = I2.Loc.ScriptLocalization.Get("Const/StoryLockTips1");

        public static string StoryLockTips2 = I2.Loc.ScriptLocalization.Get("Const/StoryLockTips2");

        public static string StoryLockRequireLevelTips = I2.Loc.ScriptLocalization.Get("Const/StoryLockRequireLevelTips");

        /// <summary>
        /// The account error and the two login errors are separate terms.
        /// </summary>
        public static string AccountError = I2.Loc.ScriptLocalization.Get("Const/AccountError");

        public static string LoginError1 = I2.Loc.ScriptLocalization.Get("Const/LoginError1");

        public static string LoginError2 = I2.Loc.ScriptLocalization.Get("Const/LoginError2");

        public static string CreatePlayerEndStringtalk = I2.Loc.ScriptLocalization.Get("Const/CreatePlayerEndStringtalk");

        /// <summary>
        /// Its lock text is independent of the tech lock labels further down.
        /// </summary>
        public static string BuildOptionLevelLock = I2.Loc.ScriptLocalization.Get("Const/BuildOptionLevelLock");

        public static string CommonButtonState = I2.Loc.ScriptLocalization.Get("Const/CommonButtonState");

        public static string SelectTeamAlreadyInTeam = I2.Loc.ScriptLocalization.Get("Const/SelectTeamAlreadyInTeam");

        /// <summary>
        /// A format template. Its argument count is set by the translation.
        /// </summary>
        public static string ChallengeSkipContentFormatStr = I2.Loc.ScriptLocalization.Get("Const/ChallengeSkipContentFormatStr");

        public static string ChallengeSummaryFloor = I2.Loc.ScriptLocalization.Get("Const/ChallengeSummaryFloor");

        /// <summary>
        /// The charge lock tip is separate from the charge loading, failure and success strings
        /// above.
        /// </summary>
        public static string ChargeLockTips = I2.Loc.ScriptLocalization.Get("Const/ChargeLockTips");

        //#斯汀挑战技能点购买
        public static string BuySkillPointInfo = I2.Loc.ScriptLocalization.Get("Const/BuySkillPointInfo");

        /// <summary>
        /// This pairs with BuySkillPointInfo above as a separate term.
        /// </summary>
        public static string BuySkillPointNum = I2.Loc.ScriptLocalization.Get("Const/BuySkillPointNum");

        /// <summary>
        /// The key's last segment differs from the field name. Searching the localization source
        /// for the field name will not find this term.
        /// </summary>
        public static string PassButtonUnlockInfo = I2.Loc.ScriptLocalization.Get("Const/PassUnlockInfo");

        /// <summary>
        /// The activity date info and date label format are separate terms. Only the second is
        /// named as a template.
        /// </summary>
        public static string ActivityDateInfo = I2.Loc.ScriptLocalization.Get("Const/ActivityDateInfo");

        public static string ActivityDateLabelFormat = I2.Loc.ScriptLocalization.Get("Const/ActivityDateLabelFormat");

        public static string ActivityCarnivalTotalRewardFormat = I2.Loc.ScriptLocalization.Get("Const/ActivityCarnivalTotalRewardFormat");

        /// <summary>
        /// The tech reset and upgrade texts from here on are each their own term.
        /// </summary>
        public static string TechResetNotNeedTip = I2.Loc.ScriptLocalization.Get("Const/TechResetNotNeedTip");

        //重置有载人飞船的部门科技等级界面
        public static string TechResetWinInfoText = I2.Loc.ScriptLocalization.Get("Const/TechResetWinInfoText");

        public static string TechResetSuccessTip = I2.Loc.ScriptLocalization.Get("Const/TechResetSuccessTip");

        /// <summary>
        /// The upgrade success tip is distinct from the reset success tip above.
        /// </summary>
        public static string TechUpgradeSuccessTip = I2.Loc.ScriptLocalization.Get("Const/TechUpgradeSuccessTip");

        public static string TechLockLevelshowLebel = I2.Loc.ScriptLocalization.Get("Const/TechLockLevelshowLebel");

        //科技界面，解锁等级达到达成
        public static string TechUpCondition1Reach = I2.Loc.ScriptLocalization.Get("Const/TechUpCondition1Reach");

        /// <summary>
        /// The condition labels come in Reach and UnReach pairs. Each pair supplies both wordings
        /// for one condition, and the choice between them is made outside this class.
        /// </summary>
        public static string TechUpCondition1UnReach = I2.Loc.ScriptLocalization.Get("Const/TechUpCondition1UnReach");

        public static string TechUpCondition2CostReach = I2.Loc.ScriptLocalization.Get("Const/TechUpCondition2CostReach");

        public static string TechUpCondition2CostUnReach = I2.Loc.ScriptLocalization.Get("Const/TechUpCondition2CostUnReach");

        public static string TechUpCondition2PreReach = I2.Loc.ScriptLocalization.Get("Const/TechUpCondition2PreReach");

        public static string TechUpCondition2PreUnReach = I2.Loc.ScriptLocalization.Get("Const/TechUpCondition2PreUnReach");

        /// <summary>
        /// This is the only field read from the View-PhoneBooth category. Its key's last segment
        /// also differs from the field name.
        /// </summary>
        public static string PhoneBoothDrawFreeLabel = I2.Loc.ScriptLocalization.Get("View-PhoneBooth/DrawFreePrice");

        /// <summary>
        /// RewardShowHeroNum is a looked-up string, not a number.
        /// </summary>
        public static string RewardShowHeroNum = I2.Loc.ScriptLocalization.Get("Const/RewardShowHeroNum");

        public static string PhoneBoothGSDrawStateFree = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothGSDrawStateFree");

        public static string PhoneBoothGSDrawStateCharge = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothGSDrawStateCharge");

        public static string PhoneBoothGoldCardShowNum = I2.Loc.ScriptLocalization.Get("Const/PhoneBoothGoldCardShowNum");

        public static string StoryMainUnlockTitleFormat = I2.Loc.ScriptLocalization.Get("Const/StoryMainUnlockTitleFormat");

        public static string StoryMainTeamExpGetMethod = I2.Loc.ScriptLocalization.Get("Const/StoryMainTeamExpGetMethod");

        /// <summary>
        /// Despite the name, this holds one looked-up string. The describe field below is also a
        /// single string.
        /// </summary>
        public static string StoryMainUnlockItemTitleArray = I2.Loc.ScriptLocalization.Get("Const/StoryMainUnlockItemTitleArray");

        public static string StoryMainUnlockItemDescribeArray = I2.Loc.ScriptLocalization.Get("Const/StoryMainUnlockItemDescribeArray");

        public static string StoryMainUnlockItemGoTo = I2.Loc.ScriptLocalization.Get("Const/StoryMainUnlockItemGoTo");

        /// <summary>
        /// The level-limit tip is separate from the activity change-button labels that follow.
        /// </summary>
        public static string HollywoodLevelmaxLimitTip = I2.Loc.ScriptLocalization.Get("Const/HollywoodLevelmaxLimitTip");

        //#好莱坞活动等级已满

        public static string ActivityChangeButtonGetAble = I2.Loc.ScriptLocalization.Get("Const/ActivityChangeButtonGetAble");

        /// <summary>
        /// The key keeps the field's spelling letter for letter.
        /// </summary>
        public static string ActivityChangeButtonGetedAble = I2.Loc.ScriptLocalization.Get("Const/ActivityChangeButtonGetedAble");

        public static string ActivityChangeTimesL = I2.Loc.ScriptLocalization.Get("Const/ActivityChangeTimesL");
        //转盘界面


        public static string ActivityChangeSuccess = I2.Loc.ScriptLocalization.Get("Const/ActivityChangeSuccess");

        /// <summary>
        /// The lucky draw texts from here down are each a separate term.
        /// </summary>
        public static string LuckyDrawLastTimes = I2.Loc.ScriptLocalization.Get("Const/LuckyDrawLastTimes");

        public static string LuckyDrawLockTips = I2.Loc.ScriptLocalization.Get("Const/LuckyDrawLockTips");

        public static string LuckyDrawTips1 = I2.Loc.ScriptLocalization.Get("Const/LuckyDrawTips1");

        public static string LuckyDrawTips2 = I2.Loc.ScriptLocalization.Get("Const/LuckyDrawTips2");

        public static string LuckyDrawNotTimesTips = I2.Loc.ScriptLocalization.Get("Const/LuckyDrawNotTimesTips");

        /// <summary>
        /// The one-draw and multi-draw button labels are independent terms.
        /// </summary>
        public static string LuckyDrawButtonLabelOne = I2.Loc.ScriptLocalization.Get("Const/LuckyDrawButtonLabelOne");

        public static string LuckyDrawButtonLabelMutil = I2.Loc.ScriptLocalization.Get("Const/LuckyDrawButtonLabelMutil");

        /// <summary>
        /// The two gift-activity success tips are separate terms.
        /// </summary>
        public static string SharedGiftActiviRewardSuccTips = I2.Loc.ScriptLocalization.Get("Const/SharedGiftActiviRewardSuccTips");

        public static string ReviewsGiftbagActiviRewardSuccTips = I2.Loc.ScriptLocalization.Get("Const/ReviewsGiftbagActiviRewardSuccTips");

        /// <summary>
        /// The last field. Every initializer above has already run by the time any helper method
        /// below executes.
        /// </summary>
        public static string NotHaveMonthCardTips = I2.Loc.ScriptLocalization.Get("Const/NotHaveMonthCardTips");

        /// <summary>
        /// Inserts the level into VipText through string.Format. For example, with a translation
        /// such as VIP{0} and level 5, the result is VIP5.
        /// </summary>
        public static string TrainPostionUnlockNeedVipLevel(int level) {
            // Level is not range-checked: 0 or a negative value is inserted as written. If VipText
            // has no placeholder, the level is silently dropped.
            return string.Format(VipText, level);
        }

        /// <summary>
        /// Delegates to string.Format with the private training template, so the result follows
        /// whatever placeholders that translation contains.
        /// </summary>
        public static string TrainPostionUnlockNeedLevel(int level) {
            // For example, a template with {0} and level 12 yields the template text with 12 in
            // that spot. A template with {1} throws FormatException here.
            return string.Format(TrainPostionUnlockNeedLevelReq, level);
        }

        /// <summary>
        /// Works the same way as the training helper, using the private guild template; the level
        /// is passed through unchecked.
        /// </summary>
        public static string GuildFunctionUnlockNeedGuildLevel(int level) {
            return string.Format(GuildFunctionUnlockNeedGuildLevelReq, level);
        }

        /// <summary>
        /// Maps a member job to one of the three private names.
        /// </summary>
        public static string GetGuildJobName(GuildMemberJob job) {
            // A switch on the enum value. Only the three listed jobs produce a name.
            switch (job) {
                case GuildMemberJob.Leader:
                    return GuildJobName1;
                case GuildMemberJob.Normal:
                    return GuildJobName2;
                case GuildMemberJob.ViceLeader:
                    return GuildJobName3;
                default:
                    // Any job value not listed, including an integer cast to the enum, logs an
                    // error through Unity's Debug.LogError.
                    Debug.LogError("未经处理的类型");
                    // Returns an empty string rather than throwing, so a caller's label goes blank
                    // instead of failing.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Picks between the two private limit names. True returns term 1, and false returns term
        /// 2.
        /// </summary>
        public static string GetAddApplyLimitName(bool isNeedApply) {
            if (isNeedApply)
                return AddApplyLimitName1;

            // Reached whenever isNeedApply is false; there is no third case.
            return AddApplyLimitName2;
        }
    }
}
