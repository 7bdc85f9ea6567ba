// Host part: rides on each placeholder scene root prefab and logs when a copy of it is shown or dropped.
using System;
using UnityEngine;

namespace DalneLio.Host
{
    public class SceneRootMarker : MonoBehaviour
    {
        public string SceneName;

        void Awake() => HostLog.Write("[host] scene root shown: " + SceneName);
        void OnDestroy() => HostLog.Write("[host] scene root dropped: " + SceneName);
    }
}
