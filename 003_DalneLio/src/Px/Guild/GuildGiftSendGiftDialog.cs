/*
 * Lists the red packets of one kind the player can send. Craete instantiates the dialog under a
 * parent, and InitView adds one item view for each template in order. Each item view gets its
 * template and this dialog. Closing runs the given callback and then destroys the dialog.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Lists the red packets of one kind the player can send, one item view per template.
    /// </summary>
    public class GuildGiftSendGiftDialog : MonoBehaviour
    {
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private RectTransform contentRT;
        [SerializeField]
        private GameObject itemPrefab;

        private UnityAction _closeCallBack;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(Transform parent, List<RedPacketTemplate> templates, UnityAction closeCallBack)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildGiftSendGiftDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<GuildGiftSendGiftDialog>().InitView(templates, closeCallBack);
        }

        private void InitView(List<RedPacketTemplate> templates, UnityAction closeCallBack)
        {
            _closeCallBack = closeCallBack;
            // An empty template list gives an empty dialog.
            for (int i = 0; i < templates.Count; i++)
            {
                GameObject go = GameObject.Instantiate(itemPrefab);
                go.transform.SetParent(contentRT, false);
                // Each item view keeps a reference to this dialog along with its template.
                go.GetComponent<GuildGiftSendGiftDialogItemView>().Init(templates[i], this);
            }
        }

        public void CloseButtonClick()
        {
            // The callback runs first, and the dialog is removed at the end of the frame.
            _closeCallBack.SafeInvoke();
            Destroy(gameObject);
        }
    }
}
