using DG.Tweening;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 训练界面的管理
    /// </summary>
    public class TrainingWindowManager : Singleton<TrainingWindowManager>
    {

    }

}
