/*
 * Shows a guild's details from the ranking. The summary passed in is drawn at once, and
 * GuildModel.GuildDetail is asked for the full data. On success, ShowUI draws the view again from
 * the returned detail, which has the same type.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Details of a guild from the ranking; the full summary (with the announcement) is fetched
    /// when it opens.
    /// </summary>
    public class GuildDetailsDialog : MonoBehaviour
    {
        [SerializeField]
        private Image guildIconImage;
        [SerializeField]
        private Text guildNameText;
        [SerializeField]
        private Text guildLevelText;
        [SerializeField]
        private Text leaderNameText;
        [SerializeField]
        private Text membersText;
        [SerializeField]
        private Text announcementText;
        [SerializeField]
        private Button closeButton;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(Transform parent, GuildSummaryData summaryData)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildDetailsDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<GuildDetailsDialog>().InitView(summaryData);
        }

        private void InitView(GuildSummaryData summaryData)
        {
            // The summary is drawn first so the dialog is filled while the detail request is
            // pending.
            ShowUI(summaryData);
            SingletonBase<GuildModel>.Instance.GuildDetail(summaryData.GuildId, (responseInfo, detail) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        ShowUI(detail);
                        // On failure only a warning is shown, and the summary that was drawn first
                        // stays on screen.
                        break;
                    default:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                }
            });
        }

        private void ShowUI(GuildSummaryData data)
        {
            // The emblem is loaded from the base path plus the badge number, the same path
            // CreateGuildDialog uses.
            guildIconImage.sprite = Resources.Load<Sprite>(Const.GuildIconNamePath + data.Badge);
            guildNameText.text = data.Name;
            guildLevelText.text = string.Format(TxtConst.GuildLevel, data.Level);
            leaderNameText.text = data.Leader;
            // The members line reads as count/capacity; for example, 12 of 30 shows "12/30".
            membersText.text = string.Format("{0}/{1}", data.MembersCount, data.MaxMembersCount);
            announcementText.text = data.Announcement;
        }

        private void CloseButtonClick()
        {
            Destroy(gameObject);
        }
    }
}
