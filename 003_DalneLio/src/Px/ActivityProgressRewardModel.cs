/*
 * Tracks a progress-reward activity whose progress is the count from
 * ActivityModel.Get7DayCompleteNum, measured against the list of CarnivalFinalTemplate tiers for
 * the type id. The current and next tiers are recomputed from that count on every read, and the
 * percentage properties scale counts by the last tier's Progress. The reward becomes claimable
 * only after the end time has passed. Claiming sends the current tier's Id and, on success, marks
 * the reward gotten, grants the tier reward, refreshes red dots and reports to the caller.
 */
using UnityEngine;
using System.Collections.Generic;

using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// Implements IRedDot through RedDot, which is true only while GetAbleStatus is GetAble.
    /// </summary>
    public class ActivityProgressRewardModel : ModelBase,IRedDot
    {
        public int TypeId;

        /// <summary>
        /// 总奖励,用来显示已获得
        /// </summary>
        public ItemModel TotalRewards;

        /// <summary>
        /// 限时结束的结束时间
        /// </summary>
        private int _endTime;
        
        public ActivityProgressRewardModel(int typeId, ProgressActivityData data)
        {
            TypeId = typeId;
            // A missing server record counts as not yet claimed.
            _gotten = data != null && data.Got;
            // AbsCloseDate is multiplied by 86400 and then 18000 is subtracted: a close date of 10
            // gives 864000 - 18000 = 846000.
            _endTime = SingletonBase<TemplateCenter>.Instance.ActivityTypeInfoTemplateDic[19][typeId].AbsCloseDate * 86400 - 18000;
            // The last tier's reward stands for the total shown as obtained.
            TotalRewards = SingletonBase<TemplateCenter>.Instance.CarnivalFinalTemplates[TypeId][SingletonBase<TemplateCenter>.Instance.CarnivalFinalTemplates[TypeId].Count - 1].Reward;
            // Registers this instance with ActivityModel's red-dot tracking under its type id.
            SingletonBase<ActivityModel>.Instance.SetRedDot(typeId, this, 0);
        }

        private CarnivalFinalTemplate _currentCarnivalFinalTemplate
        {
            get
            {
                // Scans from the last tier downward and returns the first tier whose Progress the
                // count has reached. With tiers at 3, 5 and 7 and a count of 6, it returns the
                // tier at 5; with a count below 3, it returns null.
                int cur = CountProgress();
                var arr = SingletonBase<TemplateCenter>.Instance.CarnivalFinalTemplates[TypeId];
                for (int i = arr.Count - 1; i >= 0; i--)
                {
                    if (cur >= arr[i].Progress)
                    {
                        return arr[i];
                    }
                }
                return null;
            }
        }

        private CarnivalFinalTemplate _nextCarnivalFinalTemplate
        {
            get
            {
                int cur = CountProgress();
                var arr = SingletonBase<TemplateCenter>.Instance.CarnivalFinalTemplates[TypeId] ;

                // Returns the first tier not yet reached: with tiers at 3, 5 and 7 and a count of
                // 6, that is the tier at 7. When every tier is reached, the last tier is returned
                // instead of null, so NextReward and NextNeedProgress always have a value.
                for (int i = 0; i < arr.Count; i++)
                {
                    if (cur < arr[i].Progress)
                    {
                        return arr[i];
                    }
                }

                return arr[arr.Count - 1];
            }
        }

        public ItemModel CurrentReward
        {
            get
            {
                CarnivalFinalTemplate _currentTemplate = this._currentCarnivalFinalTemplate;
                // When no tier is reached, this yields a zero diamond reward rather than null.
                return _currentTemplate!= null ? _currentCarnivalFinalTemplate.Reward : DiamondItemModel.Create(0);
            }
        }

        public ItemModel NextReward
        {
            get
            {
                return _nextCarnivalFinalTemplate.Reward;
            }
        }

        /// <summary>
        /// 当前达到的进度
        /// </summary>
        public int ArriveProgress
        {
            get
            {
                // Gives the percentage of the last tier's Progress, truncated: a count of 6
                // against 7 gives 85.
                return (int)((float)CountProgress() / (float)TotalNeedProgress * 100);
            }
        }

        /// <summary>
        /// 下个可领奖的进度的培训所得进度
        /// </summary>
        public int NextNeedProgress
        {
            get
            {
                // Uses the same scale for the next tier: a next tier at 5 out of 7 gives 71, and
                // once all tiers are reached this is 100.
                return (int)((float)_nextCarnivalFinalTemplate.Progress / TotalNeedProgress * 100);
            }
        }

        public int TotalNeedProgress
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.CarnivalFinalTemplates[TypeId][SingletonBase<TemplateCenter>.Instance.CarnivalFinalTemplates[TypeId].Count - 1].Progress;
            }
        }

        public string HelpInfo
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.CarnvialFinal);
            }
        }

        /// <summary>
        /// 是否领取
        /// </summary>
        private bool _gotten;
        public GetStatus GetAbleStatus
        {
            get
            {
                if (_gotten)
                {
                    return GetStatus.Gotten;
                }
                // Claimable only once the countdown to the end time reaches zero and a tier is
                // reached, and only if not yet claimed.
                return GetRewardCountDown == 0 && _currentCarnivalFinalTemplate != null
                    ? GetStatus.GetAble
                    : GetStatus.UnableGet;
            }
        }

        public int GetRewardCountDown
        {
            // Gives the remaining time to _endTime as reported by TimeCenter; GetAbleStatus treats
            // 0 as the end having passed.
            get { return TimeCenter.GetLastTimeWithEndTime(_endTime); }
        }

        /// <summary>
        /// 领取
        /// </summary>
        public void GetCarnivalFinalReward(UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnCarnivalFinalRequest(callBack);
        }

        /// <summary>
        /// 请求领取活动进度奖励
        /// </summary>
        private void OnCarnivalFinalRequest(UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ProgressActivityGetReq.Builder builder = ProgressActivityGetReq.CreateBuilder();
            // Reads the current tier, so a tier must be reached when this is sent; the server
            // receives that tier's Id and the activity type id.
            builder.SetId(_currentCarnivalFinalTemplate.Id);
            builder.SetActId(TypeId);
            Debug.ModelLog("Send CarnivalFinal Request");
            ModelNetService.RequestData<ProgressActivityGetReq,ProgressActivityGetReq>(Cmds.ACTIVITY_PROGRESS_ACTIVTY_GET,
                                        ProgressActivityGetReq.Msg,
                                        builder.Build(),
                                        ProgressActivityGetReq.Msg,
                                        (CarnivalFinalMessage) =>
                                        {

                                            Debug.ModelLog("Revice CarnivalFinal Response");
                                            OnCarnivalFinalResponse(CarnivalFinalMessage, callBack);

                                            return;
                                        });
        }

        private void OnCarnivalFinalResponse(Message CarnivalFinalMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo resInfo = new ResponseInfo(CarnivalFinalMessage);

            if (resInfo.IsSuccess)
            {
                // Set before the red-dot refresh below, so this model's RedDot, which reads
                // GetAbleStatus, is already false during that refresh.
                _gotten = true;
                // The granted item is the reward of the tier reached at response time, recomputed
                // from the current count.
                ItemModel _getItem = CurrentReward;
                SingletonBase<PlayerModel>.Instance.ArticleHandler(_getItem,
                                                                    RewardSourceEnum.Activity, true);

                SingletonBase<ActivityModel>.Instance.RefreshRedDot();

                callBack.Invoke(resInfo, new List<ItemModel> { _getItem });
            }
            else
            {
                // On failure the item list is null and no local state changes.
                callBack.Invoke(resInfo, null);
            }
        }

        public int CountProgress()
        {
            // Progress is read live from ActivityModel on each call; nothing is cached here.
            return SingletonBase<ActivityModel>.Instance.Get7DayCompleteNum();
        }

        public bool RedDot
        {
            get { return this.GetAbleStatus == GetStatus.GetAble; }
        }
    }
}
