/*
 * Holds the outcome of a general battle and applies it to the player once the server's checkout
 * arrives. Both constructors store the battle id and type, then load the star-condition texts from
 * templates, but only for Dungeon and Story battles. Checkout then records the star count and adds
 * player experience, hero experience (except for Troop battles), gold and merged rewards to the
 * shared singleton models. Last, for Mission, Dungeon and Story battles, it reports a level finish
 * or failure to analytics based on OffensiveWin. Each Checkout call adds experience, gold and
 * rewards again.
 */
using UnityEngine;
using System.Collections;
using DalneLio.Px.Item;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
	/// <summary>
	/// 常规战斗结算数据类
	/// </summary>
	public class BattleResultGenral : BattleResultBase
	{
		public int Id;
		public BattleTypes BattleType;
		/// <summary>
		/// 星级
		/// </summary>
		public int Star;
		/// <summary>
		/// 星级条件
		/// </summary>
		public List<string> StarConditions;
		/// <summary>
		/// 玩家经验增量
		/// </summary>
		public ExpLevelIncrement PlayerExpIncrement;
		/// <summary>
		/// 武将经验增量
		/// </summary>
		public List<ExpLevelIncrement> HeroExpIncrementList = new List<ExpLevelIncrement>();
		/// <summary>
		/// 金币增量
		/// </summary>
		public int GoldIncrement;
		/// <summary>
		/// 战斗奖励
		/// </summary>
		public List<ItemModel> Rewards = new List<ItemModel>();

		public BattleResultGenral(BattleDataGeneral bdg)
		{
			Id = bdg.Id;
			BattleType = bdg.BattleType;
			// StarConditions is left null for any battle type other than Dungeon or Story.
			RefreshStarConditions();
		}
		public BattleResultGenral(int id, BattleTypes battleType) 
		{
			Id = id;
			BattleType = battleType;
			RefreshStarConditions();
		}
		
		public void RefreshStarConditions()
		{
			switch (BattleType) 
			{
				case BattleTypes.Dungeon:
					var dbt = SingletonBase<TemplateCenter>.Instance.DungeonBattleTemplateDic[Id];
					// The three texts follow star slots 0, 1 and 2, each built from that slot's
					// condition id and value.
					StarConditions = new List<string>() {
						SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(dbt.StarId0, dbt.StarValue0),
						SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(dbt.StarId1, dbt.StarValue1),
						SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(dbt.StarId2, dbt.StarValue2)
					};
					break;
				case BattleTypes.Story:
					var sbt = SingletonBase<StoryManagerModel>.Instance.StoryBattleTemplateDic[Id];
					// Story templates come from StoryManagerModel, not TemplateCenter, but are
					// read through the same three slots.
					StarConditions = new List<string>() {
						SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(sbt.StarId0, sbt.StarValue0),
						SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(sbt.StarId1, sbt.StarValue1),
						SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(sbt.StarId2, sbt.StarValue2)
					};
					break;
			}
		}
		/// <summary>
		/// 结算
		/// </summary>
		/// <param name="checkout">Checkout.</param>
		/// <param name="heroModels">Hero models.</param>
		public void Checkout(Checkout checkout, List<HeroModel> heroModels)
		{
			Star = checkout.Star;
			// The increment is built from the raw checkout experience before the player model
			// applies it on the next line.
			PlayerExpIncrement = ExpLevelIncrement.GetPlayerExpLevelIncrement(checkout.Exp);
			SingletonBase<PlayerModel>.Instance.AddExpAndReturnIncrement(PlayerExpIncrement);
			if(BattleType != BattleTypes.Troop) 
			{
				// The list is rebuilt on each call so that entry i lines up with heroModels[i],
				// which the AddExp call below depends on. Troop battles keep the previous list.
				HeroExpIncrementList = new List<ExpLevelIncrement>();
				for(int i=0;i<heroModels.Count;i++) 
				{
					// The hero is looked up again by id in HeroManagerModel. The increment is
					// computed from its HeroData before AddExp, so it reflects the hero's state
					// before the gain.
					HeroExpIncrementList.Add(ExpLevelIncrement.GetHeroExpLevelIncrement(checkout.HeroExp, SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroModels[i].Id).HeroData));
					SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroModels[i].Id).AddExp(HeroExpIncrementList[i]);
				}
			}
			GoldIncrement = checkout.Gold;
			SingletonBase<PlayerModel>.Instance.GoldNum += GoldIncrement;

			// The converted articles pass through MergeItemModels. The same merged list is stored
			// for display and granted to the player.
			Rewards = ItemModel.MergeItemModels(new List<ItemModel>((IEnumerable<ItemModel>)BagModel.ArticlesToItemModel(checkout.RewardsList)));
			SingletonBase<PlayerModel>.Instance.ArticleHandler(Rewards, RewardSourceEnum.BattleCheckout, true);

            // Only these three types are reported. OffensiveWin comes from BattleResultBase and
            // picks finish or failure.
            switch (BattleType)
            {
                case BattleTypes.Mission:
                case BattleTypes.Dungeon:
                case BattleTypes.Story:
                    if (OffensiveWin)
                    {
                        GameAnalytics.SetLevelFinish(BattleType, Id);
                    }
                    else
                    {
                        GameAnalytics.SetLevelFailed(BattleType, Id, "由于不知道要统计哪些失败原因，暂时未接入");
                    }
                    break;
            }
		}
	}
}
