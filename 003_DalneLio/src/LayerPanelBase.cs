using UnityEngine;
using Com.Nortarel.Base;
using Com.Nortarel.UIPanel;
using DalneLio.Px;
using DalneLio.Px.Com.Nortarel.Module.Belvanor;
using DalneLio.Px.Office;
using DG.Tweening;
using ZenrevoUtility;
using GameData.Template;
using HotelFramework.UI;
using NewGuideManager;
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
