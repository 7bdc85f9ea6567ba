/*
 * Reads group rows into a list and, as a side effect, hands each group's items to every hero it
 * names. For each listed hero it writes a new array of item models into that hero's entry in
 * TemplateCenter's HeroHollywoodTemplateDic, so that table must already hold an entry for every
 * hero id before this one is loaded.
 */
namespace DalneLio.Px
{
    using DalneLio.Px.Item;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class HollywoodGroupTemplate
    {
        public int Atk;
        public int Def;
        public int Hp;
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHeros = "heros";
        private const string JsonKeyHp = "hp";
        private const string JsonKeyId = "id";
        private const string JsonKeyItems = "items";
        public int[] Heros;
        public int Id;
        public int[] Items;

        public static void InitHollywoodGroupTemplates(out List<HollywoodGroupTemplate> HollywoodGroupTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            HollywoodGroupTemplateDic = new List<HollywoodGroupTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HollywoodGroupTemplate item = new HollywoodGroupTemplate {
                    Id = configFile.GetValue<int>(i, "id"),
                    Heros = configFile.GetValue<int[]>(i, "heros"),
                    Items = configFile.GetValue<int[]>(i, "items"),
                    Atk = configFile.GetValue<int>(i, "atk"),
                    Def = configFile.GetValue<int>(i, "def"),
                    Hp = configFile.GetValue<int>(i, "hp")
                };
                // A fresh array is built per hero, so heroes in one group never share an array
                // instance; with heros [3, 7] and items [11, 12], each hero gets its own
                // two-element array.
                for (int j = 0; j < item.Heros.Length; j++)
                {
                    HollywoodItemModel[] modelArray = new HollywoodItemModel[item.Items.Length];
                    for (int k = 0; k < item.Items.Length; k++)
                    {
                        modelArray[k] = HollywoodItemModel.Create(item.Items[k], 0);
                    }
                    SingletonBase<TemplateCenter>.Instance.HeroHollywoodTemplateDic[item.Heros[j]].RequiredExpItem = modelArray;
                }
                // Groups are kept in a list in row order with no key, so a repeated id is kept as
                // a separate entry.
                HollywoodGroupTemplateDic.Add(item);
            }
        }
    }
}
