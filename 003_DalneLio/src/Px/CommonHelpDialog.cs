using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>The help popup of a screen: its help text and a close button.</summary>
    [AddComponentMenu("DalneLio/Px/ CommonHelpDialog ")]
    public class CommonHelpDialog : MonoBehaviour
    {
        [SerializeField] private Text _helpText;
        [SerializeField] private Button _closeButton;

        /// <summary>Opens the popup under parent showing helpInfo.</summary>
        public static CommonHelpDialog Craete(Transform parent, string helpInfo)
        {
            GameObject go = Object.Instantiate(Resources.Load<GameObject>(Const.CommonHelpDialogPath));
            go.transform.SetParent(parent, false);
            CommonHelpDialog dialog = go.GetComponent<CommonHelpDialog>();
            dialog.Init(helpInfo);
            return dialog;
        }

        private void Init(string helpInfo)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
            if (_helpText != null)
                _helpText.text = helpInfo;
            if (_closeButton != null)
            {
                _closeButton.onClick.RemoveAllListeners();
                _closeButton.onClick.AddListener(Close);
            }
        }

        public void Close()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            Destroy(gameObject);
        }
    }
}
