/*
 * Opens a help popup that shows a given text and can be closed with a button. Craete instantiates
 * the prefab under a parent and runs Init. CreateHasCanvas does the same, then gives the popup a
 * canvas with its own sort order so it draws above the parent.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>The help popup of a screen: its help text and a close button.</summary>
    [AddComponentMenu("DalneLio/Px/Guild/ CommonHelpDialog ")]
    public class CommonHelpDialog : MonoBehaviour
    {
        [SerializeField] private Text _helpText;
        [SerializeField] private Button _closeButton;

        /// <summary>Opens the popup under parent showing helpInfo.</summary>
        public static GameObject Craete(Transform parent, string helpInfo)
        {
            GameObject go = Object.Instantiate(Resources.Load<GameObject>(Const.CommonHelpDialogPath));
            go.transform.SetParent(parent, false);
            // Init plays the open sound, so every popup opened through here plays it once.
            go.GetComponent<CommonHelpDialog>().Init(helpInfo);
            return go;
        }

        /// <summary>As Craete, with a canvas of its own sorted above the parent's.</summary>
        public static GameObject CreateHasCanvas(Transform parent, string helpInfo)
        {
            GameObject go = Craete(parent, helpInfo);
            Canvas canvas = go.GetComponent<Canvas>();
            if (canvas == null)
                canvas = go.AddComponent<Canvas>();
            // With overrideSorting on, order 100 draws this popup above canvases of the same layer
            // that have a lower order, whatever the parent's order is.
            canvas.overrideSorting = true;
            canvas.sortingOrder = 100;
            return go;
        }

        private void Init(string helpInfo)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
            if (_helpText != null)
                _helpText.text = helpInfo;
            if (_closeButton != null)
            {
                // Listeners added in code earlier are dropped, so one click runs Close only once.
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
