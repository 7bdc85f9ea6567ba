/*
 * A single row in the guild member list, filled from one GuildMemberData entry. Clicking it opens
 * a member details dialog whose callback asks the hall to refresh its details panel.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildDetailsItemView : MonoBehaviour
    {
        [SerializeField]
        Button myButton;
        [SerializeField]
        Image playerIconImage;
        [SerializeField]
        Text playerNameText;
        [SerializeField]
        Text playerLevelText;
        [SerializeField]
        Text playerViplText;
        [SerializeField]
        Text postText;
        [SerializeField]
        Text recentLoginTime;
        [SerializeField]
        Text contribution;

        /// <summary>
        /// Set by InitView and passed to the details dialog on click.
        /// </summary>
        GuildMemberData guildMemberData;

        /// <summary>
        /// Assigned only in ScrollCellIndex, so a row filled only through InitView passes null to
        /// the dialog.
        /// </summary>
        GuildModel guildModel;

        void Awake()
        {
            myButton.onClick.AddListener(MyButtonClick);
        }

        /// <summary>
        /// Maps a cell index to the matching entry of GuildModel.MemberList, fetching the model on
        /// first use. An index past the end of the list logs an error and leaves the row unchanged.
        /// Otherwise the row's GameObject is renamed; index 3 gives Item_3.
        /// </summary>
        void ScrollCellIndex(int idx)
        {
            if (guildModel == null)
            {
                guildModel = GuildModel.Instance;
            }
            if (idx >= guildModel.MemberList.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }
            string name = string.Format("Item_{0}", idx);

            InitView(guildModel.MemberList[idx]);
            gameObject.name = name;
        }

        public void InitView(GuildMemberData data)
        {
            guildMemberData = data;
            // The head sprite is loaded from Resources by joining the path prefix and the member's
            // Head value.
            playerIconImage.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + data.Head);
            playerNameText.text = guildMemberData.Name;
            playerLevelText.text = string.Format(TxtConst.PlayerLevel, guildMemberData.Level);
            playerViplText.text = string.Format(TxtConst.VipText, guildMemberData.Vip);
            postText.text = TxtConst.GetGuildJobName(guildMemberData.Job);
            // The recent-login label shows the member's LogoutTime.
            recentLoginTime.text = TimeUtility.TimeToDate(guildMemberData.LogoutTime);
            contribution.text = guildMemberData.Contribute.ToString();
        }

        void MyButtonClick()
        {
            GuildMemberDetailsDialog.Craete(GuildHallRootView.Instance.SecondaryParent, guildMemberData, guildModel, () =>
             {
                 GuildHallRootView.Instance.UpdateDetailsPanel();
             });
        }


    }
}
