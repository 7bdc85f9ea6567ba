/*
 * Holds the client's guild match state and wraps the server requests for status, sign-up, results,
 * ranking, shop purchases and replays. The status response is the main input: it goes through
 * InitByNetData, which fills the public fields, stores a countdown baseline and marks guild
 * members held by GuildModel as entered. Sign-up reads TeamNeeds and PlayerTeams, so a status
 * carrying the sign-up extension must be loaded first. Results and ranking take two round trips:
 * the first reply gives a key, and NetModel.TKResult uses it to fetch the data. Each response
 * branch passes a ResponseInfo to the caller's callback.
 */
using System.Collections.Generic;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using System.Linq;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// Singleton model whose public fields are overwritten by InitByNetData and patched in place
    /// after a successful sign-up, so views read them only after the matching callback has fired.
    /// </summary>
    public class GuildMatchModel : SingletonModelBase<GuildMatchModel>
    {
        //比赛状态
        public GuildMatchStatuses Status;

        //比赛正在开启的类型
        public GuildMatchTypes MatchType;

        //上次返回的还剩下多少秒进入下一状态的时间值
        private int _lastTime;

        //获得服务器剩余时长的最后时间
        private long _leastGetCountDownTime;

        //战队报名信息
        public List<SignUpGuild> SignUpGuilds;

        //自己队伍战绩积分
        public int GuildScore;

        //自己队伍排名
        public int GuildRanking;

        //参赛人数
        public int SignUpMembersCount;

        //比赛需要的队伍角色
        public List<CharacterTypes> TeamNeeds;

        //比赛报名队伍
        public Dictionary<CharacterTypes, TeamModel> PlayerTeams = new Dictionary<CharacterTypes, TeamModel>();
        
        //己方玩家是否报名
        public bool IsPlayerInMatch;

        //比赛是否开启
        public bool IsOpen;

        //比赛没有开启时候的原因
        public string CloseInfo;

        // 剩余时间
        public int CountDown
        {
            // Gets the remaining seconds by subtracting the time passed since the last read and
            // then moving the reference time forward, so each read uses up the elapsed time.
            // Example: the server sends 100 at second 1000; a read at 1030 gives diff 30 and
            // returns 70; a read at 1040 returns 60.
            get
            {
                // Seconds are the unit on both sides, matching the countdown value that
                // InitByNetData stores.
                long nowTime = TimeCenter.GetNowTimeWithSeconds();

                // Narrowed to int because the gap between reads is expected to be a small number
                // of seconds.
                int diffTime = (int)(nowTime - _leastGetCountDownTime);

                //缓存的时间被修改了
                if (diffTime > _lastTime)
                {
                    // Once more time has passed than remains, the count has run out. State is not
                    // updated here, so the gap keeps growing and every later read also returns 0
                    // until InitByNetData sets a new value. Example: 5 seconds remaining and a
                    // read 8 seconds later returns 0.
                    return 0;
                }

                // Stores the reduced value so the next read starts from it, not from the server's
                // original figure.
                _lastTime -= diffTime;
                // Moving the reference forward stops the same elapsed seconds from being
                // subtracted again on the next read.
                _leastGetCountDownTime = TimeCenter.GetNowTimeWithSeconds();
                return _lastTime;
            }
        }

        /// <summary>
        /// Replaces the model state with one server status snapshot. countDown is the number of
        /// seconds until the next state and becomes the CountDown baseline.
        /// </summary>
        public void InitByNetData(GuildMatchStatus netData, int countDown)
        {
            // Open by default. Only the rest status closes the match.
            IsOpen = true;
            Status = netData.Status;
            if (Status == GuildMatchStatuses.REST_STATUS)
            {
                IsOpen = false;
                // CloseInfo changes only when the rest extension is present. Otherwise it keeps
                // its earlier value, including in open states.
                if (netData.HasExtension(RestGuildMatchStatus.Rest))
                {
                    CloseInfo = netData.GetExtension(RestGuildMatchStatus.Rest).Info;
                }
            }
            // Together with the next line this resets the CountDown baseline, so a finished
            // countdown starts running again.
            _lastTime = countDown;
            _leastGetCountDownTime = TimeCenter.GetNowTimeWithSeconds();
            // Counts every id the server sent, including ids that the loop below cannot find in
            // GuildModel.
            SignUpMembersCount = netData.MembersCount;
            IsPlayerInMatch = false;

            // Every member flag is cleared first, so members missing from this snapshot do not
            // stay marked from an earlier one.
            for (int i = 0; i < SingletonModelBase<GuildModel>.Instance.MemberList.Count; i++)
            {
                SingletonModelBase<GuildModel>.Instance.MemberList[i].IsInMatch = false;
            }
            for (int i = 0; i < netData.MembersCount; i++)
            {
                // Ids with no local member entry are skipped. They still count in
                // SignUpMembersCount.
                GuildMemberData memberData = SingletonModelBase<GuildModel>.Instance.GetMemberDataById(netData.GetMembers(i));
                if (memberData != null)
                {
                    // Sets IsPlayerInMatch when the local player's role id is among the entrants.
                    if (memberData.RoleId == SingletonModelBase<PlayerModel>.Instance.RoleId)
                    {
                        IsPlayerInMatch = true;
                    }
                    memberData.IsInMatch = true;
                }
            }
            // Copied into a new list so OnGuildMatchSignUpResponse can replace and append entries
            // locally.
            SignUpGuilds = new List<SignUpGuild>(netData.GuildsList);
            GuildScore = netData.GuildScore;
            // The server value is zero-based and the stored rank is one-based: 0 becomes 1.
            GuildRanking = netData.GuildRanking + 1;

            // MatchType, TeamNeeds and PlayerTeams change only when the sign-up extension is
            // present. Without it they keep their earlier values.
            if (netData.HasExtension(SignUpGuildMatchStatus.SignUp))
            {
                SignUpGuildMatchStatus status = netData.GetExtension(SignUpGuildMatchStatus.SignUp);
                MatchType = status.Type;
                // Order follows the server's team list, and that order is the order of teams sent
                // at sign-up.
                TeamNeeds = new List<CharacterTypes>(status.TeamsList);
                for (int i = 0; i < TeamNeeds.Count; i++)
                {
                    // Makes sure PlayerTeams has an entry for each required type, because
                    // GuildMatchSignUp and ResetMatchTeamByDefault index it directly.
                    PlayerTeams.AddIfNotExists(TeamNeeds[i], new TeamModel());
                }
            }
        }

        //报名
        public void GuildMatchSignUp(UnityAction<ResponseInfo> callBack)
        {
            // Builds one request team per required character type, in TeamNeeds order.
            List<GuildMatchTeam> team = new List<GuildMatchTeam>();
            for (int i = 0; i < TeamNeeds.Count; i++)
            {
                CharacterTypes type = TeamNeeds[i];
                // An empty team is filled with default heroes before sending. The fill changes
                // PlayerTeams itself, so the defaults stay after the call.
                if (PlayerTeams[type].Heros.Count == 0)
                {
                    ResetMatchTeamByDefault(type);
                }

                GuildMatchTeam.Builder gmt = GuildMatchTeam.CreateBuilder();
                gmt.SetType(type);
                // Only hero ids are sent, taken from the team's current contents.
                gmt.AddRangeHeros(PlayerTeams[type].GetHeroIdList());
                team.Add(gmt.Build());
            }
            // The callback is not called here. It runs from the response handler.
            OnGuildMatchSignUpRequest(team, callBack);
        }

        /// <summary>
        /// 报名请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnGuildMatchSignUpRequest(List<GuildMatchTeam> team, UnityAction<ResponseInfo> callBack)
        {
            GuildMatchSignUpReq.Builder b = GuildMatchSignUpReq.CreateBuilder();
            b.AddRangeTeams(team);
            Debug.ModelLog("Send GuildMatchSignUp Request");

            // Sends the request under its command id. The lambda runs when the reply arrives and
            // passes the raw message on.
            ModelNetService.RequestData<GuildMatchSignUpReq, GuildMatchSignUpRes>(Cmds.GUILD_MATCH_SIGN_UP,
                GuildMatchSignUpReq.Msg,
                b.Build(),
                GuildMatchSignUpRes.Msg, (Message message) =>
                {
                    Debug.ModelLog("Revice GuildMatchSignUp Response");
                    OnGuildMatchSignUpResponse(message, callBack);
                });
        }

        /// <summary>
        /// 报名请求回调
        /// </summary>
        /// <param name="GuildMatchSignUpMessage">服务器返回的Message数据</param>
        /// <param name="callBack">用于更新界面回调函数</param>
        private void OnGuildMatchSignUpResponse(Message GuildMatchSignUpMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo resposeinfo = new ResponseInfo(GuildMatchSignUpMessage);
            // On success the local state is patched directly instead of fetching the status again.
            if (resposeinfo.IsSuccess)
            {
                // Keeps the entrant count in step with the local player's new entry.
                SignUpMembersCount++;
                IsPlayerInMatch = true;
                SingletonBase<GuildModel>.Instance.GetMemberDataById(SingletonBase<PlayerModel>.Instance.RoleId).IsInMatch = true;

                bool hasGuild = false;
                for (int i = 0; i < SignUpGuilds.Count; i++)
                {
                    // The player's guild is found by matching its name.
                    if (SignUpGuilds[i].Name.Equals(SingletonBase<GuildModel>.Instance.Name))
                    {
                        hasGuild = true;
                        SignUpGuild sg = SignUpGuilds[i];
                        // A new entry is built with the member count raised by one and put back at
                        // the same index. Example: Members 3, Total 10 becomes Members 4, Total
                        // 10.
                        SignUpGuild.Builder sgb = SignUpGuild.CreateBuilder();
                        sgb.SetName(sg.Name);
                        sgb.SetMembers(sg.Members + 1);
                        sgb.SetTotal(sg.Total);
                        SignUpGuilds[i] = sgb.Build();
                        break;
                    }
                }

                // The first entrant from this guild adds a new row, with Total set to the guild's
                // current member count and Members set to 1.
                if (!hasGuild)
                {
                    SignUpGuild.Builder sgb = SignUpGuild.CreateBuilder();
                    sgb.SetName(SingletonBase<GuildModel>.Instance.Name);
                    sgb.SetTotal(SingletonBase<GuildModel>.Instance.MemberList.Count);
                    sgb.SetMembers(1);
                    SignUpGuilds.Add(sgb.Build());
                }
                // The caller gets a fresh success info, not the server's response.
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(resposeinfo);
            }
        }

        //获取比赛本届和上届记录
        public void GetGuildMatchResults(UnityAction<ResponseInfo, GuildMatchData> callBack)
        {
            // The callback later receives either a built GuildMatchData or null on failure.
            OnGuildMatchResultsRequest(callBack);
        }

        /// <summary>
        /// 获取战队历史战绩请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnGuildMatchResultsRequest(UnityAction<ResponseInfo, GuildMatchData> callBack)
        {
            GuildMatchResultsReq.Builder b = GuildMatchResultsReq.CreateBuilder();
            Debug.ModelLog("Send GuildMatchResults Request");

            ModelNetService.RequestData<GuildMatchResultsReq, GuildMatchResultsRes>(Cmds.GUILD_MATCH_RESULTS,
                GuildMatchResultsReq.Msg,
                b.Build(),
                GuildMatchResultsRes.Msg, (Message message) =>
                {
                    Debug.ModelLog("Revice GuildMatchResults Response");
                    OnGuildMatchResultsResponse(message, callBack);
                });
        }

        /// <summary>
        /// 获取战队历史战绩请求回调
        /// </summary>
        /// <param name="GuildMatchResultsMessage">服务器返回的Message数据</param>
        /// <param name="callBack">用于更新界面回调函数</param>
        private void OnGuildMatchResultsResponse(Message GuildMatchResultsMessage, UnityAction<ResponseInfo, GuildMatchData> callBack)
        {
            ResponseInfo resposeinfo = new ResponseInfo(GuildMatchResultsMessage);
            if (resposeinfo.IsSuccess)
            {
                // The first reply carries only a key and a countdown. The results themselves are
                // fetched with the key.
                GuildMatchResultsRes GuildMatchResultsRes = GuildMatchResultsMessage.GetExtension(GuildMatchResultsRes.Msg);
                string resultsKey = GuildMatchResultsRes.ResultsKey;

                // The lambda keeps GuildMatchResultsRes, so the countdown from the first reply is
                // joined with the results from the second.
                SingletonBase<NetModel>.Instance.TKResult(resultsKey, Cmds.GUILD_MATCH_RESULTS_DATA, (ResponseInfo responesInfo, Message msg) =>
                {
                    if (responesInfo.Status == RequestStatus.SUCCESS)
                    {
                        GuildMatchResultsDataRes grd = msg.GetExtension(GuildMatchResultsDataRes.Msg);
                        GuildMatchResults results = grd.Results;
                        GuildMatchData guildMatch = GuildMatchData.Create(results, GuildMatchResultsRes.Countdown);
                        callBack(ResponseInfo.SuccessCreate(), guildMatch);
                    }
                    else
                    {
                        // A failure in the second step sends that step's info and null data.
                        callBack(responesInfo, null);
                    }
                });
            }
            else
            {
                // A failure in the first step ends here without a second request.
                callBack(resposeinfo, null);
            }
        }

        //获得战队排名信息
        public void GuildMatchRankingList(UnityAction<ResponseInfo, List<GuildMatchRankingData>> callBack)
        {
            OnGuildMatchRankingListRequest(callBack);
        }

        /// <summary>
        /// 获取战队排名请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnGuildMatchRankingListRequest(UnityAction<ResponseInfo, List<GuildMatchRankingData>> callBack)
        {
            GuildMatchRankingListReq.Builder b = GuildMatchRankingListReq.CreateBuilder();
            Debug.ModelLog("Send GuildMatchRankingList Request");

            ModelNetService.RequestData<GuildMatchRankingListReq, GuildMatchRankingListRes>(Cmds.GUILD_MATCH_RANKING_LIST,
                GuildMatchRankingListReq.Msg,
                b.Build(),
                GuildMatchRankingListRes.Msg, (Message message) =>
                {
                    Debug.ModelLog("Revice GuildMatchRankingList Response");
                    OnGuildMatchRankingListResponse(message, callBack);
                });
        }

        /// <summary>
        /// 获取战队排名请求回调
        /// </summary>
        /// <param name="GuildMatchRankingListMessage">服务器返回的Message数据</param>
        /// <param name="callBack">用于更新界面回调函数</param>
        private void OnGuildMatchRankingListResponse(Message GuildMatchRankingListMessage, UnityAction<ResponseInfo, List<GuildMatchRankingData>> callBack)
        {
            ResponseInfo resposeinfo = new ResponseInfo(GuildMatchRankingListMessage);
            if (resposeinfo.IsSuccess)
            {
                // As with results, this reply gives only a key for the data fetch.
                GuildMatchRankingListRes grl = GuildMatchRankingListMessage.GetExtension(GuildMatchRankingListRes.Msg);
                string rankingKey = grl.RankingKey;

                SingletonBase<NetModel>.Instance.TKResult(rankingKey, Cmds.GUILD_MATCH_RANKING_LIST_DATA, (ResponseInfo responesInfo, Message msg) =>
                {
                    if (responesInfo.Status == RequestStatus.SUCCESS)
                    {
                        //⇓--------填充数据IDataModel对象-------⇓
                        GuildMatchRankingListDataRes grd = msg.GetExtension(GuildMatchRankingListDataRes.Msg);
                        // The list has a fixed layout: index 0 is the overall total, then exactly
                        // 7 game slots. Example: GamesCount 3 gives the total, 3 games and 4 empty
                        // entries, 8 in all. Games past the seventh are not included.
                        List<GuildMatchRankingData> wholeRanking = new List<GuildMatchRankingData>();
                        wholeRanking.Add(GuildMatchRankingData.Create(grd.Total));
                        for (int i = 0; i < 7; i++)
                        {
                            if (i < grd.GamesCount)
                            {
                                wholeRanking.Add(GuildMatchRankingData.Create(grd.GetGames(i)));
                            }
                            else
                            {
                                wholeRanking.Add(GuildMatchRankingData.CreateEmpty());
                            }
                        }
                        callBack(ResponseInfo.SuccessCreate(), wholeRanking);
                    }
                    else
                    {
                        callBack(responesInfo, null);
                    }
                });
            }
            else
            {
                // NO_MATCH is reported as success with 7 empty entries. That list has no total
                // entry at index 0, so it is one entry shorter than the success list.
                if (resposeinfo.Status == RequestStatus.NO_MATCH)
                {
                    List<GuildMatchRankingData> wholeRanking = new List<GuildMatchRankingData>();
                    for (int i = 0; i < 7; i++)
                    {
                        wholeRanking.Add(GuildMatchRankingData.CreateEmpty());
                    }
                    callBack(ResponseInfo.SuccessCreate(), wholeRanking);
                    return;
                }
                // Any other failure passes the server info on with null data.
                callBack(resposeinfo, null);
            }
        }

        //比赛状态
        public void GuildMatchStatus(UnityAction<ResponseInfo> callBack)
        {
            OnGuildMatchStatusRequest(callBack);
        }

        /// <summary>
        /// 获取比赛状态请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnGuildMatchStatusRequest(UnityAction<ResponseInfo> callBack)
        {
            GuildMatchStatusReq.Builder b = GuildMatchStatusReq.CreateBuilder();
            Debug.ModelLog("Send GuildMatchStatus Request");

            ModelNetService.RequestData<GuildMatchStatusReq, GuildMatchStatusRes>(Cmds.GUILD_MATCH_STATUS,
                GuildMatchStatusReq.Msg,
                b.Build(),
                GuildMatchStatusRes.Msg, (Message message) =>
                {
                    Debug.ModelLog("Revice GuildMatchStatus Response");
                    OnGuildMatchStatusResponse(message, callBack);
                });
        }

        /// <summary>
        /// 获取比赛状态请求回调
        /// </summary>
        /// <param name="GuildMatchStatusMessage">服务器返回的Message数据</param>
        /// <param name="callBack">用于更新界面回调函数</param>
        private void OnGuildMatchStatusResponse(Message GuildMatchStatusMessage, UnityAction<ResponseInfo> callBack)
        {
            // A successful status reply is the path by which InitByNetData receives data.
            ResponseInfo resposeinfo = new ResponseInfo(GuildMatchStatusMessage);
            if (resposeinfo.IsSuccess)
            {
                GuildMatchStatusRes grl = GuildMatchStatusMessage.GetExtension(GuildMatchStatusRes.Msg);
                InitByNetData(grl.Status, grl.Countdown);
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(resposeinfo);
            }
        }

        //战绩商店购买商品
        public void GuildMatchBuy(int id, UnityAction<ResponseInfo> callBack)
        {
            // The price and rewards come from the local template list, matched by id.
            List<GuildMatchRewardTemplate> templates = SingletonBase<TemplateCenter>.Instance.GuildMatchRewardTemplateList;
            for (int i = 0; i < templates.Count; i++)
            {
                if (templates[i].Id == id)
                {
                    OnGuildMatchBuyRequest(templates[i], callBack);
                    return;
                }
            }
            // An id with no template is not sent to the server. The caller gets a client error
            // built from ErrorConst.GuildMatchScoreNotEnough.
            callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildMatchScoreNotEnough));
        }

        /// <summary>
        /// 战绩商店购买商品请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnGuildMatchBuyRequest(GuildMatchRewardTemplate template, UnityAction<ResponseInfo> callBack)
        {
            GuildMatchBuyReq.Builder b = GuildMatchBuyReq.CreateBuilder();
            b.SetId(template.Id);
            Debug.ModelLog("Send GuildMatchBuy Request");

            ModelNetService.RequestData<GuildMatchBuyReq, GuildMatchBuyRes>(Cmds.GUILD_MATCH_BUY,
                GuildMatchBuyReq.Msg,
                b.Build(),
                GuildMatchBuyRes.Msg, (Message message) =>
                {
                    Debug.ModelLog("Revice GuildMatchBuy Response");
                    // The template is passed through so the response can apply its Price and
                    // Articles without another lookup.
                    OnGuildMatchBuyResponse(template, message, callBack);
                });
        }

        /// <summary>
        /// 战绩商店购买商品请求回调
        /// </summary>
        /// <param name="GuildMatchBuyMessage">服务器返回的Message数据</param>
        /// <param name="callBack">用于更新界面回调函数</param>
        private void OnGuildMatchBuyResponse(GuildMatchRewardTemplate template, Message GuildMatchBuyMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo resposeinfo = new ResponseInfo(GuildMatchBuyMessage);
            if (resposeinfo.IsSuccess)
            {
                // Price and Articles are applied only after the server accepts the purchase. The
                // two calls pass opposite flags: false for Price, true for Articles.
                SingletonBase<PlayerModel>.Instance.ArticleHandler(template.Price, RewardSourceEnum.GuildMatch, false);
                SingletonBase<PlayerModel>.Instance.ArticleHandler(template.Articles, RewardSourceEnum.GuildMatch, true);
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(resposeinfo);
            }
        }

        //回放
        public void GuildMatchRecord(GuildMatchResultData data, UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            // Fetches the stored battle events by the result's video key, then starts a battle
            // model from them.
            SingletonBase<NetModel>.Instance.TKResult(data.VideonKey, Cmds.BATTLE_VIDEO, (ResponseInfo ri, Message message) =>
                {
                    if (ri.Status == RequestStatus.SUCCESS)
                    {
                        BattleVideoRes bvr = message.GetExtension(BattleVideoRes.Msg);
                        GuildMatchRoleData ourRole;
                        GuildMatchRoleData enemyRole;
                        // The local variable ourRole ends up holding whichever side attacked: the
                        // two roles are swapped when our side did not attack. The first-side name
                        // and head passed below therefore belong to the attacker.
                        if (data.IsOurOffensive)
                        {
                             ourRole = data.OurRole;
                             enemyRole = data.EnemyRole;
                        }
                        else
                        {
                            ourRole = data.EnemyRole;
                            enemyRole = data.OurRole;
                        }
                        // The finished callback given to BattleModel.Init does nothing, so the
                        // result is reported only through callBack.
                        BattleModel.Init(BattleTotalData.Create(BattleTypes.GuildMatch,
                            new BattleDataBase(0, 0, ourRole.Name, enemyRole.Name, ourRole.Head, enemyRole.Head),
                            new BattleResultGuildMatch(ourRole.Head, enemyRole.Head)),
                            false, bvr.EventsList, (BattleTotalData totalData) => { });

                        // The type of the first event is returned, so the video must contain at
                        // least one event.
                        callBack(ResponseInfo.SuccessCreate(), bvr.GetEvents(0).Type);
                    }
                    else
                    {
                        // A failed fetch is reported with BattleEvents.DONE as the event value.
                        callBack(ri, BattleEvents.DONE);
                    }
                });
        }

        /// <summary>
        /// 重置参赛队伍
        /// </summary>
        /// <param name="type"></param>
        public void ResetMatchTeamByDefault(CharacterTypes type)
        {
            // Candidates are the heroes of this character type that are unlocked, sorted by Rating
            // and then by Id.
            List<HeroModel> heroList = SingletonModelBase<HeroManagerModel>.Instance.GetHeroModelListByType((int)type);
            heroList = HeroManagerModel.GetHeroModelListByCondition(heroList, new List<HeroGlobalStatus> {HeroGlobalStatus.Unlocked });
            heroList = HeroManagerModel.SortHeroListBySortRule(heroList, new List<HeroSortRule> { HeroSortRule.Rating, HeroSortRule.Id });

            // Heroes are added to whatever the team already holds. The team is not cleared first.
            TeamModel team = PlayerTeams[type];
            // Stops when the candidates run out or the team reaches MaxHeroNum. Example:
            // MaxHeroNum 5 with 8 candidates adds the first 5 that have HeroData.
            for (int i = 0; i < heroList.Count && team.Heros.Count < team.MaxHeroNum; i++)
            {
                // Heroes without HeroData are skipped and do not take a team slot.
                if (heroList[i].HeroData != null)
                {
                    team.AddHeroById(heroList[i].Id);
                }
            }
        }
    }
}
