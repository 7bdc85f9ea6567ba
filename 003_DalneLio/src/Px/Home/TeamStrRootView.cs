/*
 * Drives a home-screen panel with two entries, technology and Hollywood. Each entry is shown by a
 * TeamStrItemView, and each join button opens its node view through GeneralView. OnOpen fills both
 * items' text, and when the rise animation completes it re-enables the close button and refreshes
 * lock and red-dot state; OnResume repeats that refresh, and OnClose disables close after the fall
 * animation. A looping fade on the page signal is created in OnEnable, paused in OnDisable and
 * killed in OnDestroy, which also clears the static instance so the next lookup searches the scene
 * again.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DalneLio.Px.Item;

namespace DalneLio.Px.Home
{
    public class TeamStrRootView : NodeView
    {
        #region  --- Variables ---

        /// <summary>
        /// Cached by Instance and reset to null in OnDestroy.
        /// </summary>
        private static TeamStrRootView _instance;

        [SerializeField]
        RectTransform _front;
        [SerializeField]
        RectTransform _window;
        [SerializeField]
        CanvasGroup _backGround;
        [SerializeField]
        Button BtClose;
        [SerializeField]
        Button _technologyJoinButton;
        [SerializeField]
        Button _hollywoodButton;
        [SerializeField]
        CanvasGroup _pageSignalCG;
        /// <summary>
        /// Pulsing fade on _pageSignalCG; it is null until the first OnEnable and is replaced on
        /// each later enable.
        /// </summary>
        Tweener _signalTweener;

        // 条目
        public TeamStrItemView _techItem;
        // 好莱坞条目
        public TeamStrItemView _hollywoodItem;
        #endregion


        /// <summary>
        /// Looks the view up in the loaded scene on first use and caches it; if none exists it logs
        /// an error and returns null, and the search repeats on the next access.
        /// </summary>
        public static TeamStrRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(TeamStrRootView)) as TeamStrRootView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(TeamStrRootView) +
                                    " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        void Awake()
        {
            this.GetComponent<Canvas>().worldCamera = Camera.main;
            // Both join buttons start non-interactable.
            _technologyJoinButton.interactable = false;
            _hollywoodButton.interactable = false;
            _signalTweener = null;
        }
        // Use this for initialization
        void Start()
        {
            _technologyJoinButton.onClick.AddListener(TechnologyJoinButton_Click);
            _hollywoodButton.onClick.AddListener(HollywoodJoinButton_Click);
            BtClose.onClick.AddListener(OnBtClose);
        }

        void OnEnable()
        {
            if(_signalTweener != null)
            {
                // Kills any tween from an earlier enable so two fades never drive the same
                // CanvasGroup.
                TweenExtensions.Kill(_signalTweener);
            }
            _pageSignalCG.alpha = 0.5f;
            // Fades alpha from 0.5 to 0 over one second and back again, forever; auto-kill is off
            // so the paused tween stays valid after OnDisable and is only removed by an explicit
            // Kill.
            _signalTweener = ShortcutExtensions46.DOFade(_pageSignalCG, 0f, 1f).SetEase(DG.Tweening.Ease.Linear).SetLoops(-1, LoopType.Yoyo).SetAutoKill(false);
        }
        void OnDisable()
        {
            if(_signalTweener != null)
            {
                // Pauses rather than kills; the next OnEnable kills and replaces the tween anyway.
                TweenExtensions.Pause(_signalTweener);
            }
        }
        public void OnDestroy()
        {
            _technologyJoinButton.onClick.RemoveAllListeners();
            _hollywoodButton.onClick.RemoveAllListeners();
            BtClose.onClick.RemoveAllListeners();
            if(_signalTweener != null)
            {
                TweenExtensions.Kill(_signalTweener);
            }
            _signalTweener = null;
            // Clearing the static lets Instance find a fresh view after this one is destroyed.
            _instance = null;
        }
        public void OnBtClose()
        {
            // Disabled before closing so repeated taps cannot close a second node view; the OnOpen
            // completion callback turns it back on.
            BtClose.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // 使用界面管理类
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// 打开界面
        /// </summary>
        /// <param name="callback"></param>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // 委托回调
            AnimationUtility.AnimaBGfdFGrise(_window.gameObject, _backGround, Vector3.zero, () => 
                {
                    callback();
                    BtClose.interactable = true;
                    // Lock and red-dot state is refreshed only once the open animation has
                    // finished.
                    _techItem.RefreshLockAndRedDotState();
                    _hollywoodItem.RefreshLockAndRedDotState();
                });

            // Fills each item's title and description from its template and stores the node type
            // that the refresh calls above read.
            _techItem.InitItem(NodeViewEnum.Technology);
            _hollywoodItem.InitItem(NodeViewEnum.Hollywood);
        }
        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () =>
                {
                    BtClose.interactable = false;
                    callback();
                });
        }
        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            // Returning from a child view re-reads unlock and red-dot state for both items.
            _techItem.RefreshLockAndRedDotState();
            _hollywoodItem.RefreshLockAndRedDotState();
        }

        private void TechnologyJoinButton_Click()
        {
            Singleton<GeneralView> .Instance.OpenNodeView(NodeViewEnum.Technology);
        }
        private void HollywoodJoinButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Hollywood);
        }
    }

}
