/*
 * Drives the red packet grab tab, which holds two lists: the player's capture history and the
 * packets still open to grab. Each enable asks GuildRedPacketModel for the red packet list. A
 * successful response rebuilds both lists from the model through pooled row views and updates the
 * remaining-captures label. A global red packet message toggles the tab's red point from the
 * model's RedDotCaputred flag.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    public class GuildGrabGiftPanelView : MonoBehaviour
    {
        [SerializeField]
        [Header("自己已经抢过的人品列表")]
        ScrollRect RPscrollRect;
        [SerializeField]
        VerticalLayoutGroup RPhorizontalLayoutGroup;
        [SerializeField]
        RectTransform RPcontentRT;
        [SerializeField]
        GameObject grabRedPacketRedPoint;
        [SerializeField]
        GameObject guildGiftGrabPanelRPItemPrefab;
        [SerializeField]
        Text todayRemainTimesText;

        [SerializeField]
        [Header("还没有抢的红包列表")]
        ScrollRect grabScrollRect;
        [SerializeField]
        VerticalLayoutGroup grabHorizontalLayoutGroup;
        [SerializeField]
        RectTransform grabContentRT;
        [SerializeField]
        GameObject guildGrabGiftPanelGrabItemPrefab;


        GuildRedPacketModel _model;
        List<GuildGrabGiftPanelRPItemView> RPitemViews = new List<GuildGrabGiftPanelRPItemView>();
        List<GuildGrabGiftPanelGrabItemView> grabItemViews = new List<GuildGrabGiftPanelGrabItemView>();

        /// <summary>
        /// Public so a grab row can call it after a capture to refetch both lists.
        /// </summary>
        public void OnEnable()
        {
            _model = GuildRedPacketModel.Instance;
            GuildRedPacketModel.Instance.GuildRedPacketList(NetCallBackHandler);
            
        }

        
        void Awake()
        {
            // Registered in Awake, so the red point follows the message whenever it is raised,
            // independent of list requests.
            GlobalMessage.Instance.GuildRedPacket.AddListener(SetGrabRedPacketState);
        }

        void SetGrabRedPacketState()
        {
            grabRedPacketRedPoint.SetActive(GuildRedPacketModel.Instance.RedDotCaputred);
        }



        void NetCallBackHandler(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                // Both lists are rebuilt from the data the model now holds.
                case RequestStatus.SUCCESS:             //ok
                    UpdateRPList();
                    UpdateGrabList();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:        //有错误
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:         //被踢出工会
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    GuildGiftRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            }
        }

        /// <summary>
        /// Reuses pooled rows before creating new ones. Every pooled row is hidden first, then rows
        /// are shown and refilled by index, and new rows are instantiated only past the end of the
        /// pool. With 3 pooled rows and 5 packets, 3 are reused and 2 created; with 5 pooled rows
        /// and 2 packets, 3 stay hidden.
        /// </summary>
        void UpdateGrabList()
        {
            List<GuildMemberRedPacketData> dataList = _model.MemberRedPacketDatas;
            for (int i = 0; i < grabItemViews.Count; i++)
            {
                grabItemViews[i].gameObject.SetActive(false);
            }


            for (int i = 0; i < dataList.Count; i++)
            {
                if (i < grabItemViews.Count)
                {
                    grabItemViews[i].gameObject.SetActive(true);
                    grabItemViews[i].InitItemView(dataList[i],this);
                }
                else
                {
                    var go = GameObject.Instantiate(guildGrabGiftPanelGrabItemPrefab);
                    // Passing false keeps the prefab's local layout values instead of its world
                    // position.
                    go.transform.SetParent(grabContentRT, false);
                    var itemView = go.GetComponent<GuildGrabGiftPanelGrabItemView>();
                    grabItemViews.Add(itemView);
                    itemView.InitItemView(dataList[i],this);
                }
            }
            // Content height is the layout spacing times the row count, and the width is kept;
            // spacing 120 with 4 rows gives 480.
            grabContentRT.sizeDelta = new Vector2(grabContentRT.sizeDelta.x, grabHorizontalLayoutGroup.spacing * dataList.Count);
        }

        /// <summary>
        /// Same pooling as UpdateGrabList, applied to the capture history rows.
        /// </summary>
        void UpdateRPList()
        {
            List<RedPacketHistoryData> dataList = _model.RedPacketHistoryDatas;

            // Shows LastCaptureTimes over CaptureMaxTimes, for example 2/5.
            todayRemainTimesText.text = string.Format("{0}/{1}", _model.LastCaptureTimes, _model.CaptureMaxTimes);
            for (int i = 0; i < RPitemViews.Count; i++)
            {
                RPitemViews[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < dataList.Count; i++)
            {
                if (i < RPitemViews.Count)
                {
                    RPitemViews[i].gameObject.SetActive(true);
                    RPitemViews[i].InitItemView(dataList[i]);
                }
                else
                {
                    var go = GameObject.Instantiate(guildGiftGrabPanelRPItemPrefab);
                    go.transform.SetParent(RPcontentRT, false);
                    var itemView = go.GetComponent<GuildGrabGiftPanelRPItemView>();
                    RPitemViews.Add(itemView);
                    itemView.InitItemView(dataList[i]);
                }
            }
            RPcontentRT.sizeDelta = new Vector2(RPcontentRT.sizeDelta.x, RPhorizontalLayoutGroup.spacing * dataList.Count);
        }

    }
}
