/*
 * Lists who grabbed how much from one red packet. InitView asks GuildRedPacketModel for the
 * packet's detail. On success, ShowSharers writes the grabbed total and adds one row per sharer.
 * If the player is out of the guild, this dialog and the whole gift screen are closed. The close
 * callback runs whenever the dialog closes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Who grabbed how much from one red packet, loaded from the packet's detail; the best grab is
    /// marked.
    /// </summary>
    public class GuildGiftGiftRakingDialog : MonoBehaviour
    {
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Text totalText;
        [SerializeField]
        private RectTransform contentRT;
        [SerializeField]
        private GameObject itemPrefab;

        private UnityAction _closeCallBack;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(Transform parent, int redPacketId, UnityAction closeCallBack)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildGiftGiftRakingDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<GuildGiftGiftRakingDialog>().InitView(redPacketId, closeCallBack);
        }

        private void InitView(int redPacketId, UnityAction closeCallBack)
        {
            _closeCallBack = closeCallBack;
            // Nothing is drawn until this request answers, so the list stays empty while it is
            // pending and after an error.
            GuildRedPacketModel.Instance.GuildRedPacketDetail(redPacketId, (responseInfo, redPacket, sharers) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        ShowSharers(redPacket, sharers);
                        break;
                    case RequestStatus.OUT_GUILD:
                        TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                        CloseButtonClick();
                        // Leaving the guild also closes the gift screen, through its static
                        // Instance.
                        GuildGiftRootView.Instance.CloseButtonClick();
                        break;
                    default:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                }
            });
        }

        private void ShowSharers(GuildBaseRedPacketData redPacket, List<RedPacketSharerData> sharers)
        {
            // Grabbed parts are Parts minus Remain; for example, 10 parts with 3 remaining shows
            // "7/10".
            totalText.text = string.Format("{0}/{1}", redPacket.Parts - redPacket.Remain, redPacket.Parts);
            for (int i = 0; i < sharers.Count; i++)
            {
                GameObject go = GameObject.Instantiate(itemPrefab);
                go.transform.SetParent(contentRT, false);
                // Row prefab rule: the first Text found is the name and the second is the amount;
                // a row with fewer than two Texts is left blank.
                Text[] texts = go.GetComponentsInChildren<Text>(true);
                if (texts.Length > 1)
                {
                    texts[0].text = sharers[i].Name;
                    texts[1].text = sharers[i].Amount.ToString();
                }
                Image[] images = go.GetComponentsInChildren<Image>(true);
                if (images.Length > 0)
                {
                    // The last Image in the row's hierarchy order is the best-grab mark, shown
                    // only for the best sharer.
                    images[images.Length - 1].gameObject.SetActive(sharers[i].IsBest);
                }
            }
        }

        public void CloseButtonClick()
        {
            // The callback runs before the dialog is removed; Destroy itself waits until the end
            // of the frame.
            _closeCallBack.SafeInvoke();
            Destroy(gameObject);
        }
    }
}
