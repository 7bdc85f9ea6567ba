/*
 * Builds a per-dungeon model from a local template and optional server progress, then handles
 * entering an act and recording its outcome. CreateDungeonModel builds a locked or unlocked
 * skeleton with one DungeonActData per template act id, shared by Acts and ActDic. For an unlocked
 * dungeon it overlays the server's act records by id and marks every act before the furthest
 * passed one as passed. EnterDungeon checks the team, the attempt count and the ticket stock
 * before sending the accept request. The response starts BattleModel with UpdateModel as its
 * result handler, which records wins and deducts tickets. The sweep, reward and buy calls always
 * report failure with a fixed message.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class DungeonModel : ModelBase
    {
        #region 属性
        /// <summary>
        /// 副本的Id
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 副本下的关卡数组
        /// </summary>
        public DungeonActData[] Acts { get; set; }

        /// <summary>
        /// 关卡数组的字典 以Id为Key
        /// </summary>
        public Dictionary<int, DungeonActData> ActDic { get; set; }

        /// <summary>
        /// 副本模板
        /// </summary>
        public DungeonTemplate TemplateData { get; set; }

        /// <summary>
        /// 副本是否解锁过
        /// </summary>
        public bool Unlock { get; set; }

        #endregion

        #region 构建实例
        /// <summary>
        /// A null netData yields a locked model with every act at its defaults; otherwise every
        /// template act starts unpassed and is then filled from the server list.
        /// </summary>
        public static DungeonModel CreateDungeonModel(com.zenvovex.px.protocol.protobuf.Dungeon netData, DungeonTemplate localData)
        {
            DungeonModel model = null;
            if (netData == null)
                model = CreateLockedModel(localData);
            else
            {
                model = CreateNewUnlockModel(localData);

                //返回的data有时候关卡顺序并不是按照templateData 顺序排序的 是服务器的顺序 所以这里把list当做clone source(以templateData为标准创建)
                List<com.zenvovex.px.protocol.protobuf.Act> source = new List<com.zenvovex.px.protocol.protobuf.Act>(netData.ActsList);

                for (int i = 0; i < model.Acts.Length; i++)
                {
                    // Matching by id rather than by position is what makes the server's ordering
                    // irrelevant. Template acts with no server record keep their defaults, and
                    // server acts that are not in the template are ignored.
                    var tempAct = source.Find(act => act.Id == model.Acts[i].Id);
                    if (tempAct != null)
                    {
                        model.Acts[i].Passed = true;
                        model.Acts[i].Id = tempAct.Id;
                        model.Acts[i].Times = tempAct.Times;
                        // GotReward is copied only when the optional field is present, so an
                        // absent field leaves the default false.
                        if (tempAct.HasGotReward)
                            model.Acts[i].GotReward = tempAct.GotReward;
                        model.Acts[i].Star = DataConvertUtility.ConvertStars(tempAct.Star);
                    }
                }

                // Walking backwards from the last act, the first passed act found sets
                // lastSmallLevelId, and after that every earlier act is forced to Passed. Example
                // with five acts where the server reports only index 3: index 4 is skipped, index
                // 3 sets the marker to 4, and indices 2, 1 and 0 become passed.
                int lastSmallLevelId = -1;
                for (int i = model.Acts.Length - 1; i >= 0; i--)
                {
                    if (lastSmallLevelId >= 0)
                        model.Acts[i].Passed = true;
                    else
                    {
                        if (model.Acts[i].Passed)
                        {
                            // For the final act the marker takes its own index instead of one past
                            // the array end.
                            if ((i + 1) > (model.Acts.Length - 1))
                                lastSmallLevelId = i;
                            else
                                lastSmallLevelId = i + 1;
                        }
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// 副本是解锁的
        /// 且 不是解锁到最后一个关卡
        /// </summary>
        private static DungeonModel CreateNewUnlockModel(DungeonTemplate localData)
        {
            DungeonModel model = new DungeonModel();
            model.ID = localData.Id;
            model.Unlock = true;
            model.TemplateData = localData;
            // Acts and ActDic hold the same instances, so a change made through ActDic, as
            // UpdateModel does, is also visible in Acts. Dictionary.Add throws if the template
            // lists an act id twice.
            model.ActDic = new Dictionary<int, DungeonActData>();
            model.Acts = new DungeonActData[localData.SubsidiaryIds.Length];

            for (int i = 0; i < localData.SubsidiaryIds.Length; i++)
            {
                DungeonActData actData = new DungeonActData();
                actData.SectionId = localData.Id;
                actData.Id = localData.SubsidiaryIds[i];
                actData.Times = 0;
                actData.GotReward = false;
                // Each act has three star flags; UpdateModel merges results into this array up to
                // its length.
                actData.Star = new bool[3];
                actData.Passed = false;

                model.ActDic.Add(actData.Id, actData);
                model.Acts[i] = actData;
            }
            return model;
        }

        /// <summary>
        /// 副本没有解锁
        /// 所有关卡信息都是关闭、全部置为初始值
        /// </summary>
        private static DungeonModel CreateLockedModel(DungeonTemplate localData)
        {
            DungeonModel model = new DungeonModel();
            model.ID = localData.Id;
            model.Unlock = false;
            model.TemplateData = localData;
            // This is the same as the unlocked builder except for the Unlock flag; the same
            // shared-instance and duplicate-id rules apply.
            model.ActDic = new Dictionary<int, DungeonActData>();
            model.Acts = new DungeonActData[localData.SubsidiaryIds.Length];

            for (int i = 0; i < model.Acts.Length; i++)
            {
                DungeonActData actData = new DungeonActData();
                actData.SectionId = localData.Id;
                actData.Id = localData.SubsidiaryIds[i];
                actData.Times = 0;
                actData.GotReward = false;
                actData.Star = new bool[3];
                actData.Passed = false;

                model.ActDic.Add(actData.Id, actData);
                model.Acts[i] = actData;
            }
            return model;
        }
        #endregion

        #region 对外请求
        /// <summary>
        /// 进副本界面之前的关卡选择界面的请求(主要得到BOSS模型)
        /// </summary>
        public void OpenDungeonSelect(DungeonBattleTemplate actTemplate, UnityAction<bool/*IsSucceed*/, BattleDataGeneral, string/*警告*/> callBack)
        {
            // The indexer throws KeyNotFoundException when the template id is not an act of this
            // dungeon. On success the boss character is built only to supply its name and id to
            // the battle description.
            if (this.ActDic[actTemplate.Id].Unlock)
            {
                CharacterModel characterModel = CharacterModel.Create(actTemplate.BossId, actTemplate.CombatRating);
                BattleDataGeneral data = new BattleDataGeneral(actTemplate.Id,
                    actTemplate.SceneStyle, SingletonBase<PlayerModel>.Instance.PlayerCorps, 0,
                    BattleTypes.Dungeon, characterModel.CharacterTemplate.Name, characterModel.Id);
                callBack.SafeInvoke(true, data, string.Empty);
            }
            else
            {
                callBack.SafeInvoke(false, null, ErrorConst.ActLocked);
            }
        }

        /// <summary>
        /// 进入副本请求
        /// </summary>
        public void EnterDungeon(BattleDataGeneral battleData,
            UnityAction<bool, com.zenvovex.px.protocol.protobuf.BattleEvents/*战斗类型*/, string/*警告*/> callBack)
        {
            // The act is looked up only when battleData exists; an id outside this dungeon throws
            // here, before any check runs.
            var act = battleData != null ? this.ActDic[battleData.Id] : null;

            // The checks run in order: empty team, attempts used up (Times at or above the
            // template limit), then fewer of Misc item 3 in the bag than the act's ticket cost.
            // The request is sent only when all of them pass.
            if (battleData == null || battleData.Team == null)
            {
                callBack.SafeInvoke(false, (com.zenvovex.px.protocol.protobuf.BattleEvents)0, ErrorConst.HeroListEmpty);
            }
            else if (act.Times >= act.Template.Times)
            {
                callBack.SafeInvoke(false, (com.zenvovex.px.protocol.protobuf.BattleEvents)0, ErrorConst.DungeonActTimesNotEnough);
            }
            else if (SingletonBase<Item.BagModel>.Instance.GetItem(3, ItemType.Misc).Amount < act.Template.ReqTicket)
            {
                callBack.SafeInvoke(false, (com.zenvovex.px.protocol.protobuf.BattleEvents)0, ErrorConst.TicketNotEnough);
            }
            else
            {
                OnEnterDungeonRequest(battleData, callBack);
            }
        }
        private void OnEnterDungeonRequest(BattleDataGeneral battleData, UnityAction<bool, com.zenvovex.px.protocol.protobuf.BattleEvents, string> callBack)
        {
            // The request carries only this dungeon's ID and the act id, and the callback is not
            // called until the server response arrives.
            com.zenvovex.px.protocol.protobuf.AcceptDungeonReq.Builder builder = com.zenvovex.px.protocol.protobuf.AcceptDungeonReq.CreateBuilder();
            builder.SetDungeonId(this.ID);
            builder.SetAct(battleData.Id);
            Debug.ModelLog("Send AcceptDungeon Request");
            ModelNetService.RequestData(com.zenvovex.px.protocol.protobuf.Cmds.ACCEPT_DUNGEON, com.zenvovex.px.protocol.protobuf.AcceptDungeonReq.Msg, builder.Build(), 
                com.zenvovex.px.protocol.protobuf.AcceptDungeonRes.Msg, 
                (message) =>
                {
                    Debug.ModelLog("Revice AcceptDungeon Response");
                    OnEnterDungeonResponse(message, battleData, callBack);
                });
        }
        private void OnEnterDungeonResponse(com.zenvovex.px.protocol.protobuf.Message AcceptDungeonMessage, BattleDataGeneral battleData, UnityAction<bool, com.zenvovex.px.protocol.protobuf.BattleEvents, string> callBack)
        {
            // On a failed response no battle starts and the caller gets a general server error.
            if (NetModel.CheckResponse(AcceptDungeonMessage))
            {
                com.zenvovex.px.protocol.protobuf.AcceptDungeonRes res = AcceptDungeonMessage.GetExtension(com.zenvovex.px.protocol.protobuf.AcceptDungeonRes.Msg);


                // BattleModel receives the server events and UpdateModel as its completion
                // handler, so progress is written back only after the battle finishes. The caller
                // is given the type of the first event in EventsList.
                BattleModel.Init(BattleTotalData.CreateGenral(battleData), true, res.EventsList, UpdateModel);
                callBack.SafeInvoke(true, res.EventsList[0].Type, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error AcceptDungeon " + AcceptDungeonMessage.Cmd);
                callBack.SafeInvoke(false, (com.zenvovex.px.protocol.protobuf.BattleEvents)0, ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// 更新本关卡 的 胜利信息
        /// </summary>
        private void UpdateModel(BattleTotalData data)
        {
            // Only a win changes state; a loss leaves times, stars and tickets untouched.
            BattleResultGenral resultData = data.ResultData as BattleResultGenral;
            if (resultData.OffensiveWin)
            {
                DungeonActData updateAct = this.ActDic[resultData.Id];
                updateAct.Passed = true;
                updateAct.Times += 1;
                var newStar = DataConvertUtility.ConvertStars(resultData.Star);
                // Stars are merged and never cleared: an old [T,F,F] with a new [F,T,F] gives
                // [T,T,F].
                for (int i = 0; i < updateAct.Star.Length; i++)
                {
                    if (newStar[i])
                        updateAct.Star[i] = true;
                }
                //招募券是杂物物品
                SingletonBase<Item.BagModel>.Instance.ChangeItemAmount(ItemType.Misc, 3, -updateAct.Template.ReqTicket);
            }
        }
        #endregion

        #region 暂时没有实现的扫荡功能
        /// <summary>
        /// 扫荡请求
        /// </summary>
        public void SweepDungeon(DungeonBattleTemplate actTemplate, int times, UnityAction<bool/*IsSucceed*/, RewardCommonData/*奖励*/, string/*警告*/> callBack)
        {
            // No request is sent; the callback always reports failure.
            callBack.Invoke(false, null, "这个功能现在没有使用");
        }
        #endregion
        
        #region 暂时没有实现的领取宝箱奖励功能
        /// <summary>
        /// 领取宝箱奖励请求
        /// </summary>
        public void GetDungeonReward(int actId,UnityAction<bool/*IsSucceed*/, string/*警告*/> callBack)
        {
            callBack.Invoke(false, "这个功能现在没有使用");
        }
        #endregion
        
        #region 暂时没有实现的领取副本购买功能
        /// <summary>
        /// 领取副本购买请求
        /// </summary>
        public void BuyDungeon(UnityAction<bool/*IsSucceed*/, string/*警告*/> callBack)
        {
            callBack.Invoke(false, "这个功能现在没有使用");
        }
        #endregion

    }
}
