/*
 * Renders one chat line for the mini strip: Init stores the message and channel, then writes the
 * colored channel label followed by the message text.
 */
using System.Collections.Generic;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.chat.protocol.protobuf;

namespace DalneLio.Px.Item
{
    public class ChatMiniItemView : MonoBehaviour, IInitializable<ChatDetailBaseData, TKChannel>
    {
        #region public字段
        public ChatDetailBaseData Data { get; set; }
        public TKChannel Channel { get; set; }
        #endregion

        #region 公有方法
        public void Init(TKChannel chan, ChatDetailBaseData msg)
        {
            Data = msg;
            Channel = chan;

            string color;
            string channelStr = ChatManager.GetChannelString(Channel, out color);

            string message = string.Format("<color={2}>【{0}】</color>{1}"
                , channelStr, msg.Text, color);

            // The 40-character limit counts the rich-text tags too; a 55-character result keeps
            // its first 40 characters and gains three trailing dots.
            if (message.Length > 40)
            {
                message = string.Format("{0}...", message.Remove(40));
            }
            messageText.text = message;
        }
        #endregion

        #region Unity编辑器字段
        [SerializeField]
        Text messageText;
        #endregion
    }
}
