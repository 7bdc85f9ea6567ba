/*
 * Loads dialogue lines from a config table into lists keyed by GroupId, so one lookup yields a
 * whole conversation with its lines in table row order.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>One line of a dialogue group: who speaks (CharId, -1 = first of the battle team), on which side (Pos 0 = left), what.</summary>
    public class TalkTemplate
    {
        public int GroupId;
        public int Pos;
        public int CharId;
        public string Dialog;

        public static void InitTalkTemplateListDic(out Dictionary<int, List<TalkTemplate>> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, List<TalkTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                TalkTemplate t = new TalkTemplate();
                t.GroupId = configFile.GetValue<int>(i, "groupId");
                t.Pos = configFile.GetValue<int>(i, "pos");
                t.CharId = configFile.GetValue<int>(i, "charId");
                t.Dialog = configFile.GetLocalizedString(i, "dialog");
                List<TalkTemplate> list;
                // Groups need no declared size: the first line seen for a GroupId creates the
                // list. For example, rows with groups 5, 7, 5 give group 5 two lines, in that
                // order.
                if (!dic.TryGetValue(t.GroupId, out list))
                {
                    list = new List<TalkTemplate>();
                    dic.Add(t.GroupId, list);
                }
                list.Add(t);
            }
        }
    }
}
