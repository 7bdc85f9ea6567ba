/*
 * Loads limit settings into a dictionary keyed by the Limits value parsed from each row's id
 * column, each holding the desc flag as IsDesc and an integer default value.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class LimitConfigTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyDesc = "desc";
        private const string JsonKeyDefaultValue = "defaultValue";
        public int DefaultValue;
        public bool IsDesc;
        public Limits Type;

        public static void InitLimitConfigTemplateDic(out Dictionary<Limits, LimitConfigTemplate> LimitConfigTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            LimitConfigTemplateDic = new Dictionary<Limits, LimitConfigTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                LimitConfigTemplate item = new LimitConfigTemplate {
                    Type = configFile.GetValue<Limits>(i, "id"),
                    IsDesc = configFile.GetValue<bool>(i, "desc"),
                    DefaultValue = configFile.GetValue<int>(i, "defaultValue")
                };
                // Each Limits value may have only one row: Add throws ArgumentException on a
                // repeat, and a value absent from the table simply has no entry.
                LimitConfigTemplateDic.Add(item.Type, item);
            }
        }
    }
}
