// Stand-in for the PoolManager plug-in (PathologicalGames: PoolManager, SpawnPool, PrefabPool): pools of
// prefab instances that are spawned (taken or made, then activated) and despawned (deactivated and kept).
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public static class PoolManager
    {
        public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
    }

    public class SpawnPoolsDict : Dictionary<string, SpawnPool>
    {
        // Adds a SpawnPool named poolName to owner.
        public SpawnPool Create(string poolName, GameObject owner)
        {
            var pool = owner.AddComponent<SpawnPool>();
            pool.poolName = poolName;
            this[poolName] = pool;
            return pool;
        }
    }

    public class PrefabPool
    {
        public Transform prefab;
        public int preloadAmount = 1;
        /// <summary>
        /// The cull settings are never read in this stub, so despawned instances are never
        /// destroyed; PoolManager's PrefabPool with cullDespawned set destroys despawned instances
        /// above cullAbove, cullMaxPerPass at a time, every cullDelay seconds.
        /// </summary>
        public bool cullDespawned;
        public int cullAbove = 50;
        public int cullDelay = 60;
        public int cullMaxPerPass = 5;
        public bool limitInstances;
        public int limitAmount = 100;
        internal readonly List<Transform> spawned = new List<Transform>();
        internal readonly List<Transform> despawned = new List<Transform>();

        public PrefabPool(Transform prefab)
        {
            this.prefab = prefab;
        }
    }

    public class SpawnPool : MonoBehaviour
    {
        public string poolName = "";
        public readonly Dictionary<string, Transform> prefabs = new Dictionary<string, Transform>();
        readonly List<PrefabPool> prefabPools = new List<PrefabPool>();

        Transform group { get { return transform; } }

        void OnDestroy()
        {
            if (PoolManager.Pools.TryGetValue(poolName, out var p) && p == this) PoolManager.Pools.Remove(poolName);
        }

        public void CreatePrefabPool(PrefabPool prefabPool)
        {
            if (prefabPools.Exists(p => p.prefab == prefabPool.prefab)) return;
            prefabPools.Add(prefabPool);
            prefabs[prefabPool.prefab.name] = prefabPool.prefab;
            for (int i = 0; i < prefabPool.preloadAmount; i++)
            {
                var inst = NewInstance(prefabPool);
                inst.gameObject.SetActive(false);
                prefabPool.despawned.Add(inst);
            }
        }

        public Transform Spawn(Transform prefab)
        {
            var pp = prefabPools.Find(p => p.prefab == prefab);
            if (pp == null)
            {
                pp = new PrefabPool(prefab) { preloadAmount = 0 };
                CreatePrefabPool(pp);
            }
            Transform inst;
            if (pp.despawned.Count > 0)
            {
                inst = pp.despawned[0];
                pp.despawned.RemoveAt(0);
            }
            else
            {
                if (pp.limitInstances && pp.spawned.Count >= pp.limitAmount) return null;
                inst = NewInstance(pp);
            }
            pp.spawned.Add(inst);
            inst.SetParent(group, false);
            inst.gameObject.SetActive(true);
            inst.gameObject.BroadcastMessage("OnSpawned", this, SendMessageOptions.DontRequireReceiver);
            return inst;
        }

        // Deactivates the instance after seconds and keeps it under parent for the next Spawn.
        public void Despawn(Transform instance, float seconds, Transform parent)
        {
            if (seconds > 0)
            {
                StartCoroutine(DespawnLater(instance, seconds, parent));
                return;
            }
            var pp = prefabPools.Find(p => p.spawned.Contains(instance));
            if (pp == null)
            {
                Debug.LogError("SpawnPool " + poolName + ": " + (instance ? instance.name : "null") + " is not spawned by this pool");
                return;
            }
            pp.spawned.Remove(instance);
            pp.despawned.Add(instance);
            instance.gameObject.BroadcastMessage("OnDespawned", this, SendMessageOptions.DontRequireReceiver);
            instance.SetParent(parent, false);
            instance.gameObject.SetActive(false);
        }

        System.Collections.IEnumerator DespawnLater(Transform instance, float seconds, Transform parent)
        {
            yield return new WaitForSeconds(seconds);
            Despawn(instance, 0, parent);
        }

        Transform NewInstance(PrefabPool pp)
        {
            var inst = Object.Instantiate(pp.prefab.gameObject).transform;
            inst.name = pp.prefab.name + (pp.spawned.Count + pp.despawned.Count + 1).ToString("000");
            inst.SetParent(group, false);
            return inst;
        }
    }
}
