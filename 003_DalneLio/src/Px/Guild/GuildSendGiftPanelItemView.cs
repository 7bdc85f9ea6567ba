/*
 * A fixed send-gift entry whose currency group is set in the inspector. The None group shows the
 * locked node and ignores clicks. Any other group opens the send-gift dialog with the model's
 * templates for that currency.
 */
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using System.Collections.Generic;
namespace DalneLio.Px.Guild
{
    public class GuildSendGiftPanelItemView : MonoBehaviour
    {
        [SerializeField]
        GameObject LockNode;
        [SerializeField]
        GameObject NormalNode;

        [SerializeField]
        Button myItemButton;
        [SerializeField]
        Text nameText;
        [SerializeField]
        Image costImage;

        [SerializeField]
        GuildSendRedPacketGroupType _groupTyp;

        void Awake()
        {
            myItemButton.onClick.AddListener(MyButtonClick);
        }

        void Start()
        {
            // Decided once in Start, so changing _groupTyp later does not swap the nodes.
            if (_groupTyp == GuildSendRedPacketGroupType.None)
            {
                LockNode.SetActive(true);
                NormalNode.SetActive(false);
            }
            else
            {
                LockNode.SetActive(false);
                NormalNode.SetActive(true);
            }
        }

        void MyButtonClick()
        {
            if (_groupTyp == GuildSendRedPacketGroupType.None)
            {
                return;
            }
            // The group is cast to Articles by underlying value, so each non-None group member
            // must share its number with the matching Articles member.
            List<RedPacketTemplate> _list = GuildRedPacketModel.Instance.GetMemberRedPacketSendTemplate((Articles)_groupTyp);
            GuildGiftSendGiftDialog.Craete(GuildGiftRootView.Instance.SecondaryParent, _list, () => { });

        }

    }
}
