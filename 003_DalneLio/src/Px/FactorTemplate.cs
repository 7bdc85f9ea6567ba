/*
 * Builds a table of attack, defense and hp factors, one FactorTemplate per protobuf CharacterTypes
 * value, from the rows of a config file.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class FactorTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHp = "hp";

        /// <summary>
        /// Although named Id, this holds a CharacterTypes enum value and serves as the dictionary
        /// key.
        /// </summary>
        public com.zenvovex.px.protocol.protobuf.CharacterTypes Id;
        public double Atk;
        public double Def;
        public double Hp;

        public static void InitFactorTemplateDic(out Dictionary<com.zenvovex.px.protocol.protobuf.CharacterTypes, FactorTemplate> FactorTemplateDic, ConfigFile configFile)
        {
            FactorTemplateDic = new Dictionary<com.zenvovex.px.protocol.protobuf.CharacterTypes, FactorTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                FactorTemplate template = new FactorTemplate();

                // The id column is converted straight to CharacterTypes through GetValue; a
                // repeated type in the table makes Add throw.
                template.Id = configFile.GetValue<com.zenvovex.px.protocol.protobuf.CharacterTypes>(i, JsonKeyId);
                template.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
                template.Def = configFile.GetValue<double>(i, JsonKeyDef);
                template.Hp = configFile.GetValue<double>(i, JsonKeyHp);

                FactorTemplateDic.Add(template.Id, template);
            }
        }
    }
}
