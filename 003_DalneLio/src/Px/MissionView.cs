/*
 * Runs the mission screen. It finds itself as a scene singleton and animates its boards in on
 * open. It binds each MissionDetailView to the mission model at the same index and switches
 * between the boards and the difficulty dialog. IntoMission loads the mission's team, builds
 * battle data for the chosen difficulty and marks the win summary to return here. It accepts the
 * mission only after the team check passes.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class MissionView : NodeView
    {
        public const int QuestLimit = 3;

        public MissionDetailView[] QusetDetailViews;

        public Canvas QuestCanvas;

        public CanvasGroup BackGround;

        public Transform ForceGround;

        public Transform SecondaryParent;

        public MissionDetailsDialog _detailsDialog;

		private MissionModel _chooseMission;

        private static MissionView _instance;

        public static MissionView Instance
        {
            get
            {
                // The instance is found lazily with FindObjectOfType and cached. It logs an error
                // and returns null when no MissionView is in the scene. OnDestroy clears the cache
                // so a later screen is found anew.
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(MissionView)) as MissionView;

                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(MissionView) + " is needed in the scene, but there is none.");
                    }
                }

                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        void Awake()
        {
            QuestCanvas.worldCamera = Camera.main;
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            for (int i = 0; i < QusetDetailViews.Length; i++)
            {
                QusetDetailViews[i].gameObject.SetActive(false);
            }

            AnimationUtility.AnimaBGfdFGrise(ForceGround.gameObject, BackGround, Vector3.zero, () =>
            {
                for (int i = 0; i < QusetDetailViews.Length; i++)
                {
                    QusetDetailViewsEnterAnimation(i);
                }

                callback.Invoke();
            });


            // The boards are bound immediately, before the background animation finishes and their
            // staggered entries begin.
            Init();
        }

        /// <summary>
        /// A separate method gives each delayed lambda its own i; a lambda inside the for loop
        /// would capture the one loop variable and see its final value. Boards enter 0.1 s apart;
        /// for example, board 2 starts after 0.2 s.
        /// </summary>
        private void QusetDetailViewsEnterAnimation(int i)
        {
            DOVirtual.DelayedCall(i * 0.1f, () => { QusetDetailViews[i].EnterAnimation(); });
        }

        private void Init()
        {
            for (int i = 0; i < QusetDetailViews.Length; i++)
            {
				// Board i shows MissionModels[i], so there must be at least as many models as
				// boards.
				MissionModel[] missionModels = SingletonBase<MissionManagerModel>.Instance.MissionModels;
				QusetDetailViews [i].InitQuestDetailView (missionModels [i]);
			}
        }
        public void IntoMission(MissionModel mission,int diffculty){
			_chooseMission = mission;
			// Called before building the battle data, whose Team is then checked in OnStartQuest.
			_chooseMission.GetTeamModelFromLocal();
            var data = new BattleDataGeneral(_chooseMission, diffculty);
            WinSummaryView.BackType = WinSummaryView.BackToType.Mission;
            OnStartQuest(data);
        }

        private void OnStartQuest(BattleDataGeneral data)
        {
            string message;
            // A failed check shows the returned message and the mission is not accepted.
            // WinSummaryView.BackType has already been set by then.
            if (!_chooseMission.CheckDataForAcceptMission(data.Team.GetHeroIdList(), out message))
            {
                TipsUtility.WarningTips(message);
                return;
            }
			_chooseMission.AcceptMission(data, Singleton<GeneralView>.Instance.HandleBattleEvents);
        }
		public void EnterMissionDetailItem(MissionModel _missonModel){
            ForceGround.gameObject.SetActive(false);
            _detailsDialog.gameObject.SetActive(true);
            _detailsDialog.Init(_missonModel);
        }

        public void QuiteMissionDetailItem(){
            ForceGround.gameObject.SetActive(true);
            _detailsDialog.gameObject.SetActive(false);
            // Rebinding on return refreshes each board's lock, cooldown and attempts text.
            Init(); 
        }

        private void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
			Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(ForceGround.gameObject, BackGround, callback);
        }
    }
}
