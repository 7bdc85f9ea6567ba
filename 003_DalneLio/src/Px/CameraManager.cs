using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Marked Obsolete, so any use gives a compiler warning.
    /// </summary>
    [System.Obsolete("被 弃用的旧的代码。。。")]
    public class CameraManager : Singleton<CameraManager>
    {
        //主摄像机
        public GameObject mainCamera;
        //ui相机
        public GameObject uiCamera;
    }
}
