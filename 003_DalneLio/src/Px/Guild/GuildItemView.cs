/*
 * Shows one guild summary as a list row and sends an apply request for it. InitItemView stores the
 * summary, fills the icon and texts, and sets the button from the summary's
 * GetPlayerGuildCanActionState. The click handler sends the request through the GuildModel
 * singleton. On the answer it either switches GuildRootView's node view to the player's guild
 * state or re-evaluates the button. InitItemView must run before any click, because the click
 * reads the stored summary.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// One guild in the list of guilds to join: its summary and an apply (or join) button.
    /// </summary>
    public class GuildItemView : MonoBehaviour
    {
        [SerializeField]
        private Image guildIconImage;
        [SerializeField]
        private Text guildNameText;
        [SerializeField]
        private Text guildLevelText;
        [SerializeField]
        private Text membersText;
        [SerializeField]
        private Text reqLevelText;
        [SerializeField]
        private Button applyButton;
        [SerializeField]
        private Text applyButtonText;

        /// <summary>
        /// Set by InitItemView and read by both the button refresh and the click handler.
        /// </summary>
        private GuildSummaryData _summaryData;

        private void Awake()
        {
            // Registered once in Awake, so calling InitItemView again on a reused row adds no
            // second listener.
            applyButton.onClick.AddListener(ApplyButtonClick);
        }

        public void InitItemView(GuildSummaryData data)
        {
            _summaryData = data;
            // The sprite path is the guild icon folder constant followed by the summary's badge
            // value.
            guildIconImage.sprite = Resources.Load<Sprite>(Const.GuildIconNamePath + data.Badge);
            guildNameText.text = data.Name;
            guildLevelText.text = string.Format(TxtConst.GuildLevel, data.Level);
            // For example, 12 members out of 30 shows as 12/30.
            membersText.text = string.Format("{0}/{1}", data.MembersCount, data.MaxMembersCount);
            reqLevelText.text = string.Format(TxtConst.PlayerLevel, data.ReqLevel);
            UpdateButtonState();
        }

        private void UpdateButtonState()
        {
            // Only Apply and Add leave the button clickable; every other state shows the third
            // text and disables the button.
            switch (_summaryData.GetPlayerGuildCanActionState())
            {
                case PlayerGuildCanActionState.Apply:
                    applyButtonText.text = TxtConst.GuildItemViewButtonState1;
                    applyButton.interactable = true;
                    break;
                case PlayerGuildCanActionState.Add:
                    applyButtonText.text = TxtConst.GuildItemViewButtonState2;
                    applyButton.interactable = true;
                    break;
                default:
                    applyButtonText.text = TxtConst.GuildItemViewButtonState3;
                    applyButton.interactable = false;
                    break;
            }
        }

        private void ApplyButtonClick()
        {
            SingletonBase<GuildModel>.Instance.GuildApply(_summaryData.GuildId, (responseInfo, joined) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        // The callback's second argument says whether the request joined the guild
                        // at once. When it did, the root view switches to the in-guild state;
                        // otherwise the button is re-evaluated from the stored summary.
                        if (joined)
                        {
                            GuildRootView.Instance._nodeView.ChangePlayerGuildState();
                        }
                        else
                        {
                            UpdateButtonState();
                        }
                        break;
                    // The player is already in a guild, so after the warning the root view is
                    // switched to the in-guild state anyway.
                    case RequestStatus.IN_GUILD:
                        TipsUtility.WarningTips(TxtConst.GguildInGuildTips);
                        GuildRootView.Instance._nodeView.ChangePlayerGuildState();
                        break;
                    default:
                        // Any other status just shows the server's message and leaves the row as
                        // it was.
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                }
            });
        }
    }
}
