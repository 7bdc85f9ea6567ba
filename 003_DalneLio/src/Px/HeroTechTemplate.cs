/*
 * Builds a lookup of hero tech definitions from one config table, one object per row keyed by its
 * id. Plain columns are read through the config file's typed GetValue calls, while name, summary
 * and info come through GetLocalizedString, so the text fields hold whatever the localized lookup
 * returns for that row.
 */
namespace DalneLio.Px
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class HeroTechTemplate
    {
        public com.zenvovex.px.protocol.protobuf.CharacterTypes EnemyType;
        public string Icon;
        private const string JsonKeyEnemyType = "enemyType";
        private const string JsonKeyHeroType = "heroType";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyId = "id";
        private const string JsonKeyIsPercent = "isPercent";
        private const string JsonKeyName = "name";
        private const string JsonKeyOpenLevel = "openLevel";
        private const string JsonKeyPreTech = "preTech";
        private const string JsonKeyPreTechLevel = "preTechLevel";
        private const string JsonKeyPreTree = "preTree";
        private const string JsonKeyPreTreePoints = "preTreePoints";
        private const string JsonKeyProperties = "properties";
        public com.zenvovex.px.protocol.protobuf.CharacterTypes HeroType;
        public int Id;
        public bool IsPercent;
        public string LevelUpInfo;
        public string LevelUpSummary;
        public string Name;
        public int OpenLevel;
        public int PreTech;
        public int PreTechLevel;
        public int PreTree;
        public int PreTreePoints;
        public com.zenvovex.px.protocol.protobuf.PropertyType[] Properties;

        /// <summary>
        /// Replaces whatever the out dictionary held with a fresh one and fills it in row order, so
        /// the result reflects only this config file and an empty table yields an empty dictionary.
        /// </summary>
        public static void InitHeroTechTemplateDic(out Dictionary<int, HeroTechTemplate> HeroTechTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            HeroTechTemplateDic = new Dictionary<int, HeroTechTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                // The summary and info columns land in LevelUpSummary and LevelUpInfo; the
                // prerequisite columns (preTech, preTechLevel, preTree, preTreePoints) are copied
                // as read, with no check here that the referenced tech or tree exists.
                HeroTechTemplate item = new HeroTechTemplate {
                    Id = configFile.GetValue<int>(i, "id"),
                    Type = configFile.GetValue<int>(i, "type"),
                    Name = configFile.GetLocalizedString(i, "name"),
                    OpenLevel = configFile.GetValue<int>(i, "openLevel"),
                    PreTech = configFile.GetValue<int>(i, "preTech"),
                    PreTechLevel = configFile.GetValue<int>(i, "preTechLevel"),
                    PreTree = configFile.GetValue<int>(i, "preTree"),
                    PreTreePoints = configFile.GetValue<int>(i, "preTreePoints"),
                    HeroType = configFile.GetValue<com.zenvovex.px.protocol.protobuf.CharacterTypes>(i, "heroType"),
                    Properties = configFile.GetValue<com.zenvovex.px.protocol.protobuf.PropertyType[]>(i, "properties"),
                    IsPercent = configFile.GetValue<bool>(i, "isPercent"),
                    EnemyType = configFile.GetValue<com.zenvovex.px.protocol.protobuf.CharacterTypes>(i, "enemyType"),
                    Icon = configFile.GetValue<string>(i, "icon"),
                    LevelUpSummary = configFile.GetLocalizedString(i, "summary"),
                    LevelUpInfo = configFile.GetLocalizedString(i, "info")
                };
                // Dictionary.Add throws ArgumentException when two rows share an id, so ids in the
                // table must be unique or loading stops at the repeat.
                HeroTechTemplateDic.Add(item.Id, item);
            }
        }

        public int Type;
    }
}
