/*
 * Builds the building template dictionary from a config file with one template per row, reading
 * each row's id, localized name and info, and unlock level, and keying the entry by that id.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
public class BuildingTemplate
{
    public Buildings Id;
    public string Name;
    public string Info;
    public int OpenLevel;
    public static void Init(out Dictionary<Buildings, BuildingTemplate> templateDic, ConfigFile config)
    {
        templateDic = new Dictionary<Buildings, BuildingTemplate>();
        for (int i = 0; i < config.GetRowCount(); i++)
        {
            BuildingTemplate template = new BuildingTemplate();
            template.Id = config.GetValue<Buildings>(i, "id");
            template.Name = config.GetLocalizedString(i, "name");
            template.Info = config.GetLocalizedString(i, "info");
            template.OpenLevel = config.GetValue<int>(i, "openLevel");
            // Dictionary.Add throws ArgumentException on a duplicate key, so every row's id must
            // be unique.
            templateDic.Add(template.Id, template);
        }
    }
}
}
