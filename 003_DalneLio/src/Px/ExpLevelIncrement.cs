using System;

namespace DalneLio.Px
{
    /// <summary>
    /// What an exp gain does to a player or a hero: levels and exp before and after, and the exp
    /// bar's fill before and after. Computed from the level tables without changing the owner.
    /// </summary>
    public class ExpLevelIncrement
    {
        public int OldLevel;
        public int NewLevel;
        public int OldExp;
        public int NewExp;
        public int TotalExpIncrement;
        public float OldExpRate;
        public float NewExpRate;

        public int LevelIncrement
        {
            get { return NewLevel - OldLevel; }
        }

        public int ExpTotal
        {
            get { return TotalExpIncrement; }
        }

        /// <summary>The player's gain from the current level and exp; the exp to the next level comes from the player table.</summary>
        public static ExpLevelIncrement GetPlayerExpLevelIncrement(int totalExpIncrement)
        {
            PlayerModel player = SingletonBase<PlayerModel>.Instance;
            int levelMax = player.LevelMax;
            return Compute(player.Level, player.CurrentExp, totalExpIncrement, levelMax,
                level => level < levelMax ? player.ExpToNextList[level] : player.ExpToNextList[levelMax - 1]);
        }

        /// <summary>A hero's gain; the exp to the next level comes from the hero level table scaled by the hero's rarity.</summary>
        public static ExpLevelIncrement GetHeroExpLevelIncrement(int totalExpIncrement, HeroData heroData)
        {
            int levelMax = heroData.MaxExpLevel;
            return Compute(heroData.Level, heroData.CurrentExp, totalExpIncrement, levelMax,
                level => SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(heroData.Id, Math.Min(level, levelMax - 1)));
        }

        /// <summary>A hero's Hollywood rank gain; the exp to the next rank comes from the Hollywood level table.</summary>
        public static ExpLevelIncrement GetHeroHollywoodIncrement(int totalExpIncrement, HeroHollywoodData data)
        {
            TemplateCenter templates = SingletonBase<TemplateCenter>.Instance;
            int levelMax = templates.HollywoodLevelTemplates.Count;
            return Compute(data.TruthLevel, data.Exp, totalExpIncrement, levelMax,
                level => templates.GetMaxExpByHollywoodTotalLevel(Math.Min(level, levelMax - 1)));
        }

        private static ExpLevelIncrement Compute(int level, int exp, int gain, int levelMax, Func<int, int> expToNext)
        {
            ExpLevelIncrement increment = new ExpLevelIncrement();
            increment.OldLevel = level;
            increment.OldExp = exp;
            increment.TotalExpIncrement = gain;
            increment.OldExpRate = Rate(exp, expToNext(level));
            exp += gain;
            while (level < levelMax && exp >= expToNext(level))
            {
                exp -= expToNext(level);
                level++;
            }
            if (level >= levelMax)
            {
                level = levelMax;
                exp = Math.Min(exp, expToNext(level));
            }
            increment.NewLevel = level;
            increment.NewExp = exp;
            increment.NewExpRate = Rate(exp, expToNext(level));
            return increment;
        }

        private static float Rate(int exp, int max)
        {
            return max <= 0 ? 1f : Math.Min(1f, (float)exp / max);
        }
    }
}
