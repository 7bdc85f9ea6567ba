/*
 * Keeps the client-side arena state: unlock flag, fight, refresh and speed-up counters, opponent
 * list, player ranks, and the daily score and rank reward lists. That state is filled from the
 * server's ArenaData through InitByNetData, or from the unlock response. Public action methods
 * first check local limits such as remaining attempts, cooldown, purchase caps and diamond
 * balance, and report a failure through the callback without sending anything. Otherwise each
 * sends a protobuf request through ModelNetService.RequestData, and a paired On...Response handler
 * updates counters, diamonds and reward flags before calling back. Diamond prices are read from
 * PlayerModel's DiamondCostTemplateList by using a counter as an index into a Times array. Rank
 * values from the server are stored with 1 added.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections;

using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    /// <summary>
    /// Accessed as a singleton through SingletonModelBase; all arena state lives on this single
    /// instance and is mutated by both the initializer and every response handler.
    /// </summary>
    public class ArenaModel : SingletonModelBase<ArenaModel>
    {

        #region Field

        /// <summary>
        /// Set to true by InitByNetData and by a successful unlock response; nothing in this class
        /// sets it back to false.
        /// </summary>
        public bool IsUnlock = false;

        //fields below come from network response or updated locally
        #region Network Public Field

        /// <summary>
        /// 竞技场每日奖励(属性)
        /// </summary>
        public ArenaDailyReward[] DailyRewards;

        /// <summary>
        /// Keyed by reward Id and rebuilt together with DailyRewards in InitRewardData, so both
        /// always hold the same reward objects; OnArenaScoreRewardResponse looks claimed ids up
        /// here.
        /// </summary>
        public Dictionary<int, ArenaDailyReward> DailyRewardDic;
        /// <summary>
        /// 竞技场排名奖励(属性)
        /// </summary>
        public ArenaRankReward[] RankRewards;

        /// <summary>
        /// Number of extra fight attempts bought today. It is added to the template count in
        /// TotalTimes and used as the index into the PVP_TIMES price array; it increases by one
        /// after each successful purchase.
        /// </summary>
        int addTimes;

        /// <summary>
        /// 每日竞技刷新次数,每次竞技结束后+1
        /// </summary>
        public int RefreshTimes;

        /// <summary>
        /// 每日竞技加速次数,每次竞技结束后0
        /// </summary>
        public int SpeedUpTimes;

		/// <summary>
		/// 竞技对手信息列表
		/// </summary>
		public List<ArenaOpponentData> Opponents;

        /// <summary>
        /// 最佳排名
        /// </summary>
        public int PlayerBestRaking = -1;

        /// <summary>
        /// 最终排名
        /// </summary>
        public int PlayerRank = 0;
        #endregion NetData or other update UI data

        /// <summary>
        /// Start time in seconds of the current fight cooldown, passed with the cooldown length to
        /// TimeCenter.GetLastTime. A speed-up or a purchase of extra attempts writes -1 here.
        /// </summary>
        int LastPvpStarTime = -1;
        #endregion

        #region UnityAction

        #endregion

        #region Function

        /// <summary>
        /// Does nothing; reward arrays and Opponents stay null until InitByNetData or a successful
        /// unlock response runs, so the reward getters must not be read before then.
        /// </summary>
        public ArenaModel()
		{
		}

        #region Public Get Function

        #region limit

		/// <summary>
		/// Score added after a fight whose response carries no new opponents; it is read from
		/// LimitManager on every access rather than cached.
		/// </summary>
		public int PvpFailedScore 
		{
			get { return LimitManager.GetLimitValue(Limits.ARENA_LOSE_SCORE_LMT); }
		}
		#endregion
        #region Status Info

        /// <summary>
        /// 是否有排名奖励可领取
        /// </summary>
        public bool IsRankRewardCanGet
        {
            // Linear scan that stops at the first GetAble entry; an empty array yields false, and
            // a null array (before initialization) throws.
            get
            {
                for (int i = 0; i < RankRewards.Length; i++)
                {
                    if (RankRewards[i].GetStatus == GetStatus.GetAble)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 是否有每日积分奖励可领取
        /// </summary>
        public bool IsDailyRewardCanGet
        {
            // Same scan as the rank version but over DailyRewards, so it also needs InitRewardData
            // to have run.
            get
            {
                for (int i = 0; i < DailyRewards.Length; i++)
                {
                    if (DailyRewards[i].GetStatus == GetStatus.GetAble)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// 是否有奖励可领取
        /// </summary>
        public bool IsRewardCanGet
        {
            get
            {
                // Short-circuits, so the daily list is not scanned when a rank reward is already
                // claimable.
                return IsRankRewardCanGet || IsDailyRewardCanGet;
            }
        }

        /// <summary>
        /// 已战斗次数
        /// </summary>
        public int FightTimes { get; set; }

        /// <summary>
        /// 日积分
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// 获取竞技刷新按钮的状态
        /// </summary>
        public ArenaRefreshStatus RefreshStatus
        {
            // The price is checked before the cap. With Times = {0, 10, 20}: RefreshTimes 0 costs
            // 0 and is Free, RefreshTimes 1 costs 10 and is Dimaond, RefreshTimes 3 is not below 3
            // and is MaxTimes. If the last price were 0, the clamped cost would keep returning
            // Free past the cap.
            get
            {
                if (RefreshOpponetsCost <= 0)
                    return ArenaRefreshStatus.Free;
                else if (RefreshTimes < MaxRefreshTimes)
                {
                    return ArenaRefreshStatus.Dimaond;
                }
                else
                {
                    return ArenaRefreshStatus.MaxTimes;
                }
            }
        }
        #endregion Status Info

        #region  Diamondconsume

        /// <summary>
        /// 最大刷新次数
        /// </summary>
        int MaxRefreshTimes
        {
            get
            {
                // The cap equals the number of configured prices, one price per refresh; an empty
                // Times array makes it 0 and makes RefreshOpponetsCost index -1.
                return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.PVP_REFRESH_OPPONENT].Times.Length;
            }
        }

        /// <summary>
        /// 最大增加次数
        /// </summary>
        int MaxFightAddTimes
        {
            get
            {
                // Cap on bought attempts, which AddArenaTimes checks before sending a purchase.
                return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.PVP_TIMES].Times.Length;
            }
        }

        /// <summary>
        /// 最大加速次数
        /// </summary>
        int MaxSpeedUpTimes
        {
            get
            {
                // Cap on cooldown speed-ups, checked in ArenaSpeedUpCooldown after the diamond
                // check.
                return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.SPEED_UP_ARENA_COOLDOWN].Times.Length;
            }
        }

        /// <summary>
        /// 刷新对手消耗钻石
        /// </summary>
        public int RefreshOpponetsCost
        {
            get
            {
                // The price is Times[RefreshTimes], clamped to the last entry once the counter
                // reaches the cap. With Times = {0, 10, 20}, RefreshTimes 1 gives 10 and
                // RefreshTimes 5 gives 20.
                if (RefreshTimes >= MaxRefreshTimes)
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.PVP_REFRESH_OPPONENT].Times[MaxRefreshTimes - 1];
                else
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.PVP_REFRESH_OPPONENT].Times[RefreshTimes];
            }
        }

        /// <summary>
        /// 冷却加速消耗钻石
        /// </summary>
        public int SpeedUpCost
        {
            get
            {
                // Same clamped lookup keyed by SpeedUpTimes, so the price never exceeds the last
                // configured entry.
                if (SpeedUpTimes >= MaxSpeedUpTimes)
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.SPEED_UP_ARENA_COOLDOWN].Times[MaxSpeedUpTimes - 1];
                else
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.SPEED_UP_ARENA_COOLDOWN].Times[SpeedUpTimes];
            }
        }

        /// <summary>
        /// 增加竞技场次数消耗钻石
        /// </summary>
        public int AddArenaTimesCost
        {
            get
            {
                // Same clamped lookup keyed by addTimes; the value read before the increment is
                // the price charged in OnAddArenaTimesResponse.
                if (addTimes >= MaxFightAddTimes)
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.PVP_TIMES].Times[MaxFightAddTimes - 1];
                else
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.PVP_TIMES].Times[addTimes];
            }
        }
        #endregion

        /// <summary>
        /// 竞技场原始次数-等级增加而增加
        /// </summary>
        int OrginTimes
        {
            get
            {
                // Base daily attempts, read from the template center on every access.
                return SingletonBase<TemplateCenter>.Instance.ArenaFightTimesTemplate.Times;
            }
        }
        /// <summary>
        /// 竞技场总次数-每天重置
        /// </summary>
        public int TotalTimes
        {
            get
            {
                // With 5 base attempts and 2 bought, the total is 7; the remaining attempts are
                // TotalTimes minus FightTimes, and ArenaFight refuses to send at 0 or less.
                return OrginTimes + addTimes;
            }
        }
        /// <summary>
        /// 玩家队伍
        /// </summary>
        public TeamModel Team
        {
            // Returns PlayerModel's corps object itself; this model holds no team state of its
            // own.
            get { return SingletonBase<PlayerModel>.Instance.PlayerCorps; }
        }

        #region 下次pvp时间限制
        public int NextPvpMaxNeedTime
        {
            // Cooldown length in seconds between fights, read from LimitManager.
            get { return LimitManager.GetLimitValue(Limits.ARENA_BATTLE_COOLDOWN_SECONDS_LMT); }
        }
        /// <summary>
        /// 下次pvp的剩余时间
        /// </summary>
        public int NextPvpCountDown
        {
            get
            {
                // ArenaFight refuses to send while this is above 0.
                return TimeCenter.GetLastTime(this.LastPvpStarTime, this.NextPvpMaxNeedTime);
            }
        }
        #endregion
        #endregion


        #region Public Modify Function
        /// <summary>
        /// 初始化竞技场数据
        /// </summary>
        /// <param name="arenaData">竞技场数据</param>
        public void InitByNetData(ArenaData arenaData)
        {
            // Receiving arena data implies the arena is open, so the flag is set here as well as
            // in the unlock response.
            IsUnlock = true;
            SpeedUpTimes = arenaData.SpeedUpTimes;
            // The server sends a cooldown value; TimeCenter turns it into a start time so that
            // NextPvpCountDown can be computed from LastPvpStarTime like a locally started
            // cooldown.
            LastPvpStarTime = (int)TimeCenter.GetStartTimeByRunTime(arenaData.Cooldown);

            // Same +1 shift as every other rank read from the server.
            PlayerBestRaking = arenaData.BestRanking + 1;

            FightTimes = arenaData.FightTimes;
            Score = arenaData.Score;
            addTimes = arenaData.AddFightTimes;
            // Each counter is overwritten with the server value, which replaces any local
            // increments made since the last sync.
            RefreshTimes = arenaData.RefreshTimes;

            //刷新对手信息
            RefreshArenaTeam(arenaData.OpponentsList);

            #region 奖励
            List<bool> dailyRewardGottenMask = new List<bool>();
            List<bool> rankRewardGottenMask = new List<bool>();
            // Each int in the mask list is expanded by IntToBool and appended in order, so the
            // flattened position i is matched to reward template i in InitRewardData.
            for (int i = 0; i < arenaData.ScoreRewardMaskCount; i++)
            {
                dailyRewardGottenMask.AddRange(DataConvertUtility.IntToBool(arenaData.ScoreRewardMaskList[i]));
            }
            for (int i = 0; i < arenaData.RankingRewardMaskCount; i++)
            {
                rankRewardGottenMask.AddRange(DataConvertUtility.IntToBool(arenaData.RankingRewardMaskList[i]));
            }
            // Rebuilds both reward lists from the templates, replacing any previous reward
            // objects.
            InitRewardData(dailyRewardGottenMask, rankRewardGottenMask);
            #endregion
        }

        /// <summary>
        /// 初始化奖励数据
        /// </summary>
        /// <param name="dailyRewardGottenMask">每日领取情况</param>
        /// <param name="rankRewardGottenMask">排名领取情况</param>
        void InitRewardData(List<bool> dailyRewardGottenMask, List<bool> rankRewardGottenMask)
        {
            #region 每日积分奖励
            ArenaDailyRewardTemplate[] arenaDailyRewardTemplates = SingletonBase<TemplateCenter>.Instance.ArenaDailyRewardTemplates;
            DailyRewards = new ArenaDailyReward[arenaDailyRewardTemplates.Length];
            DailyRewardDic = new Dictionary<int, ArenaDailyReward>();
            // The template count decides the list size: mask entries past the last template are
            // ignored, and templates past the end of the mask start as not gotten.
            for (int i = 0; i < arenaDailyRewardTemplates.Length; i++)
            {
                ArenaDailyReward temp = null;
                if (i >= dailyRewardGottenMask.Count)
                {
                    temp = new ArenaDailyReward(arenaDailyRewardTemplates[i], false);
                }
                else
                {
                    temp = new ArenaDailyReward(arenaDailyRewardTemplates[i], dailyRewardGottenMask[i]);
                }
                DailyRewards[i] = temp;
                // Dictionary.Add throws if two daily templates share an Id.
                DailyRewardDic.Add(temp.Id, temp);
            }
            #endregion

            #region 排名奖励
            ArenaRankRewardTemplate[] arenaRankRewardTemplates = SingletonBase<TemplateCenter>.Instance.ArenaRankRewardTemplates;
            RankRewards = new ArenaRankReward[arenaRankRewardTemplates.Length];
            // Built the same way as the daily list but without a dictionary, so claims are matched
            // by a linear search over RankRewards.
            for (int i = 0; i < arenaRankRewardTemplates.Length; i++)
            {
                if (i >= rankRewardGottenMask.Count)
                {
                    RankRewards[i] = new ArenaRankReward(arenaRankRewardTemplates[i], false);
                }
                else
                {
                    RankRewards[i] = new ArenaRankReward(arenaRankRewardTemplates[i], rankRewardGottenMask[i]);
                }
            }
            #endregion
        }

        public void RefreshArenaTeam(IList<ArenaOpponent> opponets)
        {
            SetOpponentsByNetData(opponets);
        }
        void SetOpponentsByNetData(IList<ArenaOpponent> ilao)
        {
            // A new list replaces the old one rather than being merged into it.
            Opponents = new List<ArenaOpponentData>();

            for (int i = 0; i < ilao.Count; i++)
            {
                // Each opponent stores its position i, which is the index ArenaFight sends and
                // that OnArenaFightResponse uses to read Opponents.
                Opponents.Add(new ArenaOpponentData(i, ilao[i]));
            }
        }
		public void SetTeam(List<int> ids)
		{
			
		}
        /// <summary>
        /// 解锁竞技场
        /// </summary>
        /// <param name="callBack"></param>
        public void UnlockArena(UnityAction<ResponseInfo> callBack)
        {
            // No local check is made; the server decides whether unlocking is allowed.
            OnUnlockArenaRequest(callBack);
        }
        /// <summary>
        /// 战斗
        /// </summary>
        /// <param name="index">对手索引(只能是已有对手的位置)</param>
        /// <param name="callBack"></param>
        public void ArenaFight(int index, UnityAction<bool, BattleEvents, string> callBack)
        {
            // Attempts are checked before the cooldown, so with no attempts left the player sees
            // that error even during a cooldown. The index is not range-checked here.
            if (TotalTimes - FightTimes <= 0)
            {
                callBack(false, BattleEvents.INIT_PVP, ErrorConst.NotEnoughArenaFightTimes);
            }
            else if (NextPvpCountDown > 0)
            {
                callBack(false, BattleEvents.INIT_PVP, ErrorConst.ArenaPvpCountDowning);
            }
            else
            {
                OnArenaFightRequest(index, callBack);
            }
        }
        /// <summary>
        /// 获取排名
        /// </summary>
        /// <param name="callBack"></param>
        public void GetArenaRank(UnityAction<bool, ArenaRankData, string> callBack)
        {
            // Asks only for the player's own rank; the top list is not requested.
            PullArenaRankingList(false, callBack);
        }
        /// <summary>
        /// 排名列表
        /// </summary>
        /// <param name="callBack"></param>
        public void ArenaRankingList(UnityAction<bool, ArenaRankData, string> callBack)
        {
            // Same request but with the top list included.
            PullArenaRankingList(true, callBack);
        }
        public void PullArenaRankingList(bool needOthers, UnityAction<bool, ArenaRankData, string> callBack)
        {
            // needOthers becomes the request's NeedTop flag.
            OnArenaRankingListRequest(needOthers, callBack);
        }
        /// <summary>
        /// 刷新竞技对手
        /// </summary>
        /// <param name="callBack"></param>
        public void RefreshArenaOpponents(UnityAction<bool, string> callBack)
        {
            // A Free status skips the diamond check and goes straight to the request;
            // RefreshStatus is evaluated again on each branch.
            if (RefreshStatus == ArenaRefreshStatus.MaxTimes)
            {
                callBack(false, ErrorConst.NotEnoughArenaRefreshTimes);
                return;
            }
            else if (RefreshStatus == ArenaRefreshStatus.Dimaond && RefreshOpponetsCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
                return;
            }
            else
            {
                OnRefreshArenaOpponentsRequest(callBack);
            }
        }
        /// <summary>
        /// 增加竞技场次数
        /// </summary>
        /// <param name="callBack"></param>
        public void AddArenaTimes(UnityAction<bool, string> callBack)
        {
            // Cap first, then diamonds, compared against the price for the next purchase.
            if (addTimes >= MaxFightAddTimes)
            {
                callBack(false, ErrorConst.NotEnoughArenaBuyFightTimes);
                return;
            }
            else if (AddArenaTimesCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
                return;
            }
            else
            {
                OnAddArenaTimesRequest(callBack);
            }
        }
        /// <summary>
        /// 竞技场CD加速
        /// </summary>
        /// <param name="callBack"></param>
        public void ArenaSpeedUpCooldown(UnityAction<bool, string> callBack)
        {
            // The diamond check comes before the cap, so a player at the cap with too few diamonds
            // is told that diamonds are short; SpeedUpCost clamps, so it stays readable at the
            // cap.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < SpeedUpCost)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
                return;
            }
            else if (SpeedUpTimes >= MaxSpeedUpTimes)
            {
                callBack(false, ErrorConst.NotEnoughArenaSpeedUpTimes);
                return;
            }
            else
            {
                OnArenaSpeedUpCooldownRequest(callBack);
            }
        }
        /// <summary>
        /// 领取竞技每日奖励
        /// </summary>
        /// <param name="callBack"></param>
        public void QuickGetArenaScoreReward(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // Collects every claimable daily reward into one request; if nothing is claimable, an
            // empty id list is still sent.
            List<int> ids = new List<int>();
            for (int i = 0; i < DailyRewards.Length; i++)
            {
                if (DailyRewards[i].GetStatus == GetStatus.GetAble)
                {
                    ids.Add(DailyRewards[i].Id);
                }
            }

            OnArenaScoreRewardRequest(ids, callBack);
        }

        public void ArenaScoreReward(int id, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // The single id is sent without checking its status locally;
            // OnArenaScoreRewardResponse will throw if the id is not in DailyRewardDic.
            List<int> ids = new List<int>();
            ids.Add(id);

            OnArenaScoreRewardRequest(ids, callBack);
        }
        /// <summary>
        /// 领取竞技场排名奖励
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callBack"></param>
        public void ArenaRankingReward(int id, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // Matched against RankRewards by Id only when the response arrives.
            OnArenaRankingRewardRequest(id, callBack);
        }

        /// <summary>
        /// 请求竞技场记录
        /// </summary>
        /// <param name="callBack"></param>
        public void ArenaHistory(UnityAction<ResponseInfo, List<ArenaHistoryData>> callBack)
        {
            OnArenaHistoryRequest(callBack);
        }
        /// <summary>
        /// 打开竞技场记录中的一条
        /// </summary>
        /// <param name="data"></param>
        /// <param name="callBack"></param>
        public void ArenaRecord(ArenaHistoryData data, UnityAction<ResponseInfo, BattleEvents> callBack)
        {

            // Downloads the recorded battle by its video key and replays it through BattleModel
            // without changing any arena state.
            SingletonBase<NetModel>.Instance.TKResult(data.VideoKey, Cmds.BATTLE_VIDEO,
                delegate(ResponseInfo ri, com.zenvovex.px.protocol.protobuf.Message message)
                {
                    #region Revice BattleVideo Response
                    if (ri.Status == RequestStatus.SUCCESS)
                    {
                        //Create BattleResource--GS
                        BattleVideoRes bvr = message.GetExtension(BattleVideoRes.Msg);

                        string attName, defName;
                        int attHead, defHead;
                        // Attacker and defender are chosen by who started the fight, so the player
                        // appears on the attacking side only for their own challenges.
                        if (data.PlayerOffensive)
                        {
                            attName = SingletonBase<PlayerModel>.Instance.NickName;
                            defName = data.OpponentName;
                            attHead = SingletonBase<PlayerModel>.Instance.Head;
                            defHead = data.OpponentHead;
                        }
                        else
                        {
                            defName = SingletonBase<PlayerModel>.Instance.NickName;
                            attName = data.OpponentName;
                            attHead = data.OpponentHead;
                            defHead = SingletonBase<PlayerModel>.Instance.Head;
                        }

                        // New rank is old rank plus RankingDelta; with old rank 10 and delta -3
                        // the result shows 10 to 7.
                        BattleTotalData btd = BattleTotalData.CreateArena(new BattleDataBase(0, Levels.DEFEAT, attName, defName, attHead, defHead), new BattleResultArena(data.PlayerOldRanking, data.PlayerOldRanking + data.RankingDelta, data.PlayerOffensive));

                        //Init BattleLUA
                        BattleModel.Init(btd, false, bvr.EventsList, (battleData) => 
                        {
                            
                        });

                        // Reports the type of the first battle event, so the video must contain at
                        // least one event.
                        callBack(ResponseInfo.SuccessCreate(), bvr.GetEvents(0).Type);
                    }
                    else
                    {
                        // On failure the server's ResponseInfo is passed on with INIT_PVP as a
                        // placeholder event type.
                        callBack(ri, BattleEvents.INIT_PVP);
                    }

                    #endregion
                }
            );
        }
        #endregion

        #region Private Network Function

        #region UnlockArenaRequest
        void OnUnlockArenaRequest(UnityAction<ResponseInfo> callBack)
        {
            UnlockArenaReq.Builder request = UnlockArenaReq.CreateBuilder();

            Debug.ModelLog("Send UnlockArena Request");

            // The lambda runs when the response arrives, so the callback always fires after the
            // state update in OnUnlockArenaResponse.
            ModelNetService.RequestData<UnlockArenaReq, UnlockArenaRes>(Cmds.UNLOCK_ARENA, UnlockArenaReq.Msg, request.Build(), UnlockArenaRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice UnlockArena Response");

                OnUnlockArenaResponse(message, callBack);
            });
        }
        void OnUnlockArenaResponse(Message UnlockArenaMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(UnlockArenaMessage);

            #region Revice UnlockArena Response
            if (info.IsSuccess)
            {
                UnlockArenaRes response = UnlockArenaMessage.GetExtension(UnlockArenaRes.Msg);
                // Unlocking builds opponents and fresh reward lists; empty masks mark every reward
                // as not gotten.
                IsUnlock = true;
                //Opponents
                RefreshArenaTeam(response.OpponentsList);
                InitRewardData(new List<bool>(), new List<bool>());
            }
            // Send notice--UI
            callBack(info);
            #endregion
        }
        #endregion UnlockArenaRequest

        #region ArenaFightRequest
        void OnArenaFightRequest(int index, UnityAction<bool, BattleEvents, string> callBack)
		{
			ArenaFightReq.Builder builder=ArenaFightReq.CreateBuilder();
			// The index is the opponent's position in Opponents, assigned in
			// SetOpponentsByNetData.
			builder.SetOpponentIndex(index);

            Debug.ModelLog("Send ArenaFight Request");

            ModelNetService.RequestData<ArenaFightReq, ArenaFightRes>(Cmds.ARENA_FIGHT, ArenaFightReq.Msg, builder.Build(), ArenaFightRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice ArenaFight Response");
                OnArenaFightResponse(index, message, callBack);
            });
		}
        void OnArenaFightResponse(int index, Message ArenaFightMessage, UnityAction<bool, BattleEvents, string> callBack)
		{
            // On failure only a log line is written; the callback is not called.
            if (NetModel.CheckResponse(ArenaFightMessage))
            {
                ArenaFightRes response = ArenaFightMessage.GetExtension(ArenaFightRes.Msg);

				// Name and head are captured before a new opponent list can replace Opponents
				// below.
				string oppName = Opponents[index].Name;
				int oppHead = Opponents[index].Head;

                // The response's Ranking plus one is taken as the rank before the fight and is
                // also the default result.
                int playerOldRank = response.Ranking + 1;
                PlayerRank = playerOldRank;

                #region Update Data--GS
                // This branch runs when the response carries a new opponent list. The player moves
                // to the opponent's rank only if it is higher: old rank 50 against opponent rank
                // 30 gives 30, against 60 stays 50.
                if (response.OpponentsCount > 0)
                {
                    PlayerRank = Math.Min(playerOldRank, response.OpponentRanking + 1);

                    // A best rank still at -1 stays -1 here, because it is smaller than any real
                    // rank.
                    PlayerBestRaking = Math.Min(PlayerBestRaking, PlayerRank);

                    // A fixed 2 points in this branch, versus PvpFailedScore in the other.
                    Score += 2;
                    SetOpponentsByNetData(response.OpponentsList);
                }
                else
                {
                    Score += PvpFailedScore;
                }


                FightTimes += 1;

                // The cooldown starts only while attempts remain; after the last attempt
                // LastPvpStarTime is left unchanged.
                if (TotalTimes - FightTimes > 0)
                {
                    LastPvpStarTime = (int)TimeCenter.GetNowTimeWithSeconds();
                }

                #endregion
				
                // Here the player is always the attacker, and the result shows the rank moving
                // from playerOldRank to PlayerRank.
                BattleTotalData btd = BattleTotalData.CreateArena(new BattleDataBase(0, Levels.DEFEAT, SingletonBase<PlayerModel>.Instance.NickName, oppName, SingletonBase<PlayerModel>.Instance.Head, oppHead), new BattleResultArena(playerOldRank, PlayerRank, true));
                
                //Init BattleLUA
                BattleModel.Init(btd, false, response.EventsList, (battleData) => 
                {
                    
                });

                // Send notice -- Tutorial
                callBack(true, response.EventsList[0].Type, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ArenaFight " + ArenaFightMessage.Cmd);
            }
		}
        #endregion ArenaFightRequest

        #region ArenaRankingListRequest
        void OnArenaRankingListRequest(bool needOthers, UnityAction<bool, ArenaRankData, string> callBack)
        {
            ArenaRankingListReq.Builder request = ArenaRankingListReq.CreateBuilder();
            // True adds the top list to the response; false returns only the player's own rank.
            request.SetNeedTop(needOthers);

            Debug.ModelLog("Send ArenaRankingList Request");

            ModelNetService.RequestData<ArenaRankingListReq, ArenaRankingListRes>(Cmds.ARENA_RANKING_LIST, ArenaRankingListReq.Msg, request.Build(), ArenaRankingListRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice ArenaRankingList Response");
                OnArenaRankingListResponse(message, callBack);
            });
        }
        void OnArenaRankingListResponse(Message ArenaRankingListMessage, UnityAction<bool, ArenaRankData, string> callBack)
        {
            if (NetModel.CheckResponse(ArenaRankingListMessage))
            {
                ArenaRankingListRes response = ArenaRankingListMessage.GetExtension(ArenaRankingListRes.Msg);

                // Every ranking response overwrites PlayerRank, but the best rank is filled in
                // only while it is still negative.
                PlayerRank = response.MyRanking + 1;
                if (PlayerBestRaking < 0)
                {
                    PlayerBestRaking = PlayerRank;
                }

                // On failure the callback is not called, only logged.
                callBack(true, new ArenaRankData(response.MyRanking + 1, response.TopList), string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ArenaRankingList " + ArenaRankingListMessage.Cmd);
            }
        }
        #endregion ArenaRankingListRequest

        #region RefreshArenaOpponentsRequest
		void OnRefreshArenaOpponentsRequest(UnityAction<bool, string> callBack)
		{
			RefreshArenaOpponentsReq.Builder request=RefreshArenaOpponentsReq.CreateBuilder();

            Debug.ModelLog("Send RefreshArenaOpponents Request");

            ModelNetService.RequestData<RefreshArenaOpponentsReq, RefreshArenaOpponentsRes>(Cmds.REFRESH_ARENA_OPPONENTS, RefreshArenaOpponentsReq.Msg, request.Build(), RefreshArenaOpponentsRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice RefreshArenaOpponents Response");
                OnRefreshArenaOpponentsResponse(message, callBack);
            });
		}
		void OnRefreshArenaOpponentsResponse(Message RefreshArenaOpponentsMessage, UnityAction<bool, string> callBack)
		{
            if (NetModel.CheckResponse(RefreshArenaOpponentsMessage))
            {
				RefreshArenaOpponentsRes response=RefreshArenaOpponentsMessage.GetExtension(RefreshArenaOpponentsRes.Msg);

                #region Update Data--GS
                // The price is charged before RefreshTimes is incremented so it matches the
                // refresh just made: with Times = {0, 10, 20} and RefreshTimes 1, 10 is deducted,
                // then the counter becomes 2.
                SingletonBase<PlayerModel>.Instance.DiamondNum -= RefreshOpponetsCost;
                RefreshTimes += 1;
                SetOpponentsByNetData(response.OpponentsList);
                #endregion

                // Send notice -- UI
                callBack(true, string.Empty);
            }
            else
            {
                // The callback is not called on failure.
                Debug.ModelLog("Error RefreshArenaOpponents " + RefreshArenaOpponentsMessage.Cmd);
            }
		}
        #endregion RefreshArenaOpponentsRequest

        #region AddArenaTimesRequest
		void OnAddArenaTimesRequest(UnityAction<bool, string> callBack)
		{
			AddArenaTimesReq.Builder request=AddArenaTimesReq.CreateBuilder();

            Debug.ModelLog("Send AddArenaTimes Request");

            ModelNetService.RequestData<AddArenaTimesReq, AddArenaTimesRes>(Cmds.ADD_ARENA_TIMES, AddArenaTimesReq.Msg, request.Build(), AddArenaTimesRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice AddArenaTimes Response");
                OnAddArenaTimesResponse(message, callBack);
            });
		}
		void OnAddArenaTimesResponse(Message AddArenaTimesMessage, UnityAction<bool, string> callBack)
		{
            if (NetModel.CheckResponse(AddArenaTimesMessage))
            {
				AddArenaTimesRes response=AddArenaTimesMessage.GetExtension(AddArenaTimesRes.Msg);

                #region Update Data--GS
                // Same order as the refresh: the price is read from the pre-increment addTimes,
                // then the counter advances.
                SingletonBase<PlayerModel>.Instance.DiamondNum -= AddArenaTimesCost;
                addTimes += 1;
                // Buying attempts also resets the cooldown start to -1.
                LastPvpStarTime = -1;
                #endregion

                // Send notice -- UI
                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error AddArenaTimes " + AddArenaTimesMessage.Cmd);
            }
        }
        #endregion AddArenaTimesRequest

        #region ArenaSpeedUpCooldownRequest
		void OnArenaSpeedUpCooldownRequest(UnityAction<bool, string> callBack)
		{
			ArenaSpeedUpCooldownReq.Builder request=ArenaSpeedUpCooldownReq.CreateBuilder();

            Debug.ModelLog("Send ArenaSpeedUpCooldown Request");

            ModelNetService.RequestData<ArenaSpeedUpCooldownReq, ArenaSpeedUpCooldownRes>(Cmds.ARENA_SPEED_UP_COOLDOWN, ArenaSpeedUpCooldownReq.Msg, request.Build(), ArenaSpeedUpCooldownRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice ArenaSpeedUpCooldown Response");
                OnArenaSpeedUpCooldownResponse(message, callBack);
            });
		}
		void OnArenaSpeedUpCooldownResponse(Message ArenaSpeedUpCooldownMessage, UnityAction<bool, string> callBack)
		{
            if (NetModel.CheckResponse(ArenaSpeedUpCooldownMessage))
            {
				ArenaSpeedUpCooldownRes response=ArenaSpeedUpCooldownMessage.GetExtension(ArenaSpeedUpCooldownRes.Msg);

                #region Update Data--GS
                // The deduction uses the diamond amount reported by the server, not the local
                // SpeedUpCost, and is skipped when that amount is 0 or less.
                if (response.Dimaond > 0)
                {
                    SingletonBase<PlayerModel>.Instance.DiamondNum -= response.Dimaond;
                }
                SpeedUpTimes += 1;
                LastPvpStarTime = -1;
                #endregion

                // Send notice -- UI
                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ArenaSpeedUpCooldown " + ArenaSpeedUpCooldownMessage.Cmd);
            }
		}
        #endregion ArenaSpeedUpCooldownRequest

        #region ArenaScoreRewardRequest
		void OnArenaScoreRewardRequest(List<int> ids, UnityAction<ResponseInfo, List<ItemModel>> callBack)
		{
			ArenaScoreRewardReq.Builder request=ArenaScoreRewardReq.CreateBuilder();
            request.AddRangeIds(ids);
            // The current date from TimeCenter is sent with the ids.
            request.SetDate(SingletonBase<TimeCenter>.Instance.Date);

            Debug.ModelLog("Send ArenaScoreReward Request");

            ModelNetService.RequestData<ArenaScoreRewardReq, ArenaScoreRewardRes>(Cmds.ARENA_SCORE_REWARD, ArenaScoreRewardReq.Msg, request.Build(), ArenaScoreRewardRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice ArenaScoreReward Response");
                OnArenaScoreRewardResponse(ids, message, callBack);
            });
		}
		void OnArenaScoreRewardResponse(List<int> ids, Message ArenaScoreRewardMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
		{
            ResponseInfo info = new ResponseInfo(ArenaScoreRewardMessage);
			
            #region Revice ArenaScoreReward Response
            if (info.IsSuccess)
			{
                #region Update Data--GS
                List<ItemModel> rewards = new List<ItemModel>();
                for (int i = 0; i < ids.Count; i++)
                {
                    // The indexer throws KeyNotFoundException if an id is not among the daily
                    // templates loaded by InitRewardData.
                    ArenaDailyReward reward = DailyRewardDic[ids[i]];
                    reward.Gotten = true;
                    SingletonBase<PlayerModel>.Instance.ArticleHandler(reward.Rewards, RewardSourceEnum.Arena);
                    rewards.AddRange(reward.Rewards);
                }
                // Items from all claimed rewards are merged into a single list before being
                // returned.
                rewards = ItemModel.MergeItemModels(rewards);
                #endregion

                // Send notice -- UI
                callBack(info, rewards);
            }
			else
			{
                // A failed claim leaves every Gotten flag unchanged and returns a null list.
                callBack(info, null);
			}
			#endregion
		}
        #endregion ArenaScoreRewardRequest

        #region ArenaRankingRewardRequest
		void OnArenaRankingRewardRequest(int id, UnityAction<ResponseInfo, List<ItemModel>> callBack)
		{
			ArenaRankingRewardReq.Builder request=ArenaRankingRewardReq.CreateBuilder();
			request.SetId(id);

            Debug.ModelLog("Send ArenaRankingReward Request");

            ModelNetService.RequestData<ArenaRankingRewardReq, ArenaRankingRewardRes>(Cmds.ARENA_RANKING_REWARD, ArenaRankingRewardReq.Msg, request.Build(), ArenaRankingRewardRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice ArenaRankingReward Response");
                OnArenaRankingRewardResponse(id, message, callBack);
            });
		}
		void OnArenaRankingRewardResponse(int id, Message ArenaRankingRewardMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
		{
            ResponseInfo info = new ResponseInfo(ArenaRankingRewardMessage);
			
            #region Revice ArenaRankingReward Response
            if (info.IsSuccess)
			{
				// Linear search by Id; if no reward matches, nothing is updated and the callback
				// is not called even though the server succeeded.
				for (int i = 0; i < RankRewards.Length; i++)
				{
					ArenaRankReward reward=RankRewards[i];
					if (reward.Id == id)
					{
                        #region Update Data--GS
                        reward.Gotten = true;
                        SingletonBase<PlayerModel>.Instance.ArticleHandler(reward.Rewards, RewardSourceEnum.Arena);
                        #endregion

                        // Send notice -- UI
                        callBack(info, reward.Rewards);
						// Stops at the first match, so only one reward per Id is marked.
						break;
					}
				}
            }
            else
            {
                callBack(info, null);
            }
			#endregion
		}
        #endregion ArenaRankingRewardRequest

        #region ArenaHistoryRequest
		void OnArenaHistoryRequest(UnityAction<ResponseInfo, List<ArenaHistoryData>> callBack)
		{
			ArenaHistoryReq.Builder request=ArenaHistoryReq.CreateBuilder();

            Debug.ModelLog("Send ArenaHistory Request");

            ModelNetService.RequestData<ArenaHistoryReq, ArenaHistoryRes>(Cmds.ARENA_HISTORY, ArenaHistoryReq.Msg, request.Build(), ArenaHistoryRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice ArenaHistory Response");
                OnArenaHistoryResponse(message, callBack);
            });
		}
		void OnArenaHistoryResponse(Message ArenaHistoryMessage, UnityAction<ResponseInfo, List<ArenaHistoryData>> callBack)
		{
            ResponseInfo info = new ResponseInfo(ArenaHistoryMessage);
			
            #region Revice ArenaHistory Response
            if (info.IsSuccess)
			{
				ArenaHistoryRes response=ArenaHistoryMessage.GetExtension(ArenaHistoryRes.Msg);
                List<ArenaHistoryData> histories = new List<ArenaHistoryData>();

				// Entries are wrapped in ArenaHistoryData in the server's order.
				for (int i = 0; i < response.HistoryCount; i++)
				{
                    histories.Add(new ArenaHistoryData(response.GetHistory(i)));
				}

                callBack(info, histories);
            }
            else
            {
                // On failure the list passed to the callback is null, not empty.
                callBack(info, null);
            }
			#endregion
		}
        #endregion ArenaHistoryRequest

        #endregion Network Function
        #endregion
	}
}
