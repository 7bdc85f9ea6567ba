using UnityEngine;
using DalneLio.Px;
using DalneLio.Px.Office;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;

/// <summary>
/// panel的基类
/// </summary>
public abstract class LayerPanelBase : MonoBehaviour
{
    /// <summary>
    /// 根据页面不同获取，针对的数据也不同
    /// </summary>
    public abstract void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView);
}
