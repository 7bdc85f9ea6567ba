/*
 * Tracks how many times each exchange entry of one activity type has been used, and performs
 * exchanges. The constructor creates one entry per template of the type with a count of zero. It
 * copies the counts the server reports onto entries by id, sorts the list and registers the model
 * for red dots. On a successful exchange the handler takes the cost, grants the rewards, bumps
 * that entry's count, re-sorts and refreshes the red dots before calling back.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 兑换活动 Model
    /// date：3/27/2017
    /// </summary>
    public class ActivityExchangeModel : ModelBase, IRedDot
    {
        public int Type;

        public List<ActivityExchangeData> Datas;

        public ActivityTypeInfoTemplate Template;


        public ActivityExchangeModel(int type, ExchangeData netData)
        {
            Type = type;
            // Template holds the type-level info for this activity; no other code here reads it.
            Template = TemplateCenter.Instance.GetActivityTypeInfoByTypeId(type);
            Datas = new List<ActivityExchangeData>();
            List<ActivityExchangeTemplate> tempList = TemplateCenter.Instance.ActivityExchangeDic[Type];
            foreach (var template in tempList)
            {
                // Every entry starts at zero, so entries the server does not mention count as
                // never exchanged.
                Datas.Add(new ActivityExchangeData(template, 0));
            }
            if (netData != null)
            {
                for (int i = 0; i < netData.ItemsCount; i++)
                {
                    // Server items are matched by Id, not by position, so their order in the
                    // message does not matter.
                    var data = Datas.Find(x => x.Id == netData.GetItems(i).Id);
                    data.ExchangeTimes = netData.GetItems(i).Count;
                }
            }
            // Order comes from ActivityExchangeData's comparison; later lookups use Find by Id, so
            // sorting never breaks them.
            Datas.Sort();
            ActivityModel.Instance.SetRedDot(Type, this);
        }

        public void ActivityExchange(int id, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnActivityExchangeRequest(id, callBack);
        }

        #region ActivityExchange Internet
        private void OnActivityExchangeRequest(int id, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ActivityExchangeReq.Builder requestBuilder = ActivityExchangeReq.CreateBuilder();
            requestBuilder.SetId(id);
            // The request carries both the entry id and the activity type.
            requestBuilder.SetActId(Type);
            Debug.ModelLog("Send ActivityExchange Request");
            ModelNetService.RequestData<ActivityExchangeReq, ActivityExchangeRes>(Cmds.ACTIVITY_EXCHANGE, ActivityExchangeReq.Msg, requestBuilder.Build(), ActivityExchangeRes.Msg, (ActivityExchangeMessage =>
            {
                Debug.ModelLog("Revice ActivityExchange Response");
                OnActivityExchangeResponse(id, ActivityExchangeMessage, callBack);
            }));
        }

        private void OnActivityExchangeResponse(int id, Message ActivityExchangeMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(ActivityExchangeMessage);
            if (responseInfo.IsSuccess)
            {
                var data = Datas.Find(x => x.Id == id);
                // Cost and rewards go through the same handler; the third argument, false here and
                // true for rewards, is the only difference between the calls.
                PlayerModel.Instance.ArticleHandler(data.Cost, RewardSourceEnum.Activity, false);
                PlayerModel.Instance.ArticleHandler(data.Rewards, RewardSourceEnum.Activity, true);
                data.ExchangeTimes += 1;
                // The list is re-sorted after the count changes so its order tracks the new count.
                Datas.Sort();
                ActivityModel.Instance.RefreshRedDot();
                callBack.SafeInvoke(responseInfo, data.Rewards);
            }
            else
            {
                // On failure the callback gets null rewards.
                callBack.Invoke(responseInfo, null);
            }
        }
        #endregion
        #region IRedDot 实现

        /// <summary>
        /// True as soon as any entry's status is GetAble.
        /// </summary>
        public bool RedDot
        {
            get
            {
                foreach (var item in Datas)
                {
                    if (item.GetStatus == GetStatus.GetAble)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion

    }
}
