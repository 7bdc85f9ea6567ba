/*
 * Decides whether game functions and node views are open to the player. Function checks take the
 * level from the server function table when the template references an entry, or else from the
 * template, then apply any story requirement. Node view checks apply a level gate first, then
 * per-view rules: own unlock flags, guild membership and guild function locks, activity open state
 * or category open state. Arena, challenge and store can report NeedUnlock, and
 * UnlockByNodeViewEnum sends their unlock requests.
 */
using UnityEngine.Events;
using DalneLio.Px.Item;
using System;

namespace DalneLio.Px
{
    public class UnlockManager : SingletonBase<UnlockManager>
    {
        /// <summary>
        /// When false, IsUnlock treats every function as unlocked with an empty message.
        /// </summary>
        private bool isWorking = true;
        public int GetUnlockLevel(UnlockFuntionType type)
        {
            UnlockFunctionTemplate unlockFuncTemp = SingletonBase<TemplateCenter>.Instance.UnlockFunctionTemplateDic[(int)type];

            // A non-negative RefFunction selects a server function entry whose OpenLevel replaces
            // the template's UnlockPlayerLevel.
            if (unlockFuncTemp.RefFunction >= 0)
            {
                //优先查询 Server数据
                return SingletonBase<TemplateCenter>.Instance.ServerFunctionDic[(com.zenvovex.px.protocol.protobuf.Functions)unlockFuncTemp.RefFunction].OpenLevel;
            }
            return unlockFuncTemp.UnlockPlayerLevel;
        }

        public bool IsUnlock(UnlockFuntionType type, out string errorInfo)
        {
            if (!isWorking)
            {
                errorInfo = string.Empty;
                return true;
            }
            UnlockFunctionTemplate unlockFuncTemp = SingletonBase<TemplateCenter>.Instance.UnlockFunctionTemplateDic[(int)type];
            int unlockPlayerLevel = GetUnlockLevel(type);
            // The level is checked first, so a player below it gets the level hint even when the
            // story is also unfinished.
            if (SingletonBase<PlayerModel>.Instance.Level >= unlockPlayerLevel)
            {

                // A negative UnlockStory means no story requirement.
                if (unlockFuncTemp.UnlockStory < 0 || SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(unlockFuncTemp.UnlockStory).Passed)
                {
                    errorInfo = string.Empty;
                    return true;
                }
                // The level is met but the required story act is not passed.
                errorInfo = ErrorConst.NeedPassedStory(unlockFuncTemp.UnlockStory);
                return false;
            }
            else
            {
                errorInfo = ErrorConst.PlayerLevelNeedHint(unlockPlayerLevel);
                return false;
            }
        }

        /// <summary>
        /// Same check with the message discarded.
        /// </summary>
        public bool IsUnlock(UnlockFuntionType type)
        {
            string errInfo;
            return IsUnlock(type, out errInfo);
        }

        public int GetNodeViewUnlockLevel(NodeViewEnum type)
        {
            // Views with no dictionary entry open at level 1.
            if (!SingletonBase<TemplateCenter>.Instance.NodeViewUnlockDic.ContainsKey(type))
                return 1;
            return SingletonBase<TemplateCenter>.Instance.NodeViewUnlockDic[type].OpenLevel;
        }





        public UnlockStatus GetUnlockStatus(NodeViewEnum type)
        {
            String temp;
            return GetUnlockStatusWithErrorTips(type, out temp);
        }
        /// <summary>
        /// Tips stays null when the result is Unlocked or NeedUnlock, and also on the Locked paths that set no
        /// tip.
        /// </summary>
        public UnlockStatus GetUnlockStatusWithErrorTips(NodeViewEnum type, out String tips)
        {
            // Tips stay null on the Locked path for closed activity categories.
            tips = null;
            // The level gate applies to every view before any view-specific rule.
            if (SingletonBase<PlayerModel>.Instance.Level >= GetNodeViewUnlockLevel(type))
            {
                bool temp = false;
                switch (type)
                {
                    case NodeViewEnum.Arena:
                        // Arena, challenge and store each keep their own unlock flag; false yields
                        // NeedUnlock, which UnlockByNodeViewEnum can resolve.
                        temp = SingletonBase<ArenaModel>.Instance.IsUnlock;
                        break;
                    case NodeViewEnum.Challenge:
                        temp = SingletonBase<ChallengeManagerModel>.Instance.IsUnlock;
                        break;
                    case NodeViewEnum.Store:
                        temp = SingletonBase<StoreModel>.Instance.IsUnlock;
                        break;
                    case NodeViewEnum.GuildSlots:
                    case NodeViewEnum.GuildFieldWorkTeam:
                    case NodeViewEnum.GuildGift:
                    case NodeViewEnum.GuildHall:
                    case NodeViewEnum.GuildMatch:
                    case NodeViewEnum.GuildResearch:
                    case NodeViewEnum.GuildTraining:
                        // Without a guild the view is Locked with the GuildOut tip; inside a
                        // guild, the matching guild function's lock decides.
                        if (SingletonBase<GuildModel>.Instance.HasGuild)
                        {
                            if (SingletonBase<GuildModel>.Instance.GuildFunctionDatas[(int)GuildNodeViewEnumToFunctionId(type)].IsLock)
                            {
                                tips = ErrorConst.FunctionNotUnlock;
                                return UnlockStatus.Locked;
                            }
                            return UnlockStatus.Unlocked;
                        }
                        else
                        {
                            tips = ErrorConst.GuildOut;
                            return UnlockStatus.Locked;
                        }
                    case NodeViewEnum.ReviewsGiftBag:
                        // Reads the first entry of general activity type 29; once it is Gotten,
                        // the view reports AlreadyGotten.
                        return SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(29)[0].GetStatus == GetStatus.Gotten ? UnlockStatus.AlreadyGotten : UnlockStatus.Unlocked;
                    case NodeViewEnum.DiamondExchange:
                        // A closed activity is reported as AlreadyGotten, not Locked.
                        return SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(110).IsOpen ? UnlockStatus.Unlocked : UnlockStatus.AlreadyGotten;
                    case NodeViewEnum.NewServerExclusive:
                        return SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(111).IsOpen ? UnlockStatus.Unlocked : UnlockStatus.AlreadyGotten;
                    //活动category开启场景
                    case NodeViewEnum.Activity:
                    case NodeViewEnum.FirstPay:
                    case NodeViewEnum.SevenDay:
                    case NodeViewEnum.LoginGift:
                    case NodeViewEnum.NewServerTeamRanking:
                    case NodeViewEnum.Charge:
                    case NodeViewEnum.LuckyDraw:
                    case NodeViewEnum.HeroRatingRanking:
                    case NodeViewEnum.ArenaRanking:
                    case NodeViewEnum.PayRanking:
                        // The view's enum value is passed as the category id; a closed category is
                        // Locked with no tip.
                        if (SingletonBase<ActivityModel>.Instance.IsCategoryOpen((int)type))
                        {
                            return UnlockStatus.Unlocked;
                        }
                        return UnlockStatus.Locked;
                    default:
                        // Any other view opens once the level gate passes.
                        temp = true;
                        break;
                }
                return temp ? UnlockStatus.Unlocked : UnlockStatus.NeedUnlock;
            }
            else
            {
                tips = ErrorConst.FunctionNotUnlock;
                return UnlockStatus.Locked;
            }
        }

        public void UnlockByNodeViewEnum(NodeViewEnum type, UnityAction<ResponseInfo> callback)
        {
            // Only arena, challenge and store send unlock requests; every other view reports
            // success at once.
            switch (type)
            {
                case NodeViewEnum.Arena:
                    SingletonBase<ArenaModel>.Instance.UnlockArena(callback);
                    break;
                case NodeViewEnum.Challenge:
                    SingletonBase<ChallengeManagerModel>.Instance.UnlockChallenge(callback);
                    break;
                case NodeViewEnum.Store:
                    SingletonBase<StoreModel>.Instance.UnlockStore(callback);
                    break;
                default:
                    callback.Invoke(ResponseInfo.SuccessCreate());
                    break;
            }
        }

        private GuildFunctionId GuildNodeViewEnumToFunctionId(NodeViewEnum node)
        {
            // Maps each guild view to its guild function id.
            switch (node)
            {
                case NodeViewEnum.GuildSlots:
                    return GuildFunctionId.Slots;
                case NodeViewEnum.GuildFieldWorkTeam:
                    return GuildFunctionId.FieldWorkTeam;
                case NodeViewEnum.GuildGift:
                    return GuildFunctionId.Gift;
                case NodeViewEnum.GuildHall:
                    return GuildFunctionId.Hall;
                case NodeViewEnum.GuildMatch:
                    return GuildFunctionId.Match;
                case NodeViewEnum.GuildResearch:
                    return GuildFunctionId.Research;
                case NodeViewEnum.GuildTraining:
                    return GuildFunctionId.Training;
                default:
                    // Any other view logs an error and falls back to Hall.
                    UnityEngine.Debug.LogError("尚未处理的组织NodeView");
                    return GuildFunctionId.Hall;
            }
        }

        public static PlayerTemplate GetNearPlayerLevelUnlockInfo(int playerLevel)
        {
            var templates = SingletonBase<TemplateCenter>.Instance.PlayerTemplateArray;
            // Returns the first template, in array order, whose level is above the given level and
            // whose unlock info is not empty; returns null if none matches.
            for (int i = 0; i < templates.Length; i++)
            {
                if (templates[i].Level > playerLevel && templates[i].UnlockInfo.IsNOTNullOrEmpty())
                {
                    return templates[i];
                }
            }
            return null;
        }
    }
}
