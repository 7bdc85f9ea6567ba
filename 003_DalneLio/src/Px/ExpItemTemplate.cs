/*
 * Maps each itemId to an ExpItemTemplate that holds the exp value read from the same config row.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ExpItemTemplate
    {
        private const string JsonKeyItemId = "itemId";
        private const string JsonKeyExp = "exp";

        public int ItemId;
        public int Exp;

        /// <summary>
        /// Builds a new dictionary on every call; a repeated itemId makes Add throw.
        /// </summary>
        public static void InitExpItemTemplateDic(out Dictionary<int, ExpItemTemplate> ExpItemTemplateDic,
            ConfigFile configFile)
        {
            ExpItemTemplateDic = new Dictionary<int, ExpItemTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                ExpItemTemplate template = new ExpItemTemplate();
                template.ItemId = configFile.GetValue<int>(i, JsonKeyItemId);
                template.Exp = configFile.GetValue<int>(i, JsonKeyExp);

                ExpItemTemplateDic.Add(template.ItemId, template);
            }
        }
    }
}
