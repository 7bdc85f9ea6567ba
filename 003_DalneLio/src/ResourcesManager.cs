/*
 * Loads the resource-label sprite for an index from Resources, returning null when no sprite
 * exists at that path.
 */
using UnityEngine;

public class ResourcesManager : MonoBehaviour 
{
    /// <summary>
    /// 黄色获取资源小标签
    /// </summary>
    /// <returns>图标</returns>
    public static Sprite GetGetResourceIcon(int index)
    {
        return Resources.Load<Sprite>("Office/GetResIcon/res_get_label" + index);
    }
}
