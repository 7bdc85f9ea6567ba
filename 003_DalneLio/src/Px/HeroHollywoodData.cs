/*
 * Tracks one hero's hollywood tier progress. TruthLevel indexes the shared level template list and
 * Exp is progress toward the next entry. Quality, in-quality level and the exp cap come from those
 * level templates, while attribute bonuses come from the hero's own hollywood template. Adding exp
 * goes through ExpLevelIncrement, which gives the new level and exp; a level change recomputes
 * bonuses, and a quality change grants a reward through the player model.
 */
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 英雄好莱坞阶层数据
    /// </summary>
    public class HeroHollywoodData
    {
        public int HeroId;
        public AttributeData AlreadyAdditonal;
        public AttributeData NextLevelAdditonal;
        public int TruthLevel;          //近似 社稷阶 为了方便表达,我称他为 真实阶 相对于 等级来说
        public int Exp;                 //阶等级所对应的经验
        /// <summary>
        /// 属性表格
        /// </summary>
        private HeroHollywoodTemplate _heroTemplate;

        /// <summary>
        /// The hero's hollywood template is looked up by heroId; bonuses are computed here and
        /// afterwards only when the level changes.
        /// </summary>
        public HeroHollywoodData(int heroId, int level, int exp)
        {
            TruthLevel = level;
            Exp = exp;
            HeroId = heroId;
            _heroTemplate = SingletonBase<TemplateCenter>.Instance.HeroHollywoodTemplateDic[heroId];
            RefreshAttribute();
        }

        /// <summary>
        /// 此真实阶 的数据 行(对应阶表) 
        /// </summary>
        private HollywoodLevelTemplate CurrentLevelTemplate
        {
            get
            {
                // TruthLevel 1 reads index 0, so TruthLevel must lie in 1 to the template count.
                return SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates[TruthLevel - 1];
            }
        }

        /// <summary>
        /// 下一个 真实阶 的数据 行(对应阶表)  
        /// </summary>
        private HollywoodLevelTemplate NextLevelTemplate
        {
            get
            {
                // Index TruthLevel is the next entry, clamped at the end: with 20 templates,
                // TruthLevel 19 reads index 19 and TruthLevel 20 also reads index 19.
                int count = SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates.Count - 1;
                return TruthLevel <= count ? SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates[TruthLevel] : SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates[count];
            }
        }

        public int Quality
        {
            get { return CurrentLevelTemplate.Quality; }
        }

        public int Level
        {
            get { return CurrentLevelTemplate.QualityLevel; }
        }

        /// <summary>
        /// 阶数最大值
        /// </summary>
        public int MaxLevel
        {
            // Looked up by the current quality in HollywoodQualityMaxLevels.
            get { return SingletonBase<TemplateCenter>.Instance.HollywoodQualityMaxLevels[Quality]; }
        }

        public int MaxExp
        {
            // The cap is the next level's Exp, so at the top level it repeats the last entry's
            // Exp.
            get { return NextLevelTemplate.Exp; }
        }

        public HollywoodItemModel[] RequiredItemModels
        {
            get { return _heroTemplate.RequiredExpItem; }
        }

        public ExpLevelIncrement AddExp(int value)
        {
            // ExpLevelIncrement works out the new level and exp; the result is applied here and
            // also returned to the caller.
            ExpLevelIncrement incrementValue = ExpLevelIncrement.GetHeroHollywoodIncrement(value, this);

            AddExp(incrementValue);
            return incrementValue;
        }

        public void AddExp(ExpLevelIncrement increment)
        {
            // Quality is captured before the increment is applied so a tier crossing can be
            // detected afterwards.
            int preQualityId = Quality;
            // Bonuses are recomputed only when the level changes; an increment that only moves Exp
            // keeps the current bonuses.
            bool isAddLevel = !(TruthLevel == increment.NewLevel);
            TruthLevel = increment.NewLevel;
            Exp = increment.NewExp;
            if (isAddLevel)
            {
                RefreshAttribute();
            }
            //阶级提升
            if (preQualityId != Quality)
            {
                //给奖励
                SingletonBase<PlayerModel>.Instance.ArticleHandler(SingletonBase<HollywoodModel>.Instance.QueryHollywoodQualityUpReward(preQualityId, Quality), RewardSourceEnum.Hollywood, true);
            }
        }

        /// <summary>
        /// 使用一个阶成长道具
        /// </summary>
        /// <param name="isQualityUp"></param>
        /// <returns></returns>
        public ExpLevelIncrement UseExpItem(int itemId, out bool isQualityUp)
        {
            // The item's exp comes from HollyItemTemplateDic; exp is applied before one unit is
            // removed from the bag, and isQualityUp compares quality before and after.
            int value = SingletonBase<TemplateCenter>.Instance.HollyItemTemplateDic[itemId].Exp;
            int beginQuality = Quality;
            ExpLevelIncrement result = AddExp(value);
            SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.HollyWood, itemId, -1);
            isQualityUp = !(beginQuality == Quality);

            return result;
        }

        /// <summary>
        /// 离满级需要多少成长值
        /// </summary>
        /// <returns></returns>
        public int GetExpNumToMaxLevel()
        {
            int num = 0;
            // At the last level no more exp is needed.
            if (TruthLevel == SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates.Count)
            {
                return num;
            }
            // Sums Exp of every entry from index TruthLevel to the end and subtracts exp already
            // earned: with 20 templates at TruthLevel 18, entries 18 and 19 give 300 + 400, minus
            // 120 earned, 580.
            for (int i = TruthLevel; i < SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates.Count; i++)
            {
                num += SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates[i].Exp;
            }
            return num - Exp;
        }

        /// <summary>
        /// 刷新英雄属性
        /// </summary>
        private void RefreshAttribute()
        {
            AlreadyAdditonal = new AttributeData();
            NextLevelAdditonal = new AttributeData();
            int level = TruthLevel;
            // Applies one step per level reached, with the step count cycling 1 to 7: TruthLevel 9
            // applies 1,2,3,4,5,6,7,1,2.
            for (int i = 0; i < level; i++)
            {
                int times = i % 7 + 1;
                AlreadyAdditonal = _heroTemplate.HandlerAttributeWithLevelUpTimes(times, AlreadyAdditonal);
            }
            // NextLevelAdditonal holds only the single step for the next level, e.g. step 3 at
            // TruthLevel 9.
            NextLevelAdditonal = _heroTemplate.HandlerAttributeWithLevelUpTimes(level % 7 + 1, NextLevelAdditonal);
        }
    }
}
