/*
 * Loads player level rows into an array indexed by row, each with its level, the exp column as
 * ExpToCurrentLevel, popcorn, the gold_Buy column as GoldBuy, localized unlock text and an icon
 * string.
 */
namespace DalneLio.Px
{
    public class PlayerTemplate
    {
        public int ExpToCurrentLevel;
        public int GoldBuy;
        private const string JsonKeyExpToNextLevel = "exp";
        private const string JsonKeyGoldBuy = "gold_Buy";
        private const string JsonKeyLevel = "level";
        private const string JsonKeyPopcorn = "popcorn";
        private const string JsonKeyUnlock = "unlock";
        public string Icon;
        public int Level;
        public int Popcorn;
        public string UnlockInfo;

        public static void InitPlayerTemplateList(out PlayerTemplate[] PlayerTemplateList, ConfigFileManager.ConfigFile configFile)
        {
            // Row i lands at index i with no sorting, so array index and level agree only if the
            // table lists levels in order; the level number itself is held only in Level.
            PlayerTemplateList = new PlayerTemplate[configFile.GetRowCount()];
            for (int i = 0; i < PlayerTemplateList.Length; i++)
            {
                PlayerTemplateList[i] = new PlayerTemplate();
                PlayerTemplateList[i].Level = configFile.GetValue<int>(i, "level");
                PlayerTemplateList[i].ExpToCurrentLevel = configFile.GetValue<int>(i, "exp");
                PlayerTemplateList[i].Popcorn = configFile.GetValue<int>(i, "popcorn");
                PlayerTemplateList[i].GoldBuy = configFile.GetValue<int>(i, "gold_Buy");
                PlayerTemplateList[i].UnlockInfo = configFile.GetLocalizedString(i, "unlock");
                PlayerTemplateList[i].Icon = configFile.GetValue<string>(i, "icon");
            }
        }
    }
}
