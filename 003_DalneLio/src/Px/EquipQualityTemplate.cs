/*
 * Reads equipment quality rows into EquipQualityTemplate objects indexed by quality. Each row
 * holds attack, defense and two hp values as doubles, four level fields named C, B, A and S, a
 * cost, and four numbered material columns each paired with an amount. The loader copies every
 * column straight across, with no checks or derived values.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class EquipQualityTemplate
    {
        private const string JsonKeyQuality = "quality";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHpClothes = "hpClothes";
        private const string JsonKeyHpTrousers = "hpTrousers";
        private const string JsonKeyCLevel = "cLevel";
        private const string JsonKeyBLevel = "bLevel";
        private const string JsonKeyALevel = "aLevel";
        private const string JsonKeySLevel = "sLevel";
        private const string JsonKeyCost = "cost";
        /// <summary>
        /// Materials sit in four numbered slots, 0 to 3. Each Material column goes with the Amount
        /// column of the same index, so Material2 pairs with Amount2. A row has no place for a
        /// fifth material.
        /// </summary>
        private const string JsonKeyMaterial0 = "material0";
        private const string JsonKeyAmount0 = "amount0";
        private const string JsonKeyMaterial1 = "material1";
        private const string JsonKeyAmount1 = "amount1";
        private const string JsonKeyMaterial2 = "material2";
        private const string JsonKeyAmount2 = "amount2";
        private const string JsonKeyMaterial3 = "material3";
        private const string JsonKeyAmount3 = "amount3";

        /// <summary>
        /// Key of the lookup built below, so each row must have a distinct quality.
        /// </summary>
        public int Quality;
        public double Atk;
        public double Def;
        public double HpClothes;
        public double HpTrousers;
        public int CLevel;
        public int BLevel;
        public int ALevel;
        public int SLevel;
        public int Cost;
        public int Material0;
        public int Amount0;
        public int Material1;
        public int Amount1;
        public int Material2;
        public int Amount2;
        public int Material3;
        public int Amount3;

        /// <summary>
        /// The out dictionary is new on every call. Every listed column is read with GetValue, none
        /// is localized, and all eighteen fields of the row are filled before Add.
        /// </summary>
        public static void InitEquipQualityTemplateDic(out Dictionary<int, EquipQualityTemplate> EquipQualityTemplateDic, ConfigFile configFile)
        {
            EquipQualityTemplateDic = new Dictionary<int, EquipQualityTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                EquipQualityTemplate template = new EquipQualityTemplate();

                template.Quality = configFile.GetValue<int>(i, JsonKeyQuality);
                template.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
                template.Def = configFile.GetValue<double>(i, JsonKeyDef);
                template.HpClothes = configFile.GetValue<double>(i, JsonKeyHpClothes);
                template.HpTrousers = configFile.GetValue<double>(i, JsonKeyHpTrousers);
                template.CLevel = configFile.GetValue<int>(i, JsonKeyCLevel);
                template.BLevel = configFile.GetValue<int>(i, JsonKeyBLevel);
                template.ALevel = configFile.GetValue<int>(i, JsonKeyALevel);
                template.SLevel = configFile.GetValue<int>(i, JsonKeySLevel);
                template.Cost = configFile.GetValue<int>(i, JsonKeyCost);
                template.Material0 = configFile.GetValue<int>(i, JsonKeyMaterial0);
                template.Amount0 = configFile.GetValue<int>(i, JsonKeyAmount0);
                template.Material1 = configFile.GetValue<int>(i, JsonKeyMaterial1);
                template.Amount1 = configFile.GetValue<int>(i, JsonKeyAmount1);
                template.Material2 = configFile.GetValue<int>(i, JsonKeyMaterial2);
                template.Amount2 = configFile.GetValue<int>(i, JsonKeyAmount2);
                template.Material3 = configFile.GetValue<int>(i, JsonKeyMaterial3);
                template.Amount3 = configFile.GetValue<int>(i, JsonKeyAmount3);
                // Add throws on a repeated Quality, ending the load with the dictionary holding
                // only the earlier rows.
                EquipQualityTemplateDic.Add(template.Quality, template);
            }
        }
    }
}
