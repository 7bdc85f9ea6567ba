/*
 * Loads month card definitions into a dictionary keyed by id, reading the money, day and
 * dailyDiamond columns of each row of one config table as integers.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;

    public class MonthCardTemplate
    {
        public int DailyDiamond;
        public int Day;
        public int Id;
        public int Money;
        private const string JsonKeyDailyDiamond = "dailyDiamond";
        private const string JsonKeyDay = "day";
        private const string JsonKeyId = "id";
        private const string JsonKeyMoney = "money";

        public static void InitMonthCardTemplateDic(out Dictionary<int, MonthCardTemplate> MonthCardTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            MonthCardTemplateDic = new Dictionary<int, MonthCardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                MonthCardTemplate item = new MonthCardTemplate {
                    Id = configFile.GetValue<int>(i, "id"),
                    Money = configFile.GetValue<int>(i, "money"),
                    Day = configFile.GetValue<int>(i, "day"),
                    DailyDiamond = configFile.GetValue<int>(i, "dailyDiamond")
                };
                // Ids must be unique: Add throws ArgumentException on a repeat, stopping the load
                // at that row.
                MonthCardTemplateDic.Add(item.Id, item);
            }
        }
    }
}
