/*
 * Reads config rows into ExplorerBuffTemplate entries keyed by the protobuf ExploreBuffs enum, so
 * each buff type maps to one integer value.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ExplorerBuffTemplate
    {
        private const string JsonKeyType = "type";
        private const string JsonKeyValue = "value";

        public com.zenvovex.px.protocol.protobuf.ExploreBuffs Type;
        public int Value;

        public static void InitExplorerTemplateDic(out Dictionary<com.zenvovex.px.protocol.protobuf.ExploreBuffs, ExplorerBuffTemplate> ExplorerTemplateDic, ConfigFile configFile)
        {
            ExplorerTemplateDic = new Dictionary<com.zenvovex.px.protocol.protobuf.ExploreBuffs, ExplorerBuffTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); ++i)
            {
                ExplorerBuffTemplate template = new ExplorerBuffTemplate();

                // The type column is read straight into the enum through GetValue. Each table row
                // must yield a distinct ExploreBuffs value, or Add throws.
                template.Type = configFile.GetValue<com.zenvovex.px.protocol.protobuf.ExploreBuffs>(i, JsonKeyType);
                template.Value = configFile.GetValue<int>(i, JsonKeyValue);

                ExplorerTemplateDic.Add(template.Type, template);
            }
        }
    }
}
