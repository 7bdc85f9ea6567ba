/*
 * Loads the guild training places into a dictionary keyed by their index column, not by row order.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A guild training place: the role and VIP level that open it and the cost to unlock it.</summary>
    public class GuildTrainTemplate
    {
        public int Index;
        public int RoleLevel;
        public int VipLevel;
        public int Cost;

        public static void InitGuildTrainTemplateDic(out Dictionary<int, GuildTrainTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, GuildTrainTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GuildTrainTemplate t = new GuildTrainTemplate();
                // The key comes from the index column, so the row order in the file does not
                // matter.
                t.Index = configFile.GetValue<int>(i, "index");
                t.RoleLevel = configFile.GetValue<int>(i, "roleLevel");
                t.VipLevel = configFile.GetValue<int>(i, "vipLevel");
                t.Cost = configFile.GetValue<int>(i, "cost");
                // A repeated index makes Add throw while the table loads.
                dic.Add(t.Index, t);
            }
        }
    }
}
