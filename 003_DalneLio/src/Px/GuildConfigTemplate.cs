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

        public static GuildConfigTemplate CreateGuildConfigTemplate(ConfigFile configFile)
        {
            GuildConfigTemplate t = new GuildConfigTemplate();
            t.CreateGuildDiamonds = configFile.GetValue<int>(0, "createGuildDiamonds");
            t.DayResearchExp = configFile.GetValue<int>(0, "dayResearchExp");
            t.MaxResearchTimes = configFile.GetValue<int>(0, "maxResearchTimes");
            t.SlotsGuildLevel = configFile.GetValue<int>(0, "slotsGuildLevel");
            t.RedPacketGuildLevel = configFile.GetValue<int>(0, "redPacketGuildLevel");
            t.TrainGuildLevel = configFile.GetValue<int>(0, "trainGuildLevel");
            t.FieldWorkGuildLevel = configFile.GetValue<int>(0, "fieldWorkGuildLevel");
            return t;
        }
    }
}
