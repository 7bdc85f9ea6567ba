/*
 * Represents one stage of a story chapter, either normal or hard (IsHard). Create builds an
 * unpassed stage, and InitByNetData fills in the server's progress. Its properties read templates
 * by Id from StoryManagerModel and TemplateCenter, and derive how many plays are possible from the
 * player's popcorn and, in hard mode, from the stage's play-count limit. Resetting hard-stage
 * attempts charges diamonds through a server request. On success the price is deducted, ResetTimes
 * rises and Times returns to 0.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Net;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StoryActData : GeneralActData
    {
        #region 成员变量
        /// <summary>
        /// Number of resets already used; it serves as the index into the reset price table, is
        /// loaded from the server and is incremented after each successful reset.
        /// </summary>
        private int ResetTimes;
        public bool IsHard;
        #endregion

        private StoryActData() { }

        #region 属性
        public int ResetMaxTimes
        {
            get
            {
                return LimitManager.GetLimitValue(Limits.RESET_ELITE_STORY_TIMES_LMT);
            }
        }

        public int ResetCost
        {
            get
            {
                // The price depends on resets already used; after 2 resets it is the table's third
                // entry.
                return PlayerModel.Instance.DiamondCostTemplateList[(int)DiamondCosts.RESET_ELITE_STORY].Times[ResetTimes];
            }
        }
        /// <summary>
        /// Resets remaining are the limit minus the resets used.
        /// </summary>
        public int ResetLastTimes { get { return ResetMaxTimes - ResetTimes; } }

        //活动模版
        public StoryBattleTemplate Template
        {
            get
            {
				return SingletonBase<StoryManagerModel>.Instance.StoryBattleTemplateDic[Id];
            }
        }


        //活动模版
        public StoryFirstRewardTemplate FirstRewardTemplate
        {
            get
            {
                // A negative FirstReward marks a stage with no first-clear reward, and
                // HaveFirstReward relies on the resulting null.
                if (Template.FirstReward < 0)
                    return null;
                else
                    return SingletonBase<TemplateCenter>.Instance.StoryFirstRewardTemplateDic[Template.FirstReward];
            }
        }
        //是否有首次奖励
        public bool HaveFirstReward { get { return FirstRewardTemplate != null; } }

        //一次最多能攻击多少次
        public override int MaxPlayAbleTimes
        {
            get
            {
                // The popcorn bound uses integer division, so 25 popcorn at a cost of 6 allows 4
                // plays; a zero cost imposes no bound.
                int play_time_per_popcorn = Template.CostPopcorn > 0 ? PopcornModel.Instance.CurrentPopcorn / Template.CostPopcorn : int.MaxValue;//从剩余爆米花来看的远远大于0
                // Only hard stages are capped by remaining attempts. For example, Template.Times 3
                // with Times 1 leaves 2, and min(4, 2) returns 2.
                int play_time_per_times = IsHard ? Template.Times - Times : int.MaxValue;
                return Mathf.Min(play_time_per_popcorn, play_time_per_times);
            }
        }
        
		public int SweepLimit
        {
            get
            {
                // The sweep limit is read with a second argument of 1 for hard stages and 0 for
                // normal ones.
                return IsHard ? LimitManager.GetLimitValue(Limits.SWEEP_STORY_TIMES_LMT, 1) : LimitManager.GetLimitValue(Limits.SWEEP_STORY_TIMES_LMT, 0);
            }
        }
        #region 继承属性
        /// <summary>
        /// Requires both the base prerequisites and a player level at least the chapter's required
        /// level, with the chapter looked up by SectionId.
        /// </summary>
        public override bool Unlock
        {
            get
            {
                //等级是否够
                bool isLevelUp = (PlayerModel.Instance.Level >= SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(SectionId).TemplateData.ReqLevel);
                //前置条件是否达成
                return base.Unlock && isLevelUp;
            }
        }

        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds an unpassed stage with no plays, three unset stars and no reward taken.
        /// </summary>
        public static StoryActData Create(StoryBattleTemplate template, List<GeneralActData> preActDatas, bool isHard)
        {
            StoryActData storyActData = new StoryActData();
            storyActData.SectionId = template.GroupId;
            storyActData.Id = template.Id;
            storyActData.Times = 0;
            storyActData.GotReward = false;
            storyActData.Star = new bool[3];
            storyActData.PreActDatas = preActDatas;
            storyActData.Passed = false;
            storyActData.IsHard = isHard;
            return storyActData;
        }

        //初始化事件
        public void InitByNetData(Act netData, bool isHard)
        {
            // Any stage present in server data is marked passed. GotReward is overwritten only
            // when the field is present; otherwise the existing value is kept.
            Passed = true;
            Id = netData.Id;
            Times = netData.Times;
            ResetTimes = netData.ResetTimes;
            if (netData.HasGotReward)
                GotReward = netData.GotReward;
            Star = DataConvertUtility.ConvertStars(netData.Star);
            IsHard = isHard;
        }


        /// <summary>
        /// 精英每日重置
        /// </summary>
        public void ResetEliteStoryTimes(UnityAction<bool, string> callBack)
        {
            // The current reset price is checked against diamonds before the request is sent.
            if (PlayerModel.Instance.DiamondNum < ResetCost)
            {
                callBack.Invoke(false, ErrorConst.DiamondNotEnough);
            }
            else
            {
                OnResetEliteStoryTimesRequest(callBack);
            }
        }

        private void OnResetEliteStoryTimesRequest(UnityAction<bool, string> callBack)
        {
            ResetEliteStoryTimesReq.Builder builder = ResetEliteStoryTimesReq.CreateBuilder();

            Debug.ModelLog("Send ResetEliteStoryTimes Request");
            // The stage is identified by its Id, and SectionId is sent as the dungeon id.
            builder.SetAct(Id);
            builder.SetDungeonId(SectionId);
            NetService.GetInstance().RequestData<ResetEliteStoryTimesReq, ResetEliteStoryTimesRes>(
                Cmds.RESET_ELITE_STORY_TIMES,
                ResetEliteStoryTimesReq.Msg,
                builder.Build(),
                ResetEliteStoryTimesRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice ResetEliteStoryTimes Response");
                OnResetEliteStoryTimesResponse(message, callBack);
            });
        }

        private void OnResetEliteStoryTimesResponse(Message ResetEliteStoryTimesMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(ResetEliteStoryTimesMessage))
            {
                ResetEliteStoryTimesRes res = ResetEliteStoryTimesMessage.GetExtension(ResetEliteStoryTimesRes.Msg);

                // Diamonds are deducted before ResetTimes is incremented, because ResetCost reads
                // ResetTimes. Clearing Times restores the full attempt count that MaxPlayAbleTimes
                // uses for hard stages.
                PlayerModel.Instance.DiamondNum -= ResetCost;
                ResetTimes++;
                Times = 0;

                callBack.Invoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ResetEliteStoryTimes " + ResetEliteStoryTimesMessage.Cmd);
                // Failure is reported with an empty message rather than an error text.
                callBack.Invoke(false, string.Empty);
            }
        }
        #endregion

    }
}
