/*
 * Holds one BuildingData for each Buildings id that has a template, built by Init, and derives
 * quick-function red dots from those buildings. Init must run before the other methods, because
 * they read BuildingDataDic. GetQuickFunctionRedDotList returns one flag per building in the
 * dictionary's value order. GetQuickFunctionMenuRedDot returns true when any of those flags is
 * set.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
public class PlanetModel : SingletonModelBase<PlanetModel>
{

    private const string BuildId = "id";
    private const string BuildInfo = "info";
    private const string BuildName = "name";
    private const string BuildLevel = "level";
    private const string BuildGoldCost = "goldCost";
    private const string BuildIdlePrefab = "idlePrefab";
    private const string BuildRefFunction = "refFunction";
    private const string BuildConstructTime = "constructTime";
    private const string BuildUnlockPlayerLevel = "unlockPlayerLevel";
    private const string BuildConstructingPrefab = "constructingPrefab";
    private const string LocalStatusNotConstructDone = "StatusNotConstructDone";

    public Dictionary<Buildings, BuildingData> BuildingDataDic;

    public BuildingTemplate BuildingTemplate { get; private set; }

    public List<bool> GetQuickFunctionRedDotList()
    {
        List<bool> redDotList = new List<bool>();
        List<BuildingData> buildings = GetBuildingList();
        for (int i = 0; i < buildings.Count; ++i)
        {
            // A locked building always gets false, and only the mission board and the phone booth
            // read another model.
            if (buildings[i].Status == BuildingStatus.Locked)
            {
                redDotList.Add(false);
                continue;
            }
            switch (buildings[i].Id)
            {
                case Buildings.MISSION_BOARD:
                    redDotList.Add(MissionManagerModel.Instance.CanOperation);
                    break;
                case Buildings.PHONE_BOOTH:
                    // The phone booth shows a red dot while the free diamond draw has not been
                    // used.
                    redDotList.Add(!DrawCardModel.Instance.AlreadyDiamondFreeDraw);
                    break;
                default:
                    redDotList.Add(false);
                    break;
            }
        }
        return redDotList;
    }

    public bool GetQuickFunctionMenuRedDot()
    {
        List<bool> redDotList = GetQuickFunctionRedDotList();
        for (int i = 0; i < redDotList.Count; ++i)
        {
            if (redDotList[i]) return true;
        }
        return false;
    }

    /// <summary>
    /// 显示就绪的建筑
    /// </summary>
    public List<BuildingData> GetBuildingList()
    {
        // Returns a new list, so callers can change it without touching the dictionary; its order
        // follows the dictionary's enumeration order.
        return new List<BuildingData>(BuildingDataDic.Values);
    }
    /// <summary>
    /// 获得建筑数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public BuildingData GetBuildingDataByBuildingId(Buildings id)
    {
        // The dictionary indexer throws KeyNotFoundException for an id that Init did not add,
        // which is any id without a template.
        BuildingData buildingData = BuildingDataDic[id];
        return buildingData;
    }

    public BuildingTemplate GetBuildingTemplate()
    {
        return this.BuildingTemplate;
    }



    /// <summary>
    /// 初始化建筑数据
    /// </summary>
    public void Init()
    {
        BuildingDataDic = new Dictionary<Buildings, BuildingData>();

        // Walks every Buildings enum value and skips ids with no template row, so the dictionary
        // holds only the buildings the config defines; calling Init again replaces the dictionary
        // and any BuildingData held in it.
        var buildingIds = System.Enum.GetValues(typeof(Buildings));
        for (int i = 0; i < buildingIds.Length; i++)
        {
            var id = (Buildings)buildingIds.GetValue(i);
            if (TemplateCenter.Instance.BuildingDic.ContainsKey(id))
            {
                var data = new BuildingData(id);
                BuildingDataDic.Add(id, data);
            }

        }
    }



}
}
