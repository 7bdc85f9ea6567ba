/*
 * Client-side model for the Troop team-boss feature, held as a singleton that caches whether the
 * player is in a troop, the current troop's details, and the boss ids offered when the player is
 * not in one. Each public action adds an optional local guard, then sends a protobuf request
 * through ModelNetService.RequestData. A private handler updates the cached fields before calling
 * the caller's callback. A failed fast join falls back to creating a troop, while hero changes,
 * setting changes and push notifications re-pull the full troop info instead of patching it
 * locally. The Test methods fill the same fields without any request.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// Troop信息数据结构
    /// </summary>
    public class TroopModel : SingletonModelBase<TroopModel>
    {
        /// <summary>
        /// 玩家是否在队伍之中
        /// </summary>
        private bool _isInTroop;
        /// <summary>
        /// boss信息
        /// </summary>
        private Troop _troopDetail;
        /// <summary>
        /// 所有可挑战bossid
        /// </summary>
        private IList<int> _bossIds;

        #region property
        /// <summary>
        /// 功能名
        /// </summary>
        public string FunctionName
        {
            get
            {
                // Reads the Troop entry of TemplateCenter's option-view table on every access, so
                // the name reflects the template data at read time.
                return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Troop].Name;
            }
        }
        /// <summary>
        /// 功能描述
        /// </summary>
        public string FunctionInfo
        {
            get
            {
                // Uses the same Troop option-view entry as FunctionName and returns its
                // description text.
                return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Troop].Info;
            }
        }
        /// <summary>
        /// 奖励预览
        /// </summary>
        public List<ItemModel> FunctionOutput
        {
            get
            {
                // The reward preview items come from the same Troop option-view entry.
                return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Troop].Rewards;
            }
        }
        /// <summary>
        /// 玩家是否在Troop队伍之中
        /// </summary>
        public bool IsInTroop { get { return _isInTroop; } }
        /// <summary>
        /// 当前Boss信息
        /// </summary>
        public Troop TroopDetail { get { return _troopDetail; } }
        /// <summary>
        /// 所有可挑战boss信息id
        /// </summary>
        public IList<int> BossIds { get { return _bossIds; } }
        #endregion

        #region 拉取boss信息
        /// <summary>
        /// 拉取boss信息
        /// </summary>
        /// <param name="callBack"></param>
        public void PullTroopInfo(UnityAction<bool, string> callBack)
        {
            // The result arrives later through callBack once the response is handled: true on
            // success, false on failure, with an empty message string in both cases.
            OnPullTroopInfoRequest(callBack);
        }

        /// <summary>
        /// 拉取boss信息（请求数据）
        /// </summary>
        /// <param name="callback"></param>
        void OnPullTroopInfoRequest(UnityAction<bool, string> callBack)
        {
            // No fields are set on the builder, so an empty TroopInfoReq is sent.
            TroopInfoReq.Builder builder = TroopInfoReq.CreateBuilder();
            Debug.ModelLog("Send TroopInfoReq Request");
            // Sends the request under the TROOP_INFO command and expects a TroopInfoRes extension
            // back; the lambda passes the reply and the original callback to the response handler.
            ModelNetService.RequestData(Cmds.TROOP_INFO, TroopInfoReq.Msg, builder.Build(), TroopInfoRes.Msg,
                message =>
                {
                    Debug.ModelLog("Receive TroopInfoReq Response");
                    OnPullTroopInfoResponse(message, callBack);
                });
        }
        /// <summary>
        /// 拉取boss信息（处理消息）
        /// </summary>
        /// <param name="troopInfoMessage"></param>
        /// <param name="callback"></param>
        void OnPullTroopInfoResponse(Message troopInfoMessage, UnityAction<bool, string> callBack)
        {
            //是否成功
            if (NetModel.CheckResponse(troopInfoMessage))
            {
                TroopInfoRes troopInfoRes = troopInfoMessage.GetExtension(TroopInfoRes.Msg);

                // Only one of the two cached fields is refreshed per response. In a troop, the
                // troop detail is replaced and _bossIds keeps its previous value; out of a troop,
                // the boss list is replaced and _troopDetail keeps whatever it held before. So
                // read TroopDetail only while IsInTroop is true.
                _isInTroop = troopInfoRes.InTroop;
                if (_isInTroop)
                {
                    _troopDetail = troopInfoRes.Troop;
                }
                else
                {
                    _bossIds = troopInfoRes.BossIdsList;
                }

                // The callback of this path gets an empty string on success as well as on failure.
                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error TroopInfoResponse ");
                callBack(false, string.Empty);
            }
        }
        #endregion

        #region 创建或加入Boss
        /// <summary>
        /// 创建这个boss的队伍
        /// </summary>
        /// <param name="callback"></param>
        public void CreateTroop(int bossId,UnityAction<ResponseInfo> callBack)
        {
            //玩家是否拥有这个英雄，
            if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(bossId).HeroData == null)
            {
                // Looks up a hero model by the boss id and refuses when it has no HeroData; the
                // callback gets a client-built TroopNotHaveHero failure and no request is sent.
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.TroopNotHaveHero));
                return;
            }
            
            // The hero check passed, so the create request is built and sent.
            OnCreateTroopRequest(bossId, callBack);
        }
        /// <summary>
        /// 创建这个boss的队伍（请求数据）
        /// </summary>
        /// <param name="callback"></param>
        void OnCreateTroopRequest(int bossId, UnityAction<ResponseInfo> callBack)
        {
            TroopCreateReq.Builder builder = TroopCreateReq.CreateBuilder();
            //选取评分最高的
            List<HeroModel> heroList = SingletonBase<HeroManagerModel>.Instance.GetOwnedHeroModelList();
            // Sorts the owned heroes by the single Rating rule and takes element 0, the hero the
            // sort places first, whose id goes into the request; this needs at least one owned
            // hero.
            HeroModel heroModel = HeroManagerModel.SortHeroListBySortRule(heroList, new List<HeroSortRule>(){HeroSortRule.Rating})[0];

            // A troop created here starts with fast join enabled, so fast-join requests from
            // others can place them into it; the leader can change this later through
            // SetAllowQuickJoin.
            builder.SetBossId(bossId).SetFastJoin(true).SetHeroId(heroModel.Id);
            Debug.ModelLog("Send TroopCreateReq Request");
            ModelNetService.RequestData(Cmds.TROOP_CREATE, TroopCreateReq.Msg, builder.Build(), TroopCreateRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice TroopInfoReq Response");
                    OnCreateTroopResponse(message, callBack);
                });
        }
        /// <summary>
        /// 创建这个boss的队伍（处理消息）
        /// </summary>
        /// <param name="createTroopMessage"></param>
        /// <param name="callback"></param>
        void OnCreateTroopResponse(Message createTroopMessage, UnityAction<ResponseInfo> callBack)
        {
            // Wraps the raw message so that on failure the server's status reaches the caller as
            // received.
            ResponseInfo response = new ResponseInfo(createTroopMessage);
            //是否成功
            if (response.IsSuccess)
            {
                TroopCreateRes troopCreateRes = createTroopMessage.GetExtension(TroopCreateRes.Msg);
                // On success the server's troop replaces the cache and the player is marked as in
                // a troop; the caller gets a new success ResponseInfo, not the wrapped one.
                _troopDetail = troopCreateRes.Troop;
                _isInTroop = true;
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack.Invoke(response);
            }
        }

        /// <summary>
        /// 自动加入这个队伍
        /// </summary>
        /// <param name="callback"></param>
        public void FastJoinTroop(int bossId,UnityAction<ResponseInfo> callBack)
        {
            //玩家是否拥有这个英雄，
            if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(bossId).HeroData == null)
            {
                // Same local hero check as CreateTroop; on refusal no request is sent.
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.TroopNotHaveHero));
                return;
            }
            OnFastJoinTroopRequest(bossId, callBack);
        }
        /// <summary>
        /// 自动加入这个队伍（请求数据）
        /// </summary>
        /// <param name="callback"></param>
        void OnFastJoinTroopRequest(int bossId,UnityAction<ResponseInfo> callBack)
        {
            TroopFastJoinReq.Builder builder = TroopFastJoinReq.CreateBuilder();
            //选取评分最高的
            List<HeroModel> heroList = SingletonBase<HeroManagerModel>.Instance.GetOwnedHeroModelList();
            // Picks the top-rated hero the same way as creation.
            HeroModel heroModel = HeroManagerModel.SortHeroListBySortRule(heroList, new List<HeroSortRule>(){HeroSortRule.Rating})[0];
            // Unlike creation, no fast-join flag is sent; the request names only the boss and the
            // hero.
            builder.SetBossId(bossId).SetHeroId(heroModel.Id);
            Debug.ModelLog("Send TroopFastJoinReq Request");
            ModelNetService.RequestData(Cmds.TROOP_FAST_JOIN, TroopFastJoinReq.Msg, builder.Build(), TroopFastJoinRes.Msg,
                message =>
                {
                    Debug.ModelLog("Receive TroopFastJoin Response");
                    // bossId is captured in the lambda because the handler may need it to fall
                    // back to creating a troop.
                    OnFastJoinTroopResponse(bossId,message, callBack);
                });
        }
        /// <summary>
        /// 自动加入这个队伍（处理消息）
        /// </summary>
        /// <param name="fastjoinTroopMessage"></param>
        /// <param name="callback"></param>
        void OnFastJoinTroopResponse(int bossId,Message fastjoinTroopMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo response = new ResponseInfo(fastjoinTroopMessage);
            //是否成功
            if (response.IsSuccess)
            {
                TroopFastJoinRes troopFastJoinRes = fastjoinTroopMessage.GetExtension(TroopFastJoinRes.Msg);
                // A successful fast join stores the troop the server placed the player in and sets
                // membership.
                _troopDetail = troopFastJoinRes.Troop;
                _isInTroop = true;
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }
            else if(response.Status == RequestStatus.TROOP_FAST_JOIN_FAILED)
            {
                // When the server reports TROOP_FAST_JOIN_FAILED, the same bossId and callback are
                // passed to CreateTroop, which repeats the hero check and sends a create request.
                // The caller then gets one callback, from the creation outcome. Example: a fast
                // join for boss 5 fails, CreateTroop(5, callBack) runs, and a successful create
                // leaves IsInTroop true.
                CreateTroop(bossId, callBack);
            }
            else
            {
                // Any other failure status is passed back unchanged.
                callBack.Invoke(response);
            }
        }

        /// <summary>
        /// 指定进入某个队伍
        /// </summary>
        /// <param name="id"></param>
        /// <param name="key"></param>
        /// <param name="bossId"></param>
        /// <param name="callback"></param>
        public void JoinTroop(int id,int key,int bossId,UnityAction<ResponseInfo> callBack)
        {
            //玩家是否拥有这个英雄，
            if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(bossId).UnlockStatus != HeroUnlockStatus.Unlocked)
            {
                // This guard differs from the create and fast-join paths: it requires the hero
                // model found by bossId to be Unlocked instead of checking HeroData. bossId is
                // used only for this check and is not sent.
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.TroopNotHaveHero));
                return;
            }
            OnJoinTroopRequest(id,key, callBack);
        }
        /// <summary>
        /// 指定进入某个队伍（请求数据）
        /// </summary>
        /// <param name="callback"></param>
        void OnJoinTroopRequest(int id,int key,UnityAction<ResponseInfo> callBack)
        {
            TroopJoinReq.Builder builder = TroopJoinReq.CreateBuilder();
            //选取评分最高的
            List<HeroModel> heroList = SingletonBase<HeroManagerModel>.Instance.GetOwnedHeroModelList();
            HeroModel heroModel = HeroManagerModel.SortHeroListBySortRule(heroList, new List<HeroSortRule>(){HeroSortRule.Rating})[0];
            // The target troop is named by its id and key pair, and the top-rated hero is chosen
            // as in the other join paths.
            builder.SetId(id).SetKey(key).SetHeroId(heroModel.Id);
            Debug.ModelLog("Send JoinTroop Request");
            ModelNetService.RequestData(Cmds.TROOP_JOIN, TroopJoinReq.Msg, builder.Build(), TroopJoinRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice JoinTroop Response");
                    OnJoinTroopResponse(message, callBack);
                });
        }
        /// <summary>
        /// 指定进入某个队伍（处理消息）
        /// </summary>
        /// <param name="joinTroopMessage"></param>
        /// <param name="callback"></param>
        void OnJoinTroopResponse(Message joinTroopMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo response = new ResponseInfo(joinTroopMessage);
            //是否成功
            if (response.IsSuccess)
            {
                TroopJoinRes troopJoinRes = joinTroopMessage.GetExtension(TroopJoinRes.Msg);
                // A successful join caches the joined troop and marks the player as a member.
                _troopDetail = troopJoinRes.Troop;
                _isInTroop = true;
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack.Invoke(response);
            }
        }
        #endregion

        #region 退出Boss
        /// <summary>
        /// 退出这个队伍
        /// </summary>
        /// <param name="callback"></param>
        public void QuitTroop(UnityAction<bool, string> callBack)
        {
            // The result arrives through callBack after the server answers.
            OnQuitTroopRequest(callBack);
        }
        /// <summary>
        /// 退出这个队伍（请求数据）
        /// </summary>
        /// <param name="callback"></param>
        void OnQuitTroopRequest(UnityAction<bool, string> callBack)
        {
            // The quit request carries no fields.
            TroopQuitReq.Builder builder = TroopQuitReq.CreateBuilder();
            Debug.ModelLog("Send JoinTroop Request");
            ModelNetService.RequestData(Cmds.TROOP_QUIT, TroopQuitReq.Msg, builder.Build(), TroopQuitRes.Msg,
                message =>
                {
                    Debug.ModelLog("Receive JoinTroop Response");
                    OnQuitTroopResponse(message, callBack);
                });
        }
        /// <summary>
        /// 退出这个队伍（处理消息）
        /// </summary>
        /// <param name="quitTroopMessage"></param>
        /// <param name="callback"></param>
        void OnQuitTroopResponse(Message quitTroopMessage, UnityAction<bool, string> callBack)
        {
            //是否成功
            if (NetModel.CheckResponse(quitTroopMessage))
            {
                TroopQuitRes troopQuitRes = quitTroopMessage.GetExtension(TroopQuitRes.Msg);
                // Leaving clears the troop detail and the membership flag. _bossIds is left as it
                // was, so BossIds still holds the list from the last pull made while out of a
                // troop, if any.
                _troopDetail = null;
                _isInTroop = false;
                callBack.Invoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error JoinTroop ");
                callBack.Invoke(false, string.Empty);
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 更换上阵守护角色
        /// </summary>
        /// <param name="heroId"></param>
        /// <param name="callBack"></param>
        public void ChangeHero(int heroId,UnityAction<bool, string> callBack)
        {
            // Refuses locally with a readable message when no troop is cached; server-side
            // failures later return an empty string instead.
            if (!_isInTroop || _troopDetail == null)
            {
                callBack.Invoke(false,"You are not in troop!");
                return;
            }
            OnChangeHeroRequest(heroId, callBack);
        }
        void OnChangeHeroRequest(int heroId,UnityAction<bool, string> callBack)
        {
            TroopChangeHeroReq.Builder builder = TroopChangeHeroReq.CreateBuilder();
            // Only the hero id goes into the request; the troop is not named.
            builder.SetHeroId(heroId);
            Debug.ModelLog("Send ChangeHero Request");
            ModelNetService.RequestData(Cmds.TROOP_CHANGE_HERO, TroopChangeHeroReq.Msg, builder.Build(), TroopChangeHeroRes.Msg,
                message =>
                {
                    Debug.ModelLog("Receive ChangeHero Response");
                    OnChangeHeroResponse(message, callBack);
                });
        }
        void OnChangeHeroResponse(Message changeHeroMessage,UnityAction<bool, string> callBack)
        {
            //是否成功
            if (NetModel.CheckResponse(changeHeroMessage))
            {
                TroopChangeHeroRes troopChangeHeroRes = changeHeroMessage.GetExtension(TroopChangeHeroRes.Msg);
                // The cache is not patched from the change response. Instead a full PullTroopInfo
                // runs with the caller's callback, so that callback fires once, with the pull's
                // result.
                PullTroopInfo(callBack);
            }
            else
            {
                Debug.ModelLog("Error ChangeHero ");
                callBack.Invoke(false, string.Empty);
            }
        }
        /// <summary>
        /// 设置是否自动加入
        /// </summary>
        /// <param name="isAllow"></param>
        /// <param name="callBack"></param>
        public void SetAllowQuickJoin(bool isAllow, UnityAction<bool, string> callBack)
        {
            // Only the leader may change the fast-join setting; a non-leader gets the same "not in
            // troop" message as a player outside any troop.
            if (!_isInTroop || _troopDetail == null || !IsMeLeader())
            {
                callBack.Invoke(false, "You are not in troop!");
                return;
            }
            OnSetAllowQuickJoinRequest(isAllow, callBack);
        }
        /// <summary>
        /// 自己是否队长
        /// </summary>
        /// <returns></returns>
        public bool IsMeLeader()
        {
            // Compares the troop's Leader value with Me, the value the troop carries for the
            // current player; returns false whenever no troop is cached.
            if (_isInTroop && _troopDetail != null && _troopDetail.Leader == _troopDetail.Me)
            {
                return true;
            }
            return false;
        }
        void OnSetAllowQuickJoinRequest(bool isAllow, UnityAction<bool, string> callBack)
        {
            TroopSetReq.Builder builder = TroopSetReq.CreateBuilder();
            // Sends only the new fast-join flag; the server applies it to the player's troop.
            builder.SetFastJoin(isAllow);
            Debug.ModelLog("Send SetAllowQuickJoin Request");
            ModelNetService.RequestData(Cmds.TROOP_SET, TroopSetReq.Msg, builder.Build(), TroopSetRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice SetAllowQuickJoin Response");
                    OnSetAllowQuickJoinResponse(message, callBack);
                });
        }
        void OnSetAllowQuickJoinResponse(Message setMessage, UnityAction<bool, string> callBack)
        {
            //是否成功
            if (NetModel.CheckResponse(setMessage))
            {
                TroopSetRes troopSetRes = setMessage.GetExtension(TroopSetRes.Msg);
                // As with hero changes, success triggers a re-pull so FastJoin and the other
                // fields are read back from the server.
                PullTroopInfo(callBack);
            }
            else
            {
                Debug.ModelLog("Error SetAllowQuickJoin ");
                callBack.Invoke(false, string.Empty);
            }
        }
        #endregion

        #region 推送更新队伍信息
        /// <summary>
        /// 更新队伍信息
        /// </summary>
        public void OnTroopChange(Message message)
        {
            // The pushed message is not read; it only triggers a full pull. Listeners on
            // ReceiveTroopChangeNotify get the refreshed troop only when that pull succeeds, and a
            // failed pull raises no notification.
            PullTroopInfo((bool isSuccess, string str) =>
            {
                if (isSuccess)
                {
                    SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.Invoke(_troopDetail); 
                }
            });
        }
        #endregion

        #region 挑战
        /// <summary>
        /// 开始挑战Boss
        /// </summary>
        /// <param name="callback"></param>
        public void TroopFight(UnityAction<ResponseInfo,BattleEvents> callBack)
        {
            OnTroopFightRequest(callBack);
        }
        /// <summary>
        /// 开始挑战Boss（请求数据）
        /// </summary>
        /// <param name="callback"></param>
        void OnTroopFightRequest(UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            // No fields are set, so an empty TroopFightReq is sent.
            TroopFightReq.Builder builder = TroopFightReq.CreateBuilder();
            Debug.ModelLog("Send TroopFight Request");
            ModelNetService.RequestData(Cmds.TROOP_FIGHT, TroopFightReq.Msg, builder.Build(), TroopFightRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice TroopFight Response");
                    OnTroopFightResponse(message, callBack);
                });
        }
        /// <summary>
        /// 开始挑战Boss（处理消息）
        /// </summary>
        /// <param name="TroopFightMessage"></param>
        /// <param name="callback"></param>
        void OnTroopFightResponse(Message TroopFightMessage, UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            //是否成功
            if (NetModel.CheckResponse(TroopFightMessage))
            {
                // The battle setup needs a cached troop: it reads TroopDetail.BossId for the
                // boss's display name from CharacterTemplateDic and _troopDetail.Id for the Troop
                // battle result record, and it passes the server's event list to BattleModel.Init.
                TroopFightRes troopFightRes = TroopFightMessage.GetExtension(TroopFightRes.Msg);
                //进入战斗
                BattleModel.Init(
                    BattleTotalData.Create(BattleTypes.Troop,
                        new BattleDataBase(0, 0, SingletonBase<PlayerModel>.Instance.NickName,
                            SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[TroopDetail.BossId].Name,
                            SingletonBase<PlayerModel>.Instance.Head, TroopDetail.BossId),
                       new BattleResultTroop(_troopDetail.Id, BattleTypes.Troop)),
                    true, troopFightRes.EventsList, OnBattleDone);
                // The first event's type is passed back to the caller, which assumes the server
                // always returns at least one event. On failure the callback receives the server's
                // response and a default event type.
                callBack.Invoke(ResponseInfo.SuccessCreate(),troopFightRes.GetEvents(0).Type);
            }
            else
            {
                // Appends the message's command to the log so a failed fight can be traced.
                Debug.ModelLog("Error TroopFight " + TroopFightMessage.Cmd);
                callBack.Invoke(new ResponseInfo(TroopFightMessage), default(BattleEvents));
            }
        }
        void OnBattleDone(BattleTotalData battleResult)
        {
            
        }

        #endregion

        #region 关键数据计算
        /// <summary>
        /// 获取某个挑战对象的奖励(描述奖励预览)
        /// </summary>
        /// <param name="bossId"></param>
        public IList<ItemModel> GetTroopReward(int bossId)
        {
            // Returns null, not an empty list, when the player is not in a troop, so callers must
            // check for it.
            if (!IsInTroop)
            {
                return null;
            }
            // Copies the troop's members into a List for the counting loop.
            List<TroopMember> members = new List<TroopMember>(_troopDetail.MembersList);

            int joinNum = 0;
            for (int i = 0; i < members.Count; i++)
            {
                // Counts members whose Win value has reached the configured FightTimes.
                if (members[i].Win >= SingletonBase<TemplateCenter>.Instance.TroopConfig.FightTimes)
                {
                    joinNum++;
                }
            }

            // Compares that count with FightTimes again to pick the reward tier of the cached
            // troop's boss. Example: with FightTimes 3, wins [3, 3, 1, 0] give joinNum 2, which is
            // below 3, so MembersReward3 is returned; wins [3, 3, 3, 0] give 3 and MembersReward4.
            if (joinNum < SingletonBase<TemplateCenter>.Instance.TroopConfig.FightTimes)
            {
                return SingletonBase<TemplateCenter>.Instance.TroopDic[_troopDetail.BossId].MembersReward3;
            }

            return SingletonBase<TemplateCenter>.Instance.TroopDic[_troopDetail.BossId].MembersReward4;
        }

        public bool CanFight()
        {
            // Requires a cached troop; the player's own member entry is fetched by passing Me to
            // GetMembers.
            bool isTimesFull = _troopDetail.GetMembers(_troopDetail.Me).Win >=
                               SingletonBase<TemplateCenter>.Instance.TroopConfig.FightTimes;
            bool isMembersFull = _troopDetail.MembersCount >= 4;
            // Fighting is allowed only with at least four members and while the player's own wins
            // are below FightTimes. Example: with FightTimes 3, four members and own Win 2 give
            // true; own Win 3, or only three members, give false.
            return isMembersFull && !isTimesFull;
        }
        #endregion

        #region 测试方法
        public void TestPullTroopInfo(UnityAction<bool, string> callBack)
        {
            // Reports success without changing any state.
            callBack.Invoke(true,null);
        }
        public void TestCreateTroop(int bossId, UnityAction<bool, string> callBack)
        {
            // Builds a local one-member troop with a fixed id and key and with both Me and Leader
            // set to 0. It fills the same cached fields a real create response would, with no
            // request sent.
            var troopBuilder = Troop.CreateBuilder();
            troopBuilder.SetMe(0);
            troopBuilder.SetBossId(bossId);
            troopBuilder.SetFastJoin(true);
            troopBuilder.SetKey(123123);
            troopBuilder.SetId(123123);
            troopBuilder.SetLeader(0);
            var list = new List<TroopMember>();

            var memberBuilder = TroopMember.CreateBuilder();
            memberBuilder.SetPosition(0);
            memberBuilder.SetName(SingletonBase<PlayerModel>.Instance.NickName);
            memberBuilder.SetWin(0);
            list.Add(memberBuilder.Build());

            troopBuilder.AddRangeMembers(list);
            _troopDetail = troopBuilder.Build();
            _isInTroop = true;
            callBack.Invoke(true,null);
        }
        public void TestQuitTroop(UnityAction<bool, string> callBack)
        {
            // Clears the same fields as a real quit response, locally.
            _troopDetail = null;
            _isInTroop = false;
            callBack.Invoke(true, null);
        }
        public void TestChangeHero(int heroId,UnityAction<bool, string> callBack)
        {
            // Rebuilds the cached troop from its current Me, BossId, FastJoin, Key and Leader
            // values, with the player as the only member at position 0.
            var troopBuilder = Troop.CreateBuilder();
            troopBuilder.SetMe(_troopDetail.Me);
            troopBuilder.SetBossId(_troopDetail.BossId);
            troopBuilder.SetFastJoin(_troopDetail.FastJoin);
            troopBuilder.SetKey(_troopDetail.Key);
            troopBuilder.SetLeader(_troopDetail.Leader);
            var list = new List<TroopMember>();

            var memberBuilder = TroopMember.CreateBuilder();
            memberBuilder.SetPosition(0);
            memberBuilder.SetName(SingletonBase<PlayerModel>.Instance.NickName);
            memberBuilder.SetWin(0);
            list.Add(memberBuilder.Build());
            

            troopBuilder.AddRangeMembers(list);
            _troopDetail = troopBuilder.Build();
            _isInTroop = true;
            callBack.Invoke(true, null);
        }
        public void TestTroopChang()
        {
            // Rebuilds the cached troop from its current values, with the player plus a second
            // member named Tester.
            var troopBuilder = Troop.CreateBuilder();
            troopBuilder.SetMe(_troopDetail.Me);
            troopBuilder.SetBossId(_troopDetail.BossId);
            troopBuilder.SetFastJoin(_troopDetail.FastJoin);
            troopBuilder.SetKey(_troopDetail.Key);
            troopBuilder.SetLeader(_troopDetail.Leader);
            var list = new List<TroopMember>();

            var memberBuilder = TroopMember.CreateBuilder();
            memberBuilder.SetPosition(0);
            memberBuilder.SetName(SingletonBase<PlayerModel>.Instance.NickName);
            memberBuilder.SetWin(0);
            list.Add(memberBuilder.Build());


            var secondMemberBuilder = TroopMember.CreateBuilder();
            secondMemberBuilder.SetPosition(1);
            secondMemberBuilder.SetName("Tester");
            secondMemberBuilder.SetWin(0);
            list.Add(secondMemberBuilder.Build());

            troopBuilder.AddRangeMembers(list);
            _troopDetail = troopBuilder.Build();
            _isInTroop = true;
            // Raises ReceiveTroopChangeNotify directly, the way a push would, but without the pull
            // that OnTroopChange performs.
            SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.Invoke(_troopDetail);
        }
        #endregion
    }
}
