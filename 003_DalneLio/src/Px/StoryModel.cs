/*
 * Holds one story's client-side state and sends its server requests: entering an act, sweeping it,
 * and claiming first-clear and star-chest rewards. CreateStoryModel builds a chain of acts from
 * the local StoryTemplate, where each act depends on the one before it. It then overlays server
 * data, marks every act before the last passed one as passed, and computes the star total and the
 * chest thresholds. Each public action checks local state first, then sends a protobuf request
 * through ModelNetService. The response handler updates popcorn, player, bag or act data before
 * calling the caller's callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 故事模式数据模型
    /// </summary>
    public class StoryModel : ModelBase
    {
        #region 对象存储成员

        /// <summary>
        /// 三种宝箱的星数限制
        /// </summary>
        public int[] ChestStarLimits;

        #endregion

        #region 成员属性

        /// <summary>
        /// 记录ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 全部小关卡
        /// </summary>
        public StoryActData[] Acts { get; set; }

        /// <summary>
        /// 全部小关卡咨询(ID--Data)
        /// </summary>
        public Dictionary<int, StoryActData> ActDic { get; set; }

        /// <summary>
        /// 本地数据
        /// </summary>
        public StoryTemplate TemplateData { get; set; }

        #endregion

        #region 对象存储属性

        /// <summary>
        /// 是否开启
        /// </summary>
        public bool Unlock
        {
            // The player's level must reach the template's ReqLevel, looked up again by Id from
            // StoryManagerModel. Past that check, the first act's own Unlock decides, so the story
            // needs at least one act.
            get
            {
                int playerLevel = SingletonBase<PlayerModel>.Instance.Level;
                if (playerLevel < SingletonBase<StoryManagerModel>.Instance.GetStoryTemplateByStoryId(Id).ReqLevel)
                {
                    return false;
                }
                return Acts[0].Unlock;
            }
        }

        /// <summary>
        /// 每个宝箱是否领取
        /// </summary>
        public bool[] ChestGotten { get; set; }

        /// <summary>
        /// 该故事的收集星数
        /// </summary>
        public int GottenStars { get; set; }

        /// <summary>
        /// 最高解锁的活动
        /// </summary>
        public StoryActData LastUnlockAct
        {
            // Returns null when LastUnlockActIndex is -1, that is when the first act is locked.
            get
            {
                var index = LastUnlockActIndex;
                if (index >= 0)
                {
                    return Acts[index];
                }
                return null;
            }
        }

        /// <summary>
        /// 最高解锁的活动的顺序
        /// </summary>
        public int LastUnlockActIndex
        {
            // Scans from the first act and stops at the first locked one, returning the index just
            // before it. With Unlock flags [true, true, false, true] it stops at 2 and returns 1.
            // The unlocked act after the gap is ignored. If all acts are locked, it returns -1.
            get
            {
                int index = 0;
                for (; index < Acts.Length; index++)
                {
                    if (!Acts[index].Unlock)
                        break;
                }
                if (index > 0)
                {
                    return index - 1;
                }
                return -1;
            }
        }

        /// <summary>
        /// 是否是困难故事
        /// </summary>
        public bool IsHard { get { return TemplateData.HardId < 0; } }

        #endregion
        #region 对象方法

        /// <summary>
        /// 生成新对象
        /// </summary>
        public static StoryModel CreateStoryModel(StoryDungeon netData, StoryTemplate localData)
        {
            // CreateNewModel already gives three unclaimed chest flags and template-only acts, so
            // without netData the story starts fresh.
            StoryModel storyModel = CreateNewModel(localData);
            if (netData != null)
            {
                // RewardMask is turned into per-chest claimed flags by DataConvertUtility.
                storyModel.ChestGotten = DataConvertUtility.ConvertStars(netData.RewardMask);
                // The server act list is copied into a List so acts can be matched by Id with
                // Find. Acts the server does not report keep their template-only state.
                List<Act> netStory = new List<Act>(netData.ActsList);
                for (int i = 0; i < storyModel.Acts.Length; i++)
                {
                    var act = netStory.Find(a => a.Id == storyModel.Acts[i].Id);
                    if (act != null)
                        storyModel.Acts[i].InitByNetData(act, storyModel.IsHard);
                }

                // Walks from the last act backwards. After the first passed act is found, every
                // earlier act is forced to Passed. With four acts where only index 2 is passed:
                // i=3 is skipped, i=2 sets lastUnlockIndex to 3, and i=1 and i=0 become Passed. In
                // this loop only whether lastUnlockIndex is non-negative matters.
                int lastUnlockIndex = -1;
                for (int i = storyModel.Acts.Length - 1; i >= 0; i--)
                {
                    if (lastUnlockIndex >= 0)
                    {
                        storyModel.Acts[i].Passed = true;
                    }
                    else if (storyModel.Acts[i].Passed)
                    {
                        if (i + 1 > storyModel.Acts.Length - 1)
                            lastUnlockIndex = i;
                        else
                            lastUnlockIndex = i + 1;
                    }
                }
            }
            // Stars and chest thresholds are computed after the server data is applied, so they
            // reflect the merged act state.
            storyModel.GottenStars = storyModel.GetGottenStarNum();
            storyModel.CountStoryChest();
            return storyModel;
        }

        /// <summary>
        /// Builds the story from template data alone. Id and TemplateData must be set before the
        /// loop, because IsHard reads TemplateData.HardId for every act.
        /// </summary>
        private static StoryModel CreateNewModel(StoryTemplate localData)
        {
            StoryModel storyModel = new StoryModel();
            storyModel.Id = localData.Id;
            storyModel.TemplateData = localData;
            storyModel.ActDic = new Dictionary<int, StoryActData>();

            // One act per SubsidiaryIds entry, kept in template order, which is also the unlock
            // order.
            storyModel.Acts = new StoryActData[localData.SubsidiaryIds.Length];

            storyModel.ChestGotten = new bool[3];
            for (int i = 0; i < storyModel.Acts.Length; i++)
            {
                // Each act's dependency list holds only the previous act, which is already built,
                // so acts unlock one after another. The first act has no dependency.
                List<GeneralActData> dependence = new List<GeneralActData>();
                if (i > 0)
                {
                    dependence.Add(storyModel.Acts[i - 1]);
                }
                // The StoryBattleTemplateDic indexer throws KeyNotFoundException if a subsidiary
                // id has no battle template.
                StoryActData actData = StoryActData.Create(SingletonBase<StoryManagerModel>.Instance.StoryBattleTemplateDic[localData.SubsidiaryIds[i]], dependence, storyModel.IsHard);

                // Dictionary.Add throws if two subsidiary ids give acts with the same Id.
                storyModel.ActDic.Add(actData.Id, actData);

                storyModel.Acts[i] = actData;
            }

            storyModel.CountStoryChest();
            return storyModel;
        }

        /// <summary>
        /// 计算三种宝箱的星数限制
        /// </summary>
        public void CountStoryChest()
        {
            // The thresholds are one, two and three stars per act. For example, 5 acts give chest
            // limits 5, 10 and 15.
            ChestStarLimits = new int[3];
            ChestStarLimits[0] = Acts.Length;
            ChestStarLimits[1] = Acts.Length * 2;
            ChestStarLimits[2] = Acts.Length * 3;
        }

        /// <summary>
        /// 获取扫荡星数
        /// </summary>
        public int GetGottenStarNum()
        {
            // Counts every true entry in every act's Star array. Acts with stars [T,T,F] and
            // [T,F,F] give 3.
            int starSum = 0;
            for (int i = 0; i < Acts.Length; i++)
            {
                for (int j = 0; j < Acts[i].Star.Length; j++)
                {
                    if (Acts[i].Star[j]) starSum++;
                }
            }

            return starSum;
        }

        /// <summary>
        /// 打开故事选关场景
        /// </summary>
        public void OpenStorySelect(StoryBattleTemplate actTemplate, UnityAction<bool, BattleDataGeneral, string> callBack)
        {
            // The ActDic indexer throws for a template whose Id is not an act of this story. No
            // request is sent here; only battle data is prepared.
            if (ActDic[actTemplate.Id].Unlock)
            {
                // The defender is built from the first BossId and the act's CombatRating. The
                // player's corps is the attacking side of the battle data.
                CharacterModel defender = CharacterModel.Create(actTemplate.BossId[0], actTemplate.CombatRating);
                BattleDataGeneral battleData = new BattleDataGeneral(actTemplate.Id, actTemplate.SceneStyle, SingletonBase<PlayerModel>.Instance.PlayerCorps,
                    actTemplate.BattleType, BattleTypes.Story, defender.CharacterTemplate.Name, defender.Id);
                callBack.SafeInvoke(true, battleData, string.Empty);
            }
            else
            {
                // A locked act reports ActLocked with null battle data.
                callBack.SafeInvoke(false, null, ErrorConst.ActLocked);
            }
        }

        /// <summary>
        /// 根据故事可进入次数获取错误信息
        /// </summary>
        /// <param name="playTimes">可进行次数,0判断提示信息,>0为正常</param>
        private ResponseInfo GetStoryActStatusByPlayTimes(StoryActData sac, int playTimes)
        {
            // Only playTimes equal to 0 fails; any other value succeeds. For hard acts, checks run
            // in this order: remaining challenges, then unused resets, then the VIP reset ceiling.
            // The first match picks which cause is reported.
            if (playTimes == 0)
            {
                if (sac.IsHard)
                {
                    //活动剩余场数 = 剩余挑战次数-当前活动场数
                    if (sac.Template.Times - sac.Times > 0)
                    {
                        // Challenges remain (template Times above the act's Times), so the zero
                        // count must come from lack of popcorn.
                        return ResponseInfo.ClientForbiddenCreate(ErrorConst.PopcornNotEnough);
                    }
                    if (sac.ResetLastTimes > 0)//有可重置次数 -- 无法重置
                    {
                        // The act's challenges are used up but resets are still available, so the
                        // act's times are reported as spent.
                        return ResponseInfo.ClientForbiddenCreate(ErrorConst.StoryActTimesNotEnough);
                    }
                    // Takes the highest Value over all VIP limits, starting from 0. For values [1,
                    // 2, 3] it gives 3.
                    int maxResetTimes = 0;
                    LimitTemplate limitT = SingletonBase<TemplateCenter>.Instance.GetLimitTemplate(Limits.RESET_ELITE_STORY_TIMES_LMT, 0);
                    for (int i = 0; i < limitT.VipLimits.Count; i++)
                    {
                        maxResetTimes = limitT.VipLimits[i].Value <= maxResetTimes ? maxResetTimes : limitT.VipLimits[i].Value;
                    }
                    //可重置次数已用完 -- vip提高
                    if (sac.ResetMaxTimes >= maxResetTimes)
                    {
                        // Resets already reach the highest VIP allowance, so no VIP level would
                        // give more.
                        return ResponseInfo.ClientForbiddenCreate(ErrorConst.StoryActResetTimesMax);
                    }
                    //可重置次数未用完 -- VIP等级升级提示
                    else
                    {
                        // A higher VIP level would allow more resets than the act has used.
                        return ResponseInfo.ClientForbiddenCreate(ErrorConst.StoryActResetTimesNeedLevelUp);
                    }
                }
                // For normal acts, zero plays is always reported as a popcorn shortage.
                return ResponseInfo.ClientForbiddenCreate(ErrorConst.PopcornNotEnough);//普通故事兵粮不足
            }
            return ResponseInfo.SuccessCreate();
        }

        /// <summary>
        /// 请求接活动任务请求
        /// </summary>
        /// <param name="battleData">战斗数据</param>
        /// <param name="callBack">返回战斗事件类型</param>
        public void EnterStory(BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            // Math.Min with 1 turns any positive playable count into 1, so entry is blocked only
            // when MaxPlayAbleTimes is 0.
            var response = GetStoryActStatusByPlayTimes(ActDic[battleData.Id], Math.Min(1, ActDic[battleData.Id].MaxPlayAbleTimes));
            if (response.IsSuccess)
            {
                OnEnterStoryRequest(battleData, callBack);
            }
            else
            {
                // On failure (BattleEvents)0 fills the event slot, and the message comes from the
                // status check.
                callBack.SafeInvoke(false, (BattleEvents)0, response.Msg);
            }
        }

        void OnEnterStoryRequest(BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            // The request carries this story's Id as the dungeon id and the battle's act id.
            AcceptStoryReq.Builder AcceptStoryReqBuilder = AcceptStoryReq.CreateBuilder();
            AcceptStoryReqBuilder.SetDungeonId(Id);
            AcceptStoryReqBuilder.SetAct(battleData.Id);

            Debug.Log(Id + "和"+battleData.Id);
            Debug.ModelLog("Send AcceptStory Request");
            // The reply is handled later in the lambda, which captures battleData and callBack.
            ModelNetService.RequestData<AcceptStoryReq, AcceptStoryRes>(Cmds.ACCEPT_STORY, AcceptStoryReq.Msg,
                AcceptStoryReqBuilder.Build(),
                AcceptStoryRes.Msg, AcceptStoryMessage =>
                {
                    Debug.ModelLog("Revice AcceptStory Response");
                    OnEnterStoryResponse(AcceptStoryMessage, battleData, callBack);

                }
            );
        }


        void OnEnterStoryResponse(Message enterStoryMessage, BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            if (NetModel.CheckResponse(enterStoryMessage, true))
            {
                var response = enterStoryMessage.GetExtension(AcceptStoryRes.Msg);

                // The server's event list starts the battle, and UpdateModel is passed as the
                // delegate that receives the BattleTotalData.
                BattleModel.Init(BattleTotalData.CreateGenral(battleData), true, response.EventsList, UpdateModel);

                // Reports the first event's Type, so this expects at least one event in the
                // response.
                callBack.SafeInvoke(true, response.EventsList[0].Type, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error AcceptStory " + enterStoryMessage.Cmd);
                callBack.SafeInvoke(false, (BattleEvents)0, ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// Only a win changes state. Popcorn drops by one CostPopcorn, StoryPassedEvent fires only
        /// the first time the act is passed, and Times goes up by one. Stars are merged with OR, so
        /// a weaker result never clears a star already earned.
        /// </summary>
        void UpdateModel(BattleTotalData data)
        {
            var battleResultData = (BattleResultGenral)data.ResultData;
            if (battleResultData.OffensiveWin)
            {
                SingletonBase<PopcornModel>.Instance.CurrentPopcorn -=
                        ActDic[battleResultData.Id].Template.CostPopcorn;
                var actData = ActDic[battleResultData.Id];
                if (!actData.Passed)
                {
                    actData.Passed = true;
                    SingletonBase<GlobalMessage>.Instance.StoryPassedEvent.Invoke(actData.Template.GroupId, actData.Template.Id);
                }
                actData.Times += 1;
                // The converted result bits are indexed by the act's Star length, so the array
                // must be at least that long.
                bool[] starStatus = DataConvertUtility.ConvertStars(battleResultData.Star);
                for (int i = 0; i < actData.Star.Length; i++)
                {
                    if (starStatus[i]) actData.Star[i] = true;
                }
                GottenStars = GetGottenStarNum();
            }
        }

        /// <summary>
        /// 扫荡请求
        /// </summary>
        /// <param name="actId">扫荡活动</param>
        /// <param name="times">扫荡次数</param>
        /// <param name="callBack">返回结果、奖励与扫荡次数</param>
        public void SweepStory(int actId, int times, UnityAction<ResponseInfo, RewardCommonData, int> callBack)
        {
            // The ActDic indexer throws for an act id not in this story.
            var actData = ActDic[actId];
            // Asking for more sweeps than SweepLimit allows looks up whether the count is gated by
            // VIP or by level, and reports the required key. Only 3, 10 and 50 are recognised.
            if (actData.SweepLimit < times)
            {
                LimitData limitData = null;
                switch (times)
                {
                    case 3:
                        limitData = LimitManager.GetLimitDataByValue(3, Limits.SWEEP_STORY_TIMES_LMT, 1);
                        break;
                    case 10:
                        limitData = LimitManager.GetLimitDataByValue(10, Limits.SWEEP_STORY_TIMES_LMT, 0);
                        break;
                    case 50:
                        limitData = LimitManager.GetLimitDataByValue(50, Limits.SWEEP_STORY_TIMES_LMT, 0);
                        break;
                    default:
                        // Any other count only logs, leaving limitData null.
                        Debug.LogError("Wrong Parameter With times " + times);
                        break;
                }
                if (limitData != null)
                {
                    switch (limitData.Source)
                    {
                        case LimitSource.Vip:
                            callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.VipNotEnough(limitData.Key)), null, 0);
                            break;
                        case LimitSource.Level:
                            callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.PlayerLevelNeedHint(limitData.Key)), null, 0);
                            break;
                        default:
                            // A limit source other than Vip or Level throws.
                            throw new ArgumentOutOfRangeException();
                    }
                }
                // Returns here in every case; when limitData is null, callBack is never invoked.
                return;
            }
            // Clamps the request to what can still be played. Asking 10 with 4 playable sends 4;
            // with 0 playable, the status check below fails.
            times = Math.Min(actData.MaxPlayAbleTimes, times);


            //可进行次数
            var playTimesStatus = GetStoryActStatusByPlayTimes(ActDic[actId], times);
            if (!playTimesStatus.IsSuccess)
            {
                callBack.Invoke(playTimesStatus, null, 0);
                return;
            }

            //三星已经全部获得
            var isPerfect = true;
            // Sweeping requires every star of the act; any missing star reports SweepLocked.
            for (int i = 0; i < ActDic[actId].Star.Length; i++)
            {
                if (!ActDic[actId].Star[i])
                {
                    isPerfect = false;
                    break;
                }
            }
            if (!isPerfect)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.SweepLocked), null, 0);
                return;
            }
            OnSweepStoryRequest(actId, times, callBack);
        }

        void OnSweepStoryRequest(int actId, int times, UnityAction<ResponseInfo, RewardCommonData, int> callBack)
        {
            SweepStoryReq.Builder SweepStoryReqBuilder = SweepStoryReq.CreateBuilder();
            SweepStoryReqBuilder.SetDungeonId(Id);
            SweepStoryReqBuilder.SetAct(actId);
            SweepStoryReqBuilder.SetTimes(times);

            Debug.ModelLog("Send SweepStory Request");
            ModelNetService.RequestData<SweepStoryReq, SweepStoryRes>(Cmds.SWEEP_STORY, SweepStoryReq.Msg,
                SweepStoryReqBuilder.Build(),
                SweepStoryRes.Msg, SweepStoryMessage =>
                {
                    Debug.ModelLog("Revice SweepStory Response");
                    OnSweepStoryResponse(SweepStoryMessage, actId, times, callBack);

                }
            );
        }

        void OnSweepStoryResponse(Message SweepStoryMessage, int actId, int times, UnityAction<ResponseInfo, RewardCommonData, int> callBack)
        {
            // Success is judged by the ResponseInfo status, and the same ResponseInfo is passed
            // back in both branches.
            ResponseInfo responseInfo = new ResponseInfo(SweepStoryMessage);
            if (responseInfo.Status == RequestStatus.SUCCESS)
            {
                var response = SweepStoryMessage.GetExtension(SweepStoryRes.Msg);
                // The hero exp increments are computed here, before AddHerosExp below changes the
                // heroes.
                RewardCommonData rewardData = new RewardCommonData()
                {
                    PlayerExp = ExpLevelIncrement.GetPlayerExpLevelIncrement(response.Exp),
                    HerosExp = SingletonBase<PlayerModel>.Instance.PlayerCorps.GetExpIncrementList(response.HeroExp),
                    HeroIds = SingletonBase<PlayerModel>.Instance.PlayerCorps.GetHeroIdList(),
                    Gold = response.Gold,
                    RewardBoxs = new List<Article>(response.ArticlesList),
                };
                // Cost scales with the sweep count. For example, a cost of 6 and 3 sweeps removes
                // 18 popcorn. The act's Times also grows by the same count.
                SingletonBase<PopcornModel>.Instance.CurrentPopcorn -= ActDic[actId].Template.CostPopcorn * times;
                SingletonBase<PlayerModel>.Instance.ArticleHandler(rewardData.RewardBoxs, RewardSourceEnum.Story, true);
                SingletonBase<PlayerModel>.Instance.AddExpAndReturnIncrement(rewardData.PlayerExp);
                SingletonBase<PlayerModel>.Instance.GoldNum += rewardData.Gold;
                SingletonBase<PlayerModel>.Instance.PlayerCorps.AddHerosExp(response.HeroExp);
                ActDic[actId].Times += times;
                GottenStars = GetGottenStarNum();

                callBack.SafeInvoke(responseInfo, rewardData, times);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, null, 0);
            }
        }

        /// <summary>
        /// 故事活动奖励请求
        /// </summary>
        /// <param name="actId">活动ID</param>
        /// <param name="callBack">物品列表</param>
        public void GetStoryReward(int actId, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            // A first-clear reward needs the act passed and not yet claimed. Both checks run
            // locally before any request.
            if (!ActDic[actId].Passed)
            {
                callBack.SafeInvoke(false, null, ErrorConst.ActNotPass);
                return;
            }
            if (ActDic[actId].GotReward)
            {
                callBack.SafeInvoke(false, null, ErrorConst.AwardGotten);
                return;
            }
            GetStoryRewardRequest(actId, callBack);
        }
        void GetStoryRewardRequest(int actId, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            GetStoryRewardReq.Builder GetStoryRewardReqBuilder = GetStoryRewardReq.CreateBuilder();
            GetStoryRewardReqBuilder.SetDungeonId(Id);
            GetStoryRewardReqBuilder.SetAct(actId);

            Debug.ModelLog("Send GetStoryReward Request");
            ModelNetService.RequestData<GetStoryRewardReq, GetStoryRewardRes>(Cmds.GET_STORY_REWARD, GetStoryRewardReq.Msg,
                GetStoryRewardReqBuilder.Build(),
                GetStoryRewardRes.Msg, GetStoryRewardMessage =>
                {
                    Debug.ModelLog("Revice GetStoryReward Response");
                    GetStoryRewardResponse(GetStoryRewardMessage, actId, callBack);

                }
            );
        }

        void GetStoryRewardResponse(Message GetStoryRewardMessage, int actId, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            if (NetModel.CheckResponse(GetStoryRewardMessage, true))
            {
                var response = GetStoryRewardMessage.GetExtension(GetStoryRewardRes.Msg);
                // The granted items come from the local FirstRewardTemplate, not from the response
                // contents.
                for (int i = 0; i < ActDic[actId].FirstRewardTemplate.Reward.Count; i++)
                {
                    SingletonBase<BagModel>.Instance.AddItem(ActDic[actId].FirstRewardTemplate.Reward[i]);
                }
                // Setting GotReward makes a second claim fail locally with AwardGotten.
                ActDic[actId].GotReward = true;

                callBack.SafeInvoke(true, ActDic[actId].FirstRewardTemplate.Reward, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error GetStoryReward " + GetStoryRewardMessage.Cmd);
                callBack.SafeInvoke(false, null, ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// 请求星数奖励
        /// </summary>
        /// <param name="index">第%d个宝箱</param>
        /// <returns>具体奖励信息</returns>
        public List<ItemModel> QueryStarReward(int index)
        {
            // Indexes 0, 1 and 2 map to Star10Reward, Star20Reward and Star30Reward; any other
            // index logs and returns an empty list. One item is added per positive field, in the
            // order diamond, gold, shard, item, material. For example, Gold 500 with every other
            // amount 0 gives a single gold item.
            StoryStarRewardTemplate sst;
            List<ItemModel> itemList = new List<ItemModel>();
            switch (index)
            {
                case 0:
                    sst = SingletonBase<TemplateCenter>.Instance.StoryStarRewardTemplateDic[TemplateData.Star10Reward];
                    break;
                case 1:
                    sst = SingletonBase<TemplateCenter>.Instance.StoryStarRewardTemplateDic[TemplateData.Star20Reward];
                    break;
                case 2:
                    sst = SingletonBase<TemplateCenter>.Instance.StoryStarRewardTemplateDic[TemplateData.Star30Reward];
                    break;
                default:
                    Debug.Log("Star Reward Can`t Found with" + index);
                    return itemList;
            }
            if (sst.Diamond > 0)
            {
                itemList.Add(DiamondItemModel.Create(sst.Diamond));
            }
            if (sst.Gold > 0)
            {
                itemList.Add(GoldItemModel.CreateGold(sst.Gold));
            }
            if (sst.ShardAmount > 0)
            {
                itemList.Add(ShardModel.Create(sst.ShardId, sst.ShardAmount));
            }
            if (sst.ItemAmount > 0)
            {
                itemList.Add(MiscModel.Create((Items)sst.ItemId, sst.ItemAmount));
            }
            if (sst.MaterialAmount > 0)
            {
                itemList.Add(MaterialModel.Create(sst.MaterialId, sst.MaterialAmount));
            }

            return itemList;
        }

        /// <summary>
        /// 获取星数宝箱
        /// </summary>
        public void GetStoryChest(int chestIndex, UnityAction<bool, IList<ItemModel>, string> callBack)
        {
            //星数足够
            if (GottenStars < ChestStarLimits[chestIndex])
            {
                // chestIndex must be 0 to 2, because both arrays have three entries. With 5 acts
                // and 9 stars, chest 0 (limit 5) passes and chest 1 (limit 10) is refused. The
                // star check runs before the claimed check.
                callBack.SafeInvoke(false, null, ErrorConst.StarNotEnough);
                return;
            }
            //奖励已经领取
            if (ChestGotten[chestIndex])
            {
                callBack.SafeInvoke(false, null, ErrorConst.AwardGotten);
                return;
            }

            OnGetStoryChestRequest(chestIndex, callBack);
        }

        void OnGetStoryChestRequest(int chestIndex, UnityAction<bool, IList<ItemModel>, string> callBack)
        {
            GetStoryStarRewardReq.Builder GetStoryStarRewardReqBuilder = GetStoryStarRewardReq.CreateBuilder();
            GetStoryStarRewardReqBuilder.SetDungeonId(Id);
            GetStoryStarRewardReqBuilder.SetIndex(chestIndex);

            Debug.ModelLog("Send GetStoryChest Request");
            ModelNetService.RequestData<GetStoryStarRewardReq, GetStoryStarRewardRes>(Cmds.GET_STORY_STAR_REWARD, GetStoryStarRewardReq.Msg,
                GetStoryStarRewardReqBuilder.Build(),
                GetStoryStarRewardRes.Msg, GetStoryChestMessage =>
                {
                    Debug.ModelLog("Revice GetStoryChest Response");
                    OnGetStoryChestResponse(GetStoryChestMessage, chestIndex, callBack);

                }
            );
        }

        void OnGetStoryChestResponse(Message GetStoryChestMessage, int chestIndex, UnityAction<bool, IList<ItemModel>, string> callBack)
        {
            if (NetModel.CheckResponse(GetStoryChestMessage, true))
            {
                var response = GetStoryChestMessage.GetExtension(GetStoryStarRewardRes.Msg);
                // The chest is marked claimed first. The items then come from QueryStarReward
                // locally and are handed to ArticleHandler with Story as the source.
                ChestGotten[chestIndex] = true;

                var itemList = QueryStarReward(chestIndex);
                //添加道具
                SingletonBase<PlayerModel>.Instance.ArticleHandler(itemList, RewardSourceEnum.Story, true);

                callBack.SafeInvoke(true, itemList, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error GetStoryChest " + GetStoryChestMessage.Cmd);
                callBack.SafeInvoke(false, null, ErrorConst.ServerGeneralError);
            }
        }
        #endregion
    }
}
