/*
 * Confirmation popup for resetting hero technology. Craete instantiates it under the root view's
 * secondary parent, and Init shows the reset cost. Confirming asks HeroTechModel to reset; on
 * success it shows a tip, closes the popup and refreshes the root view, while a failure only shows
 * the server message.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TechnologyResetWindowView : MonoBehaviour
    {
        private TechnologyRootView _rootView;
        public Button _confirmBtn;
        public Button _cancelBtn;
        public Button _closeBtn;

        public Text _TipsText;

        void Start()
        {
            _confirmBtn.onClick.AddListener(ConfirmBtn_OnClick);
            _cancelBtn.onClick.AddListener(CancelBtn_OnClick);
            _closeBtn.onClick.AddListener(CloseBtn_OnClick);
        }

        public static void Craete(TechnologyRootView rootView)
        {
            GameObject preafab = Resources.Load<GameObject>("Technology/TechnologyResetWindow");
            GameObject go = GameObject.Instantiate(preafab);

            // Passing false keeps the prefab's local layout under the parent instead of its world
            // position.
            go.transform.SetParent(rootView._SecondaryParent, false);
            go.GetComponent<TechnologyResetWindowView>().Init(rootView);
        }

        public void Init(TechnologyRootView rootView)
        {
            // Kept so a successful reset can refresh the root view.
            _rootView = rootView;

            _TipsText.text = string.Format(TxtConst.TechResetWinInfoText, SingletonBase<HeroTechModel>.Instance.ResetCost);
        }

        private void ConfirmBtn_OnClick()
        {
            // Destroy is deferred to the end of the frame, so _rootView can still be read right
            // after CloseBtn_OnClick in the success branch.
            SingletonBase<HeroTechModel>.Instance.TechReset((ResponseInfo responseInfo) =>
                {
                    if (responseInfo.Status == RequestStatus.SUCCESS)
                    {
                        TipsUtility.WarningTips(TxtConst.TechResetSuccessTip);
                        CloseBtn_OnClick();
                        _rootView.UpdateView();
                    }
                    else
                    {
                        TipsUtility.WarningTips(responseInfo.Msg);
                    }
                });
        }

        private void CancelBtn_OnClick()
        {
            // Cancel and close both just destroy the popup.
            CloseBtn_OnClick();
        }

        private void CloseBtn_OnClick()
        {
            Destroy(gameObject);
        }
    }
}
