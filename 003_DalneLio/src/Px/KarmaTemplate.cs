/*
 * Loads karma rows into an array sized to the row count, one object per row at the same index,
 * holding a hero id, its localized name, the int array from the heros column, and an attribute
 * type with a double value.
 */
namespace DalneLio.Px
{
    public class KarmaTemplate
    {
        private const string JsonKeyHeroId = "heroId";
        private const string JsonKeyName = "name";
        private const string JsonKeyHeros = "heros";
        private const string JsonKeyAttributeType = "AttributeType";
        private const string JsonKeyAttributeValue = "AttributeValue";
        public int AttributeType;
        public double AttributeValue;
        public int[] Heros;
        public int HeroId;

        public static void InitKarmaTemplateList(out KarmaTemplate[] KarmaTemplateList, ConfigFileManager.ConfigFile configFile)
        {
            // Sized up front from GetRowCount, so an empty table gives an empty array; rows are
            // not keyed, so repeated hero ids each keep their own slot.
            KarmaTemplateList = new KarmaTemplate[configFile.GetRowCount()];
            for (int i = 0; i < KarmaTemplateList.Length; i++)
            {
                KarmaTemplateList[i] = new KarmaTemplate();
                KarmaTemplateList[i].HeroId = configFile.GetValue<int>(i, "heroId");
                KarmaTemplateList[i].Name = configFile.GetLocalizedString(i, "name");
                KarmaTemplateList[i].Heros = configFile.GetValue<int[]>(i, "heros");
                KarmaTemplateList[i].AttributeType = configFile.GetValue<int>(i, "AttributeType");
                KarmaTemplateList[i].AttributeValue = configFile.GetValue<double>(i, "AttributeValue");
            }
        }

        public string Name;
    }
}
