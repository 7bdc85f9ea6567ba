/*
 * Plays the scripted intro before character naming: each press of the next button advances one
 * step, from a fade-in of the slogan through every dialogue line and a closing line, then hands
 * control back to CreatePlayerView. A single click counter picks the step. The button is disabled
 * at the start of each press and re-enabled only when that step's animation or text change is
 * done.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

namespace DalneLio.Px.Login
{
    [AddComponentMenu("DalneLio/Px/Login/ CreatePlayerPreView ")]
    public class CreatePlayerPreView : MonoBehaviour
    {
        [SerializeField] private GameObject blackBGObj;
        [SerializeField] private GameObject fingerSpineObj;
        [SerializeField] private Text dialogueText;
        [SerializeField] private GameObject slogonRoot;
        [SerializeField] private GameObject dialogNode;
        [SerializeField] private GameObject slogonEndBGObj;
        [SerializeField] private Button nextButton;
        private string[] dialogueContent = TxtConst.CreatePlayerDialogueContent;
        private string endStringtalk = TxtConst.CreatePlayerEndStringtalk;

        private int clickSwitches;
        /// <summary>
        /// Set through InitView by CreatePlayerView.Awake, and needed by the last press.
        /// </summary>
        private CreatePlayerView createPlayerView;

        void Awake()
        {
            blackBGObj.SetActive(true);
            slogonEndBGObj.SetActive(false);
            slogonRoot.SetActive(false);
            nextButton.onClick.AddListener(OnNextButtonClick);
        }

        private void OnEnable()
        {
            fingerSpineObj.SetActive(false);
            blackBGObj.GetComponent<CanvasGroup>().alpha = 0;
            // The black background fades in over 0.8 seconds, then after one more second the
            // finger hint appears.
            blackBGObj.GetComponent<CanvasGroup>().DOFade(1, 0.8f).OnComplete(() =>
            {
                DOVirtual.DelayedCall(1.0f, () =>
                {
                    fingerSpineObj.SetActive(true);
                });
            });
        }

        public void InitView(CreatePlayerView createPlayer)
        {
            createPlayerView = createPlayer;
        }

        private void OnNextButtonClick()
        {
            // Blocks further presses until AnimationEndHandle runs; the final branch never
            // re-enables the button and hides it instead.
            nextButton.enabled = false;
            clickSwitches++;
            //剧情开始.
            if (clickSwitches == 1)
            {
                blackBGObj.SetActive(false);
                blackBGObj.GetComponent<CanvasGroup>().DOFade(0, 0.4f);
                slogonRoot.SetActive(true);
                dialogNode.SetActive(false);
                slogonRoot.GetComponent<CanvasGroup>().alpha = 0;
                slogonRoot.GetComponent<CanvasGroup>().DOFade(1, 0.4f).OnComplete(() =>
                {
                    dialogNode.SetActive(true);
                    dialogueText.text = dialogueContent[0];
                    // From() starts the dialog 100 units below its placed position and springs it
                    // up; the button unlocks only when this finishes.
                    dialogNode.transform.DOLocalMoveY(dialogNode.transform.localPosition.y - 100, 0.4f).From().SetEase(Ease.OutElastic).OnComplete(() =>
                       {
                           AnimationEndHandle();
                       });
                });
            }

            else if (clickSwitches > 1 && clickSwitches < dialogueContent.Length + 1)
            {
                // Press n shows line n-1, so the index stays within 1..Length-1 here.
                dialogueText.text = dialogueContent[clickSwitches - 1];
                AnimationEndHandle();
            }

            //最后提示.
            else if (clickSwitches == 1 + dialogueContent.Length)
            {
                slogonEndBGObj.SetActive(true);
                slogonEndBGObj.GetComponent<Image>().color = new Color(1, 1, 1, 0);
                slogonEndBGObj.GetComponent<Image>().DOFade(1, 0.5f);
                dialogueText.text = endStringtalk;
                AnimationEndHandle();
            }

            else
            {
                fingerSpineObj.SetActive(false);
                dialogNode.SetActive(false);
                nextButton.gameObject.SetActive(false);
                createPlayerView.PreToMainView();
            }
        }

        private void AnimationEndHandle()
        {
            nextButton.enabled = true;
        }
    }
}
