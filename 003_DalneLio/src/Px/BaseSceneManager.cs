using System;
using System.Collections;

namespace DalneLio.Px
{
    /// <summary>
    /// Switches between scenes in three steps that a subclass supplies: fade the old scene out,
    /// load the next one with its pool, fade it in. One switch runs at a time.
    /// </summary>
    public abstract class BaseSceneManager<T> where T : struct
    {
        protected T preScene;
        private readonly T transitionScene;
        private T currentScene;
        private bool isChangingScene;
        private bool isPostProcessed;
        private Action onSceneChanged;

        protected BaseSceneManager(T firstScene, T transitionScene)
        {
            currentScene = firstScene;
            preScene = firstScene;
            this.transitionScene = transitionScene;
        }

        /// <summary>The scene shown now; the transition scene while a switch is under way.</summary>
        public T CurrentScene
        {
            get { return currentScene; }
        }

        public bool IsChangingScene
        {
            get { return isChangingScene; }
        }

        /// <summary>
        /// onSceneChanged runs once the next scene and its pool are loaded. A switch asked for
        /// while another runs is ignored.
        /// </summary>
        public void ChangeScene(T scene, PoolController.Pools pool = PoolController.Pools.Empty, Action onSceneChanged = null, bool isKeepPool = false, bool toBlack = true)
        {
            if (isChangingScene)
            {
                Debug.LogWarning("ChangeScene ignored, a scene change is running: " + scene);
                return;
            }
            isChangingScene = true;
            CoroutineUtil.StartMonoCoroutine(CoChangeScene(scene, pool, onSceneChanged, isKeepPool, toBlack));
        }

        private IEnumerator CoChangeScene(T scene, PoolController.Pools pool, Action callback, bool isKeepPool, bool toBlack)
        {
            // The switch starts on the next frame, once every object of the calling frame is awake.
            yield return null;
            preScene = currentScene;
            currentScene = transitionScene;
            onSceneChanged = callback;
            isPostProcessed = false;

            yield return CoroutineUtil.StartMonoCoroutine(FadeOutScene(scene, toBlack));

            currentScene = scene;
            yield return CoroutineUtil.StartMonoCoroutine(LoadNextScene(scene, pool, isKeepPool));

            // Without the transition screen nothing reports the load's end, so it is taken as done
            // a frame on, once the new scene's objects have started (the Main scene opens Home first).
            if (!toBlack)
            {
                yield return null;
                PostProcess();
            }
            while (!isPostProcessed)
                yield return null;
            Action changed = onSceneChanged;
            onSceneChanged = null;
            if (changed != null)
                changed();

            yield return CoroutineUtil.StartMonoCoroutine(FadeInScene());
            isChangingScene = false;
        }

        /// <summary>Marks the load of the next scene as done (pool ready, progress shown).</summary>
        protected void PostProcess()
        {
            isPostProcessed = true;
        }

        protected abstract IEnumerator FadeOutScene(T targetScene, bool showTransation);

        protected abstract IEnumerator LoadNextScene(T targetScene, PoolController.Pools pool, bool isKeepPool);

        protected abstract IEnumerator FadeInScene();
    }
}
