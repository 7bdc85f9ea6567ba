/*
 * Loads popcorn configuration from config files: the factory's per-minute production rate from a
 * single row, and one storage entry per row with its level and capacity.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    // 爆米花工厂，数据
    public class PopcornFactoryTemplate
    {

        #region -------- Pops --------

        // 每分钟产出
        public int ProductionRate;

        #endregion

        #region -------- Json --------

        // 每分钟产出
        const string JsonKeyProductionRate = "productionRate";

        public static void InitPopcornFactoryTemplateList(out PopcornFactoryTemplate PopcornFactoryTemplate, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            PopcornFactoryTemplate = new PopcornFactoryTemplate();
            // Only row 0 is read; any further rows in the factory config are ignored.
            PopcornFactoryTemplate.ProductionRate = configFile.GetValue<int>(0, JsonKeyProductionRate);
        }

        #endregion

    }

    // 爆米花仓库，数据
    public class PopcornStorageTemplate
    {

        #region -------- Pops --------

        public int Level;

        // 容量
        public int Capacity;

        #endregion

        #region -------- Json --------

        // 容量
        const string JsonKeyCapacity = "capacity";

        public static void InitPopcornStorageTemplateList(out List<PopcornStorageTemplate> PopcornStorageTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            PopcornStorageTemplateDic = new List<PopcornStorageTemplate>();
            // Rows are read in file order, so list index i matches config row i; an empty file
            // yields an empty list rather than null.
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {

                PopcornStorageTemplate popcornStorageTemplate = new PopcornStorageTemplate();
                popcornStorageTemplate.Capacity = configFile.GetValue<int>(i, JsonKeyCapacity);
                // The level column is read by a literal key rather than through a constant like
                // capacity.
                popcornStorageTemplate.Level = configFile.GetValue<int>(i, "level");
                PopcornStorageTemplateDic.Add(popcornStorageTemplate);
            }
        }


        #endregion

    }
}
