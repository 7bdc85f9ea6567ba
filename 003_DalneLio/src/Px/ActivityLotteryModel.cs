/*
 * Client-side model of a tiered activity lottery: it reads draw thresholds and per-tier costs from
 * the activity's template, tracks how many draws the player has made, and prices single draws or a
 * run of draws to the end of the current tier. A draw request first passes a local diamond check
 * and then goes to the server. Only a successful response grants rewards, deducts diamonds and
 * advances Times, after which the caller's callback receives the results.
 */
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityLotteryModel : ModelBase, IRedDot
    {
        /// <summary>活动类型</summary>
        public int Type;
        public int Times;

        /// <summary>
        /// One entry per CostTimes tier, created in the constructor and kept for the model's
        /// lifetime.
        /// </summary>
        private List<ActivityLotteryData> _lotteryDatas;
        private ActivityLotteryTemplate _template;

        public ActivityTypeInfoTemplate Template;

        public ActivityLotteryModel(int type, com.zenvovex.px.protocol.protobuf.LotteryData netData)
        {
            Type = type;

            // A null net payload means no draws have been made yet.
            if (netData == null) Times = 0;
            else Times = netData.Times;

            _template = SingletonBase<TemplateCenter>.Instance.ActivityLotteryTemplateDic[Type];
            Template = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(Type);
            _lotteryDatas = new List<ActivityLotteryData>();
            for (int i = 0; i < _template.CostTimes.Count; i++)
            {
                _lotteryDatas.Add(new ActivityLotteryData(Type, i));
            }

            SingletonBase<ActivityModel>.Instance.SetRedDot(type, this, 0);
        }

        /// <summary>
        /// 一次抽完的次数
        /// </summary>
        public int MultiDrawTimes { get { return _template.CostTimes[GetIndexOfCosts(Times)] - Times; } }

        /// <summary>
        /// 单次抽奖价格
        /// </summary>
        public int SingleDrawPrice
        {
            get { return _template.CostItems[GetIndexOfCosts(Times)].Amount; }
        }

        /// <summary>
        /// 抽一次所有的价格
        /// </summary>
        public int MultiDrawPrice
        {
            // MultiDrawTimes only runs to the end of the current tier, so every draw it counts
            // costs the same single price.
            get { return MultiDrawTimes * SingleDrawPrice; }
        }

        /// <summary>
        /// Gets the rewards.
        /// </summary>
        /// <value>The rewards.</value>
        public List<Item.ItemModel> Rewards { get { return _template.Reward; } }

        /// <summary>
        /// 奖励列表
        /// </summary>
        /// <value>The lottery datas.</value>
        public List<ActivityLotteryData> LotteryDatas
        {
            get
            {
                // Sorts the internal list in place on each read and returns that same instance, so
                // callers share the model's own list.
                _lotteryDatas.Sort();

                return _lotteryDatas;
            }
        }


        /// <summary>
        /// Returns the tier that holds the next draw (times + 1): the first index whose CostTimes
        /// threshold is at least that number, or the last index once every threshold is passed.
        /// With thresholds [10, 30, 60] and 10 draws made, draw 11 falls in index 1, so
        /// MultiDrawTimes is 30 - 10 = 20.
        /// </summary>
        private int GetIndexOfCosts(int times)
        {
            times++;
            for (var i = 0; i < _template.CostTimes.Count; i++)
            {
                if (times <= _template.CostTimes[i]) return i;
            }

            return _template.CostTimes.Count - 1;
        }

        /// <summary>
        /// 一次抽完
        /// </summary>
        /// <param name="callBack">Call back.</param>
        public void MultiDraw(UnityEngine.Events.UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            ActivityLottery(MultiDrawTimes, callBack);
        }

        /// <summary>
        /// 单次抽取
        /// </summary>
        /// <param name="callBack">Call back.</param>
        public void SingleDraw(UnityEngine.Events.UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            ActivityLottery(1, callBack);
        }

        private void ActivityLottery(int times, UnityEngine.Events.UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            // The diamond check happens on the client before any request: when diamonds are short,
            // the callback gets a locally built error with null results and no request is sent.
            if (SingleDrawPrice * times > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
                return;
            }

            OnActivityLotteryRequest(times, callBack);
        }

        /// <summary>
        /// 发送抽奖到服务器
        /// </summary>
        private void OnActivityLotteryRequest(int times, UnityEngine.Events.UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            var builder = com.zenvovex.px.protocol.protobuf.ActivityLotteryReq.CreateBuilder();
            builder.SetActId(Type);
            builder.SetTimes(times);
            Debug.ModelLog("Send ActivityLottery Request");
            // The handler carries the requested count through, so the success path charges and
            // counts exactly those draws.
            ModelNetService.RequestData(com.zenvovex.px.protocol.protobuf.Cmds.ACTIVITY_LOTTERY, com.zenvovex.px.protocol.protobuf.ActivityLotteryReq.Msg, builder.Build(), com.zenvovex.px.protocol.protobuf.ActivityLotteryRes.Msg, (com.zenvovex.px.protocol.protobuf.Message message) =>
            {
                Debug.ModelLog("Revice ActivityLottery Response");
                OnActivityLotteryResponse(times, message, callBack);
            });
        }

        /// <summary>
        /// 抽奖协议返回处理。
        /// </summary>
        private void OnActivityLotteryResponse(int times, com.zenvovex.px.protocol.protobuf.Message ActivityLotteryMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            var responseInfo = new ResponseInfo(ActivityLotteryMessage);

            if (responseInfo.IsSuccess)
            {
                var response = ActivityLotteryMessage.GetExtension(com.zenvovex.px.protocol.protobuf.ActivityLotteryRes.Msg);
                var resultList = new List<DrawResult>();
                for (var i = 0; i < response.RewardsCount; i++)
                {
                    resultList.Add(response.GetRewards(i));
                }

                SingletonBase<PlayerModel>.Instance.ArticleHandler(response.RewardsList, RewardSourceEnum.Activity, true);
                // Diamonds are charged before Times advances, so SingleDrawPrice still reflects
                // the tier the draws were made in; swapping these lines could price them at the
                // next tier.
                SingletonBase<PlayerModel>.Instance.DiamondNum -= SingleDrawPrice * times;
                Times += times;
                callBack.SafeInvoke(responseInfo, resultList);
            }
            else
            {
                // On failure no state changes, and the callback receives null results.
                callBack.SafeInvoke(responseInfo, null);
            }
        }

        public bool RedDot
        {
            // Always reports no red dot.
            get { return false; }
        }
    }
}
