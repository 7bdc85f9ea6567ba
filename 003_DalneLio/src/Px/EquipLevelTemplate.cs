/*
 * Builds a lookup of EquipLevelTemplate keyed by level from a config table. Each row carries
 * attack, defense and two hp values as doubles, plus an integer cost for each of weapon, clothes,
 * trousers and shoes.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class EquipLevelTemplate
    {
        private const string JsonKeyLevel = "level";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHpClothes = "hpClothes";
        private const string JsonKeyHpTrousers = "hpTrousers";
        /// <summary>
        /// The constant's name is spelled differently, but the column it reads is weaponCost, which
        /// fills WeaponCost.
        /// </summary>
        private const string JsonKeyWeaphoneCost = "weaponCost";
        private const string JsonKeyClothesCost = "clothesCost";
        private const string JsonKeyTrousersCost = "trousersCost";
        private const string JsonKeyShoesCost = "shoesCost";

        public int Level;
        public double Atk;
        public double Def;
        public double HpClothes;
        public double HpTrousers;

        public int WeaponCost;
        public int ClothesCost;
        public int TrousersCost;
        public int ShoesCost;

        /// <summary>
        /// A new dictionary is returned through out. Its keys are the rows' Level values, not row
        /// indices, so gaps in the level numbers leave gaps in the keys.
        /// </summary>
        public static void InitEquipLevelTemplateDic(out Dictionary<int, EquipLevelTemplate> EquipLevelTemplateDic, ConfigFile configFile)
        {
            EquipLevelTemplateDic = new Dictionary<int, EquipLevelTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                EquipLevelTemplate template = new EquipLevelTemplate();

                template.Level = configFile.GetValue<int>(i, JsonKeyLevel);
                template.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
                template.Def = configFile.GetValue<double>(i, JsonKeyDef);
                template.HpClothes = configFile.GetValue<double>(i, JsonKeyHpClothes);
                template.HpTrousers = configFile.GetValue<double>(i, JsonKeyHpTrousers);

                template.WeaponCost = configFile.GetValue<int>(i, JsonKeyWeaphoneCost);
                template.ClothesCost = configFile.GetValue<int>(i, JsonKeyClothesCost);
                template.TrousersCost = configFile.GetValue<int>(i, JsonKeyTrousersCost);
                template.ShoesCost = configFile.GetValue<int>(i, JsonKeyShoesCost);

                // Keyed by Level, so two rows with the same level make Add throw.
                EquipLevelTemplateDic.Add(template.Level, template);
            }
        }


    }
}
