// Host part: rides on each placeholder scene root prefab and logs when a copy of it is shown or dropped.
using System;
using UnityEngine;

namespace DalneLio.Host
{
    public class SceneRootMarker : MonoBehaviour
    {
        public string SceneName;
        /// <summary>How many scene roots have been shown so far (for the user's --scene waits).</summary>
        public static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        void Awake()
        {
            Shown.Add(SceneName);
            HostLog.Write("[host] scene root shown: " + SceneName);
        }
        void OnDestroy() => HostLog.Write("[host] scene root dropped: " + SceneName);
    }
}
