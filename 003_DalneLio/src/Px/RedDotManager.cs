/*
 * Decides whether UI red-dot markers should show by reading game state from singleton models
 * through SingletonBase<T>.Instance. Every method is static and keeps no state of its own, so
 * results always reflect the models at call time. GetReddotByNodeViewEnum is the main entry: it
 * dispatches on a node type, and some nodes combine other nodes recursively or loop over heroes
 * and guild functions. Hero dots pass through GetHeroRedDotList and a private per-function helper.
 * Activity dots mix PlayerPrefs values keyed by account with ActivityModel.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Guild;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
	public class RedDotManager
	{
		public static bool GetReddotByNodeViewEnum(NodeViewEnum nodeType)
		{
			// A locked node reports no dot before any model is read; nodes reached by recursion
			// apply this check again for themselves.
			if (SingletonBase<UnlockManager>.Instance.GetUnlockStatus(nodeType) == UnlockStatus.Locked)
			{
				return false;
			}
			switch (nodeType)
			{
				case NodeViewEnum.TeamStr:
					// TeamStr shows if either child shows, and each child still obeys its own
					// lock.
					return GetReddotByNodeViewEnum(NodeViewEnum.Technology) || GetReddotByNodeViewEnum(NodeViewEnum.Hollywood);
				case NodeViewEnum.Technology:
				{
					List<HeroTechData> list = new List<HeroTechData>(SingletonBase<HeroTechModel>.Instance.AllTechDataDic.Values);
					int techPointNums = SingletonBase<HeroTechModel>.Instance.TechPointNums;
					// Returns false at the first open tech that is below max level and costs more
					// than the current points, and true otherwise, including for an empty list.
					// Example: 5 points and an open level-2 tech of max 10 costing 8 gives false.
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i].IsOpen && techPointNums < list[i].CostPoint && list[i].Level < list[i].MaxLevel)
						{
							return false;
						}
					}
					return true;
				}
				case NodeViewEnum.Guild:
				{
					Array values = Enum.GetValues(typeof(GuildFunctionId));
					for (int i = 0; i < values.Length; i++)
					{
						// Walks every GuildFunctionId value by casting through int, so the enum
						// must be int-backed; if no function has a dot, a pending apply still
						// lights the node.
						GuildFunctionId id = (GuildFunctionId)((int)values.GetValue(i));
						if (GetGuildRedDot(id))
						{
							return true;
						}
					}
					return SingletonBase<GuildModel>.Instance.HaveApply;
				}
				case NodeViewEnum.Task:
					// The daily-task part needs its own unlock, while the story-task part does
					// not.
					return (SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.DailyTask) && SingletonBase<DailyTaskModel>.Instance.DailyTaskRedDot) || SingletonBase<StotyTaskModel>.Instance.StoryTaskRedDot;
				case NodeViewEnum.Office:
					return SingletonBase<HeroManagerModel>.Instance.ShowHomeRedDot;
				case NodeViewEnum.Hollywood:
				{
					List <HeroModel> ownedHeroModelList = SingletonBase<HeroManagerModel>.Instance.GetOwnedHeroModelList();
					for (int i = 0; i < ownedHeroModelList.Count; i++)
					{
						if (GetHollywoodHeroRedDot(ownedHeroModelList[i].Id))
						{
							return true;
						}
					}
					return false;
				}
				case NodeViewEnum.PhoneBooth:
					return !SingletonBase<DrawCardModel>.Instance.AlreadyDiamondFreeDraw;
				case NodeViewEnum.StrongestTeam:
				{
					List<HeroModel> heros = SingletonBase<PlayerModel>.Instance.PlayerCorps.Heros;
					for (int i = 0; i < heros.Count; i++)
					{
						HeroModel heroModel = heros[i];
						if (GetHeroRedDot(heroModel.Id))
						{
							return true;
						}
					}
					return false;
				}
				case NodeViewEnum.Arena:
					// Besides a claimable reward, a dot needs attempts left and an elapsed
					// cooldown. Example: TotalTimes 5 and FightTimes 5 leave 0, so only
					// IsRewardCanGet can light it.
					return SingletonBase<ArenaModel>.Instance.IsUnlock && (SingletonBase<ArenaModel>.Instance.IsRewardCanGet || (SingletonBase<ArenaModel>.Instance.TotalTimes - SingletonBase<ArenaModel>.Instance.FightTimes != 0 && SingletonBase<ArenaModel>.Instance.NextPvpCountDown <= 0));
				case NodeViewEnum.Challenge:
					return SingletonBase<ChallengeManagerModel>.Instance.RewardGetAble;
				case NodeViewEnum.Mission:
					return SingletonBase<MissionManagerModel>.Instance.CanOperation;
				case NodeViewEnum.Bag:
				case NodeViewEnum.Activity:
				case NodeViewEnum.FirstPay:
				case NodeViewEnum.SevenDay:
				case NodeViewEnum.LoginGift:
					// These nodes share one dictionary keyed by the node's int value; a missing
					// key means no dot.
					return SingletonBase<ActivityModel>.Instance.CategoryRedDotDic.ContainsKey((int)nodeType) && SingletonBase<ActivityModel>.Instance.CategoryRedDotDic[(int)nodeType];
				case NodeViewEnum.CloneBattleRoom:
				case NodeViewEnum.CloneBattleJoin:
				{
					bool isInTroop = SingletonBase<TroopModel>.Instance.IsInTroop;
					// Shows whenever the player is outside a troop; inside one, only when the
					// troop can fight.
					return !isInTroop || SingletonBase<TroopModel>.Instance.CanFight();
				}
				case NodeViewEnum.ChallengeBattleJoin:
				{
					// All three children are evaluated without short-circuiting, each under its
					// own lock check.
					bool challengeDot = GetReddotByNodeViewEnum(NodeViewEnum.Challenge);
					bool cloneBattleRoomDot = GetReddotByNodeViewEnum(NodeViewEnum.CloneBattleRoom);
					bool missionDot = GetReddotByNodeViewEnum(NodeViewEnum.Mission);
					return challengeDot || cloneBattleRoomDot || missionDot;
				}
				case NodeViewEnum.Mail:
					return SingletonBase<MailModel>.Instance.GetNoMarkedMailNum() > 0;
			}
			return false;
		}

		public static bool GetHeroRedDot(int id, CharFuncEnum type)
		{
            HeroModel hm = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(id);
            return GetHeroRedDotHelper(hm, type);
		}

		public static List<bool> GetHeroRedDotList(int id)
		{
			List<bool> list = new List<bool>();
            HeroModel hroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(id);
			// Indices 0 through the name count minus one are cast to CharFuncEnum, so the list
			// lines up with the enum only when its values run from zero without gaps.
			int num = Enum.GetNames(typeof(CharFuncEnum)).Length;
			for (int i = 0; i < num; i++)
			{
				list.Add(GetHeroRedDotHelper(hroModel, (CharFuncEnum)i));
			}
			return list;
		}

		/// <summary>
		/// True if any function slot in the hero's list is true.
		/// </summary>
		public static bool GetHeroRedDot(int id)
		{
			List<bool> heroRedDotList = RedDotManager.GetHeroRedDotList(id);
			for (int i = 0; i < heroRedDotList.Count; i++)
			{
				if (heroRedDotList[i])
				{
					return true;
				}
			}
			return false;
		}

		private static bool GetHeroRedDotHelper(HeroModel hm, CharFuncEnum type)
		{
			CharFuncEnum charFuncEnum = type;
			// UpQuality uses CanQualityUp; UpStar, Skill and Equip each have their own test; every
			// other function reports no dot.
			if (charFuncEnum != CharFuncEnum.UpQuality)
			{
				if (charFuncEnum != CharFuncEnum.UpStar)
				{
					if (charFuncEnum != CharFuncEnum.Skill)
					{
						if (charFuncEnum != CharFuncEnum.Equip)
						{
							return false;
						}
						bool equipUnlocked = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipLable);
						return equipUnlocked && hm.CanEquipOperate;
					}
					else
					{
						bool skillUnlocked = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.SkillLable);
						// The skill dot needs skill points exactly at their maximum.
						return skillUnlocked && SingletonBase<SkillPointModel>.Instance.Num == SingletonBase<SkillPointModel>.Instance.MaxNum;
					}
				}
				else
				{
					// The star template count is the cap. Example: with 3 templates, StarCount 2
					// and 30 shards against 30 required gives a dot, and StarCount 3 gives none.
					return hm.ShardNum >= hm.StarUpReqShard && hm.HeroData.StarCount < SingletonBase<TemplateCenter>.Instance.HeroStarTemplateDic.Count;
				}
			}
			return hm.CanQualityUp;
		}

		public static bool GetGuildRedDot(GuildFunctionId id)
		{
			// No guild, or a locked function, means no dot; GuildFunctionDatas is indexed by the
			// function id's int value.
			if (!SingletonBase<GuildModel>.Instance.HasGuild || SingletonBase<GuildModel>.Instance.GuildFunctionDatas[(int)id].IsLock)
			{
				return false;
			}
			GuildFunctionId guildFunctionId = id;
			switch (guildFunctionId)
			{
				case GuildFunctionId.Hall:
					return SingletonBase<GuildModel>.Instance.HaveApply;
				case GuildFunctionId.Slots:
					return SingletonBase<GuildSlotsModel>.Instance.PullLastTime > 0;
				case GuildFunctionId.Research:
					return SingletonBase<GuildModel>.Instance.LastResearchTimes > 0;
				case GuildFunctionId.Gift:
					return SingletonBase<GuildRedPacketModel>.Instance.RedDotCaputred;
				case GuildFunctionId.FieldWorkTeam:
					// Shows when a field work has completed or attempts remain.
					return SingletonBase<GuildFieldWorkModel>.Instance.Status == FieldWorkStatus.Complete || SingletonBase<GuildFieldWorkModel>.Instance.LastFieldWorkTimes > 0;
				case GuildFunctionId.Match:
					// The match dot needs an open match in the sign-up state that the player has
					// not joined.
					return SingletonBase<GuildMatchModel>.Instance.IsOpen && SingletonBase<GuildMatchModel>.Instance.Status == GuildMatchStatuses.SIGN_UP_STATUS && !SingletonBase<GuildMatchModel>.Instance.IsPlayerInMatch;
			}
			return false;
		}

		public static bool GetStoryModelRedDot(int storyModelId)
		{
			StoryModel storyModelByStoryId = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(storyModelId);
			// First looks for acts that are passed but not yet rewarded.
			for (int i = 0; i < storyModelByStoryId.Acts.Length; i++)
			{
				if (storyModelByStoryId.Acts[i].Passed && !storyModelByStoryId.Acts[i].GotReward)
				{
					return true;
				}
			}
			// ChestStarLimits is read at the same index as ChestGotten. Example: 12 gotten stars
			// against a limit of 10 on an unclaimed chest gives a dot.
			for (int i = 0; i < storyModelByStoryId.ChestGotten.Length; i++)
			{
				if (storyModelByStoryId.GottenStars >= storyModelByStoryId.ChestStarLimits[i] && !storyModelByStoryId.ChestGotten[i])
				{
					return true;
				}
			}
			return false;
		}

		public static bool GetHollywoodHeroRedDot(int id)
		{
			HeroHollywoodData hollywoodData = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(id).HollywoodData;
			for (int i = 0; i < hollywoodData.RequiredItemModels.Length; i++)
			{
				// Each required item is looked up as a HollyWood-type item in the bag.
				ItemModel item = SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(hollywoodData.RequiredItemModels[i].Id, ItemType.HollyWood);
				// The template count is the cap: with 4 templates, truth levels 1 to 3 can still
				// rise and level 4 shows no dot.
				if (item.Amount > 0 && hollywoodData.TruthLevel < SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates.Count)
				{
					return true;
				}
			}
			return false;
		}

		public static bool GetActivityRedDot(int typeId)
		{
			ActivityTypeInfoTemplate activityTypeInfoByTypeId = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(typeId);
			ActivityRedDotType redDotType = activityTypeInfoByTypeId.RedDotType;
			switch(redDotType)
			{
				case ActivityRedDotType.Normal:
					break;
				case ActivityRedDotType.Daily:
					// The key is the account plus a fixed suffix that does not include typeId. A
					// Daily activity shows when no value is stored or the stored int differs from
					// TimeCenter.Date.
					if (!UnityEngine.PlayerPrefs.HasKey(SingletonBase<PlayerModel>.Instance.Account + "ActivityRedDotWithType") || UnityEngine.PlayerPrefs.GetInt(SingletonBase<PlayerModel>.Instance.Account + "ActivityRedDotWithType") != SingletonBase<TimeCenter>.Instance.Date)
					{
						return true;
					}
					break;
				case ActivityRedDotType.Once:
					// Once shows only until the key exists, whatever its value.
					if (!UnityEngine.PlayerPrefs.HasKey(SingletonBase<PlayerModel>.Instance.Account + "ActivityRedDotWithType"))
					{
						return true;
					}
					break;
				default:
					// None reports no dot; other unlisted types fall through to the model check.
					if (redDotType == ActivityRedDotType.None)
					{
						return false;
					}
					break;
			}
			// Normal types, and Daily or Once types whose stored check passed, defer to
			// ActivityModel for this typeId.
			return SingletonBase<ActivityModel>.Instance.GetRedDot(typeId);
		}
	}
}
