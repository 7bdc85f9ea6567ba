/*
 * Shows the defeat screen after a battle and sends the player to a menu chosen by the close,
 * office or team button. InitView sends an approval request for the battle through the battle
 * model and starts the fade-in. Two flags gate the buttons: isLock lifts when the fade-in ends and
 * the lose animation starts, and isCan is set when the server callback arrives. A button acts only
 * when both allow it, and it clears isCan so that just one navigation runs. The static QuitBattle
 * picks the destination from WinSummaryView.BackType and can run without an instance.
 */
using UnityEngine.UI;
using UnityEngine;
using Spine;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ LoseSummaryView ")]
    public class LoseSummaryView : MonoBehaviour, ISummaryViewInit
    {
        [SerializeField]
        private Button closeButton;

        [SerializeField]
        private Button gotoOfficeButton;

        [SerializeField]
        private Button gotoTeamButton;

        [SerializeField]
        private Canvas uiRoot;

        [SerializeField]
        private GameObject loseSpine;

        [SerializeField]
        private Image backGround;

        [SerializeField]
        private GameObject foreGround;

        private bool isLock;
        private Spine.AnimationState.StartEndDelegate dele;
        /// <summary>
        /// Becomes true only in SendApprovalCallBack, whether the request succeeded or not, so the
        /// buttons wait for the server reply; each button press sets it back to false.
        /// </summary>
        private bool isCan = false;
        private void Start()
        {
            closeButton.onClick.AddListener(OnCloseWindow);
            gotoOfficeButton.onClick.AddListener(OnGotoOfficeButton_Click);
            gotoTeamButton.onClick.AddListener(OnGotoTeamButton_Click);
            uiRoot.worldCamera = Camera.main;
        }

        private void Awake()
        {
            // Hides the foreground before the first frame, so nothing shows until the fade-in
            // completes.
            foreGround.SetActive(false);
        }

        public void InitView()
        {
            // The request goes out before the animation starts. Its callback may arrive before or
            // after the fade-in ends, and both gates must be open before a button works.
            SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(SendApprovalCallBack);
          
            isLock = true;
            foreGround.SetActive(false);
            DisplayAnimation();
            CombatView.SummaryType=SummaryTypeEnum.Normal;
        }

        private void SendApprovalCallBack(bool isSuccess, BattleEvents battleEventType, string tips)
        {
            // Set before success is checked, so a failed request still unblocks the buttons once
            // the warning tip is shown.
            isCan = true;
            if (isSuccess)
            {
            }else
            {
                Debug.LogError("结算发认可 报错：" + tips);
                TipsUtility.WarningTips(tips);
            }
        }
       

        private void DisplayAnimation()
        {
            // Starts fully transparent and tweens alpha up to 0.28 over 0.5 s, dimming the scene
            // behind the panel.
            backGround.color = Color.clear;
            backGround.DOFade(0.28f, 0.5f).OnComplete(() =>
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;
                SkeletonAnimation anima = loseSpine.GetComponent<SkeletonAnimation>();
                // Plays the lose clip once on track 0, without looping.
                anima.state.SetAnimation(0, "lose", false);

                // The handler removes itself on the first End event, so it fires once and handlers
                // don't pile up. It is held in a field so that the lambda can refer to itself.
                dele = (state, trackIndex) =>
                {
                    anima.state.End -= dele;
                };
                anima.state.End += dele;
               
               isLock = false;
              
            });

        }


        private void DisappearAnimation()
        {
            foreGround.SetActive(false);
            backGround.color = Color.clear;
            backGround.DOFade(0f, 0.5f).OnComplete(() =>
            {
            });
        }

        public static void QuitBattle()
        {
            // Restores normal time scale before any scene change. Each case loads the main scene
            // with the General pool and opens its menu node in the load callback; a BackType that
            // matches no case changes nothing.
            Time.timeScale = 1f;
            switch (WinSummaryView.BackType)
            {
                //关卡界面
                case WinSummaryView.BackToType.Mission:
                    GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () => {
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Mission);
                    });
                    break;

                //出征界面 
                case WinSummaryView.BackToType.Dungeon:
                    GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                    {
                       Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Dungeon);
                   });
                    break;

                case WinSummaryView.BackToType.Story:
                    GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                    {
                        // Reads the finished battle's Id from the result, cast as
                        // BattleResultGenral, looks up the story model for that act, and opens the
                        // story view at that story's Id.
                        var data = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId((SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultGenral).Id);
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Story, new StoryViewOpenParam(data.Id, null));
                    });
                    break;

                //挑战
                case WinSummaryView.BackToType.Challenge:
                    GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                    {
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Challenge);
                   });
                    break;
                //克隆战
                case WinSummaryView.BackToType.CloneBattle:
                    GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                    {
                       Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom);
                   });
                    break;
                case WinSummaryView.BackToType.GuildVideon:
                      GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                      {
                          Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildMatch);
                          // Besides opening the guild match node, this re-enters the match view,
                          // as the guild summary screen also does.
                          Guild.GuildMatchRootView.Instance.EnterMatch();
                      });
                    break;
            }
        }

        private void OnCloseWindow()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // Unlike the other summary views, this does not set isLock; clearing isCan is what
            // blocks repeated clicks.
            if (isLock == false&& isCan)
            {
                isCan = false;
                DisappearAnimation();              
                QuitBattle();
            }
        }

        private void OnGotoOfficeButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (isLock == false && isCan)
            {
                isCan = false;
                DisappearAnimation();
                // Time scale is restored here directly because this path does not go through
                // QuitBattle.
                Time.timeScale = 1f;
                GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                {
                   Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Office);
                });
            }
        }

        private void OnGotoTeamButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (isLock == false && isCan)
            {
                isCan = false;
                DisappearAnimation();
                Time.timeScale = 1f;
                GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                {
                   Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.StrongestTeam);
                });
            }
        }
    }
}
