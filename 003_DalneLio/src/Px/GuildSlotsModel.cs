/*
 * Holds the guild slot machine's daily pull count, its change count and the current result list,
 * which InitByNetData seeds. Play, change and accept each send a protobuf request through
 * ModelNetService and update state only in the response handler. Results are stored sorted
 * ascending. Accept counts zeros in the stored SlotsResult to pick a reward tier from LuckyReward,
 * so it uses whatever the last play or change left there. Pull and free-change limits come from
 * GuildModel research levels. Change cost and the change cap come from the diamond cost template
 * at index 8.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 公会老虎机模块业务逻辑
    /// </summary>
    public class GuildSlotsModel : SingletonModelBase<GuildSlotsModel>
    {
        /// <summary>
        /// Pulls made today. InitByNetData seeds it, and each successful play increments it.
        /// PullLastTime subtracts it from PullMaxTimes without clamping.
        /// </summary>
        private int _pullTimes;

        /// <summary>
        /// True once a result exists from play or initial data. Accept clears it.
        /// </summary>
        public bool IsPull = false;
        /// <summary>
        /// Changes made today. It decides whether the next change is free, and it indexes the
        /// change cost array.
        /// </summary>
        private int _changeTimes;
        /// <summary>
        /// Kept sorted ascending after every update. When no result exists, it holds a placeholder
        /// of six 1s.
        /// </summary>
        public List<int> SlotsResult = new List<int>();       

        public GuildSlotsModel()
        {
        }

        #region 成员变量
        /// <summary>
        /// 拉霸剩余可抽取次数
        /// </summary>
        public int PullLastTime
        {
            get
            {
                return PullMaxTimes - _pullTimes;
            }
        }
        /// <summary>
        /// 拉霸可抽取最大次数
        /// </summary>
        public int PullMaxTimes
        {
            // The pull limit is the first value of the current level of the slots play research.
            get { return SingletonBase<GuildModel>.Instance.ResearchDataDic[GuildResearchTypes.SLOTS_PLAY_TIMES].CurrentLevelValue[0]; }
        }

        /// <summary>
        /// 拉霸免费转换剩餘次数
        /// </summary>
        public int FreeChangeLastTimes
        {
            get
            {
                // Clamped at zero: a free limit of 2 with 3 changes made gives 0, not -1.
                return FreeChangeMaxTimes - _changeTimes < 0 ? 0 : FreeChangeMaxTimes - _changeTimes;
            }
        }

        /// <summary>
        /// 拉霸免费转换最大次数
        /// </summary>
        public int FreeChangeMaxTimes
        {
            get
            {
                return SingletonBase<GuildModel>.Instance.ResearchDataDic[GuildResearchTypes.SLOTS_CHANGE_TIMES].CurrentLevelValue[0];
            }
        }

        /// <summary>
        /// 拉霸转换是否達最大上限
        /// </summary>
        public bool IsChangeMax
        {
            get
            {
                // Compares against the length of the cost array, not the free limit. With 5 cost
                // entries and 5 changes made, this reports the maximum reached.
                return ChangeMaxTimes - _changeTimes <= 0;
            }
        }

        /// <summary>
        /// 老虎机钻石转换最大可用次数
        /// </summary>
        private int ChangeMaxTimes
        {
            get
            {
                // The change cap is the number of entries in the Times array of diamond cost
                // template 8.
                return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[8].Times.Length;
            }
        }

        /// <summary>
        /// 转换费用
        /// </summary>
        public int ChangeCost
        {
            get
            {
                int[] array = SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[8].Times;
                // The cost is indexed by the change count, and the last entry repeats once the
                // count passes the array. With Times {10,20,40}, a count of 1 costs 20 and a count
                // of 5 costs 40.
                return _changeTimes < ChangeMaxTimes ? array[_changeTimes] : array[array.Length - 1];
            }
        }

        /// <summary>
        /// 老虎机奖励
        /// </summary>
        public List<List<ItemModel>> LuckyReward
        {
            get
            {
                // Builds a new outer list on every access. Index i is the reward tier. The inner
                // lists are the templates' own Reward lists.
                List<List<ItemModel>> lists = new List<List<ItemModel>>();
                for (int i = 0; i < SingletonBase<TemplateCenter>.Instance.SlotsRewardList.Count; i++)
                {
                    lists.Add(SingletonBase<TemplateCenter>.Instance.SlotsRewardList[i].Reward);
                }
                return lists;
            }
        }
        #endregion

        //公会老虎机初始化
        public void InitByNetData(int pullTimes, int changeTimes, List<int> slotsResult)
        {
            _pullTimes = pullTimes;
            _changeTimes = changeTimes;
            // IsPull depends on whether the server sent any results. The passed list itself is
            // stored and sorted in place, so the caller's list is reordered too.
            IsPull = slotsResult.Count > 0;
            if (IsPull)
            {
                SlotsResult = slotsResult;
                SlotsResult.Sort();
            }
            else
            {
                ResetSlotsResult();
            }
        }

        //重置抽取列表
        private void ResetSlotsResult()
        {
            // A placeholder result that contains no zeros.
            SlotsResult = new List<int>() {1,1,1,1,1,1};
        }

        //抽取
        public void GuildSlotsPlay(UnityAction<ResponseInfo, List<int>> callBack)
        {
            OnGuildSlotsPlayRequest(callBack);
        }

        //抽取
        private void OnGuildSlotsPlayRequest(UnityAction<ResponseInfo, List<int>> callBack)
        {
           GuildSlotsPlayReq.Builder builder = GuildSlotsPlayReq.CreateBuilder();
           Debug.ModelLog("Send GuildSlotsPlay Request");
               ModelNetService.RequestData<GuildSlotsPlayReq,GuildSlotsPlayRes>(Cmds.GUILD_SLOTS_PLAY, GuildSlotsPlayReq.Msg, builder.Build(), GuildSlotsPlayRes.Msg
               , (Message message) =>
               {
                   Debug.ModelLog("Revice GuildSlotsPlay Response");
                   OnGuildSlotsPlayResponse(message, callBack);
               });
           
        }

        //抽取
        private void OnGuildSlotsPlayResponse(Message GuildSlotsPlayMessage, UnityAction<ResponseInfo, List<int>> callBack)
        {
            ResponseInfo result = new ResponseInfo(GuildSlotsPlayMessage);
            if (result.IsSuccess)
            {
               GuildSlotsPlayRes oper = GuildSlotsPlayMessage.GetExtension(GuildSlotsPlayRes.Msg);
               _pullTimes++;
               IsPull = true;
               // Copies the server's slots, sorts them, increments the pull count and returns the
               // stored list to the caller.
               SlotsResult = new List<int>(oper.SlotsList);
               SlotsResult.Sort();
               callBack(ResponseInfo.SuccessCreate(), SlotsResult);
            }
            else
            {
                callBack(result, null);
                Debug.ModelLog("Error GuildSlotsPlay " + GuildSlotsPlayMessage.Cmd);
            }
        }


        //转换
        public void GuildSlotsChange(UnityAction<ResponseInfo, List<int>> callBack)
        {
            // A change is free while the change count is below FreeChangeMaxTimes. Only paid
            // changes check the diamond balance locally against ChangeCost.
            bool isFree = _changeTimes < FreeChangeMaxTimes;
            if (!isFree && SingletonBase<PlayerModel>.Instance.DiamondNum < ChangeCost)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
            }
            else
            {
                OnGuildSlotsChangeRequest(isFree, callBack);
            }
           
        }

        //转换
        private void OnGuildSlotsChangeRequest(bool isFree,UnityAction<ResponseInfo, List<int>> callBack)
        {
            GuildSlotsChangeReq.Builder builder = GuildSlotsChangeReq.CreateBuilder();
            // The free flag computed in GuildSlotsChange goes to the server with the request.
            builder.SetFree(isFree);
            Debug.ModelLog("Send GuildSlotsChange Request");
                ModelNetService.RequestData<GuildSlotsChangeReq,GuildSlotsChangeRes>(Cmds.GUILD_SLOTS_CHANGE, GuildSlotsChangeReq.Msg, builder.Build(), GuildSlotsChangeRes.Msg
                , (Message message) =>
                {
                    Debug.ModelLog("Revice GuildSlotsChange Response");
                    OnGuildSlotsChangeResponse(message, callBack);
                });
            
            
        }

        //转换
        private void OnGuildSlotsChangeResponse(Message GuildSlotsChangeMessage, UnityAction<ResponseInfo, List<int>> callBack)
        {
            ResponseInfo result = new ResponseInfo(GuildSlotsChangeMessage);
            if (result.IsSuccess)
            {
                GuildSlotsChangeRes oper = GuildSlotsChangeMessage.GetExtension(GuildSlotsChangeRes.Msg);
                // Free or paid is decided again from the current counter, not from the flag sent.
                // ChangeCost is read before the increment, so it is the price of this change.
                if(_changeTimes >= FreeChangeMaxTimes)
                {
                    SingletonBase<PlayerModel>.Instance.DiamondNum -= ChangeCost;
                }
                _changeTimes++;
                // Replaces the result with the server's new slots, sorted. IsPull and the pull
                // count are left unchanged.
                SlotsResult = new List<int>(oper.SlotsList);
                SlotsResult.Sort();
                callBack(ResponseInfo.SuccessCreate(), SlotsResult);
            }
            else
            {
                callBack(result, null);
            }
        }


        //领取
        public void GuildSlotsAccept(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnGuildSlotsAcceptRequest(callBack);
        }

        //领取
        private void OnGuildSlotsAcceptRequest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            GuildSlotsAcceptReq.Builder builder = GuildSlotsAcceptReq.CreateBuilder();
            Debug.ModelLog("Send GuildSlotsAccept Request");
                ModelNetService.RequestData<GuildSlotsAcceptReq,GuildSlotsAcceptRes>(Cmds.GUILD_SLOTS_ACCEPT, GuildSlotsAcceptReq.Msg, builder.Build(), GuildSlotsAcceptRes.Msg
                , (Message message) =>
                {
                    Debug.ModelLog("Revice GuildSlotsAccept Response");
                    OnGuildSlotsAcceptResponse(message, callBack);
                });
        }

        //领取
        private void OnGuildSlotsAcceptResponse(Message GuildSlotsAcceptMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo result = new ResponseInfo(GuildSlotsAcceptMessage);
            if (result.IsSuccess)
            {
                
                // The reward tier is the number of zeros in the current result. For example,
                // {0,0,1,2,3,4} gives 2 and selects LuckyReward[2]. The placeholder result gives
                // tier 0.
                int count = 0;
                for(int i = 0;i<SlotsResult.Count;i++)
                {
                    if(SlotsResult[i] == 0)
                    {
                       count++;
                    }
                }
                List<ItemModel> reward = LuckyReward[count];

                // Grants the tier's rewards, then clears IsPull and restores the placeholder, so
                // the next accept without a new play selects tier 0.
                PlayerModel.Instance.ArticleHandler(reward, RewardSourceEnum.Guild, true);
                IsPull = false;
                ResetSlotsResult();
                callBack(ResponseInfo.SuccessCreate(), reward);
            }
            else
            {
                callBack(result, null);
            }
        }

     
    }
}
