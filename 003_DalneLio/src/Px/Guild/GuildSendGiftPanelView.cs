/*
 * Shows the red packet send count as LastSendTimes over SendMaxTimes, refreshed each time the
 * panel is enabled.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


namespace DalneLio.Px.Guild
{
    public class GuildSendGiftPanelView : MonoBehaviour
    {
        [SerializeField]
        ScrollRect scrollRect;
        [SerializeField]
        HorizontalLayoutGroup horizontalLayoutGroup;
        [SerializeField]
        RectTransform contentRT;
        [SerializeField]
        GameObject guildSendGiftPanelItemPrefab;
        [SerializeField]
        Text canSendCountText;

        List<GuildSendGiftPanelItemView> itemViews = new List<GuildSendGiftPanelItemView>();

        void OnEnable()
        {
            var _sendModel = GuildRedPacketModel.Instance;
            // For example, 1 and 3 show 1/3.
            canSendCountText.text = string.Format("{0}/{1}", _sendModel.LastSendTimes, _sendModel.SendMaxTimes);
        }

    }
}
