/*
 * Shows one row in the list of players applying to join the guild. The scroll list calls
 * ScrollCellIndex with a row index, and the row reads that entry from GuildModel's application
 * list. Approve and reject both send requests whose replies go to NetCallBackHandle, which
 * refreshes the hall's apply list on success or expiry. Tapping the row opens
 * GuildPlayerDetailsDialog for the same application.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 组织玩家的申请项
    /// </summary>
    public class GuildPlayerApplyItemView : MonoBehaviour
    {
        [SerializeField]
        Button myButton;

        [SerializeField]
        private Image playerIconImage;

        [SerializeField]
        private Text playerNameText;

        [SerializeField]
        private Text playerLevelText;

        [SerializeField]
        private Text vipText;

        [SerializeField]
        private Text applyTimeText;

        [SerializeField]
        private Button agreementButton;

        [SerializeField]
        private Button refusalButton;


        /// <summary>
        /// Cached on the first ScrollCellIndex call.
        /// </summary>
        private GuildModel _guildModel;
        /// <summary>
        /// 申请项数据
        /// </summary>
        GuildApplicationData guildApplicationData;

        private void Awake()
        {
            agreementButton.onClick.AddListener(AgreementButtonClick);
            refusalButton.onClick.AddListener(RefusalButtonClick);
            myButton.onClick.AddListener(MyButtonClick);
        }

        //这个东西名字不能变OnEnable
        private void ScrollCellIndex(int idx)
        {
            if (
            _guildModel == null)
            {
                _guildModel = SingletonBase<GuildModel>.Instance;
            }
            // An index past the list end is logged, and the row is left unchanged.
            if (idx >= _guildModel.GuildApplicationDataList.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }

            // For example, index 4 renames the object Item_4.
            string itemName = string.Format("Item_{0}", idx);
            InitView(_guildModel.GuildApplicationDataList[idx]);
            this.gameObject.name = itemName;
        }

        public void InitView(GuildApplicationData data)
        {
            guildApplicationData = data;
            // The head sprite path is Const.PlayerHeadSprite followed by the Head value.
            playerIconImage.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + guildApplicationData.Head);
            playerNameText.text = guildApplicationData.Name;
            // TxtConst.PlayerLevel is a format string that receives the level as its only
            // argument.
            playerLevelText.text = string.Format(TxtConst.PlayerLevel, guildApplicationData.Level);
            applyTimeText.text = TimeUtility.TimeToDate(guildApplicationData.Time);
            vipText.text = guildApplicationData.Vip.ToString();
        }

        private void AgreementButtonClick()
        {
            // Approval sends only the ApplyId, so InitView must have set guildApplicationData
            // before a click.
            SingletonBase<GuildModel>.Instance.GuildApprove(guildApplicationData.ApplyId, NetCallBackHandle);

        }

        private void RefusalButtonClick()
        {
            var guildModel = SingletonBase<GuildModel>.Instance;
            List<int> ids = new List<int>();
            ids.Add(guildApplicationData.ApplyId);
            // GuildDisapprove takes a list of ids, so a single rejection is wrapped in a one-item
            // list.
            guildModel.GuildDisapprove(ids, NetCallBackHandle);
        }

        private void NetCallBackHandle(ResponseInfo responseInfo)
        {

            // SUCCESS and EXPIRED refresh the apply list through GuildHallRootView. GUILD_FULL and
            // NEED_LEVEL only show a tip. PERMISSION_DENIED calls the hall's OnEnable again before
            // the tip. OUT_GUILD closes the hall.
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    {
                        GuildHallRootView.Instance.UpdateApplyListPanel();
                    }
                    break;

                case RequestStatus.CLIENT_FORBIDDEN:
                    {
                        TipsUtility.WarningTips(responseInfo.Msg);
                    }
                    break;

                case RequestStatus.EXPIRED:
                    {
                        TipsUtility.WarningTips(TxtConst.GuildApplicationRecordExpired);
                        GuildHallRootView.Instance.UpdateApplyListPanel();
                    }
                    break;

                case RequestStatus.GUILD_FULL:
                    {
                        TipsUtility.WarningTips(TxtConst.GuildMemberIsFull);
                    }
                    break;

                case RequestStatus.NEED_LEVEL:
                    {
                        TipsUtility.WarningTips(TxtConst.GuildLevelNotEnough);
                    }
                    break;

                case RequestStatus.PERMISSION_DENIED:
                    {
                        GuildHallRootView.Instance.OnEnable();
                        TipsUtility.WarningTips(TxtConst.GuildPermissionDeniedTips);
                    }
                    break;

                case RequestStatus.OUT_GUILD:
                    {
                        TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                        GuildHallRootView.Instance.CloseButtonClick();
                    }
                    break;

                default:
                    {
                        //没有定义过的
                        TipsUtility.WarningTips(responseInfo.Msg);
                        Debug.LogError("不应该出现这个错误码");
                    }
                    break;
            }

        }

        private void MyButtonClick()
        {
            // The dialog is attached under the hall's SecondaryParent and receives the same
            // application record.
            GuildPlayerDetailsDialog.Craete(GuildHallRootView.Instance.SecondaryParent, guildApplicationData);
        }
    }
}
