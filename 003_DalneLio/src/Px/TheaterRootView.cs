/*
 * Sets up the theater screen when the node view system opens it. It hands the seats view to the
 * window manager, seats the owned heroes, initialises the boss board and then reports back through
 * the callback. Closing shuts the board before reporting.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// The theater screen (TheaterRoot): the role's heroes in the seats and the boss's info board sliding in.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ TheaterRootView ")]
    public class TheaterRootView : NodeView
    {
        public TheaterView SeatsView;
        public TheaterSideBarView SideBar;
        public TheaterWindowManager WindowManager;
        public TheaterBossInfoBoardView BossInfoBoard;
        [SerializeField]
        private Button BtClose;

        private void Start()
        {
            BtClose.onClick.AddListener(OnBtClose_Click);
        }

        public void OnBtClose_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // This is assigned before the seats are filled, so windows reached through the manager
            // already have the seats.
            WindowManager.SeatsView = SeatsView;
            SeatsView.Init(SingletonBase<HeroManagerModel>.Instance.GetOwnedHeroModelList());
            BossInfoBoard.Init();
            callback();
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            BossInfoBoard.CloseWindow();
            callback();
        }
    }
}
