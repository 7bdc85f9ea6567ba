/*
 * Manages PathologicalGames spawn pools, one per Pools value, under this GameObject. Static Spawn
 * and Despawn act on the pool that was initialized last. InitPool is a coroutine: unless told to
 * keep pools it first calls Reset, then either reuses an existing pool of that name or creates
 * one. A new pool loads each configured prefab path asynchronously from Resources and reports
 * progress through the callback after each prefab. Awake must run before the static helpers are
 * used, because Despawn reads the instance's poolObj, and all helpers go through the static Pool
 * set by InitPool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PathologicalGames;
using UnityEngine;

namespace DalneLio
{
    public class PoolController : MonoBehaviour
    {
        /// <summary>
        /// The enum value's name serves as both the spawn pool's name and its GameObject's name,
        /// and ExisSpawnPool matches pools by that name.
        /// </summary>
        public enum Pools : int
        {
            Empty       = 0,// 空
            General     = 1,// 普通通用的消息
            Explore     = 2,// 探索
            Combat      = 3,// 战斗
        }

        /// <summary>
        /// These fields are static, so Spawn and Despawn reach the current pool without a reference
        /// to the controller.
        /// </summary>
        private static float LoadProgress = 0;
        private static PoolController instance;
        private static SpawnPool Pool;

        private GameObject poolObj;
        private Pools _currentPools;
        private Action<float> _progressCallback;

        private List<SpawnPool> ExistPools = new List<SpawnPool>();

        public string[] GeneralPrefabsPath;
        public string[] ExplorePrefabsPath;
        public string[] CombatPrefabsPath;

        public static PoolController GetInstance()
        {
            return instance;
        }

        void Awake()
        {
            instance = this;
        }

        public IEnumerator InitPool(Pools pool, bool isKeepPool, Action<float> callback = null)
        {
            _progressCallback = callback;
            LoadProgress = 0;
            if (!isKeepPool)
            {
                // Reset acts on _currentPools, the pool set by the previous InitPool call, so it
                // must run before _currentPools is overwritten below.
                Reset();
            }
            _currentPools = pool;
            Pool = ExisSpawnPool(pool);
            if (Pool == null)
            {
                GameObject newPoolObj = new GameObject(pool.ToString());
                newPoolObj.transform.SetParent(transform);
                newPoolObj.transform.localPosition = Vector3.zero;
                newPoolObj.transform.localScale = Vector3.one;
                poolObj = newPoolObj;
                Pool = PoolManager.Pools.Create(pool.ToString(), poolObj);
                ExistPools.Add(Pool);

                string[] prefabNames = null;
                switch (pool)
                {
                    case Pools.General:
                        prefabNames = GeneralPrefabsPath;
                        break;
                    case Pools.Explore:
                        prefabNames = ExplorePrefabsPath;
                        break;
                    case Pools.Combat:
                        prefabNames = CombatPrefabsPath;
                        break;
                }
                // The caller's coroutine resumes only after every prefab has loaded and been added
                // to the pool.
                yield return StartCoroutine(CreatePrefabsInPool(Pool, prefabNames));
            }
            else
            {
                poolObj = Pool.gameObject;
                // A reused pool is already loaded, so it reports full progress at once.
                LoadProgress = 1;
                if (_progressCallback != null)
                {
                    _progressCallback(LoadProgress);
                }
            }
        }

        private SpawnPool ExisSpawnPool(PoolController.Pools pool)
        {
            for (int i = 0; i < ExistPools.Count; i++)
            {
                if (ExistPools[i].poolName.Equals(pool.ToString()))
                {
                    return ExistPools[i];
                }
            }
            return null;
        }

        public void Reset()
        {
            // Does nothing until a pool has been initialized.
            if (Pool == null) return;

            for (int i = 0; i < ExistPools.Count; i++)
            {
                if (ExistPools[i].poolName.Equals(_currentPools.ToString()))
                {
                    ExistPools.RemoveAt(i);
                }
            }
            // Destroying poolObj removes the pool object and its spawned children together.
            // Unloading unused assets and collecting garbage then releases the prefabs that only
            // that pool was using.
            DestroyImmediate(poolObj, true);
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }

        private IEnumerator CreatePrefabsInPool(SpawnPool pool, string[] prefabNames)
        {
            for (int i = 0; i < prefabNames.Length; i++)
            {
                // Loading stops at the first empty entry and skips any paths after it, so progress
                // then never reaches 1.
                if (string.IsNullOrEmpty(prefabNames[i]))
                    break;

                float starttime = Time.time;
                yield return StartCoroutine(CreatePrefab(pool, prefabNames[i]));
                // Progress counts loaded entries against the array length. With 4 paths, the
                // second loaded prefab reports 0.5.
                LoadProgress = ((i + 1f) / prefabNames.Length);
                if (_progressCallback != null)
                {
                    _progressCallback(LoadProgress);
                }
                Debug.Log("Progress: " + LoadProgress + ",loaded:" + prefabNames[i] + ",Time:" + (Time.time - starttime));
            }
        }

        private IEnumerator CreatePrefab(SpawnPool pool, string gameObjPath)
        {
            ResourceRequest request = Resources.LoadAsync<GameObject>(gameObjPath);
            yield return request;
            PrefabPool prefabPool = new PrefabPool((request.asset as GameObject).transform);
            // Each prefab pool preloads one instance and culls despawned instances above 40,
            // waiting 5 seconds and removing at most 5 per pass. Instance count is not capped.
            prefabPool.preloadAmount = 1;
            prefabPool.cullDespawned = true;
            prefabPool.cullAbove = 40;
            prefabPool.cullDelay = 5;
            prefabPool.cullMaxPerPass = 5;
            prefabPool.limitInstances = false;
            prefabPool.limitAmount = 0;

            pool.CreatePrefabPool(prefabPool);
        }

        public static Transform Spawn(string prefabName)
        {
            // The pool's prefabs are keyed by prefab name, so the argument is the loaded prefab's
            // name rather than its Resources path.
            return Pool.Spawn(Pool.prefabs[prefabName]);
        }

        public static void Despawn(GameObject obj, float time = 0)
        {
            Despawn(obj.transform, time);
        }

        public static void Despawn(Transform obj, float time = 0)
        {
            // After the given delay the instance is despawned and reparented under the current
            // poolObj.
            Pool.Despawn(obj, time, PoolController.GetInstance().poolObj.transform);
        }
    }
}
