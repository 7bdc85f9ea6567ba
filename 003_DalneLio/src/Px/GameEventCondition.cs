/*
 * Parses condition strings from the event-group config and evaluates them against live game state.
 * GameEventCondition splits a string on '&' into GameEventConditionFunc entries, each holding a
 * name, integer parameters and an optional leading '!' for negation, and IsTrue requires all of
 * them to hold. Each entry dispatches by name to a private check that reads a model singleton
 * (hero, story, battle, bag, arena and others) or a step bitmask. A null or empty condition always
 * holds.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
	// 游戏事件的条件。（支持表达式，~函数名(参数1,参数2,...)，多个函数可用'&'连接）
	public class GameEventCondition
	{
		public GameEventConditionFunc[] Funcs;		// 函数集合

		public GameEventCondition(string strCondition)
		{
			if (strCondition.IsNullOrEmpty())
			{
				Funcs = null;
				return;
			}

			// No trimming is done, so in a condition such as 'player(5) & story(1)' the spaces
			// stay part of the names and parameters.
			var arrCondition = strCondition.Split('&');
			Funcs = new GameEventConditionFunc[arrCondition.Length];
			for (int i = 0; i < arrCondition.Length; i++)
			{
				Funcs [i] = StringToConditionFunc (arrCondition [i]);
			}
		}

		/// <summary>
		/// 条件是否满足
		/// </summary>
		public bool IsTrue()
		{
			if (Funcs == null)		// 没有条件
				return true;
			// Stops at the first false entry, so the entries after it are never evaluated and
			// their model lookups do not happen.
			for (int i = 0; i < Funcs.Length; i++)
			{
				if (!Funcs [i].IsTrue ())
					return false;
			}

			return true;
		}

		/// <summary>
		/// Example: '!char(101,3)' splits on '(', ',' and ')' into '!char', '101', '3' and a
		/// trailing empty piece. The empty piece is skipped, giving FuncName 'char', ParamList
		/// [101, 3] and IsInvert true. A bare name such as 'combat' yields an empty ParamList.
		/// </summary>
		public GameEventConditionFunc StringToConditionFunc(string aCondition) {
			var arrCondition = Regex.Split(aCondition, @"[\(\),]");
			var listNum = new List<int>();
			if (arrCondition.Length > 1)
			{
				for (int i = 1; i < arrCondition.Length; i++)
				{
					if (!string.IsNullOrEmpty(arrCondition[i]))
					{
						listNum.Add(arrCondition[i].ToInt(0));
					}
				}
			}

			var isInvert = arrCondition[0].StartsWith("!");
			var gameEventCondition = new GameEventConditionFunc
			{
				FuncName = arrCondition[0].RemoveChar('!'),
				ParamList = listNum,
				IsInvert = isInvert,
			};
			return gameEventCondition;
		}
	}

	public class GameEventConditionFunc
	{
		public bool IsInvert;
		public String FuncName;						// 函数名
		public List<int> ParamList;					// 参数列表

		/// <summary>
		/// Dispatches on the exact, case-sensitive name. Names that accept a variable number of
		/// parameters switch on ParamList.Count and log an error for any other count. The remaining
		/// names index ParamList directly, so they need at least as many parameters as they read.
		/// </summary>
		public bool IsTrue()
		{
			bool result = false;
			if (FuncName.Equals ("char"))			// 是否拥有角色（特定角色，特定品质）
			{
				switch (ParamList.Count)
				{
				case 1:
					result = Char(ParamList[0]);
					break;
				case 2:
					result = Char(ParamList[0], ParamList[1]);
					break;
				case 3:
					result = Char(ParamList[0], ParamList[1], ParamList[2]);
					break;
				case 4:
					result = Char(ParamList[0], ParamList[1], ParamList[2], ParamList[3]);
					break;
				default:
					Debug.LogError ("角色条件参数数量错误：" + ParamList);
					break;
				}
			}
			else if (FuncName.Equals ("story"))	// 通关某关卡
			{
				result = Story (ParamList [0]);
			}
			else if (FuncName.Equals ("combat")) // 在非战斗中，或是在指定关卡中
			{
				switch (ParamList.Count)
				{
				case 0:
					result = Combat();
					break;
				case 1:
					result = Combat(ParamList[0]);
					break;
				default:
					Debug.LogError ("战斗条件参数数量错误: " + ParamList);
					break;
				}
			}
			else if (FuncName.Equals ("explore")) // 在非探险中，或是在指定关卡中
			{
				switch (ParamList.Count)
				{
				case 0:
					result = Explore();
					break;
				case 1:
					result = Explore(ParamList[0]);
					break;
				default:
					Debug.LogError ("探险条件参数数量错误: " + ParamList);
					break;
				}
			}
			else if (FuncName.Equals ("step"))
			{
				result = Step (ParamList[0]);
			}
		    else if (FuncName.Equals("step_local"))
			{
				result = StepLocal(ParamList[0]);
			}
            else if (FuncName.Equals("building"))
            {
	            switch (ParamList.Count)
	            {
		            case 1:
			            result = Building(ParamList[0]);
			            break;
		            case 2:
			            result = Building(ParamList[0], ParamList[1]);
			            break;
		            default:
			            Debug.LogError("建筑条件参数数量错误: " + ParamList);
			            break;
	            }
            }
            else if (FuncName.Equals("material"))
            {
				result = Material(ParamList[0], ParamList[1]);
            }
            else if (FuncName.Equals("pass_chest"))
            {
				result = PassChest(ParamList[0]);
            }
            else if (FuncName.Equals("star_chest"))
            {
				result = StarChest(ParamList[0], ParamList[1]);
            }
            else if (FuncName.Equals("equip"))
            {
				result = Equip(ParamList[0], ParamList[1], ParamList[2], ParamList[3]);
            }
            else if (FuncName.Equals("skill"))
            {
				result = Skill(ParamList[0], ParamList[1], ParamList[2]);
            }
            else if (FuncName.Equals("player"))
            {
				result = Player(ParamList[0]);
            }
            else if (FuncName.Equals("arena_team"))
            {
				result = ArenaTeam(ParamList[0]);
            }
            else if (FuncName.Equals("challenge_team"))
            {
				result = ChallengeTeam(ParamList[0]);
            }
            else if (FuncName.Equals("team"))
            {
	            result = Team(ParamList[0]);
            }
            else if (FuncName.Equals("challenge_chest"))
			{
				result = ChallengeChestGetable(ParamList[0]);
			}
			else if (FuncName.Equals("arena_daily_chest"))
			{
				result = ArenaDailyChestGetable(ParamList[0]);
			}
			else if (FuncName.Equals("arena_rank_chest"))
			{
				result = ArenaRankChestGetable(ParamList[0]);
			}
			else
			{
				Debug.LogError ("未支持的条件：" + FuncName);
			}
			// Negation is applied after dispatch, so it also flips the false result left by an
			// unsupported name or a wrong parameter count.
			if (IsInvert)
			{
				result = !(result);
			}

			return result;
		}

		/// 是否拥有角色（特定角色，特定星级，特定品质）
		private bool Char(int charId, int star=0, int quality=0, int level=0)
		{
			HeroModel heroData = HeroManagerModel.Instance.GetHeroModelById (charId);
			if (heroData.UnlockStatus != HeroUnlockStatus.Unlocked)
				return false;
			if (star > 0 && heroData.HeroData.StarCount < star)
				return false;
			if (quality > 0 && heroData.HeroData.QualityCount < quality)
				return false;
            if (level > 0 && heroData.HeroData.Level < level)
                return false;
			return true;
		}

		/// 通关某关卡
		public bool Story(int levelId)
		{
		    // The story model is found by act id, and the same id then keys ActDic.
		    var storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(levelId);
		    var actInfos = storyModel.ActDic;
		    return actInfos[levelId].Passed;
		}

		/// 在战斗中，或是在指定关卡中（levelId不为-1时）
		private bool Combat(int levelId=-1)
		{
			if (GameSceneController.Instance.CurrentScene != GameScene.Combat)
				return false;
            BattleTotalData battleData = BattleModel.Instance.BattleData;
			if (levelId > -1 && battleData.Type != BattleTypes.Story)
				return false;
			if (levelId > -1 && (battleData.PreData as BattleDataGeneral).Id != levelId)
				return false;
			return true;
		}

		/// 在非探险中，或是在指定关卡中（levelId不为-1时）
		private bool Explore(int levelId=-1)
		{
			if (GameSceneController.Instance.CurrentScene != GameScene.Explore)
				return false;
			BattleTotalData battleData = BattleModel.Instance.BattleData;
			if (levelId > -1 && battleData.Type != BattleTypes.Story)
				return false;
			if (levelId > -1 && (battleData.PreData as BattleDataGeneral).Id != levelId)
				return false;
			return true;
		}

		/// 检查步骤完成记录的位数
		private bool Step(int expected)
		{
			int pg = SingletonBase<PlayerModel>.Instance.PlayerRecord [2];
			Debug.Log ("Read player record 2 : " + pg);
			int bitMask = (int)Math.Pow (2, expected);
			bool result = (pg & bitMask) == bitMask;
			Debug.Log ("检查位" + expected + ",bitMask=" + bitMask + ",结果=" + result);
			return result;
		}

		/// 检查步骤完成记录的位数(本地记录，跟账号数据无关)
		private bool StepLocal(int expected)
		{
			int pg = UnityEngine.PlayerPrefs.GetInt("LocalStepRecord");
			Debug.Log ("Read player record local : " + pg);
			int bitMask = (int)Math.Pow (2, expected);
			bool result = (pg & bitMask) == bitMask;
			Debug.Log ("检查位" + expected + ",bitMask=" + bitMask + ",结果=" + result);
			return result;
		}

	    /// 是否已经创建/解锁了建筑物
        private bool Building(int buildingId, int level = 0)
        {
        	var data = PlanetModel.Instance.GetBuildingDataByBuildingId((Buildings)buildingId);
            if (0 == level)
		        return data.Status != BuildingStatus.Locked;
            return data.Level >= level;
        }

		/// 是否拥有多少个物品
		private bool Material(int materialId, int amount)
		{
			return DalneLio.Px.Item.BagModel.Instance.GetItem (materialId, ItemType.Material).Amount >= amount;
		}

		/// <summary>
		/// Reads the act's GotReward flag, looking the act up the same way as Story.
		/// </summary>
		private bool PassChest(int actId)
		{
		    var storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(actId);
		    var actInfos = storyModel.ActDic;
		    return actInfos[actId].GotReward;
		}

		/// <summary>
		/// Unlike PassChest, this finds the story model by chapter id, and chestId then indexes its
		/// ChestGotten.
		/// </summary>
		private bool StarChest(int chapterId, int chestId)
		{
		    var storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapterId);
		    var chests = storyModel.ChestGotten;
		    return chests[chestId];
		}

		/// <summary>
		/// equipId selects an entry of the hero's EquipModels, and both quality and level must
		/// reach their thresholds; Skill below follows the same pattern with SkillList.
		/// </summary>
		private bool Equip(int heroId, int equipId, int quality, int level)
		{
			var heroData = HeroManagerModel.Instance.GetHeroModelById (heroId);
			var equipData = heroData.HeroData.EquipModels [equipId];
			return equipData.Quality >= quality && equipData.Level >= level;
		}

		private bool Skill(int heroId, int skillId, int level)
		{
			var heroData = HeroManagerModel.Instance.GetHeroModelById (heroId);
			var skillData = heroData.HeroData.SkillList [skillId];
			return skillData.Level >= level;
		}

		private bool Player(int level)
		{
			var playerData = PlayerModel.Instance;
			return playerData.Level >= level;
		}

		/// <summary>
		/// An absent arena team never holds, even when the required amount is 0.
		/// </summary>
		private bool ArenaTeam(int amount)
		{
			var teamData = ArenaModel.Instance.Team;
			if (teamData == null)
				return false;
			return teamData.GetHeroIdList().Count >= amount;
		}

		private bool ChallengeTeam(int amount)
		{
			var listHeroId = ChallengeManagerModel.Instance.Heros;
			if (listHeroId == null)
				return false;
			return listHeroId.Count >= amount;
		}

		private bool Team(int amount)
		{
			var teamData = PlayerModel.Instance.PlayerCorps;
			return teamData.Heros.Count >= amount;
		}

		/// <summary>
		/// The feature must be unlocked before the reward is looked up, and only the GetAble status
		/// counts; any other status fails.
		/// </summary>
		private bool ChallengeChestGetable(int id)
		{
			if (UnlockManager.Instance.GetUnlockStatus(NodeViewEnum.Challenge) != UnlockStatus.Unlocked)
			{
				return false;
			}
			var rewardData = ChallengeManagerModel.Instance.RewardDatas[id];
			return rewardData.GetStatus == GetStatus.GetAble;
		}

		/// <summary>
		/// Same pattern as ChallengeChestGetable, gated on the arena feature and reading
		/// DailyRewards; ArenaRankChestGetable reads RankRewards instead.
		/// </summary>
		private bool ArenaDailyChestGetable(int id)
		{
			if (UnlockManager.Instance.GetUnlockStatus(NodeViewEnum.Arena) != UnlockStatus.Unlocked)
			{
				return false;
			}
			var rewardData = ArenaModel.Instance.DailyRewards[id];
			return rewardData.GetStatus == GetStatus.GetAble;
		}

		private bool ArenaRankChestGetable(int id)
		{
			if (UnlockManager.Instance.GetUnlockStatus(NodeViewEnum.Arena) != UnlockStatus.Unlocked)
			{
				return false;
			}
			var rewardData = ArenaModel.Instance.RankRewards[id];
			return rewardData.GetStatus == GetStatus.GetAble;
		}
	}
}
