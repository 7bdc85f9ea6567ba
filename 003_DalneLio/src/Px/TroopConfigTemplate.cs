using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>The troop settings, from row 0: fights per member and the diamonds of the chest.</summary>
    public class TroopConfigTemplate
    {
        public int FightTimes;
        public int ChestDiamonds;

        public static TroopConfigTemplate CreateTroopConfigTemplate(ConfigFile configFile)
        {
            TroopConfigTemplate t = new TroopConfigTemplate();
            t.FightTimes = configFile.GetValue<int>(0, "fightTimes");
            t.ChestDiamonds = configFile.GetValue<int>(0, "chestDiamonds");
            return t;
        }
    }
}
