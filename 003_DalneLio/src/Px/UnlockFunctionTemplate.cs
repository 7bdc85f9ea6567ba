using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>When a function opens: at a player level or, with RefFunction >= 0, at the server function's level; UnlockStory >= 0 also needs that act passed.</summary>
    public class UnlockFunctionTemplate
    {
        public int Id;
        public int RefFunction;
        public int UnlockPlayerLevel;
        public int UnlockStory;

        public static void InitUnlockFunctionTemplateDic(out Dictionary<int, UnlockFunctionTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, UnlockFunctionTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                UnlockFunctionTemplate t = new UnlockFunctionTemplate();
                t.Id = configFile.GetValue<int>(i, "id");
                t.RefFunction = configFile.GetValue<int>(i, "refFunction");
                t.UnlockPlayerLevel = configFile.GetValue<int>(i, "unlockPlayerLevel");
                t.UnlockStory = configFile.GetValue<int>(i, "unlockStory");
                dic.Add(t.Id, t);
            }
        }
    }
}
