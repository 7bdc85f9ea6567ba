/*
 * Tracks one guild research line's level and experience. Costs and rewards are copied from
 * GuildConfig, and per-level data is read from the template list for the type, indexed from level
 * 1.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
	public class GuildResearchData
	{
		public GuildResearchTypes Type;
		public int Level;


		private int _exp;
		public int Exp
		{
			get { return _exp; }
			set
			{
				// Surplus experience carries over level-ups. Example: at Level 1 with a threshold
				// of 100, setting Exp to 250 leaves 150 at Level 2, then stops if level 2's
				// threshold exceeds 150. Reaching MaxLevel clamps the level and zeroes experience;
				// at MaxLevel MaxExp is 1, so any positive value is clamped straight back to 0.
				while (value >= MaxExp)
				{
					value -= MaxExp;
					Level++;
					if (Level >= MaxLevel)
					{
						Level = MaxLevel;
						_exp = 0;
						return;
					}
				}

				_exp = value;
			}

		}

		public string Name
		{
			get
			{
				return TemplateCenter.Instance.GuildResearchConfigTemplateDic[Type].Name;
			}
		}

		public int MaxLevel
		{
			get
			{
				return TemplateCenter.Instance.GuildResearchListDic[Type].Count;
			}
		}

		public int DiamondCost;

		public int DiamondContribute;

		public int DiamondExp;

		public int DiamondReward;

		public int GoldCost;

		public int GoldContribute;

		public int GoldExp;

		public int GoldReward;

		public int MaxExp
		{
			get
			{
				return Level < MaxLevel ?  _template.NextLevelExp : 1;
			}
		}

		public string LevelInfo
		{
			get
			{
				return TemplateCenter.Instance.GuildResearchConfigTemplateDic[Type].Info;
			}
		}

		public List<int> CurrentLevelValue
		{
			get
			{
				return _template.Values;
			}
		}

		public List<int> NextLevelValue
		{
			get
			{
				// Level is 1-based, so index Level is the next entry in the list.
				if (Level < MaxLevel)
					return TemplateCenter.Instance.GuildResearchListDic[Type][Level].Values;
				return null;
			}

		}

		private GuildResearchTemplate _template
		{
			get
			{
				return TemplateCenter.Instance.GuildResearchListDic[Type][Level - 1];
			}
		}

		private GuildResearchData()	{ }

		public GuildResearchData(GuildResearchTypes type)
		{
			Type = type;
			Level = 1;
			Exp = 0;

			var template = TemplateCenter.Instance.GuildConfig;
			DiamondCost = template.ResearchDiamondCost;
			DiamondContribute = template.DiamondResearchContribution;
			DiamondExp = template.DiamondResearchExp;
			DiamondReward = template.DiamondResearchCoin;
			GoldCost = template.ResearchGoldCost;
			GoldContribute = template.GoldResearchContribution;
			GoldExp = template.GoldResearchExp;
			GoldReward = template.GoldResearchCoin;

		}

		public void RefreshByNetData(GuildResearch gr)
		{
			Type = gr.Type;
			// Level is assigned before Exp so the setter measures against the new level's
			// threshold.
			Level = gr.Level;
			Exp = gr.Exp;
		}

	}
}
