/*
 * Keeps the player's visible daily tasks: a dictionary by id for lookups, a sorted list for
 * display, and a count of claimable tasks that drives DailyTaskRedDot. Pulling sends a request and
 * rebuilds both collections from the response. Claiming sends a request and, on success, marks the
 * task claimed, adds its gold and experience to PlayerModel, lowers the red-dot count and drops
 * the task from the list. Both flows report back through the caller's callback.
 */
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class DailyTaskModel:SingletonModelBase<DailyTaskModel>
    {
        /// <summary>
        /// 所有的任务数据
        /// </summary>
        private Dictionary<int, DailyTaskData> _allDailyTaskDataDic = new Dictionary<int, DailyTaskData>();
        /// <summary>
        /// Holds the same entries as the dictionary in display order. Claimed tasks are removed
        /// from here but stay in the dictionary until the next rebuild.
        /// </summary>
        public List<DailyTaskData> AllDailyTaskDataList = new List<DailyTaskData>();
        /// <summary>
        /// Number of claimable tasks kept for display; it is set during InitByNetData and
        /// decremented on each successful claim.
        /// </summary>
        private int _redDotCount;
        public bool DailyTaskRedDot;

        public void InitByNetData(IList<ActivityItem> activityItems)
        {
            // Rebuilds from scratch, so a second call replaces the tasks rather than merging them.
            _redDotCount = 0;
            _allDailyTaskDataDic.Clear();
            AllDailyTaskDataList.Clear();
            for (int i = 0; i < activityItems.Count; i++)
            {
                DailyTaskData dailyTaskData = DailyTaskData.Create(activityItems[i]);

                //已经领取的或者关卡未开放的不显示
                if (dailyTaskData.GetStatus == GetStatus.Gotten || !LimitManager.IsSwithLimitOpen(Limits.DAILY_TASKS_LMT, dailyTaskData.Id))
                {
                    continue;
                }

                // Only tasks kept for display are counted, so skipped tasks never light the red
                // dot.
                if (dailyTaskData.RedDot)
                {
                    _redDotCount++;
                }

                // Dictionary.Add throws on a repeated id, so the server list must not contain the
                // same task twice.
                _allDailyTaskDataDic.Add(activityItems[i].Id, dailyTaskData);
                AllDailyTaskDataList.Add(dailyTaskData);
            }

            // Sorts with DailyTaskData.CompareTo: status value first, then id.
            AllDailyTaskDataList.Sort();
            RefreshDailyTaskRedDot();
        }

        private void RefreshDailyTaskRedDot()
        {
            DailyTaskRedDot = _redDotCount > 0;
        }

        public DailyTaskData GetDailyTaskDataById(int id)
        {
            // Throws KeyNotFoundException for ids skipped during the rebuild, such as claimed or
            // locked tasks.
            return _allDailyTaskDataDic[id];
        }

        #region 1..拉取每日任务数据
        /// <summary>
        /// 拉取每日任务数据
        /// </summary>
        public void DailyTaskPull(UnityAction<bool, string> callBack)
        {
            OnDailyTaskPullRequest(callBack);
        }

        private void OnDailyTaskPullRequest(UnityAction<bool, string> callBack)
        {
            DailyTaskPullReq.Builder builder = DailyTaskPullReq.CreateBuilder();

            Debug.ModelLog("Send DailyTaskPull Request");
            ModelNetService.RequestData<DailyTaskPullReq,DailyTaskPullRes>(Cmds.DAILY_TASK_PULL,
                                        DailyTaskPullReq.Msg,
                                        builder.Build(),
                                        DailyTaskPullRes.Msg,
                                        (DailyTaskPullMessage) =>
                                        {

                                            Debug.ModelLog("Revice DailyTaskPull Response");
                                            OnDailyTaskPullResponse(DailyTaskPullMessage, callBack);

                                            return;
                                        });
        }

        private void OnDailyTaskPullResponse(Message DailyTaskPullMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(DailyTaskPullMessage,true))
            {
               DailyTaskPullRes res= DailyTaskPullMessage.GetExtension(DailyTaskPullRes.Msg);
                // Replaces the whole task set with the server's list.
                InitByNetData(res.TasksList);
                // On a failed check the callback is invoked with false.
                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error DailyTaskPull " + DailyTaskPullMessage.Cmd.ToString());
                callBack.SafeInvoke(false, string.Empty);

            }
        }

        #endregion

        #region 2..领取每日任务
        /// <summary>
        /// 领取每日任务
        /// </summary>
        public void DailyTaskGet(int taskId, UnityAction<bool, int, ExpLevelIncrement, string> callBack)
        {
            OnDailyTaskGetRequest(taskId, callBack);
        }

        private void OnDailyTaskGetRequest(int taskId, UnityAction<bool, int, ExpLevelIncrement, string> callBack)
        {
            DailyTaskGetReq.Builder builder = DailyTaskGetReq.CreateBuilder();

            Debug.ModelLog("Send DailyTaskGet Request");
            builder.SetId(taskId);
            ModelNetService.RequestData<DailyTaskGetReq,DailyTaskGetRes>(Cmds.DAILY_TASK_GET,
                                        DailyTaskGetReq.Msg,
                                        builder.Build(),
                                        DailyTaskGetRes.Msg,
                                        (DailyTaskGetMessage) =>
                                        {

                                            Debug.ModelLog("Revice DailyTaskGet Response");
                                            OnDailyTaskGetResponse(taskId,DailyTaskGetMessage, callBack);

                                            return;
                                        });
        }

        private void OnDailyTaskGetResponse(int taskId, Message DailyTaskGetMessage, UnityAction<bool, int, ExpLevelIncrement, string> callBack)
        {
            if (NetModel.CheckResponse(DailyTaskGetMessage,true))
            {
                // The id must be in the dictionary, or the indexer throws. Setting the flag makes
                // the task's GetStatus report Gotten.
                _allDailyTaskDataDic[taskId].Gotten = true;
                // Gold is computed from the current level before the experience below is added.
                SingletonBase<PlayerModel>.Instance.GoldNum += _allDailyTaskDataDic[taskId].RewardGold;
                ExpLevelIncrement data = SingletonBase<PlayerModel>.Instance.AddExpAndReturnIncrement(_allDailyTaskDataDic[taskId].RewardExp);
                // Each successful claim takes one off the red-dot count.
                _redDotCount--;
                RefreshDailyTaskRedDot();
                // The task leaves the display list but stays in the dictionary, so the RewardGold
                // read in the callback below still finds it.
                AllDailyTaskDataList.Remove(_allDailyTaskDataDic[taskId]);
                // RewardGold is read again here, after the experience has been added.
                callBack.Invoke(true, _allDailyTaskDataDic[taskId].RewardGold, data,string.Empty);
            }
            else
            {
                Debug.ModelLog("Error DailyTaskGet " + DailyTaskGetMessage.Cmd.ToString());
                // On failure nothing local changes, and the callback gets zero gold, a default
                // increment and a general server error text.
                callBack.Invoke(false, 0, default(ExpLevelIncrement), ErrorConst.ServerGeneralError);
            }
        }
        #endregion

    }
}
