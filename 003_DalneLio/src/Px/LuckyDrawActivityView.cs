/*
 * Hosts the lucky-draw activity screen. InitView picks the lottery model by template type id and
 * publishes it in the static _model that every LuckyDrawItemView cell reads. It then fills the
 * spinning board and sizes the scroll list. Cells reach StartSlots through the static Instance to
 * spin the board. Closing, or leaving for the character screen, restores the home world view
 * before this object is destroyed. InitView must run before UpdateView or any cell binds, since
 * both read _model.
 */
using DalneLio.Px.Item;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px.Home;

namespace DalneLio.Px
{
    [RequireComponent(typeof (Canvas))]
    public class LuckyDrawActivityView : MonoBehaviour {

        public LoopVerticalScrollRect _loopScrollRect;

        public Button _closeButton;

        public Button _GotoRoleDetialButton;
        public static ActivityLotteryModel _model;

        /// <summary>
        /// Set from a draw's request until the spin's end callback (or a failed reply) clears it,
        /// so draw buttons in every cell ignore clicks meanwhile. Each new view starts unlocked.
        /// </summary>
        public static bool isLock = false;

        /// <summary>
        /// 转盘转动效果组件
        /// </summary>
        public LuckyDrawSlotsView slotsView;

        private int _charid = 15;

        private int _type = 25;

        public static LuckyDrawActivityView Instance;

        /// <summary>
        /// Camera.main is assigned because the required Canvas renders through a camera. Resetting
        /// isLock here clears a lock left behind by an earlier view.
        /// </summary>
        void Awake() {
            Canvas canvas = GetComponent<Canvas>();
            canvas.worldCamera = Camera.main;
            Instance = this;
            isLock = false;
        }

        private void Start() {
            _closeButton.onClick.AddListener(OnClickClose);
            _GotoRoleDetialButton.onClick.AddListener(GotoRoleDetialButton_Click);
            
        }

        void OnDestroy() {
            _closeButton.onClick.RemoveAllListeners();
        }

        public void InitView(ActivityTypeInfoTemplate temlate) {
            _type = temlate.TypeId;
            _model = SingletonBase<ActivityModel>.Instance.LotteryModelDic[_type];
            // Home's world root stays hidden until OnClickClose turns it back on.
            HomeView.Instance.EnableWorldRoot(false);
            slotsView.InitView(_model.Rewards);
            UpdateView();
        }


        /// <summary>
        /// The list gets one scroll cell per lottery entry. RefillCells rebinds the cells, so
        /// changed counts and remaining draws show up.
        /// </summary>
        public void UpdateView() {
            _loopScrollRect.totalCount = _model.LotteryDatas.Count;
            _loopScrollRect.RefillCells();
        }

        private void GotoRoleDetialButton_Click() {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_charid), false));
            OnClickClose();
        }

        public void StartSlots(int tartgetIndex, UnityAction endCallBack) {
            slotsView.StartWishButton_Click(tartgetIndex, endCallBack);
        }

        private void OnClickClose() {
            HomeView.Instance.EnableWorldRoot(true);
            Destroy(gameObject);
        }
    }
}
