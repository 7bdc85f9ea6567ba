/*
 * Loads each config row, in row order, into a BattleStarTemplate array that pairs a star id with
 * localized info text.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class BattleStarTemplate
    {
        private const string JsonKeyStarId = "starId";
        private const string JsonKeyInfo = "info";

        public int StarId;
        public string Info;

        public static void InitBattleStarTemplateList(out BattleStarTemplate[] BattleStarTemplateList,
            ConfigFile configFile)
        {
            BattleStarTemplateList = new BattleStarTemplate[configFile.GetRowCount()];
            for (int i = 0; i < BattleStarTemplateList.Length; i++)
            {
                BattleStarTemplateList[i] = new BattleStarTemplate();
                BattleStarTemplateList[i].StarId = configFile.GetValue<int>(i, JsonKeyStarId);
                // Info is read through GetLocalizedString, while StarId is read through GetValue.
                BattleStarTemplateList[i].Info = configFile.GetLocalizedString(i, JsonKeyInfo);
            }
        }
    }
}
