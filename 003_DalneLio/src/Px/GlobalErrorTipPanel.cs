/*
 * Modal error popup. On start it hides itself and installs ShowError as the network model's error
 * callback, so network errors open the panel with their text. The OK button plays a sound and
 * hides the panel.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GlobalErrorTipPanel ")]
    public class GlobalErrorTipPanel : Singleton<GlobalErrorTipPanel>
    {
        [SerializeField]
        Text errorText;
        [SerializeField]
        GameObject globalErrorTipPanel;
        [SerializeField]
        Button okButton;
        void Start()
        {
            okButton.onClick.AddListener(OnClickButton);
            globalErrorTipPanel.SetActive(false);
            // This is an assignment rather than an added handler, so it replaces any handler
            // registered earlier.
            SingletonBase<NetModel>.Instance.ErrorResTip = ShowError;
        }


        public void ShowError(string error)
        {
            globalErrorTipPanel.SetActive(true);
            errorText.text = error;
        }

        void OnClickButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            globalErrorTipPanel.SetActive(false);
        }
    }
}
