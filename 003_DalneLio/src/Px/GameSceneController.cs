/*
 * Drives switches between game scenes on top of BaseSceneManager. A lazily created single instance
 * keeps one hidden transition overlay and a map from scene number to the root object it spawned.
 * Leaving a scene mutes music, optionally plays the overlay, then destroys the previous root.
 * Loading prepares or resets the object pool, then creates and records the new root. Fading in
 * hides the overlay if it is showing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    public class GameSceneController : BaseSceneManager<GameScene>
    {
        private static GameSceneController instance;
        private TransitionView transitionView;

        private Dictionary<int, GameObject> sceneRootGameObjects = new Dictionary<int, GameObject>();
        /// <summary>
        /// Runs once, on first access to Instance, so the overlay exists before any scene change
        /// asks for it.
        /// </summary>
        private GameSceneController() : base(GameScene.Logo,GameScene.Transition)
        {
            transitionView = Object.Instantiate(GetSceneRootPrefab(GameScene.Transition)).GetComponent<TransitionView>();
            transitionView.gameObject.SetActive(false);
        }

        public static GameSceneController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameSceneController();
                }
                return instance;
            }
        }

        protected override IEnumerator FadeOutScene(GameScene targetScene, bool showTransation)
        {
            MusicFadeOut();
            if (showTransation)
            {
                // Init gets true only when the target is Combat or Explore.
                transitionView.Init(targetScene == GameScene.Combat || targetScene == GameScene.Explore);

                transitionView.gameObject.SetActive(true);

                yield return CoroutineUtil.StartMonoCoroutine(transitionView.CoShowTransition());
            }
            

            // The previous scene's root is destroyed only if this controller recorded one for it.
            int key = (int)preScene;
            if (sceneRootGameObjects.ContainsKey(key))
            {
                GameObject sceneGameObject = sceneRootGameObjects[(int)preScene];
                Object.DestroyImmediate(sceneGameObject);
            }
        }

        private void MusicFadeOut()
        {
            MusicManager.Instance.ToMute();
        }

        protected override IEnumerator LoadNextScene(GameScene targetScene, PoolController.Pools pool, bool isKeepPool)
        {
            // With a pool to load, progress goes through SetPoolProgess, which hands PostProcess
            // to the overlay; with Pools.Empty the pool is reset and PostProcess runs here
            // directly.
            if (pool != PoolController.Pools.Empty)
            {
                yield return CoroutineUtil.StartMonoCoroutine(PoolController.GetInstance().InitPool(pool, isKeepPool, SetPoolProgess));
            }
            else
            {
                PoolController.GetInstance().Reset();
                PostProcess();
            }

            GameObject nextSceneRootGameObject = Object.Instantiate(GetSceneRootPrefab(targetScene));
            // Indexer assignment replaces any earlier entry, so the map holds at most one root per
            // scene.
            sceneRootGameObjects[(int)targetScene] = nextSceneRootGameObject;
        }

        private void SetPoolProgess(float progress)
        {
            if (transitionView != null)
            {
                transitionView.UpdateInitPoolProgress(progress, PostProcess);
            }
        }
        protected override IEnumerator FadeInScene()
        {
            // True only when FadeOutScene showed the overlay.
            if (transitionView.gameObject.IsActive())
            {
                yield return CoroutineUtil.StartMonoCoroutine(transitionView.CoHideTransition());
                transitionView.gameObject.SetActive(false);
            }
        }

        private GameObject GetSceneRootPrefab(GameScene scene)
        {

            // Main and Explore both load from the Common folder; any scene without a case returns
            // null.
            switch (scene)
            {
                case GameScene.Logo:
                    return Resources.Load<GameObject>("Logo/LogoRoot");

                case GameScene.Login:
                    return Resources.Load<GameObject>("Login/LoginRoot");

                case GameScene.CreatePlayerName:
                    return Resources.Load<GameObject>("Login/CreatePlayerRoot");

                case GameScene.Main:
                    return Resources.Load<GameObject>("Common/GeneralRoot");

                case GameScene.Transition:
                    return Resources.Load<GameObject>("Transition/Transition");

                case GameScene.Combat:
                    return Resources.Load<GameObject>("Combat/CombatRoot");

                case GameScene.Explore:
                    return Resources.Load<GameObject>("Common/ExploreRoot");
            }

            return null;
        }
    }
}
