/*
 * Retry popup. On start it hides itself and installs Show as the network model's retry callback.
 * Show displays a message and stores an action, which the OK button runs and then clears.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GlobalRetryTipPanel ")]
    public class GlobalRetryTipPanel : Singleton<GlobalRetryTipPanel>
    {
        [SerializeField]
        Text errorText;
        [SerializeField]
        GameObject globalRetryTipPanel;
        [SerializeField]
        Button okButton;
        UnityAction _retryAction;

        void Start()
        {
            okButton.onClick.AddListener(OnClickButton);
            globalRetryTipPanel.SetActive(false);
            SingletonBase<NetModel>.Instance.RetryTips = Show;
        }

        public void Show(string info, UnityAction retryAction)
        {
            errorText.text = info;
            _retryAction = retryAction;
            globalRetryTipPanel.SetActive(true);
        }

        void OnClickButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            globalRetryTipPanel.SetActive(false);
            // The panel is hidden before the stored action runs, and the action is cleared
            // afterwards.
            _retryAction.Invoke();
            _retryAction = null;
        }
    }
}
