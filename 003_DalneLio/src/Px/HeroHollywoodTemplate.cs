using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// A hero's Hollywood rank-up: levels go in a cycle of seven steps, step n raises property
    /// PropertyTypes[n-1] by Values[n-1]. RequiredExpItem is filled in by the group table.
    /// </summary>
    public class HeroHollywoodTemplate
    {
        public int HeroId;
        public int[] PropertyTypes;
        public double[] Values;
        public HollywoodItemModel[] RequiredExpItem;

        /// <summary>Returns data plus the bonus of step levelUpTimes (1..7); data itself is not changed.</summary>
        public AttributeData HandlerAttributeWithLevelUpTimes(int levelUpTimes, AttributeData data)
        {
            AttributeData result = data.Clone();
            int index = levelUpTimes - 1;
            if (PropertyTypes == null || Values == null || index < 0 || index >= PropertyTypes.Length || index >= Values.Length)
                return result;
            com.zenvovex.px.protocol.protobuf.PropertyType type = (com.zenvovex.px.protocol.protobuf.PropertyType)PropertyTypes[index];
            result.SetValue(type, result.GetRealValue(type) + Values[index]);
            return result;
        }

        public static void InitHeroHollyWoodTemplateDic(out Dictionary<int, HeroHollywoodTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<int, HeroHollywoodTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroHollywoodTemplate t = new HeroHollywoodTemplate();
                t.HeroId = configFile.GetValue<int>(i, "id");
                t.PropertyTypes = configFile.GetValue<int[]>(i, "types");
                t.Values = configFile.GetValue<double[]>(i, "values");
                dic.Add(t.HeroId, t);
            }
        }
    }
}
