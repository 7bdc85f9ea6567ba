// Host part: rides on each placeholder screen prefab of the General pool and logs when a copy of it is shown on the
// Main scene (spawned out of the pool), so a user reads which screen opened.
using UnityEngine;

namespace DalneLio.Host
{
    public class ScreenMarker : MonoBehaviour
    {
        public string Screen;
        bool m_Pending;

        void OnEnable() => m_Pending = true;

        void Update()
        {
            if (!m_Pending || GetComponentInParent<PathologicalGames.SpawnPool>() != null) return;
            m_Pending = false;
            HostLog.Write("[host] screen shown: " + Screen);
        }
    }
}
