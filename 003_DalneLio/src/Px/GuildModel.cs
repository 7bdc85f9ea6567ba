/*
 * Keeps the client-side copy of the player's guild and turns each guild action into a server
 * request. Most public methods first run local checks. They then build a protobuf request and send
 * it through ModelNetService.RequestData. In the response handler they either apply the result to
 * these fields and report success, or hand the failure to GenralServerHandler and pass the failing
 * ResponseInfo on. MemberList and _memberDic hold the same GuildMemberData objects, so job and
 * contribution edits made through the dictionary also show in the list. Level, Exp, MaxExp and
 * MaxMemberNum read ResearchDataDic, which only a successful guild-info response fills.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using UnityEngine.Events;
    using DalneLio.Px.Item;

    /// <summary>
    /// State lives in public fields that the response handlers overwrite. Callers should read them
    /// in or after their callback, because the fields change only when the matching handler runs.
    /// </summary>
    public class GuildModel : SingletonModelBase<GuildModel>
    {
        /// <summary>
        /// True while the player is in a guild. It is set from InitByNetData and after a successful
        /// create, apply with Pass, fast join, quit or dissolve. GenralServerHandler also sets it
        /// when a failure status reveals membership.
        /// </summary>
        public bool HasGuild = false;
        /// <summary>
        /// Comes from net data at init. It is set to TimeCenter's current date after a successful
        /// quit or dissolve.
        /// </summary>
        public int QuitDate;
        public int GuildId;
        /// <summary>
        /// Paged cache filled by OnGuildListResponse. GuildDetail and GuildApply look guilds up
        /// here by GuildId, so a guild reached only through GuildSearch is not found in it.
        /// </summary>
        public List<GuildSummaryData> GuildSummaryDataList = new List<GuildSummaryData>();
        /// <summary>
        /// Read once when the instance is created. GuildApply and GuildFastJoin refuse players
        /// below this level without sending anything.
        /// </summary>
        public int GuildFunctionUnlockLevel = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.Guild);
        /// <summary>
        /// Written only when SendGuildChangeEvent receives a non-null token; a null token leaves
        /// the previous value in place.
        /// </summary>
        public string GuildToken;
        public string Name;
        public int Badge;
        public bool ApplyNeedAproval;
        public int ApplyNeedLevel;
        /// <summary>
        /// Holds the server's ranking plus one, as set in OnGuildInfoResponse.
        /// </summary>
        public int Ranking;
        public List<GuildMemberData> MemberList = new List<GuildMemberData>();
        /// <summary>
        /// Copied from the player's own entry in the guild-info response. Contribution gained from
        /// research is added to the player's _memberDic entry, not to this field.
        /// </summary>
        public int PlayerContribute;
        public int PlayerLogoutTime;
        /// <summary>
        /// The local player's job. It is set by guild info, by a successful demise and by the
        /// LEADER_QUIT_FORBIDDEN status. HaveApply reads it.
        /// </summary>
        public GuildMemberJob PlayerJob;
        /// <summary>
        /// Index of MemberList by RoleId holding the very same objects, so changing Job or
        /// Contribute here also changes the list entries. Guild info rebuilds both together, and
        /// kick removes from both.
        /// </summary>
        Dictionary<int, GuildMemberData> _memberDic = new Dictionary<int, GuildMemberData>();
        public List<GuildFunctionData> GuildFunctionDatas = new List<GuildFunctionData>();
        /// <summary>
        /// Pending join applications. GuildApplicationList replaces this list as a whole, and
        /// approve or disapprove responses remove entries from it.
        /// </summary>
        public List<GuildApplicationData> GuildApplicationDataList = new List<GuildApplicationData>();
        /// <summary>
        /// Loads the guild snapshot carried in netData. It passes the field-work, slots,
        /// red-packet, training and match-team parts to their own models and keeps the name, used
        /// research count and quit date here. Members and research lines are not touched; they come
        /// from GuildInfo.
        /// </summary>
        public void InitByNetData(GuildData netData)
        {
            // Cleared first so that repeated inits do not duplicate entries. One entry is created
            // per GuildFunctionId name by casting the loop index to the enum, which matches the
            // members only when their values run 0, 1, 2… without gaps.
            GuildFunctionDatas.Clear();
            for (var i = 0; i < Enum.GetNames(typeof(GuildFunctionId)).Count(); i++)
            {
                GuildFunctionDatas.Add(new GuildFunctionData((GuildFunctionId)i));
            }
            Name = netData.GuildName;
            SingletonBase<GuildFieldWorkModel>.Instance.InitByNetData(netData.FieldWorkTimes, netData.FieldWorkTaskId, netData.FieldWorkHerosList, netData.FieldWorkCountdown);
            // Research attempts already used today. LastResearchTimes and GuildResearch compare it
            // with ResearchMaxTimes, and each successful research adds one.
            _researchTimes = netData.ResearchTimes;
            // The slot list is copied into a new List before being handed to the slots model.
            SingletonBase<GuildSlotsModel>.Instance.InitByNetData(netData.SlotsTimes, netData.SlotsChangeTimes, new List<int>(netData.SlotsList));
            SingletonBase<GuildRedPacketModel>.Instance.InitByNetData(netData.CaptureRedPackets, netData.SendRedPackets);
            SingletonBase<GuildTrainingModel>.Instance.InitByNetData(netData.TrainingList);
            // Teams are stored by Type with AddOrReplace, so when a type repeats only the last
            // team received is kept.
            for (var i = 0; i < netData.MatchTeamsCount; i++)
            {
                var templateTeam = netData.GetMatchTeams(i);
                SingletonBase<GuildMatchModel>.Instance.PlayerTeams.AddOrReplace(templateTeam.Type, new TeamModel(templateTeam.HerosList));
            }
            QuitDate = netData.QuitDate;
            // Membership follows HasGuildName alone; no other field of netData decides it.
            if(netData.HasGuildName == true)
            {
                HasGuild = true;
            }else
            {
                HasGuild = false;
            }
        }

        /// <summary>
        /// [公会内]当前公会等级。
        /// </summary>
        public int Level
        {
            // The guild level is the level of the GUILD_LEVEL research line. The dictionary
            // indexer throws KeyNotFoundException until OnGuildInfoResponse has added the research
            // entries.
            get { return ResearchDataDic[GuildResearchTypes.GUILD_LEVEL].Level; }
        }

        /// <summary>
        /// [主界面]当前公会队长 数据
        /// </summary>
        public GuildMemberData CurrentLeader
        {
            get
            {
                // Returns the first member whose Job is Leader. If no member has that job it logs
                // an error and returns null, so callers must handle null.
                for (var i = 0; i < MemberList.Count; i++)
                {
                    if (MemberList[i].Job == GuildMemberJob.Leader)
                    {
                        return MemberList[i];
                    }
                }
                Debug.LogError("Not Found Leader In GuildModel");
                return null;
            }
        }

        /// <summary>
        /// [主界面]当前副队长上限
        /// </summary>
        public int ViceLeaderMax
        {
            // Fixed cap of two vice leaders. GuildPromotion enforces it on the client before
            // sending a request.
            get { return 2; }
        }

        /// <summary>
        /// [公会内]当前公会副队长数据集
        /// </summary>
        public List<GuildMemberData> ViceLeaders
        {
            get
            {
                // Builds a new list on every read by scanning MemberList, so the result reflects
                // job changes made through _memberDic.
                var viceLeaderList = new List<GuildMemberData>();
                for (var i = 0; i < MemberList.Count; i++)
                {
                    if (MemberList[i].Job == GuildMemberJob.ViceLeader)
                    {
                        viceLeaderList.Add(MemberList[i]);
                    }
                }
                return viceLeaderList;
            }
        }

        /// <summary>
        /// [公会内-界面 - 会长界面菜单- 升级 ] 当前公会人数上限。
        /// </summary>
        public int MaxMemberNum
        {
            // The first value of the GUILD_LEVEL line's CurrentLevelValue is used as the member
            // cap. Like Level, it needs the research entries from guild info.
            get { return ResearchDataDic[GuildResearchTypes.GUILD_LEVEL].CurrentLevelValue[0]; }
        }

        int _todayExp;
        /// <summary>
        /// The setter clamps the value to today's limit. For example, with TodayMaxExp at 1000,
        /// assigning 1200 stores 1000, so the TodayExp += addExp step in research never goes past
        /// the cap.
        /// </summary>
        public int TodayExp { get { return _todayExp; } set { if (value > TodayMaxExp) { _todayExp = TodayMaxExp; } else { _todayExp = value; } } }
        /// <summary>
        /// Read from GuildConfig on every access, unlike CreateCostDiamond and
        /// GuildFunctionUnlockLevel, which are copied once at creation.
        /// </summary>
        public int TodayMaxExp { get { return SingletonBase<TemplateCenter>.Instance.GuildConfig.DayResearchExp; } }
        public int Exp { get { return ResearchDataDic[GuildResearchTypes.GUILD_LEVEL].Exp; } }
        public int MaxExp { get { return ResearchDataDic[GuildResearchTypes.GUILD_LEVEL].MaxExp; } }
        public Dictionary<GuildResearchTypes, GuildResearchData> ResearchDataDic = new Dictionary<GuildResearchTypes, GuildResearchData>();
        public int GuildFunctionMaxLevel = 50;
        
        /// <summary>
        /// 今日剩余研究点次数
        /// </summary>
        public int LastResearchTimes { get { return ResearchMaxTimes - _researchTimes; } }

        /// <summary>
        /// 研究点次数上限
        /// </summary>
        public int ResearchMaxTimes
        {
            get { return SingletonBase<TemplateCenter>.Instance.GuildConfig.MaxResearchTimes; }
        }
        /// <summary>
        /// Copied from GuildConfig when the instance is created. GuildCreate checks the diamond
        /// balance against it, and the create response deducts exactly this amount locally.
        /// </summary>
        public int CreateCostDiamond = SingletonBase<TemplateCenter>.Instance.GuildConfig.CreateGuildDiamonds;

        /// <summary>
        /// Stamp of the last guild-list response. GetGuildList compares a cached entry's TimeStamp
        /// with it to decide whether the cached page is still current.
        /// </summary>
        int _lastGetGuildListTimeStamp;
        bool _haveApply;
        
        private int _researchTimes;
        /// <summary>
        /// The getter returns false whenever PlayerJob's underlying value is 0, whatever _haveApply
        /// holds. The setter always stores the value, so the stored flag shows again once PlayerJob
        /// changes.
        /// </summary>
        public bool HaveApply
        {
            get
            {
                if((int)PlayerJob == 0)
                {
                    return false;
                }
                return _haveApply;
            }
            set { _haveApply = value; }
        }
        /// <summary>
        /// Fetches the full guild state, and its response rebuilds members and research lines.
        /// GuildCreate calls it after a successful create, so the create callback is finally
        /// invoked from this chain.
        /// </summary>
        public void GuildInfo(UnityAction<ResponseInfo> callBack)
        {
            OnGuildInfoRequest(callBack);
        }

        /// <summary>
        /// Every request method below follows this pattern. The builder becomes the request payload
        /// for the command, and the lambda passes the reply Message and the caller's callback on to
        /// the matching handler.
        /// </summary>
        void OnGuildInfoRequest(UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildInfoReq.CreateBuilder();
            Debug.ModelLog("Send GuildInfo Request");

            ModelNetService.RequestData<GuildInfoReq, GuildInfoRes>(
                    Cmds.GUILD_INFO,
                    GuildInfoReq.Msg,
                    reqBuilder.Build(),
                    GuildInfoRes.Msg,
                    GuildInfoMessage =>
                    {
                        Debug.ModelLog("Revice GuildInfo Response");
                        OnGuildInfoResponse(GuildInfoMessage, callBack);
                    });
        }

        void OnGuildInfoResponse(Message GuildInfoMessage, UnityAction<ResponseInfo> callBack)
        {
            // ResponseInfo carries the status. The GuildInfoRes extension is read only when
            // IsSuccess is true.
            var ri = new ResponseInfo(GuildInfoMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildInfoMessage.GetExtension(GuildInfoRes.Msg);
                var data = responseData.Data;
                GuildId = data.GuildId;
                Name = data.Name;
                var leaderId = data.Leader;
                // Copied into a List so that Contains can test each member's RoleId for
                // vice-leader status.
                var viceLeaderList = new List<int>(data.ViceLeaderList);
                // Example: a server ranking of 0 is stored as 1.
                Ranking = data.Ranking + 1;
                Badge = data.Badge;
                // New collections are assigned rather than cleared, so references to the old list
                // or dictionary taken before this response keep the old contents.
                MemberList = new List<GuildMemberData>();
                _memberDic = new Dictionary<int, GuildMemberData>();
                for (int i = 0; i < data.MembersCount; i++)
                {
                    var memberData = data.GetMembers(i);
                    // The job is derived from the leader id and the vice-leader list. If a RoleId
                    // appears in both, the leader check comes first and wins.
                    var creatingJob = GuildMemberJob.Normal;
                    if (memberData.RoleId == leaderId)
                    {
                        creatingJob = GuildMemberJob.Leader;
                    }
                    else if (viceLeaderList.Contains(memberData.RoleId))
                    {
                        creatingJob = GuildMemberJob.ViceLeader;
                    }
                    var guildMemberData = GuildMemberData.Create(memberData, creatingJob);
                    // For the local player's own entry, the level, job, contribution and logout
                    // time are also copied into this model's player fields.
                    if (memberData.RoleId == SingletonBase<PlayerModel>.Instance.RoleId)
                    {
                        // Keeps the higher of the local and server level: a player at level 35
                        // with a server value of 33 stores 35. The level is never lowered.
                        guildMemberData.Level = SingletonBase<PlayerModel>.Instance.Level <= guildMemberData.Level ? guildMemberData.Level : SingletonBase<PlayerModel>.Instance.Level;
                        PlayerJob = creatingJob;
                        PlayerContribute = memberData.Contribute;
                        PlayerLogoutTime = memberData.LogoutTime;
                    }
                    MemberList.Add(guildMemberData);
                    // Dictionary.Add throws ArgumentException if the response lists the same
                    // RoleId twice.
                    _memberDic.Add(guildMemberData.RoleId, guildMemberData);
                }
                // The sort uses GuildMemberData's own comparison. The order does not affect
                // _memberDic, which is keyed by RoleId.
                MemberList.Sort();
                
                // Adds an entry for each research type not yet present, indexing the enum by
                // position as InitByNetData does. Existing entries are kept and refreshed in
                // place, so objects held elsewhere stay the live ones.
                for (var i = 0; i < Enum.GetNames(typeof(GuildResearchTypes)).Count(); i++)
                {
                    var types = (GuildResearchTypes)i;
                    if (!ResearchDataDic.ContainsKey(types))
                    {
                        ResearchDataDic.Add(types, new GuildResearchData(types));
                    }
                }
                for (int i = 0; i < data.ResearchesCount; i++)
                {
                    var researchData = data.GetResearches(i);
                    // The server's type must be one of the entries added above, or the indexer
                    // throws KeyNotFoundException.
                    ResearchDataDic[researchData.Type].RefreshByNetData(researchData);
                }

                // Goes through the clamping setter, so a value above TodayMaxExp is stored as
                // TodayMaxExp.
                TodayExp = data.TodayExp;
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                // On failure, GenralServerHandler may change HasGuild or jobs based on the status
                // before the caller receives ri.
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildKick(int roleId, UnityAction<ResponseInfo> callBack)
        {
            OnGuildKickRequest(roleId, callBack);
        }

        void OnGuildKickRequest(int roleId, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildKickReq.CreateBuilder();
            Debug.ModelLog("Send GuildKick Request");

            reqBuilder.SetRoleId(roleId);

            ModelNetService.RequestData<GuildKickReq, GuildKickRes>(
                    Cmds.GUILD_KICK,
                    GuildKickReq.Msg,
                    reqBuilder.Build(),
                    GuildKickRes.Msg,
                    GuildKickMessage =>
                    {
                        Debug.ModelLog("Revice GuildKick Response");
                        // roleId is captured by the lambda so the handler knows which member to
                        // remove.
                        OnGuildKickResponse(roleId, GuildKickMessage, callBack);
                    });
        }

        void OnGuildKickResponse(int roleId, Message GuildKickMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildKickMessage);
            if (ri.IsSuccess)
            {
                // Removes the member from both indexes; in MemberList only the first entry with
                // this RoleId is removed.
                _memberDic.Remove(roleId);
                for (int i = 0; i < MemberList.Count; i++)
                {
                    var member = MemberList[i];
                    if (member.RoleId == roleId)
                    {
                        MemberList.RemoveAt(i);
                        break;
                    }
                }
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildDemise(int roleId, UnityAction<ResponseInfo> callBack)
        {
            OnGuildDemiseRequest(roleId, callBack);
        }

        void OnGuildDemiseRequest(int roleId, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildDemiseReq.CreateBuilder();
            Debug.ModelLog("Send GuildDemise Request");

            reqBuilder.SetRoleId(roleId);

            ModelNetService.RequestData<GuildDemiseReq, GuildDemiseRes>(
                    Cmds.GUILD_DEMISE,
                    GuildDemiseReq.Msg,
                    reqBuilder.Build(),
                    GuildDemiseRes.Msg,
                    GuildDemiseMessage =>
                    {
                        Debug.ModelLog("Revice GuildDemise Response");
                        OnGuildDemiseResponse(roleId, GuildDemiseMessage, callBack);
                    });
        }

        void OnGuildDemiseResponse(int roleId, Message GuildDemiseMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildDemiseMessage);
            if (ri.IsSuccess)
            {
                // Hands leadership to roleId: the local player becomes Normal and the target
                // becomes Leader, both through the _memberDic entries shared with MemberList. Both
                // ids must be in _memberDic or the indexer throws. MemberList is not re-sorted.
                PlayerJob = GuildMemberJob.Normal;
                _memberDic[SingletonBase<PlayerModel>.Instance.RoleId].Job = GuildMemberJob.Normal;
                _memberDic[roleId].Job = GuildMemberJob.Leader;
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildPromotion(int roleId, UnityAction<ResponseInfo> callBack)
        {
            // With two vice leaders already present, no request is sent and
            // ErrorConst.GuildViceMax is reported.
            if (ViceLeaders.Count >= ViceLeaderMax)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildViceMax));
                return;
            }
            OnGuildPromotionRequest(roleId, callBack);
        }

        void OnGuildPromotionRequest(int roleId, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildPromotionReq.CreateBuilder();
            Debug.ModelLog("Send GuildPromotion Request");

            reqBuilder.SetRoleId(roleId);

            ModelNetService.RequestData<GuildPromotionReq, GuildPromotionRes>(
                    Cmds.GUILD_PROMOTION,
                    GuildPromotionReq.Msg,
                    reqBuilder.Build(),
                    GuildPromotionRes.Msg,
                    GuildPromotionMessage =>
                    {
                        Debug.ModelLog("Revice GuildPromotion Response");
                        OnGuildPromotionResponse(roleId, GuildPromotionMessage, callBack);
                    });
        }

        void OnGuildPromotionResponse(int roleId, Message GuildPromotionMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildPromotionMessage);
            if (ri.IsSuccess)
            {
                // Only the target's entry changes. The demotion handler does the same but sets
                // Normal instead.
                _memberDic[roleId].Job = GuildMemberJob.ViceLeader;
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        public void GuildDemotion(int roleId, UnityAction<ResponseInfo> callBack)
        {
            OnGuildDemotionRequest(roleId, callBack);
        }

        void OnGuildDemotionRequest(int roleId, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildDemotionReq.CreateBuilder();
            reqBuilder.SetRoleId(roleId);
            Debug.ModelLog("Send GuildDemotion Request");

            ModelNetService.RequestData<GuildDemotionReq, GuildDemotionRes>(
                    Cmds.GUILD_DEMOTION,
                    GuildDemotionReq.Msg,
                    reqBuilder.Build(),
                    GuildDemotionRes.Msg,
                    GuildDemotionMessage =>
                    {
                        Debug.ModelLog("Revice GuildDemotion Response");
                        OnGuildDemotionResponse(roleId, GuildDemotionMessage, callBack);
                    });
        }

        void OnGuildDemotionResponse(int roleId, Message GuildDemotionMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildDemotionMessage);
            if (ri.IsSuccess)
            {
                _memberDic[roleId].Job = GuildMemberJob.Normal;
                callBack.Invoke(ResponseInfo.SuccessCreate());

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        public void GuildDissolve(UnityAction<ResponseInfo> callBack)
        {
            // Dissolve is allowed only while MemberList has at most one entry. With two or more
            // members it is refused locally and no request is sent.
            if (MemberList.Count > 1)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DissolveFailedByNotOnly));
                return;
            }
            OnGuildDissolveRequest(callBack);
        }

        void OnGuildDissolveRequest(UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildDissolveReq.CreateBuilder();
            Debug.ModelLog("Send GuildDissolve Request");

            ModelNetService.RequestData<GuildDissolveReq, GuildDissolveRes>(
                    Cmds.GUILD_DISSOLVE,
                    GuildDissolveReq.Msg,
                    reqBuilder.Build(),
                    GuildDissolveRes.Msg,
                    GuildDissolveMessage =>
                    {
                        Debug.ModelLog("Revice GuildDissolve Response");
                        OnGuildDissolveResponse(GuildDissolveMessage, callBack);
                    });
        }

        void OnGuildDissolveResponse(Message GuildDissolveMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildDissolveMessage);
            if (ri.IsSuccess)
            {
                // Same bookkeeping as a successful quit: it records the date, clears HasGuild and
                // fires GuildChange(false) by passing a null token.
                QuitDate = SingletonBase<TimeCenter>.Instance.Date;
                HasGuild = false;
                SendGuildChangeEvent(null);
                callBack.Invoke(ResponseInfo.SuccessCreate());

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildApplicationList(UnityAction<ResponseInfo> callBack)
        {
            OnGuildApplicationListRequest(callBack);
        }

        void OnGuildApplicationListRequest(UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildApplicationListReq.CreateBuilder();
            Debug.ModelLog("Send GuildApplicationList Request");

            ModelNetService.RequestData<GuildApplicationListReq, GuildApplicationListRes>(
                    Cmds.GUILD_APPLICATION_LIST,
                    GuildApplicationListReq.Msg,
                    reqBuilder.Build(),
                    GuildApplicationListRes.Msg,
                    GuildApplicationListMessage =>
                    {
                        Debug.ModelLog("Revice GuildApplicationList Response");
                        OnGuildApplicationListResponse(GuildApplicationListMessage, callBack);
                    });
        }

        void OnGuildApplicationListResponse(Message GuildApplicationListMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildApplicationListMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildApplicationListMessage.GetExtension(GuildApplicationListRes.Msg);
                var dataList = new List<GuildApplicationData>();
                for (int i = 0; i < responseData.ListCount; i++)
                {
                    dataList.Add(GuildApplicationData.Create(responseData.GetList(i)));
                }
                // The list is replaced as a whole, and HaveApply follows whether any application
                // came back.
                GuildApplicationDataList = dataList;
                if (GuildApplicationDataList.Count > 0)
                {
                    HaveApply = true;
                }
                else
                {
                    HaveApply = false;
                }
                // The application-list response also carries the guild's join settings, which
                // GuildSet otherwise changes.
                ApplyNeedAproval = responseData.NeedApprove;
                ApplyNeedLevel = responseData.LevelRequired;
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildApprove(int applyId, UnityAction<ResponseInfo> callBack)
        {
            // Approval is sent for a single id, while disapproval takes a batch. Both use
            // GUILD_APPROVAL, with the approval flag telling them apart.
            var applyIdList = new List<int>();
            applyIdList.Add(applyId);
            OnGuildApproveRequest(applyIdList, true, callBack);
        }

        public void GuildDisapprove(List<int> applyIdList, UnityAction<ResponseInfo> callBack)
        {
            OnGuildApproveRequest(applyIdList, false, callBack);
        }

        void OnGuildApproveRequest(List<int> applyIdList, bool approval, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildApproveReq.CreateBuilder();
            Debug.ModelLog("Send GuildApprove Request");

            reqBuilder.AddRangeApplyIds(applyIdList);
            Debug.Log("申请列表长度" + reqBuilder.ApplyIdsCount);
            reqBuilder.SetApproval(approval);
            Debug.LogError("消息长度" + reqBuilder.ApplyIdsCount + " " + applyIdList.Count);
            ModelNetService.RequestData<GuildApproveReq, GuildApproveRes>(
                    Cmds.GUILD_APPROVAL,
                    GuildApproveReq.Msg,
                    reqBuilder.Build(),
                    GuildApproveRes.Msg,
                    GuildApproveMessage =>
                    {
                        Debug.ModelLog("Revice GuildApprove Response");
                        // The id list is captured so the response can drop the handled
                        // applications; the reply does not list them.
                        OnGuildApproveResponse(applyIdList, GuildApproveMessage, callBack);
                    });
        }

        void OnGuildApproveResponse(List<int> applyIdList, Message GuildApproveMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildApproveMessage);
            if (ri.IsSuccess)
            {
                // For each handled id, the first application with that ApplyId is removed and ids
                // not found are skipped. Example: ids [7, 9] against applications [5, 7, 9] leave
                // [5].
                for (var i = 0; i < applyIdList.Count; i++)
                {
                    for (var j = 0; j < GuildApplicationDataList.Count; j++)
                    {
                        if (applyIdList[i] == GuildApplicationDataList[j].ApplyId)
                        {
                            GuildApplicationDataList.RemoveAt(j);
                            break;
                        }
                    }
                }
                // HaveApply is only cleared here once no applications remain; it is never set to
                // true in this handler.
                if (GuildApplicationDataList.Count <= 0)
                {
                    HaveApply = false;
                }
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildApplicationDetail(int id, UnityAction<ResponseInfo, List<HeroModel>> callBack)
        {
            OnGuildApplicationDetailRequest(id, callBack);
        }

        void OnGuildApplicationDetailRequest(int id, UnityAction<ResponseInfo, List<HeroModel>> callBack)
        {
            var reqBuilder = GuildApplicationDetailReq.CreateBuilder();
            reqBuilder.SetApplyId(id);
            Debug.ModelLog("Send GuildApplicationDetail Request");

            ModelNetService.RequestData<GuildApplicationDetailReq, GuildApplicationDetailRes>(
                    Cmds.GUILD_APPLICATION_DETAIL,
                    GuildApplicationDetailReq.Msg,
                    reqBuilder.Build(),
                    GuildApplicationDetailRes.Msg,
                    GuildApplicationDetailMessage =>
                    {
                        Debug.ModelLog("Revice GuildApplicationDetail Response");
                        OnGuildApplicationDetailResponse(GuildApplicationDetailMessage, id, callBack);
                    });
        }

        void OnGuildApplicationDetailResponse(Message GuildApplicationDetailMessage, int id, UnityAction<ResponseInfo, List<HeroModel>> callBack)
        {
            var ri = new ResponseInfo(GuildApplicationDetailMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildApplicationDetailMessage.GetExtension(GuildApplicationDetailRes.Msg);
                var teamData = new List<HeroModel>();
                for (int i = 0; i < responseData.TeamCount; i++)
                {
                    // Each team entry from the reply is turned into a HeroModel. On failure the
                    // callback receives null instead of a list.
                    teamData.Add(new HeroModel(responseData.GetTeam(i)));
                }

                callBack.Invoke(ResponseInfo.SuccessCreate(), teamData);

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri, null);
            }
        }

        public void GuildSet(int reqLevel, bool needApprove, UnityAction<ResponseInfo> callBack)
        {
            OnGuildSetRequest(reqLevel, needApprove, callBack);
        }

        void OnGuildSetRequest(int reqLevel, bool needApprove, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildSetReq.CreateBuilder();
            reqBuilder.SetLevel(reqLevel);
            reqBuilder.SetNeedApprove(needApprove);
            Debug.ModelLog("Send GuildSet Request");

            ModelNetService.RequestData<GuildSetReq, GuildSetRes>(
                    Cmds.GUILD_SET,
                    GuildSetReq.Msg,
                    reqBuilder.Build(),
                    GuildSetRes.Msg,
                    GuildSetMessage =>
                    {
                        Debug.ModelLog("Revice GuildSet Response");
                        OnGuildSetResponse(reqLevel, needApprove, GuildSetMessage, callBack);
                    });
        }

        void OnGuildSetResponse(int reqLevel, bool needApprove, Message GuildSetMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildSetMessage);
            if (ri.IsSuccess)
            {
                // The local settings change only after the server accepts them; a failed set
                // leaves the old values in place.
                ApplyNeedLevel = reqLevel;
                ApplyNeedAproval = needApprove;
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildQuit(UnityAction<ResponseInfo> callBack)
        {
            OnGuildQuitRequest(callBack);
        }

        void OnGuildQuitRequest(UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildQuitReq.CreateBuilder();
            Debug.ModelLog("Send GuildQuit Request");
            ModelNetService.RequestData<GuildQuitReq, GuildQuitRes>(
                    Cmds.GUILD_QUIT,
                    GuildQuitReq.Msg,
                    reqBuilder.Build(),
                    GuildQuitRes.Msg,
                    GuildQuitMessage =>
                    {
                        Debug.ModelLog("Revice GuildQuit Response");
                        OnGuildQuitResponse(GuildQuitMessage, callBack);
                    });
        }

        void OnGuildQuitResponse(Message GuildQuitMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildQuitMessage);
            if (ri.IsSuccess)
            {
                // Records the quit date, clears HasGuild and fires GuildChange(false) through
                // SendGuildChangeEvent(null).
                QuitDate = SingletonBase<TimeCenter>.Instance.Date;
                HasGuild = false;
                SendGuildChangeEvent(null);
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildAnnounce(string text, UnityAction<ResponseInfo> callBack)
        {
            OnGuildAnnounceRequest(text, callBack);
        }

        void OnGuildAnnounceRequest(string text, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildAnnounceReq.CreateBuilder();
            Debug.ModelLog("Send GuildAnnounce Request");
            reqBuilder.SetText(text);
            ModelNetService.RequestData<GuildAnnounceReq, GuildAnnounceRes>(
                    Cmds.GUILD_ANNOUNCE,
                    GuildAnnounceReq.Msg,
                    reqBuilder.Build(),
                    GuildAnnounceRes.Msg,
                    GuildAnnounceMessage =>
                    {
                        Debug.ModelLog("Revice GuildAnnounce Response");
                        OnGuildAnnounceResponse(GuildAnnounceMessage, callBack);
                    });
        }

        void OnGuildAnnounceResponse(Message GuildAnnounceMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildAnnounceMessage);
            if (ri.IsSuccess)
            {
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildAnnouncement(UnityAction<ResponseInfo, string> callBack)
        {
            OnGuildAnnouncementRequest(callBack);
        }

        void OnGuildAnnouncementRequest(UnityAction<ResponseInfo, string> callBack)
        {
            var reqBuilder = GuildAnnouncementReq.CreateBuilder();
            Debug.ModelLog("Send GuildAnnouncement Request");

            ModelNetService.RequestData<GuildAnnouncementReq, GuildAnnouncementRes>(
                    Cmds.GUILD_ANNOUNCEMENT,
                    GuildAnnouncementReq.Msg,
                    reqBuilder.Build(),
                    GuildAnnouncementRes.Msg,
                    GuildAnnouncementMessage =>
                    {
                        Debug.ModelLog("Revice GuildAnnouncement Response");
                        OnGuildAnnouncementResponse(GuildAnnouncementMessage, callBack);
                    });
        }

        void OnGuildAnnouncementResponse(Message GuildAnnouncementMessage, UnityAction<ResponseInfo, string> callBack)
        {
            var ri = new ResponseInfo(GuildAnnouncementMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildAnnouncementMessage.GetExtension(GuildAnnouncementRes.Msg);
                callBack.Invoke(ResponseInfo.SuccessCreate(), responseData.Text);
            }
            else
            {
                GenralServerHandler(ri);
                // On failure the callback receives string.Empty as the text, never null.
                callBack.Invoke(ri, string.Empty);
            }
        }

        /// <summary>
        /// [进行研究]
        /// </summary>
        /// <param name="type">研究线 类型</param>
        /// <param name="useDiamond">是否使用钻石</param>
        /// <param name="callBack">回调</param>
        public void GuildResearch(GuildResearchTypes type, bool useDiamond, UnityAction<ResponseInfo> callBack)
        {
            // Checks run in a fixed order and the first failure is reported without sending a
            // request. The order is: the required guild level from GuildResearchConfigTemplateDic,
            // the daily research count, today's exp cap (GUILD_LEVEL only), then the diamond or
            // gold balance depending on useDiamond. Indexing throws KeyNotFoundException before
            // guild info has loaded.
            var data = ResearchDataDic[type];
            if (data != null)
            {
                if (SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic[type].ReqiredLevel > Level)
                {
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.GuildResearchLevelNotEnough, SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic[type].ReqiredLevel)));
                    return;
                }
                if (_researchTimes >= ResearchMaxTimes)
                {
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildResearchTimesOut));
                    return;
                }
                // Example: with TodayExp and TodayMaxExp both at 1000, GUILD_LEVEL research is
                // refused, while the other research lines can still run.
                if(TodayExp >= TodayMaxExp&&data.Type==GuildResearchTypes.GUILD_LEVEL)
                {
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildExpMax));
                    return;
                }
                if (useDiamond)
                {
                    if (SingletonBase<PlayerModel>.Instance.DiamondNum < data.DiamondCost)
                    {
                        callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                        return;
                    }
                }
                
                else
                {
                    if (SingletonBase<PlayerModel>.Instance.GoldNum < data.GoldCost)
                    {
                        callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough));
                        return;
                    }
                }
                // Send Request
                OnGuildResearchRequest(type, useDiamond, callBack);
            }
            else
            {
                Debug.LogError(type + " Not Find!");
            }
        }

        void OnGuildResearchRequest(GuildResearchTypes type, bool useDiamond, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildResearchReq.CreateBuilder();
            reqBuilder.SetType(type);
            reqBuilder.SetUseDiamond(useDiamond);
            Debug.ModelLog("Send GuildResearch Request");

            ModelNetService.RequestData<GuildResearchReq, GuildResearchRes>(
                    Cmds.GUILD_RESEARCH,
                    GuildResearchReq.Msg,
                    reqBuilder.Build(),
                    GuildResearchRes.Msg,
                    GuildResearchMessage =>
                    {
                        Debug.ModelLog("Revice GuildResearch Response");
                        OnGuildResearchResponse(type, useDiamond, GuildResearchMessage, callBack);
                    });
        }

        void OnGuildResearchResponse(GuildResearchTypes type, bool useDiamond, Message GuildResearchMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildResearchMessage);
            if (ri.IsSuccess)
            {
                var data = ResearchDataDic[type];
                var addExp = 0;
                var addCon = 0;
                if (data != null)
                {
                    // The result is applied locally from the research data's cost and reward
                    // values: the chosen currency is deducted, and the matching exp, contribution
                    // and guild coin reward are selected and granted.
                    if (useDiamond)
                    {
                        SingletonBase<PlayerModel>.Instance.DiamondNum -= data.DiamondCost;
                        addExp = data.DiamondExp;
                        addCon = data.DiamondContribute;
                        BagModel.Instance.ChangeItemAmount(ItemType.Misc, (int)Items.GUILD_COIN, data.DiamondReward);
                    }
                    else
                    {
                        SingletonBase<PlayerModel>.Instance.GoldNum -= data.GoldCost;
                        addExp = data.GoldExp;
                        BagModel.Instance.ChangeItemAmount(ItemType.Misc, (int)Items.GUILD_COIN, data.GoldReward);
                        addCon = data.GoldContribute;
                    }
                    
                    // Exp goes to the research line and contribution goes to the player's own
                    // member entry. That indexer throws if the player is missing from _memberDic.
                    data.Exp += addExp;
                    _memberDic[SingletonBase<PlayerModel>.Instance.RoleId].Contribute += addCon; 
                    // Only GUILD_LEVEL research counts toward the daily exp. The clamping setter
                    // keeps TodayExp at or below TodayMaxExp.
                    if (data.Type == GuildResearchTypes.GUILD_LEVEL)
                    {
                        TodayExp += addExp;
                    }
                    // Each successful research uses one daily attempt, whichever currency paid for
                    // it.
                    _researchTimes++;
                    callBack.Invoke(ResponseInfo.SuccessCreate());
                }
                else
                {
                    Debug.LogError(type + " Not Find!");
                }
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildDetail(int id, UnityAction<ResponseInfo, GuildSummaryData> callBack)
        {
            OnGuildDetailRequest(id, callBack);
        }

        void OnGuildDetailRequest(int id, UnityAction<ResponseInfo, GuildSummaryData> callBack)
        {
            var reqBuilder = GuildDetailReq.CreateBuilder();
            reqBuilder.SetGuildId(id);
            Debug.ModelLog("Send GuildDetail Request");

            ModelNetService.RequestData<GuildDetailReq, GuildDetailRes>(
                    Cmds.GUILD_DETAIL,
                    GuildDetailReq.Msg,
                    reqBuilder.Build(),
                    GuildDetailRes.Msg,
                    GuildDetailMessage =>
                    {
                        Debug.ModelLog("Revice GuildDetail Response");
                        OnGuildDetailResponse(GuildDetailMessage, id, callBack);
                    });
        }

        void OnGuildDetailResponse(Message GuildDetailMessage, int id, UnityAction<ResponseInfo, GuildSummaryData> callBack)
        {
            var ri = new ResponseInfo(GuildDetailMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildDetailMessage.GetExtension(GuildDetailRes.Msg);
                var rstData = responseData.Detail;
                GuildSummaryData guildSummaryData = null;
                // Finds the cached summary with this id. The detail reply only refreshes an
                // existing entry and never creates one.
                for (var i = 0; i < GuildSummaryDataList.Count; i++)
                {
                    var data = GuildSummaryDataList[i];
                    if (data.GuildId == id)
                    {
                        guildSummaryData = data;
                        break;
                    }
                }
                if (guildSummaryData != null)
                {
                    guildSummaryData.RefreshDataByNetData(rstData);
                    callBack.Invoke(ResponseInfo.SuccessCreate(), guildSummaryData);
                }
                else
                {
                    // A guild missing from GuildSummaryDataList, for example one found only
                    // through GuildSearch, ends here with NetBuzy and null even though the server
                    // answered.
                    Debug.LogError("获取不到组织细节");
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy), null);
                }

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri, null);
            }
        }

        public int GuildCreateReqLevel
        {
            get
            {
                // The required level is the Key of the limit entry found for CREATE_GUILD_LMT.
                return LimitManager.GetLimitDataByValue((int)PlayerLimitKind.FE, Limits.CREATE_GUILD_LMT).Key;
            }
        }
        public void GuildCreate(string name, int badge, UnityAction<ResponseInfo> callBack)
        {
            // The level is checked first, then the diamond balance against CreateCostDiamond.
            // Either failure is reported without sending a request.
            if (GuildCreateReqLevel > SingletonBase<PlayerModel>.Instance.Level)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.LevelNotEnough(GuildCreateReqLevel)));
                return;
            }
            if (CreateCostDiamond > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                return;
            }
            OnGuildCreateRequest(name, badge, callBack);
        }

        void OnGuildCreateRequest(string name, int badge, UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildCreateReq.CreateBuilder();
            Debug.ModelLog("Send GuildCreate Request");

            reqBuilder.SetName(name);
            reqBuilder.SetBadge(badge);

            ModelNetService.RequestData<GuildCreateReq, GuildCreateRes>(
                    Cmds.GUILD_CREATE,
                    GuildCreateReq.Msg,
                    reqBuilder.Build(),
                    GuildCreateRes.Msg,
                    GuildCreateMessage =>
                    {
                        Debug.ModelLog("Revice GuildCreate Response");
                        OnGuildCreateResponse(GuildCreateMessage, callBack);
                    });
        }

        void OnGuildCreateResponse(Message GuildCreateMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildCreateMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildCreateMessage.GetExtension(GuildCreateRes.Msg);
                // After creation the handler sets HasGuild, deducts the cost locally, stores the
                // token and fires GuildChange(true), and sets the field-work task. It then calls
                // GuildInfo with the same callback, so the caller hears back only when the new
                // guild's details load or fail.
                HasGuild = true;
                SingletonBase<PlayerModel>.Instance.DiamondNum -= CreateCostDiamond;
                SendGuildChangeEvent(responseData.Token);
                SingletonBase<GuildFieldWorkModel>.Instance.TaskId = responseData.FiledWorkTaskId;
                GuildInfo(callBack);
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GuildApply(int id, UnityAction<ResponseInfo, bool> callBack)
        {
            // Below GuildFunctionUnlockLevel the request is refused with false as the pass flag.
            if(SingletonBase<PlayerModel>.Instance.Level < GuildFunctionUnlockLevel)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.PlayerLevelNeedHint(GuildFunctionUnlockLevel)), false);
                return;
            }
            OnGuildApplyRequest(id, callBack);
        }

        void OnGuildApplyRequest(int id, UnityAction<ResponseInfo, bool> callBack)
        {
            var reqBuilder = GuildApplyReq.CreateBuilder();
            Debug.ModelLog("Send GuildApply Request");

            reqBuilder.SetGuildId(id);

            ModelNetService.RequestData<GuildApplyReq, GuildApplyRes>(
                    Cmds.GUILD_APPLY,
                    GuildApplyReq.Msg,
                    reqBuilder.Build(),
                    GuildApplyRes.Msg,
                    GuildApplyMessage =>
                    {
                        Debug.ModelLog("Revice GuildApply Response");
                        OnGuildApplyResponse(id, GuildApplyMessage, callBack);
                    });
        }

        void OnGuildApplyResponse(int id, Message GuildApplyMessage, UnityAction<ResponseInfo, bool> callBack)
        {
            var ri = new ResponseInfo(GuildApplyMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildApplyMessage.GetExtension(GuildApplyRes.Msg);
                GuildSummaryData data = null;
                // Scans the whole list without stopping, so if ids repeat, the last matching
                // summary is used.
                for (int i = 0; i < GuildSummaryDataList.Count; i++)
                {
                    if (GuildSummaryDataList[i].GuildId == id)
                    {
                        data = GuildSummaryDataList[i];
                    }
                }
                if (data != null)
                {
                    // Applied is set only when the summary's ApplyState is Apply.
                    if (data.ApplyState == PlayerGuildCanActionState.Apply)
                    {
                        data.Applied = true;
                    }

                }
                // Pass means the player joined at once, so membership, token and field-work task
                // are set. Otherwise only the summary's Applied flag changes. The callback's bool
                // is Pass.
                if (responseData.Pass)
                {
                    GuildId = id;
                    HasGuild = true;
                    SendGuildChangeEvent(responseData.Token);
                    SingletonBase<GuildFieldWorkModel>.Instance.TaskId = responseData.FiledWorkTaskId;
                }
                callBack.Invoke(ResponseInfo.SuccessCreate(), responseData.Pass);

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri, false);
            }
        }
        public void GuildSearch(string searchText, UnityAction<ResponseInfo, List<GuildSummaryData>> callback)
        {
            OnGuildSearchRequest(searchText, callback);
        }

        void OnGuildSearchRequest(string searchText, UnityAction<ResponseInfo, List<GuildSummaryData>> callback)
        {
            var reqBuilder = GuildSearchReq.CreateBuilder();
            Debug.ModelLog("Send GuildSearch Request");

            reqBuilder.SetText(searchText);

            ModelNetService.RequestData<GuildSearchReq, GuildSearchRes>(
                    Cmds.GUILD_SEARCH,
                    GuildSearchReq.Msg,
                    reqBuilder.Build(),
                    GuildSearchRes.Msg,
                    GuildSearchMessage =>
                    {
                        Debug.ModelLog("Revice GuildSearch Response");
                        OnGuildSearchResponse(searchText, GuildSearchMessage, callback);
                    });
        }
        void OnGuildSearchResponse(string searchText, Message GuildSearchMessage, UnityAction<ResponseInfo, List<GuildSummaryData>> callback)
        {
            var ri = new ResponseInfo(GuildSearchMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildSearchMessage.GetExtension(GuildSearchRes.Msg);
                var summaryDataList = new List<GuildSummaryData>();
                for (int i = 0; i < responseData.SummaryCount; i++)
                {
                    // Search results are built fresh with their page index and a stamp of 0. They
                    // are not added to GuildSummaryDataList.
                    summaryDataList.Add(GuildSummaryData.Create(responseData.GetSummary(i), i, 0));
                }
                callback.Invoke(ResponseInfo.SuccessCreate(), summaryDataList);
            }
            else
            {
                GenralServerHandler(ri);
                callback.Invoke(ri, null);
            }
        }
        public void GuildFastJoin(UnityAction<ResponseInfo> callBack)
        {
            // Uses the same unlock-level gate as GuildApply.
            if(SingletonBase<PlayerModel>.Instance.Level < GuildFunctionUnlockLevel)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.PlayerLevelNeedHint(GuildFunctionUnlockLevel)));
                return;
            }
            OnGuildFastJoinRequest(callBack);
        }

        void OnGuildFastJoinRequest(UnityAction<ResponseInfo> callBack)
        {
            var reqBuilder = GuildFastJoinReq.CreateBuilder();
            Debug.ModelLog("Send GuildFastJoin Request");

            ModelNetService.RequestData<GuildFastJoinReq, GuildFastJoinRes>(
                    Cmds.GUILD_FAST_JOIN,
                    GuildFastJoinReq.Msg,
                    reqBuilder.Build(),
                    GuildFastJoinRes.Msg,
                    GuildFastJoinMessage =>
                    {
                        Debug.ModelLog("Revice GuildFastJoin Response");
                        OnGuildFastJoinResponse(GuildFastJoinMessage, callBack);
                    });
        }

        void OnGuildFastJoinResponse(Message GuildFastJoinMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(GuildFastJoinMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildFastJoinMessage.GetExtension(GuildFastJoinRes.Msg);
                // Fast join stores the name, membership and token. GuildId and the member list are
                // filled only by OnGuildInfoResponse.
                Name = responseData.GuildName;
                HasGuild = true;
                SendGuildChangeEvent(responseData.Token);
                callBack.Invoke(ResponseInfo.SuccessCreate());

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }

        public void GetGuildList(int begin, int length, bool isForce, UnityAction<ResponseInfo, bool, bool> callBack)
        {
            // A request is needed when the page reaches past the cached entries, or when the entry
            // at begin has a stamp other than the last response's. The first test short-circuits,
            // so GuildSummaryDataList[begin] is read only when begin + length fits within Count.
            if (begin + length > GuildSummaryDataList.Count || GuildSummaryDataList[begin].TimeStamp != this._lastGetGuildListTimeStamp)
            {
                if (begin + length > GuildSummaryDataList.Count)
                {
                    // Drops cached entries from begin onward before refetching. For example, with
                    // Count 20, begin 10 and length 20, indices 10 to 19 are removed; with begin
                    // 20, nothing is removed.
                    GuildSummaryDataList.RemoveRange(begin, GuildSummaryDataList.Count - begin);
                }
                OnGuildListRequest(begin, length, callBack);
                return;
            }
            // On a cache hit the callback gets success with needReset and end both false, and no
            // request is sent.
            callBack.Invoke(ResponseInfo.SuccessCreate(), false, false);
        }

        void OnGuildListRequest(int begin, int length, UnityAction<ResponseInfo, bool, bool> callBack)
        {
            var reqBuilder = GuildListReq.CreateBuilder();
            reqBuilder.SetBegin(begin);
            reqBuilder.SetLength(length);
            Debug.ModelLog("Send GuildList Request");

            ModelNetService.RequestData<GuildListReq, GuildListRes>(
                    Cmds.GUILD_LIST,
                    GuildListReq.Msg,
                    reqBuilder.Build(),
                    GuildListRes.Msg,
                    GuildListMessage =>
                    {
                        Debug.ModelLog("Revice GuildList Response");
                        OnGuildListResponse(begin, length, GuildListMessage, callBack);
                    });
        }

        void OnGuildListResponse(int begin, int length, Message GuildListMessage, UnityAction<ResponseInfo, bool, bool> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildListMessage);
            if (ri.IsSuccess)
            {
                var responseData = GuildListMessage.GetExtension(GuildListRes.Msg);
                // needReset is true when the server's stamp differs from the one stored by the
                // previous response. The new stamp is saved before any entries are written.
                var needReset = ((responseData.Stamp != this._lastGetGuildListTimeStamp) ? true : false);
                this._lastGetGuildListTimeStamp = responseData.Stamp;
                for (int i = 0; i < responseData.GuildsCount; i++)
                {
                    // A position begin + i past the end is appended; otherwise the entry is
                    // refreshed in place. For example, with begin 10 and Count 10 every item is
                    // appended; with Count 15, items 0 to 4 refresh entries 10 to 14 and the rest
                    // are appended. The index stored is i within this page.
                    if (i + begin > GuildSummaryDataList.Count - 1)
                    {
                        GuildSummaryDataList.Add(GuildSummaryData.Create(responseData.GetGuilds(i), i, responseData.Stamp));
                    }
                    else
                    {
                        GuildSummaryDataList[i + begin].RefreshDataByNetData(responseData.GetGuilds(i), i, responseData.Stamp);
                    }
                }
                Debug.Log("当前组织列表长度为" + GuildSummaryDataList.Count);
                // The second argument tells the caller whether the cached pages came from an older
                // stamp. The third passes the server's End flag through.
                callBack.Invoke(ResponseInfo.SuccessCreate(), needReset, responseData.End);

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri, false, false);
            }
        }

        public void GenralServerHandler(ResponseInfo ri)
        {
            // Maps some failure statuses onto local state so the model matches the server; all
            // other statuses change nothing.
            switch (ri.Status)
            {
                case RequestStatus.GUILD_NOT_EXISTS:
                    HasGuild = false;
                    break;
                case RequestStatus.IN_GUILD:
                    HasGuild = true;
                    break;
                case RequestStatus.OUT_GUILD:
                    HasGuild = false;
                    break;
                case RequestStatus.LEADER_QUIT_FORBIDDEN:
                    // On LEADER_QUIT_FORBIDDEN the local copy is corrected so the player is
                    // leader. Whoever CurrentLeader returns becomes Normal, and the player becomes
                    // Leader in both PlayerJob and _memberDic.
                    CurrentLeader.Job = GuildMemberJob.Normal;
                    PlayerJob = GuildMemberJob.Leader;
                    _memberDic[SingletonBase<PlayerModel>.Instance.RoleId].Job = GuildMemberJob.Leader;
                    break;
            }

        }

        public void SendGuildChangeEvent(string token)
        {
            // A non-null token is stored and GuildChange fires with true. A null token fires false
            // and keeps the old GuildToken.
            if (token != null)
            {
                GuildToken = token;
                SingletonBase<GlobalMessage>.Instance.GuildChange.Invoke(true);
            }
            else
            {
                SingletonBase<GlobalMessage>.Instance.GuildChange.Invoke(false);
            }
        }

        public GuildMemberData GetMemberDataById(int id)
        {
            // Returns null for an id not in _memberDic instead of throwing.
            if (_memberDic.ContainsKey(id))
            {
                return _memberDic[id];
            }
            else
            {
                return null;
            }
        }
    }
}
