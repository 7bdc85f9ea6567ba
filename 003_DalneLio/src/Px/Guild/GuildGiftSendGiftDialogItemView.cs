/*
 * One entry of the send-gift dialog, built from a RedPacketTemplate. It shows the packet's name,
 * parts, total, cost and the items in template.Reward. Clicking send asks GuildRedPacketModel to
 * send that template. On success it closes the owning dialog and switches the gift root to the
 * grab tab.
 */
using UnityEngine;
using DalneLio.Px.Item;
using System.Collections.Generic;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildGiftSendGiftDialogItemView : MonoBehaviour
    {
        public Text vXText;
        public Button SendButton;
        public Text TitleText;
        public Transform CanGetRewardParent;
        public Image GiftTypeIconImage;//左边显示的大标签图标
        public Image rewardTypeImage;
        public Text GiftTotalCountText;
        public Text CostCountText;
        public ItemIcon CostIcon;

        RedPacketTemplate _template;

        GuildGiftSendGiftDialog _dialog;

        void Awake()
        {
            SendButton.onClick.AddListener(SendButtonClick);
        }

        /// <summary>
        /// Must be called before the send button is used, since the click reads _template and the
        /// response handler closes _dialog.
        /// </summary>
        public void Init(RedPacketTemplate template, GuildGiftSendGiftDialog dialog)
        {
            _template = template;
            _dialog = dialog;
            TitleText.text = string.Format(TxtConst.GuildSendGiftItemTitle, template.Name, template.Parts);
            // Diamond packets get the diamond icon, and any other article type falls back to the
            // gold icon. The same sprite is used for both images.
            var icon = Resources.Load<Sprite>(template.ArticleType == com.zenvovex.px.protocol.protobuf.Articles.DIAMOND ? Const.diamondIconPath : Const.goldIconPath);
            GiftTypeIconImage.sprite = icon;
            rewardTypeImage.sprite = icon;
            GiftTotalCountText.text = template.Total.ToString();
            CostCountText.text = template.Cost.Amount.ToString();
            CostIcon.Init(template.Cost,false,null);
            ShowCanGetReward(CanGetRewardParent, template.Reward);
        }

        /// <summary>
        /// Creates one 80 by 80 icon per reward item under parent; existing children of parent are
        /// not removed here.
        /// </summary>
        void ShowCanGetReward(Transform parent, List<ItemModel> itmsList)
        {
            for (int i = 0; i < itmsList.Count; i++)
            {
                ItemIcon itemIcon = ItemIcon.CreateIcon(itmsList[i], parent);
                var layoutElement = itemIcon.gameObject.AddComponent<LayoutElement>();
                layoutElement.preferredHeight = 80;
                layoutElement.preferredWidth = 80;
            }
        }

        void SendButtonClick()
        {
            // The request names the packet by its article type and template type id.
            GuildRedPacketModel.Instance.GuildRedPacketSend(_template.ArticleType, _template.TypeId, NetCallBackHandler);
        }

        void NetCallBackHandler(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    _dialog.CloseButtonClick();
                    GuildGiftRootView.Instance.TabPabelToGrab();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    // Closes the dialog before the gift root itself closes.
                    _dialog.CloseButtonClick();
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    GuildGiftRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            }
        }



    }
}
