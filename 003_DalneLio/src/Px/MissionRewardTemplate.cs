/*
 * Loads mission reward rows from a config file into an array of MissionRewardTemplate, one entry
 * per row in row order. Each entry holds an id, a building level and gold amounts for the easy,
 * normal and hard difficulties.
 */
namespace DalneLio.Px
{
    using DalneLio.ConfigFileManager;



    public class MissionRewardTemplate
    {
        #region JsonKeys
        /// <summary>
        /// Column keys looked up in each config row. A changed key must match the config file's
        /// field name exactly.
        /// </summary>
        private const string JsonKeyId = "id";
        private const string JsonKeyLevelBuilding = "levelBuilding";
        private const string JsonKeyGoldEasy = "goldEasy";
        private const string JsonKeyGoldNormal = "goldNormal";
        private const string JsonKeyGoldHard = "goldHard";
        #endregion

        #region Properties
        public int Id;
        public int LevelBuilding;
        public int GoldEasy;
        public int GoldNormal;
        public int GoldHard;
        #endregion

        #region Constructor
        public MissionRewardTemplate()
        {
        }
        #endregion

        #region InitMissionRewardTemplateList

        /// <summary>
        /// The out array is always replaced and sized to the row count, so a file with zero rows
        /// gives an empty array. Entry i is filled from row i, so array order follows file order.
        /// </summary>
        public static void InitMissionRewardTemplateList(out MissionRewardTemplate[] MissionRewardTemplateList, ConfigFile configFile)
        {
            MissionRewardTemplateList = new MissionRewardTemplate[configFile.GetRowCount()];
            for (int i = 0; i < MissionRewardTemplateList.Length; i++)
            {
                MissionRewardTemplateList[i] = new MissionRewardTemplate();
                MissionRewardTemplateList[i].Id = configFile.GetValue<int>(i, JsonKeyId);
                MissionRewardTemplateList[i].LevelBuilding = configFile.GetValue<int>(i, JsonKeyLevelBuilding);
                MissionRewardTemplateList[i].GoldEasy = configFile.GetValue<int>(i, JsonKeyGoldEasy);
                MissionRewardTemplateList[i].GoldNormal = configFile.GetValue<int>(i, JsonKeyGoldNormal);
                MissionRewardTemplateList[i].GoldHard = configFile.GetValue<int>(i, JsonKeyGoldHard);
            }
        }
        #endregion
    }
}
