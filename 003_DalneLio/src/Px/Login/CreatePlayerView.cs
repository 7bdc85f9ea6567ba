/*
 * Hosts the character-creation screen. On Awake it starts the intro view, and once that intro
 * calls PreToMainView, it reveals the naming book where the player types or rolls a name and
 * submits it. isLock keeps one create request in flight, and request errors stay shown in
 * errorTipsText until the name field changes.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Login
{
    [AddComponentMenu("DalneLio/Px/Login/ CreatePlayerView ")]
    public class CreatePlayerView : MonoBehaviour
    {
        [SerializeField] private CreatePlayerPreView createPlayerPreView;
        [SerializeField] private GameObject bookClip;
        [SerializeField] private InputField playerNameInputField;
        [SerializeField] private Button createPlayerButton;
        [SerializeField] private Button randomNameButton;
        [SerializeField] private Text errorTipsText;

        private bool isLock;

        private void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            // The intro needs this back-reference before its last step, which calls PreToMainView.
            createPlayerPreView.gameObject.SetActive(true);
            createPlayerPreView.InitView(this);
            bookClip.SetActive(false);
        }

        public void Start()
        {
            errorTipsText.gameObject.SetActive(false);
            createPlayerButton.onClick.AddListener(OnClickCreate);
            randomNameButton.onClick.AddListener(OnClickRandomName);
            playerNameInputField.onValueChanged.AddListener(OnInputValueChange);
        }

        public void PreToMainView()
        {
            bookClip.SetActive(true);
            // From() places the book at local y -500 and springs it up to its placed position.
            bookClip.transform.DOLocalMoveY(-500, 0.5f).SetEase(Ease.OutElastic).From();
        }

        private void OnClickRandomName()
        {
            StartCoroutine(PlayerModel.Instance.RandomName((bool isSuccess, string tips) =>
            {
                isLock = false;
                if (isSuccess)
                {
                    // Setting the text raises onValueChanged, so OnInputValueChange hides any
                    // earlier error tip.
                    playerNameInputField.text = tips;
                }
                else
                {
                    errorTipsText.text = tips;
                    errorTipsText.gameObject.SetActive(true);
                }
            }));
        }

        public void OnClickCreate()
        {
            // The click sound plays even while a request is pending.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (!isLock)
            {
                isLock = true;
                StartCoroutine(PlayerModel.Instance.CreateRole(playerNameInputField.text, (bool isSuccess, bool notUse, string tips) =>
                {
                    // Unlocks on either result so a failed attempt can be retried.
                    isLock = false;
                    //change scene
                    if (isSuccess)
                    {
                        PlayerModel.Instance.StarTutorialBattle();
                        // Success starts the tutorial battle and switches to the combat scene.
                        GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
                    }
                    else
                    {
                        //创建角色失败提示．
                        errorTipsText.text = tips;
                        errorTipsText.gameObject.SetActive(true);
                    }
                }));
            }
        }

        /// <summary>
        /// Any edit clears the error tip left by a failed create or random-name request.
        /// </summary>
        private void OnInputValueChange(string str)
        {
            errorTipsText.gameObject.SetActive(false);
        }

        void Update()
        {
        }
    }
}
