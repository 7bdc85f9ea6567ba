/*
 * Loads equipment rows into EquipTemplate objects keyed by Id. Each ties a localized name and an
 * icon to a hero id and an Equips type.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px.Item
{
    public class EquipTemplate
    {
        private const string IdKey = "id";
        private const string NameKey = "name";
        private const string HeroKey = "hero";
        private const string EquipTypeKey = "type";
        private const string IconKey = "icon";

        /// <summary>
        /// The setters are internal, so only code in the same assembly, such as the loader below,
        /// can fill these properties.
        /// </summary>
        public int Id { get; internal set; }
        public string Name { get; internal set; }
        public int HeroId { get; internal set; }
        public com.zenvovex.px.protocol.protobuf.Equips Type { get; internal set; }
        public string Icon { get; internal set; }

        public static void InitEquipTemplateDic(out Dictionary<int, EquipTemplate> Dics, ConfigFile configFile)
        {
            Dics = new Dictionary<int, EquipTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                EquipTemplate template = new EquipTemplate();

                template.Id = configFile.GetValue<int>(i, IdKey);
                template.Icon = configFile.GetValue<string>(i, IconKey);
                template.Name = configFile.GetLocalizedString(i, NameKey);
                template.HeroId = configFile.GetValue<int>(i, HeroKey);
                // The type column is read as an int and cast to Equips. An int that matches no
                // defined member still casts without error.
                template.Type = (com.zenvovex.px.protocol.protobuf.Equips)configFile.GetValue<int>(i, EquipTypeKey);

                Dics.Add(template.Id, template);
            }
        }
    }
}
