/*
 * Shows the current guild's summary and member list. It offers dissolving the guild to the leader
 * and leaving it to any other member. Enabling it closes the hall when the player has no guild;
 * otherwise it requests guild info and redraws from GuildModel on success. Dissolve and quit each
 * go through a confirm window and report to NetCallBackHandle, which closes or reloads the hall
 * depending on the status.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    public class GuildDetailsPanelView : MonoBehaviour
    {
        [SerializeField]
        LoopScrollRect scrollRect;

        [SerializeField]
        VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        RectTransform contentRT;
        [SerializeField]
        GameObject guildDetailsItemPrefab;
        [SerializeField]
        Button dissolveGuildButton;
        [SerializeField]
        Button quitGuildButton;
        [SerializeField]
        Text guildNameText;
        [SerializeField]
        Text guildLevelText;
        [SerializeField]
        Text leaderNameText;
        [SerializeField]
        Text mumbersText;
        [SerializeField]
        Text rankText;
        [SerializeField]
        Text guildIdText;

        GuildModel _guidModel;

        /// <summary>
        /// Holds the most recently created confirm window so its cancel callback can destroy it.
        /// </summary>
        GameObject ConfirmWindow;


        List<GuildDetailsItemView> guildDetailsItemViews = new List<GuildDetailsItemView>();

        void Awake()
        {
            dissolveGuildButton.onClick.AddListener(DissolveGuildButtonClick);
            quitGuildButton.onClick.AddListener(QuitGuildButtonClick);
            // No member cells are shown until guild info has been drawn.
            scrollRect.totalCount = 0;
        }


        public void OnEnable()
        {
            _guidModel = GuildModel.Instance;
            if (!_guidModel.HasGuild)
            {
                GuildHallRootView.Instance.CloseButtonClick();
            }
            else
            {
                // Only SUCCESS redraws; any other status just shows the message. The return in
                // default ends the lambda the same way a break would.
                GuildModel.Instance.GuildInfo((ResponseInfo responseInfo) =>
                {
                    switch (responseInfo.Status)
                    {
                        case RequestStatus.SUCCESS:          //请求工会详情成功
                            UpdateUIView();
                            break;
                        case RequestStatus.CLIENT_FORBIDDEN:       //客户端检测错误
                            TipsUtility.WarningTips(responseInfo.Msg);
                            break;
                        default:
                            TipsUtility.WarningTips(responseInfo.Msg);
                            return;
                    }
                });

            }
        }


        /// <summary>
        /// Skips the redraw while the member list is empty, for example before the model has been
        /// filled.
        /// </summary>
        public void InitView()
        {
            if (_guidModel.MemberList.Count == 0)
            {
                return;
            }

            UpdateUIView();
        }

        /// <summary>
        /// Reads everything from the model, so it must run after guild info has been loaded.
        /// </summary>
        public void UpdateUIView()
        {
            guildNameText.text = _guidModel.Name;
            guildLevelText.text = string.Format(TxtConst.GuildLevel, _guidModel.Level);
            leaderNameText.text = _guidModel.CurrentLeader.Name;
            // Member count over capacity; 12 members with a cap of 30 shows 12/30.
            mumbersText.text = string.Format("{0}/{1}", _guidModel.MemberList.Count, _guidModel.MaxMemberNum);
            rankText.text = _guidModel.Ranking.ToString();
            guildIdText.text = _guidModel.GuildId.ToString();

            // Exactly one of the two buttons is visible: dissolve for the leader, quit for every
            // other job.
            if (_guidModel.PlayerJob == GuildMemberJob.Leader)
            {
                dissolveGuildButton.gameObject.SetActive(true);
                quitGuildButton.gameObject.SetActive(false);
            }
            else
            {
                dissolveGuildButton.gameObject.SetActive(false);
                quitGuildButton.gameObject.SetActive(true);
            }

            scrollRect.totalCount = _guidModel.MemberList.Count;

            // Rebuilds member cells from the first index after the count changes.
            scrollRect.RefillCells(0);

        }

        void DissolveGuildButtonClick()
        {
            // The confirm callback sends the dissolve request; cancel destroys the window held in
            // ConfirmWindow.
            ConfirmWindow = ConfirmWindowView.CreateWindow(transform, TxtConst.GuildDissolveGuildConfirmTip, 0, () =>
             {
                 _guidModel.GuildDissolve(NetCallBackHandle);
             }, () =>
              {
                  GameObject.Destroy(ConfirmWindow);
              }, false);
        }


        void QuitGuildButtonClick()
        {
            ConfirmWindow = ConfirmWindowView.CreateWindow(transform, TxtConst.GuildQuitGuildConfirmTip, 0, () =>
            {
                _guidModel.GuildQuit(NetCallBackHandle);
            }, () =>
            {
                GameObject.Destroy(ConfirmWindow);
            }, false);
        }


        /// <summary>
        /// Shared by the dissolve and quit responses. Success closes the whole hall. The
        /// leader-quit and member-out statuses re-run the hall root's OnEnable so it reloads its
        /// state.
        /// </summary>
        void NetCallBackHandle(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:          //退出工会成功
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:       //客户端检测错误
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.LEADER_QUIT_FORBIDDEN:       //工会会长不能够退出工会
                    TipsUtility.WarningTips(TxtConst.GuildLeaderQuitForbidon);
                    GuildHallRootView.Instance.OnEnable();
                    break;
                case RequestStatus.OUT_GUILD:       //工会不存在
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                case RequestStatus.GUILD_MEMBER_OUT:       //成员也没有在工会里面
                    // Reloads the hall without showing a tip.
                    GuildHallRootView.Instance.OnEnable();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            }
        }




    }
}
