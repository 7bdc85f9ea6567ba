using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 滚动列表项标记组件：列表项上只挂一次（见 CharacterItemView）
    /// </summary>
    public class ScrollRectItemDisableHandle : MonoBehaviour
    {
    }
}
