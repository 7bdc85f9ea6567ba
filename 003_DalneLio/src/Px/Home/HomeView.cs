/*
 * Home screen node view. It is reached through a lazily found static Instance, opens the planet
 * view, and refreshes unlock tips and feature entry items when opened or resumed. Each frame it
 * plays a flyby sound when the satellite's local Y angle drops below a threshold, and it re-arms
 * that sound once the angle is 10 degrees past the threshold. While the view is enabled it listens
 * to global messages and refreshes the matching entry's red dot. Once it has been spawned,
 * enabling or disabling it also shows or hides the shared top UI.
 */
using System.Collections;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using Random = UnityEngine.Random;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/Home/ HomeView")]
    [RequireComponent(typeof(CanvasGroup))]
    public class HomeView : NodeView
    {
        public PlanetView planetView;

        public Transform UIRoot;

        [SerializeField]
        private Transform weixingObj;
        [SerializeField]
        private float weixinRotationYRot;
        [SerializeField]
        private GameObject _worldRootGo;
        public static bool isLock;
        /// <summary>
        /// Set by OnSpawned; until then, enabling or disabling the view leaves GeneralView's top UI
        /// untouched.
        /// </summary>
        private bool isSpawned = false;

        [SerializeField]
        private HomeNewTipView[] _newTips;
        [SerializeField]
        private HomeNewItemView[] _newItems;
        [SerializeField]
        private GameObject _storyXinshouClickObj;//剧情提示

        private bool isCanPlayWeixingSound = true;

        #region 单例

        private static HomeView _instance;

        /// <summary>
        /// Searches the scene only while no instance is cached; if none exists it logs an error and
        /// returns null, so callers such as RotationToBuilding would then fail.
        /// </summary>
        public static HomeView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(HomeView)) as HomeView;
                    if (_instance == null)
                        Debug.LogError("An _instance of " + typeof(HomeView) +
                                       " is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }

        public void OnDestroy()
        {
            // Clears the cache so the next access searches again instead of returning a destroyed
            // object.
            _instance = null;
        }
        #endregion

        public void Awake()
        {
            // Camera.main is the camera tagged MainCamera; with none, the canvas gets a null world
            // camera.
            UIRoot.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        private void Update()
        {
            if (isCanPlayWeixingSound)
            {
                // Example: with a threshold of 90, the sound plays once as Y falls from 91 to 89
                // and does not play again until Y exceeds 100.
                var weixingRotaion = weixingObj.localEulerAngles;
                if (weixingRotaion.y < weixinRotationYRot)
                {
                    isCanPlayWeixingSound = false;
                    Singleton<SoundManager>.Instance.Play("Sound/UI/flyby", 0f);
                }
            }

            //允许引导音频播放的角度小于触发角度10度以后才可以进行初始化
            if (weixingObj.localEulerAngles.y > weixinRotationYRot + 10f)
            {
                isCanPlayWeixingSound = true;
            }

            // The story hint is shown only while no game event is running and the story state asks
            // for it.
            if (!Singleton<GameEventCenter>.Instance.IsRunning())
            {
                _storyXinshouClickObj.SetActive(StoryActButton.IsxinshowState());
            }
            else
            {
                _storyXinshouClickObj.SetActive(false);
            }
        }





        private void OnEnable()
        {
            isLock = false;
            // Singleton<GeneralView>.Instance may be missing, so the top UI calls are skipped in
            // that case.
            if (isSpawned && Singleton<GeneralView>.Instance)
            {
                Singleton<GeneralView>.Instance.topUiView.SetRatingState(true);
                Singleton<GeneralView>.Instance.KillerRoadDisplayTopUI(0.3f);
            }
            // Listeners are added on every enable and removed on every disable, so each handler is
            // registered only once.
            HandleRedDotListeners(true);
        }

        private void OnDisable()
        {
            if (isSpawned && Singleton<GeneralView>.Instance)
            {
                Singleton<GeneralView>.Instance.topUiView.SetRatingState(false);
                Singleton<GeneralView>.Instance.KillerRoadDisappearTopUI(0.3f);
            }
            HandleRedDotListeners(false);
        }

        public void OnSpawned()
        {
            transform.localPosition = Vector3.zero;
            isSpawned = true;
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // The camera glow runs only once, guarded by MainView's shared flag, even when Home is
            // opened again.
            if (!Singleton<MainView>.Instance.IsCameraGlowed)
            {
                Singleton<CameraEffect>.Instance.Glow();
                Singleton<MainView>.Instance.IsCameraGlowed = true;
            }

            planetView.Init();
            UpdateAllUIs();
            // The callback runs before the EnterHome message is sent.
            callback.Invoke();
            SingletonBase<GlobalMessage>.Instance.EnterHome.Invoke();
        }
        public override void OnResume(UnityAction callback)
        {
            UpdateAllUIs();
            // Music returns to normal with an argument of 1 each time Home is resumed.
            Singleton<MusicManager>.Instance.ToNormal(1f);
            callback.Invoke();
        }
        public override void OnClose(UnityAction callback)
        {
            callback.Invoke();
        }

        /// <summary>
        /// 移动屏幕到指定建筑
        /// </summary>
        public static void RotationToBuilding(Buildings id, System.Action callback = null)
        {
            Instance.planetView.RotationToBuilding(id, callback);
        }

        public void EnableWorldRoot(bool enable)
        {
            _worldRootGo.gameObject.SetActive(enable);
        }

        //私有函数
        private void UpdateAllUIs()
        {
            // Tips refresh at once; entry items refresh through a coroutine, which Unity cannot
            // start on an inactive GameObject.
            for (int i = 0; i < _newTips.Length; i++)
            {
                _newTips[i].UpdateUnlockInfo();
            }

            if (gameObject.activeSelf)
            {
                StartCoroutine(CoInitItem());
            }
            else
            {
                // When the view is inactive, the start is retried after 0.3s of unscaled time (the
                // true argument), and an error tip is shown if the view is still hidden.
                DOVirtual.DelayedCall(0.3f, () =>
                {
                    StartCoroutine(CoInitItem());
                    if (gameObject.activeSelf == false)
                    {
                        TipsUtility.ErrorTips("HomeRoot 对象  还没显示呢");
                    }

                }, true);
            }
        }

        private IEnumerator CoInitItem()
        {
            // Every item is initialised in the same frame, and the coroutine then yields once
            // before ending.
            for (int i = 0; i < _newItems.Length; i++)
            {
                _newItems[i].InitItem();
            }
            yield return null;
        }

        private void HandleRedDotListeners(bool idAdd)
        {
            if (idAdd)
            {
                SingletonBase<GlobalMessage>.Instance.ReceiveActivityNotify.AddListener(OnReceiveActivityNotify);
                SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.AddListener(OnReceiveTroopChangeNotify);
                SingletonBase<GlobalMessage>.Instance.NewGuildApplication.AddListener(OnNewGuildApplication);
            }
            else
            {
                SingletonBase<GlobalMessage>.Instance.ReceiveActivityNotify.RemoveListener(OnReceiveActivityNotify);
                SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.RemoveListener(OnReceiveTroopChangeNotify);
                SingletonBase<GlobalMessage>.Instance.NewGuildApplication.RemoveListener(OnNewGuildApplication);
            }

        }

        private void OnReceiveActivityNotify(NodeViewEnum node)
        {

            // Only the first item whose NodeView matches is refreshed; notifications for views
            // with no item are ignored.
            HomeNewItemView item = System.Array.Find(_newItems, item1 => item1.NodeView == node);
            if (item != null)
            {
                item.InitItem();
            }

        }
        private void OnReceiveTroopChangeNotify(Troop troop)
        {
            // Troop changes refresh the ChallengeBattleJoin entry, and new guild applications
            // refresh the Guild entry.
            OnReceiveActivityNotify(NodeViewEnum.ChallengeBattleJoin);
        }

        private void OnNewGuildApplication()
        {
            OnReceiveActivityNotify(NodeViewEnum.Guild);
        }
    }
}
