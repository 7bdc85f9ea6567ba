/*
 * Reads each row of a slots prize table into a SlotsRewardTemplate and appends it to a list in row
 * order, so a list index matches the row index rather than Id. Each reward entry, a key-value
 * dictionary, becomes an ItemModel through an implicit conversion.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>One prize row of the guild slots, in table order.</summary>
    public class SlotsRewardTemplate
    {
        public int Id;
        public List<ItemModel> Reward = new List<ItemModel>();

        public static void InitSlotsRewardTemplateListDic(out List<SlotsRewardTemplate> list, ConfigFile configFile)
        {
            list = new List<SlotsRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                SlotsRewardTemplate t = new SlotsRewardTemplate();
                t.Id = configFile.GetValue<int>(i, "id");
                Dictionary<string, object>[] reward = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                // A missing reward column leaves Reward empty.
                if (reward != null)
                    for (int j = 0; j < reward.Length; j++)
                        t.Reward.Add(reward[j]);
                list.Add(t);
            }
        }
    }
}
