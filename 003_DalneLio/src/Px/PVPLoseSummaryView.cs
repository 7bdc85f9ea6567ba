/*
 * Shows the arena defeat screen: the model of the player's lead arena hero, the old and new rank,
 * a non-looping lose animation, and a close button that returns to the arena menu. An outside
 * caller runs InitView, which builds the hero model and texts and starts the fade-in. isLock keeps
 * the close button inactive until the fade-in completes, and again after the first click. Closing
 * fades out and destroys the panel while the main scene loads.
 */
using UnityEngine.UI;
using UnityEngine;
using Spine;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ PVPLoseSummaryView ")]
    public class PVPLoseSummaryView : MonoBehaviour, ISummaryViewInit
    {
        [SerializeField]
        private Button uiButton;

        [SerializeField]
        private Canvas uiRoot;

        [SerializeField]
        private GameObject loseSpine;

        [SerializeField]
        private Image backGround;

        [SerializeField]
        private GameObject foreGround;

        [SerializeField]
        [Header("排名内容")]
        private Transform rolePosition;

        [SerializeField]
        private Text oldValueText;

        [SerializeField]
        private Text newValueText;

        [SerializeField]
        private GameObject upgradeImage;

        [SerializeField]
        private int sortingLayer;

        private bool isLock;
        /// <summary>
        /// Hero model spawned by InitView; a repeat call destroys the previous one first, so models
        /// don't pile up.
        /// </summary>
        private GameObject roleObj;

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
            if (roleObj)
            {
                DOTween.Kill(roleObj);
                Destroy(roleObj);
            }
            BattleResultArena pvpData = (SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultArena);

            // Uses only the first hero of the arena team; the prefab path is the character prefab
            // folder plus "char_" and that hero's Id.
            GameObject prefab = Resources.Load<GameObject>(Const.CharacterPrefab + "char_" + SingletonBase<ArenaModel>.Instance.Team.Heros[0].Id);
            roleObj = GameObject.Instantiate(prefab);

            // Parented to rolePosition's parent without keeping world position, so copying the
            // marker's local position and scale puts the model on it; e.g. marker scale 1 and
            // template Scale 1.2 give 1.2.
            roleObj.transform.SetParent(rolePosition.parent, false);

            roleObj.transform.localPosition = rolePosition.localPosition;
            roleObj.transform.localScale = rolePosition.localScale * SingletonBase<ArenaModel>.Instance.Team.Heros[0].HeroTemplate.Scale;

            // Sets the hero renderer's draw order to the value set in the inspector.
            roleObj.GetComponent<Renderer>().sortingOrder = sortingLayer;

            oldValueText.text = pvpData.PlayerRank.ToString();
            newValueText.text = pvpData.PlayerNextRank.ToString();
            // The rank-up marker always stays hidden on this screen.
            upgradeImage.SetActive(false);

            DisplayAnimation();
        }

        private void DisplayAnimation()
        {
            // Starts opaque white and fades alpha down to 0.28 over 0.5 s before the foreground
            // and lose animation appear.
            backGround.color = Color.white;
            backGround.DOFade(0.28f, 0.5f).OnComplete(() =>
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;
                SkeletonAnimation anima = loseSpine.GetComponent<SkeletonAnimation>();
                anima.loop = false;
                anima.AnimationName = "lose";
                // Self-removing End handler: it detaches on the first End event, so it runs once
                // per playback.
                dele = (state, trackIndex) =>
                {
                    anima.state.End -= dele;
                };
                anima.state.End += dele;
                isLock = false;
            });

        }

        private Spine.AnimationState.StartEndDelegate dele;

        private void DisappearAnimation()
        {
            foreGround.SetActive(false);
            backGround.color = Color.white;
            backGround.DOFade(0f, 0.5f).OnComplete(() =>
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;
                DOTween.Kill(this.gameObject);
                Destroy(this.gameObject);
            });
        }

        private void OnCloseWindow()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (isLock == false)
            {
                isLock = true;
                DisappearAnimation();
                // The scene load runs alongside the fade-out, and its callback opens the arena
                // menu.
                GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                {
                    isLock = false;
                  Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Arena);
                });
            }
        }
    }
}
