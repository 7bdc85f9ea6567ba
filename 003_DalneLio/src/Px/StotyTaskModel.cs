/*
 * Holds one current StoryTaskData per StoryTasks value, indexed by the enum's numeric value.
 * InitByNetData builds each slot from the server's per-type step index, and RegisterAllListener
 * hooks player, story and hero events so the matching slot recomputes its progress. Claiming sends
 * the type to the server and, on success, grants the step's rewards and replaces the slot with the
 * next step. A slot is left null once its chain has no more templates.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class StotyTaskModel : SingletonModelBase<StotyTaskModel>
    {
        /// <summary>
        /// Sized by the number of enum names, with slots indexed by casting each StoryTasks value
        /// to int, so the values must run from 0 upward without gaps.
        /// </summary>
        public StoryTaskData[] StoryTask = new StoryTaskData[Enum.GetNames(typeof(StoryTasks)).Length];

        /// <summary>
        /// 故事任务处理
        /// </summary>
        public int[] StoryTaskProgress = new int[Enum.GetNames(typeof(StoryTasks)).Length];

        public bool StoryTaskRedDot
        {
            get
            {
                for (int i = 0; i < StoryTask.Length; i++)
                {
                    // Null slots mean a finished chain and are skipped; reading GetStatus also
                    // refreshes each slot's progress.
                    if (StoryTask[i] != null && StoryTask[i].GetStatus == GetStatus.GetAble)
                    {
                        return true;
                    }
                }
                return false;
            }
        }




        public void InitByNetData(com.zenvovex.px.protocol.protobuf.StoryTaskData netData)
        {
            for (int i = 0; i < StoryTask.Length; i++)
            {
                // Types beyond the server's got list start at step 0; otherwise GetGot(i) gives
                // the step index for type i.
                if (i >= netData.GotCount)
                {
                    StoryTask[i] = GetStoryTaskData((StoryTasks)i, 0);
                }
                else
                {
                    StoryTask[i] = GetStoryTaskData((StoryTasks)i, netData.GetGot(i));
                }
            }
            // Runs after every init; since each handler is removed before it is added, repeated
            // inits do not stack handlers.
            RegisterAllListener();
        }



        #region 3.领取主线任务奖励
        /// <summary>
        /// 领取主线任务奖励
        /// </summary>
        public void StoryTaskGet(StoryTasks type, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnStoryTaskGetRequest(type, callBack);
        }

        private void OnStoryTaskGetRequest(StoryTasks type, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            StoryTaskGetReq.Builder builder = StoryTaskGetReq.CreateBuilder();
            builder.SetType(type);
            Debug.ModelLog("Send StoryTaskGet Request");
            ModelNetService.RequestData<StoryTaskGetReq,StoryTaskGetRes>(Cmds.STORY_TASK_GET,
                                        StoryTaskGetReq.Msg,
                                        builder.Build(),
                                        StoryTaskGetRes.Msg,
                                        (StoryTaskGetMessage) =>
                                        {
                                            Debug.ModelLog("Revice StoryTaskGet Response");
                                            OnStoryTaskGetResponse(type, StoryTaskGetMessage, callBack);
                                            return;
                                        });
        }

        private void OnStoryTaskGetResponse(StoryTasks type, Message StoryTaskGetMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo resInfo = new ResponseInfo(StoryTaskGetMessage);
            if (resInfo.IsSuccess)
            {
                // Rewards are taken from the step just claimed, before its slot is replaced.
                List<ItemModel> list = StoryTask[(int)type].Template.Rewards;
                SingletonBase<PlayerModel>.Instance.ArticleHandler((IList<ItemModel>)list, RewardSourceEnum.StoryTask, true);

                //刷新一下当前Data的id
                StoryTask[(int)type] = GetStoryTaskData(type, StoryTask[(int)type].Id + 1);
                // By this point the slot holds the step at Id + 1, or null when the chain is done;
                // the callback gets the rewards of the claimed step.
                callBack.SafeInvoke(resInfo, list);
            }
            else
            {

                // On failure the slot is unchanged and the callback receives a null list.
                callBack.SafeInvoke(resInfo, null);
            }
        }

        #endregion


        private StoryTaskData GetStoryTaskData(StoryTasks type, int index)
        {
            // An index past the last template yields null, which marks the chain as done: with 5
            // templates, index 5 returns null.
            if (index >= SingletonBase<TemplateCenter>.Instance.StoryTaskTemplateDic[type].Count)
            {
                return null;
            }
            return new StoryTaskData(type, index);
        }

        private void RegisterAllListener()
        {
            // Removing before adding keeps a single subscription of each handler from this model.
            SingletonBase<PlayerModel>.Instance.ExpRefreshEvent -= RefreshPlayerLevelProgress;
            SingletonBase<PlayerModel>.Instance.ExpRefreshEvent += RefreshPlayerLevelProgress;
            SingletonBase<GlobalMessage>.Instance.StoryPassedEvent.RemoveListener(RefreshActProgress);
            SingletonBase<GlobalMessage>.Instance.StoryPassedEvent.AddListener(RefreshActProgress);
            SingletonBase<GlobalMessage>.Instance.HeroQualityUp.RemoveListener(RefreshHeroQualityProgress);
            SingletonBase<GlobalMessage>.Instance.HeroQualityUp.AddListener(RefreshHeroQualityProgress);
            SingletonBase<GlobalMessage>.Instance.HeroUnlockEvent.RemoveListener(RefreshHeroCountProgress);
            SingletonBase<GlobalMessage>.Instance.HeroUnlockEvent.AddListener(RefreshHeroCountProgress);
        }

        /// <summary>
        /// 刷步主角等级任务进度
        /// </summary>
        /// <param name="expLevel"></param>
        private void RefreshPlayerLevelProgress(ExpLevelIncrement expLevel = null)
        {
            // A null argument forces a refresh, while an update with no level change is ignored,
            // so plain experience gains skip the recompute.
            if (expLevel != null && expLevel.LevelIncrement == 0)
                return;
            RefreshDataProgress(StoryTasks.TEAM_LEVEL_TASK);
        }

        private void RefreshActProgress(int storyId = 0, int actId = 0)
        {
            // Event arguments are ignored; the current step's own query decides the progress.
            RefreshDataProgress(StoryTasks.STORY_ACT_TASK);
        }

        private void RefreshHeroQualityProgress(int heroId)
        {
            RefreshDataProgress(StoryTasks.HERO_LEVEL_TASK);
        }

        private void RefreshHeroCountProgress(int id = 0)
        {
            RefreshDataProgress(StoryTasks.HERO_COUNT_TASK);
        }

        private void RefreshDataProgress(StoryTasks type)
        {
            StoryTaskData _data = StoryTask[(int)type];
            if (_data != null)
            {
                // Runs the slot's refresh delegate, which stores the new progress in that slot's
                // data.
                _data.RefreshProgress.SafeInvoke();
            }
        }
    }
}
