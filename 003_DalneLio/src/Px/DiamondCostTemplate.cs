/*
 * Turns each row of a config file into a diamond cost template holding a cost id and its int array
 * of times, and keeps the templates in row order in an array.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using UnityEngine;

namespace DalneLio.Px
{
public class DiamondCostTemplate
{
    private const string JsonKeyId = "id";
    private const string JsonKeyTimes = "times";

    public DiamondCosts Id;
    public int[] Times;

    public static void InitDiamondCostTemplateList(out DiamondCostTemplate[] DiamondCostTemplateList,ConfigFile configFile)
    {
        // The array is sized to the row count, so index i holds config row i, and a file with no
        // rows gives an empty array.
        DiamondCostTemplateList = new DiamondCostTemplate[configFile.GetRowCount()];
        for (int i = 0; i < DiamondCostTemplateList.Length; i++)
        {
            DiamondCostTemplateList[i] = new DiamondCostTemplate();
            DiamondCostTemplateList[i].Id = configFile.GetValue<DiamondCosts>(i, JsonKeyId);
            DiamondCostTemplateList[i].Times = configFile.GetValue<int[]>(i, JsonKeyTimes);
        }
    }
}
}
