/*
 * Loads the dungeon list as an array in config-row order; DungeonManagerModel sizes and orders
 * Models from this array.
 */
namespace DalneLio.Px
{
    using DalneLio.ConfigFileManager;

    public class DungeonTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyReqGold = "reqGold";
        private const string JsonKeySubsidiaryIds = "subsidiaryIds";
        public int Id;
        /// <summary>
        /// Never null after loading, because a row without this column gets an empty array.
        /// </summary>
        public int[] SubsidiaryIds;

        public static DungeonTemplate[] InitDungeonTemplates(ConfigFile configFile)
        {
            // One element per row, so an empty config returns an empty array.
            DungeonTemplate[] templateArray = new DungeonTemplate[configFile.GetRowCount()];
            for (int i = 0; i < templateArray.Length; i++)
            {
                templateArray[i] = new DungeonTemplate();
                templateArray[i].Id = configFile.GetValue<int>(i, "id");
                // HasValue guards the read, so a row without this column takes the empty-array
                // branch instead of reaching GetValue.
                if (configFile.HasValue(i, "subsidiaryIds"))
                {
                    templateArray[i].SubsidiaryIds = configFile.GetValue<int[]>(i, "subsidiaryIds");
                }
                else
                {
                    templateArray[i].SubsidiaryIds = new int[0];
                }
            }
            return templateArray;
        }
    }
}
