/*
 * One unclaimed red packet row in the grab panel, showing sender, remaining and total parts, and
 * currency icon. Its grab button sends a capture request for the packet id. A successful capture
 * shows the received item in a reward window. It then re-runs the owning panel's OnEnable so both
 * lists are fetched again.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
namespace DalneLio.Px.Guild
{
    public class GuildGrabGiftPanelGrabItemView : MonoBehaviour
    {
        [SerializeField]
        Text nameText;
        [SerializeField]
        Text remainCounText;
        [SerializeField]
        Image typeImage;
        [SerializeField]
        Button grabButton;
        [SerializeField]
        Button MyRankingButton;

        GuildMemberRedPacketData _redPacketData;

        GuildGrabGiftPanelView _grabGiftPanelView;

        void Awake()
        {
            // Colour tinting makes the disabled state set in InitItemView visible.
            grabButton.transition = Selectable.Transition.ColorTint;
            grabButton.onClick.AddListener(GrabButtonClick);
            MyRankingButton.onClick.AddListener(MyRankingButtonClick); 
        }

        public void InitItemView(GuildMemberRedPacketData redPacketData, GuildGrabGiftPanelView grabGiftPanelView)
        {
            _redPacketData = redPacketData;
            _grabGiftPanelView = grabGiftPanelView;
            nameText.text = redPacketData.Sender;
            // Remaining parts over total parts; 3 of 10 left shows 3/10.
            remainCounText.text = string.Format("{0}/{1}", redPacketData.Remain, redPacketData.Parts);
            // Gold packets use the gold icon, and any other type falls back to the diamond icon.
            typeImage.sprite = Resources.Load<Sprite>(redPacketData.ArticleType == com.zenvovex.px.protocol.protobuf.Articles.GOLD ? Const.goldIconPath : Const.diamondIconPath);
            // A packet the player has already captured cannot be grabbed again from this row.
            grabButton.interactable = !redPacketData.Caputred;
        }

        void GrabButtonClick()
        {
            GuildRedPacketModel.Instance.GuildRedPacketCapture(_redPacketData.Id, NetCallBackHandler);
        }

        void MyRankingButtonClick()
        {
            // Opens the ranking dialog for this packet id; the close callback does nothing.
            GuildGiftGiftRakingDialog.Craete(GuildGiftRootView.Instance.SecondaryParent, _redPacketData.Id,()=> {
            });

        }

        void NetCallBackHandler(ResponseInfo responseInfo, ItemModel item)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    GeneralView.OpenRewardWindow(TxtConst.GuildGrabGiftRewardWindowTitle, new ItemModel[] { item });
                    _grabGiftPanelView.OnEnable();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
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
