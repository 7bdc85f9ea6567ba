using System;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using DalneLio.Px;
using UnityEngine;
using Attribute = com.zenvovex.px.protocol.protobuf.Attribute;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 登陆信息模型
    /// </summary>
    public class SystemModel : SingletonModelBase<SystemModel>
    {
    }
}
