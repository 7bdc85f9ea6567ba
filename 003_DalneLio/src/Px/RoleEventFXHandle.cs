using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Spawns the effect of a Spine event on a role in battle, sized by the role's template scale.
    /// </summary>
    public static class RoleEventFXHandle
    {
        private const float FxLifeSeconds = 2f;

        public static GameObject GenerialFX(Transform target, string eventName, GameObject fxPrefab, float scale)
        {
            if (fxPrefab == null)
            {
                return null;
            }
            GameObject fx = Object.Instantiate(fxPrefab);
            fx.name = eventName;
            fx.transform.SetParent(target, false);
            fx.transform.localScale = fx.transform.localScale * scale;
            Object.Destroy(fx, FxLifeSeconds);
            return fx;
        }
    }
}
