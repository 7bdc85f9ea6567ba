/*
 * Pairs one building id with its template row from TemplateCenter, exposes the template's name,
 * info and unlock level, and works out a locked or idle status from the current player level.
 */
using DalneLio.ConfigFileManager;
using UnityEngine;

namespace DalneLio.Px
{
public class BuildingData
{
    public int Level;
    public Buildings Id;
    private readonly BuildingTemplate _template;

    private BuildingData()
    {
    }
    public BuildingData(Buildings id)
    {
        Id = id;
        // PlanetModel.Init only builds instances for ids that TemplateCenter's BuildingDic
        // contains.
        _template = TemplateCenter.Instance.BuildingDic[id];
    }

    #region template data

    public string Name { get { return _template.Name; } }

    public string Info { get { return _template.Info; } }

    // 最低解锁的玩家等级
    public int OpenLevel { get { return _template.OpenLevel; } }

    #endregion

    public BuildingStatus Status
    {
        get
        {
            // Status is recomputed on every read, so it follows player level changes; for example,
            // with OpenLevel 5, a level 4 player sees Locked and a level 5 player sees Idle.
            if (PlayerModel.Instance.Level < OpenLevel)
            {
                return BuildingStatus.Locked;
            }
            return BuildingStatus.Idle;
        }
    }

}
}
