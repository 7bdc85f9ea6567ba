/*
 * One row of the player's red packet history: a sender tip, the amount, the capture time as hours
 * and minutes, a currency sprite, and a marker shown when the capture was the luckiest.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace DalneLio.Px.Guild
{
    public class GuildGrabGiftPanelRPItemView : MonoBehaviour
    {
        public Sprite CoinSprite;
        public Sprite DiamondSprite;
        [SerializeField]
        Text nameText;
        [SerializeField]
        Text grabCounText;
        [SerializeField]
        Text rankingText;
        [SerializeField]
        Image costTypeImage;
        [SerializeField]
        GameObject gightstNode;

        public void InitItemView(RedPacketHistoryData historyData)
        {
            nameText.text = string.Format(TxtConst.GuildGrabGiftTip, historyData.Sender);
            grabCounText.text = historyData.Amount.ToString();
            DateTime time = TimeCenter.GetDateTimeWithUtcMilliSecond(historyData.Time);
            // The hour is unpadded and the minute is padded to two digits, so 9 h 5 min shows
            // 9:05.
            rankingText.text = string.Format("{0}:{1, 2:00}", time.Hour, time.Minute);
            // Gold uses CoinSprite; any other type uses DiamondSprite.
            costTypeImage.sprite = historyData.ArticleType == com.zenvovex.px.protocol.protobuf.Articles.GOLD ? CoinSprite : DiamondSprite;
            gightstNode.SetActive(historyData.Luckest);
        }

    }
}
