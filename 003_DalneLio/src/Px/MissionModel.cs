/*
 * Holds the state for one mission type: remaining attempts, when the cooldown started, one act
 * entry per difficulty built from that type's templates, a boss character and a team. Both
 * constructors build MissionActDataList in template order, link each act to the one before it, and
 * then let UpdateActStatus choose which act shows sweep. AcceptMission starts a server-backed
 * battle, and SweepMission asks the server for rewards. After a won battle or a successful sweep,
 * each one uses up an attempt and resets the cooldown start, and a battle win also merges the
 * earned stars into the act. CanOperation combines the unlock level, the cooldown and the
 * remaining attempts.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{

    public class MissionModel:ModelBase
    {
        #region MissionModel顶层

        #region Properties
        public const int MaxMissionActCount = 6;

        public MissionTypes MissionType;
        /// <summary>
        /// 剩余打副本次数
        /// </summary>
        public int LastTimes;
        /// <summary>
        /// 冷却计时开始时间
        /// </summary>
        private int _startTime;
        #endregion

        #region Public Method

        /// <summary>
        /// 每个副本页面中显示的每个难度的数据
        /// 6个元素
        /// </summary>
        public List<MissionActData> MissionActDataList = new List<MissionActData>();
        #endregion
        
        #region Constructor
        /// <summary>
        /// Builds the model from server data. Remaining attempts are the template total minus the
        /// times used, so a total of 5 with 2 used gives 3. _startTime is worked out from the
        /// server's remaining cooldown.
        /// </summary>
        public MissionModel(Mission netData)
        {
            MissionType = netData.Type;
            LastTimes = TotalTime - netData.Times;
            _startTime= (int)TimeCenter.GetStartTimeByRunTime(netData.Cooldown);

            List<MissionTemplate> tl = SingletonBase<TemplateCenter>.Instance.MissionTemplateDic[MissionType];
            for (int i = 0; i < tl.Count; i++)
            {
                // Acts must be added in order, because each act looks up the one added just before
                // it. The first act has no predecessor.
                MissionActData pre= ((i == 0) ? null : MissionActDataList[i - 1]);
                // Star values exist only for the first StarsCount acts. Any act past that starts
                // with 0 stars.
                if(i<netData.StarsCount)
                    MissionActDataList.Add(new MissionActData(tl[i], pre, netData.GetStars(i)));
                else
                    MissionActDataList.Add(new MissionActData(tl[i], pre, 0));
            }
            // The boss comes from the first template. This assumes the type has at least one
            // template, or tl[0] throws.
            Boss = CharacterModel.Create(tl[0].BossId);
            UpdateActStatus();
        }

        /// <summary>
        /// Builds a default model for a type the server did not send: full attempts, _startTime of
        /// -1 and no stars on any act.
        /// </summary>
        public MissionModel(MissionTypes type)
        {
            MissionType = type;
            LastTimes = TotalTime;
            _startTime = -1;

            List<MissionTemplate> tl = SingletonBase<TemplateCenter>.Instance.MissionTemplateDic[MissionType];
            for (int i = 0; i < tl.Count; i++)
            {
                MissionActData pre = ((i == 0) ? null : MissionActDataList[i - 1]);
                MissionActDataList.Add(new MissionActData(tl[i], pre, 0));
            }
            Boss = CharacterModel.Create(tl[0].BossId);
            UpdateActStatus();
        }

        #region 网络初始化prefix
        #region 属性
        /// <summary>
        /// Read from the type's template each time it is used, not cached.
        /// </summary>
        public int TotalTime
        {
            get
            {
                return _missionTypeTemplate.Times;
            }
        }

        private MissionTypeTemplate _missionTypeTemplate
        {
            get { return SingletonBase<TemplateCenter>.Instance.MissionTypeDic[MissionType]; }
        }

        /// <summary>
        /// Worked out by TimeCenter from _startTime and the cooldown length. CanOperation counts
        /// any value of 0 or less as cooled down.
        /// </summary>
        public int CountDown { get { return TimeCenter.GetLastTime(_startTime, _needTime); } }

        private int _needTime
        {
            // The cooldown length is a limit value keyed by the type's numeric value.
            get { return LimitManager.GetLimitValue(Limits.MISSION_COOLDOWN_SECONDS_LMT, (int)MissionType); }
        }

        /// <summary>
        /// Checks only the first act's level requirement, whereas each act's own IsUnlock also
        /// looks at stars.
        /// </summary>
        public bool IsUnlock { get { return SingletonBase<PlayerModel>.Instance.Level >= UnlockNeedLevel; } }

        public int UnlockNeedLevel
        {
            get { return MissionActDataList[0].UnlockReqLevel; }
        }
        public string MissionHelp { get { return SingletonBase<MissionManagerModel>.Instance.GetMissionHelp(MissionType); } }
        #endregion


        #region Public Method
        /// <summary>
        /// Model自己的内容
        /// </summary>
        public CharacterModel Boss { get; private set; }
        /// <summary>
        /// All three must hold: unlocked, cooldown over, and at least one attempt left.
        /// </summary>
        public bool CanOperation { get { return IsUnlock && CountDown <= 0 && LastTimes > 0; } }
        /// <summary>
        /// 更新ActStatus，决定是否显示扫荡等状态
        /// </summary>
        private void UpdateActStatus()
        {
            // Clears every sweep flag and then sets it only on the last act whose star mask is 7,
            // meaning all three stars. For example, stars [7, 7, 3] give sweep on index 1 only.
            int sweepTarget = -1;
            for (int i = 0; i < MissionActDataList.Count; i++)
            {
                MissionActDataList[i].ShowSweep = false;

                int star = MissionActDataList[i].Star; 
                if (star == 7)
                {
                    sweepTarget = i;
                }
            }
            if(sweepTarget>=0)
            {
                MissionActDataList[sweepTarget].ShowSweep = true;
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region TeamModel

        #region 接口
        /// <summary>
        /// Starts as a new team. GetTemplateModelFromLocal is not involved here;
        /// GetTeamModelFromLocal replaces this field with the player's corps.
        /// </summary>
        public TeamModel TeamModel=new TeamModel();
        /// <summary>
        /// 从PlayerModel获取队伍信息
        /// </summary>
        /// <returns></returns>
        public TeamModel GetTeamModelFromLocal()
        {
            TeamModel = SingletonBase<PlayerModel>.Instance.PlayerCorps;
            return TeamModel;
        }


        #endregion
        #endregion

        #region public method（前缀）

        #region AcceptMission
        /// <summary>
        /// TeamModel AcceptMission
        /// </summary>
        public void AcceptMission(BattleDataGeneral data, UnityAction<bool, BattleEvents, string> callBack)
        {
            // With an empty hero list the callback gets false, event 0 and HeroListEmpty, and no
            // request is sent.
            if (data.Team.Heros.Count <= 0)
            {
                callBack(false, 0, ErrorConst.HeroListEmpty);
            }
            else
            { OnAcceptMissionRequest(data, callBack); }     
        }

        /// <summary>
        /// 创建AcceptMission网络请求
        /// </summary>
        /// <param name="data"></param>
        /// <param name="callBackForRequest"></param>
        private void OnAcceptMissionRequest(BattleDataGeneral data, UnityAction<bool, BattleEvents, string> callBackForRequest)
        {
            AcceptMissionReq.Builder request = AcceptMissionReq.CreateBuilder();
            // The request takes its type and difficulty from data, not from this model's
            // MissionType.
            request.SetType(data.MissionType);
            request.SetDifficulty(data.Diffculty);
            
            Debug.ModelLog("Send AcceptMission Request");

            ModelNetService.RequestData<AcceptMissionReq, AcceptMissionRes>(Cmds.ACCEPT_MISSION, AcceptMissionReq.Msg, request.Build(), AcceptMissionRes.Msg,
                AcceptMissionMessage =>
                {
                    Debug.ModelLog("Revice AcceptMission Response");
                    OnAcceptMissionResponse(data, AcceptMissionMessage, callBackForRequest);
                }
            );

        }

        /// <summary>
        /// 处理AcceptMission网络返回
        /// </summary>
        /// <param name="data"></param>
        /// <param name="AcceptMissionMessage"></param>
        /// <param name="callBack"></param>
        private void OnAcceptMissionResponse(BattleDataGeneral data, Message AcceptMissionMessage, UnityAction<bool, BattleEvents, string> callBack)
        {
            if (NetModel.CheckResponse(AcceptMissionMessage, true))
            {
                AcceptMissionRes AcceptMissionResponse = AcceptMissionMessage.GetExtension(AcceptMissionRes.Msg);
                // The lambda runs when the battle finishes, which is later than the code below it.
                // A result that is not a BattleResultGenral is logged and ignored.
                BattleModel.Init(BattleTotalData.CreateGenral(data), true, AcceptMissionResponse.EventsList, (battleResult) =>
                    {
                        BattleResultGenral dobattleResult =battleResult.ResultData as BattleResultGenral;
                        if(dobattleResult == null)
                        {
                            Debug.LogError("Error With Mission Result");
                            return;
                        }
                        if (dobattleResult.OffensiveWin)
                        {
                            LastTimes--;
                            // When the last attempt is used, _startTime is set _needTime seconds
                            // before now. Otherwise it is set to now, which starts a fresh
                            // cooldown.
                            if (LastTimes == 0)
                                _startTime = (int)(TimeCenter.GetNowTimeWithSeconds()) - _needTime;
                            else
                                _startTime = (int)(TimeCenter.GetNowTimeWithSeconds());
                            // Stars are a bit mask (7 is all three); the stored mask keeps every
                            // star gained before and adds this result's.
                            MissionActDataList[data.Diffculty].Star |= dobattleResult.Star;
                            // Runs after the star merge so the sweep flag reflects the new mask.
                            // For example, 3 | 4 gives 7, which makes this act eligible.
                            UpdateActStatus();
                        }
                    }
                    );

                // Reports success right away with the first event's type, before the battle result
                // arrives. On a server error the callback is not invoked.
                DelegateExtensions.SafeInvoke(callBack, true, AcceptMissionResponse.GetEvents(0).Type, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error AcceptMission "+ AcceptMissionMessage.Cmd);
            }
        }
        #endregion


        #region SweepMission
        /// <summary>
        /// 副本扫荡
        /// </summary>
        /// <param name="diffculty"></param>
        /// <param name="callBack">ResponseInfo表示返回是否成功，List<Item>返回扫荡副本获得的奖励</param>
        public void SweepMission(int diffculty,UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // Only the cooldown is checked here. Remaining attempts are not checked on the client.
            if (CountDown > 0)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(TxtConst.MissionCoolingStatusTips),null);
            }
            else 
            {
                OnSweepMissionRequest(diffculty,callBack);
            }
        }

        private void OnSweepMissionRequest(int diffculty,UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            SweepMissionReq.Builder request = SweepMissionReq.CreateBuilder();

            Debug.ModelLog("Send SweepMission Request");

            // build request
            request.SetType(MissionType);
            request.SetDifficulty(diffculty);

            ModelNetService.RequestData<SweepMissionReq, SweepMissionRes>(Cmds.SWEEP_MISSION, SweepMissionReq.Msg, request.Build(), SweepMissionRes.Msg,
                SweepMissionMessage =>
                {
                    Debug.ModelLog("Revice SweepMission Response");

                    OnSweepMissionResponse(SweepMissionMessage, diffculty, callBack);
                });
        }

        private void OnSweepMissionResponse(Message SweepMissionMessage, int diffculty, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(SweepMissionMessage);
            if (responseInfo.IsSuccess)
            {
                // The rewards are granted to the player before the caller is told, with Mission as
                // the source.
                SweepMissionRes SweepMissionResponse = SweepMissionMessage.GetExtension(SweepMissionRes.Msg);

                ///增加获得的装备奖励
                SingletonBase<PlayerModel>.Instance.ArticleHandler(SweepMissionResponse.RewardsList, RewardSourceEnum.Mission, true);

                // Uses the same attempt and cooldown update as a battle win. Stars are not changed
                // by a sweep.
                LastTimes--;
                if (LastTimes == 0)
                    _startTime = (int)(TimeCenter.GetNowTimeWithSeconds()) - _needTime;
                else
                    _startTime = (int)(TimeCenter.GetNowTimeWithSeconds());
                
                callBack(ResponseInfo.SuccessCreate(), BagModel.ArticlesToItemModel(SweepMissionResponse.RewardsList));

            }
            else
            {
                // On failure the server's ResponseInfo is passed through as is, with null rewards.
                callBack(responseInfo, null);
            }
        }
        #endregion

        #endregion

        #region Public Method（创建、合法性检查）
        /// <summary>
        /// Checks only that the team list is not empty. tips stays null when the check passes.
        /// </summary>
        public bool CheckDataForAcceptMission(List<int> teamId, out string tips)
        {
            tips = null;
            if (teamId.Count <= 0)
            {
                tips = ErrorConst.HeroListEmpty;
                return false;
            }
            return true;
        }
        #endregion
    }
}
