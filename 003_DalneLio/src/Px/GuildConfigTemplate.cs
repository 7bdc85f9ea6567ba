/*
 * Reads one guild settings object from a config file. Every field comes from row 0 and is looked
 * up by a column whose name is the field name with a lowercase first letter. Gold and diamond
 * research each read four parallel values: cost, contribution, exp and coin.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The guild settings, from row 0 of the guild table: unlock levels, research limits, creation cost.</summary>
    public class GuildConfigTemplate
    {
        public int CreateGuildDiamonds;
        public int DayResearchExp;
        public int MaxResearchTimes;
        public int SlotsGuildLevel;
        public int RedPacketGuildLevel;
        public int TrainGuildLevel;
        public int FieldWorkGuildLevel;
        public int ResearchGoldCost;
        public int GoldResearchContribution;
        public int GoldResearchExp;
        public int GoldResearchCoin;
        public int ResearchDiamondCost;
        public int DiamondResearchContribution;
        public int DiamondResearchExp;
        public int DiamondResearchCoin;

        /// <summary>
        /// Only row 0 is read, so any further rows in the file are ignored.
        /// </summary>
        public static GuildConfigTemplate CreateGuildConfigTemplate(ConfigFile configFile)
        {
            GuildConfigTemplate t = new GuildConfigTemplate();
            // The diamonds needed to create a guild.
            t.CreateGuildDiamonds = configFile.GetValue<int>(0, "createGuildDiamonds");
            t.DayResearchExp = configFile.GetValue<int>(0, "dayResearchExp");
            t.MaxResearchTimes = configFile.GetValue<int>(0, "maxResearchTimes");
            // The next four columns are guild levels, read as plain ints with no check against
            // each other.
            t.SlotsGuildLevel = configFile.GetValue<int>(0, "slotsGuildLevel");
            t.RedPacketGuildLevel = configFile.GetValue<int>(0, "redPacketGuildLevel");
            t.TrainGuildLevel = configFile.GetValue<int>(0, "trainGuildLevel");
            t.FieldWorkGuildLevel = configFile.GetValue<int>(0, "fieldWorkGuildLevel");
            // Gold research values: the cost column is researchGoldCost, followed by
            // goldResearchContribution, goldResearchExp and goldResearchCoin.
            t.ResearchGoldCost = configFile.GetValue<int>(0, "researchGoldCost");
            t.GoldResearchContribution = configFile.GetValue<int>(0, "goldResearchContribution");
            t.GoldResearchExp = configFile.GetValue<int>(0, "goldResearchExp");
            t.GoldResearchCoin = configFile.GetValue<int>(0, "goldResearchCoin");
            // The diamond set follows the same pattern as the gold set, with researchDiamondCost
            // as its cost column.
            t.ResearchDiamondCost = configFile.GetValue<int>(0, "researchDiamondCost");
            t.DiamondResearchContribution = configFile.GetValue<int>(0, "diamondResearchContribution");
            t.DiamondResearchExp = configFile.GetValue<int>(0, "diamondResearchExp");
            t.DiamondResearchCoin = configFile.GetValue<int>(0, "diamondResearchCoin");
            return t;
        }
    }
}
