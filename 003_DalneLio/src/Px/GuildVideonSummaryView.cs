/*
 * Shows the result screen of a guild match battle, with the attacking side on the left and the
 * defending side on the right. An outside caller runs InitView, which fills both sides from the
 * battle model's result and pre-battle data and then starts the fade-in. The isLock flag keeps the
 * close button inactive until that fade-in ends. Closing fades the panel out, destroys it, and
 * returns to the main scene's guild match view.
 */
using UnityEngine.UI;
using UnityEngine;
using DG.Tweening;
using DalneLio.Px.Guild;


namespace DalneLio.Px
{
    public class GuildVideonSummaryView : MonoBehaviour,ISummaryViewInit
    {
        [SerializeField]
        private Button uiButton;

        [SerializeField]
        private Canvas uiRoot;

        [SerializeField]
        private UnityEngine.UI.Image backGround;

        [SerializeField]
        private UnityEngine.UI.Image leftPlayerIcon;

        [SerializeField]
        private UnityEngine.UI.Image rightPlayerIcon;

        [SerializeField]
        private GameObject foreGround;

        [SerializeField]
        private GameObject leftWinObj;

        [SerializeField]
        private GameObject leftLoseObj;

        [SerializeField]
        private GameObject rightWinObj;

        [SerializeField]
        private GameObject rightLoseObj;

        [SerializeField]
        private UnityEngine.UI.Text leftNameText;

        [SerializeField]
        private UnityEngine.UI.Text rightNameText;

        /// <summary>
        /// Set in InitView and again on the first close click, and cleared when the fade-in
        /// completes, so the close button acts only once the panel is shown and only once per
        /// opening.
        /// </summary>
        private bool isLock;
     

        private void Start()
        {
            uiButton.onClick.AddListener(OnCloseWindow);
            uiRoot.worldCamera = Camera.main;
            CombatView.SummaryType = SummaryTypeEnum.Normal;
        }

        public void InitView()
        {
            isLock = true;
            foreGround.SetActive(false);
         
            // The cast expects the current result to be a guild match result; the offensive side's
            // values fill the left column and the defensive side's values fill the right.
            BattleResultGuildMatch guildMatchData = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultGuildMatch;
            leftPlayerIcon.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + guildMatchData.OffensiveBage);
            rightPlayerIcon.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite +guildMatchData.DefenseBage);
            // Only the losing side's icon gets the grey material; e.g. with OffensiveWin true, the
            // right icon greys and the left side shows its win badge.
            if (guildMatchData.OffensiveWin)
            {
                rightPlayerIcon.material = Const.GetUIGrayMaterial();
            }
            else {
                leftPlayerIcon.material = Const.GetUIGrayMaterial();
            }
            leftWinObj.SetActive(guildMatchData.OffensiveWin);
            leftLoseObj.SetActive(!guildMatchData.OffensiveWin);

            rightWinObj.SetActive(!guildMatchData.OffensiveWin);
            rightLoseObj.SetActive(guildMatchData.OffensiveWin);
            leftNameText.text = SingletonBase<BattleModel>.Instance.BattleData.PreData.OffensiveName;
            rightNameText.text = SingletonBase<BattleModel>.Instance.BattleData.PreData.DefenseName;
            DisplayAnimation();
        }
        

        private void DisplayAnimation()
        {
            // Starts fully opaque white and tweens alpha down to 0.28 over 0.5 s; the foreground
            // appears and the lock lifts only when this tween completes.
            backGround.color = Color.white;
            backGround.DOFade(0.28f,0.5f).OnComplete(() =>
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;

                isLock = false;
            });

        }
       

        private void DisappearAnimation()
        {     
            foreGround.SetActive(false);
            backGround.color = Color.white;
            backGround.DOFade(0f, 0.5f).OnComplete(() =>
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;

                // Kills tweens registered against this object before destroying it, so none keep
                // running on a destroyed target.
                DOTween.Kill(this.gameObject);
                Destroy(this.gameObject);
            });
        }

        private void OnCloseWindow()
        {
            // The sound plays on every click, even while the lock blocks the action.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (isLock == false)
            {
                isLock = true;
                DisappearAnimation();
                // The scene change runs alongside the 0.5 s fade-out; its callback reopens the
                // guild match node and re-enters the match.
                GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                {
                    isLock = false;   
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildMatch);
                GuildMatchRootView.Instance.EnterMatch();
                });
            }
        }
    }
}
