/*
 * Shows the guild's pending join applications in a recycling scroll list. It lets the user change
 * the application requirement or reject every application at once. Enabling the panel requests the
 * application list from GuildModel. That request and the reject-all request both report back
 * through NetCallBackHandle. On success, the handler refreshes the hall's red dot, the requirement
 * label and the list from the model's data.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    public class GuildApplyListPanelView : MonoBehaviour
    {
        [SerializeField]
        LoopScrollRect scrollRect;
        [SerializeField]
        VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        RectTransform contentRT;
        [SerializeField]
        Text applyLimiText;
        [SerializeField]
        GameObject isNullTipObj;
        [SerializeField]
        Button setLimitButton;
        [SerializeField]
        Button allRefuseButton;

        [SerializeField]
        GameObject GuildPlayerApplyItemPrefab;


        GuildModel _guidModel;
        List<GuildPlayerApplyItemView> guildPlayerApplyItemViews = new List<GuildPlayerApplyItemView>();

        void Awake()
        {
            setLimitButton.onClick.AddListener(SetLimitButtonClick);
            allRefuseButton.onClick.AddListener(AllRefuseButtonClick);

            // Starts with no cells, so nothing is drawn before the first response fills the model.
            scrollRect.totalCount = 0;
        }

        void OnEnable()
        {
            _guidModel = GuildModel.Instance;
            _guidModel.GuildApplicationList(NetCallBackHandle);
        }

        void UpdateOther()
        {
            applyLimiText.text = TxtConst.GetAddApplyLimitName(_guidModel.ApplyNeedAproval);
        }

        /// <summary>
        /// Sets the cell count from the model's application list and rebuilds cells from index 0,
        /// so it must run after the model holds the new data. For example, 4 applications give 4
        /// cells starting at the top.
        /// </summary>
        public void UpdateList()
        {
            scrollRect.totalCount = _guidModel.GuildApplicationDataList.Count;
            scrollRect.RefillCells(0);
        }

        void SetLimitButtonClick()
        {
            // The dialog's close callback refreshes only the requirement label; the list is left
            // as it is.
            GuildLimitSetDialog.Craete(this,GuildHallRootView.Instance.SecondaryParent, _guidModel, () =>
             {
                 UpdateOther();
             });
        }

        void AllRefuseButtonClick()
        {
            // An empty list sends no request.
            if(_guidModel.GuildApplicationDataList.Count <1)
            {
                return;
            }
            // Collects every ApplyId in list order and sends them in one disapprove request; for
            // example, applications 5 and 9 give [5, 9].
            List<int> applyIdList = new List<int>();
            for (int i = 0; i < _guidModel.GuildApplicationDataList.Count;i++)
            {
                applyIdList.Add(_guidModel.GuildApplicationDataList[i].ApplyId);
            }
            GuildModel.Instance.GuildDisapprove(applyIdList, NetCallBackHandle);
        }


        public void NetCallBackHandle(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    // After each successful response, the hall's red dot follows the model's
                    // HaveApply flag.
                    GuildHallRootView.Instance.applyRotPointObj.SetActive(_guidModel.HaveApply);
                    UpdateOther();
                    UpdateList();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:      //客户端检测错误
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.PERMISSION_DENIED:   //没有权限
                    // Re-runs the hall root's OnEnable so the hall reloads, then shows the
                    // permission tip.
                    GuildHallRootView.Instance.OnEnable();
                    TipsUtility.WarningTips(TxtConst.GuildPermissionDeniedTips);
                    break;
                case RequestStatus.EXPIRED:       //记录不存在
                    TipsUtility.WarningTips(TxtConst.GuildApplicationRecordExpired);
                    // Redraws the list from whatever the model now holds.
                    UpdateList();
                    break;
                case RequestStatus.OUT_GUILD:       //工会不存在
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            }
        }
    }
}
