/*
 * Keeps the client's list of guild training positions and exchanges three kinds of requests with
 * the server: starting a hero's training on a position, settling the experience of training
 * heroes, and opening a position for diamonds. InitByNetData must run first. It fills the list
 * with one locked entry per guild-train template, then overwrites the entries the server reports.
 * The other methods index into that list by position. Each request builds a protobuf message,
 * sends it through ModelNetService.RequestData, updates positions, hero flags or diamonds in the
 * response handler, and then calls the caller's callback. On failure the callback gets the
 * server's ResponseInfo and a null payload.
 */
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class GuildTrainingModel : SingletonModelBase<GuildTrainingModel>
    {
        /// <summary>
        /// Entry i describes position i. The start and open handlers index it directly by location,
        /// and settle scans it by hero id.
        /// </summary>
        public List<GuildTrainPostionData> TrainPostionDatas = new List<GuildTrainPostionData>();

        public GuildTrainingModel()
        {
        }

        public int MaxPostionNums
        {
            // The position count comes from the template center's guild-train dictionary, not from
            // server data.
            get { return SingletonBase<TemplateCenter>.Instance.GuildTrainDic.Count; }
        }

        /// <summary>
        /// Locked placeholders come first so every index exists before server entries replace them
        /// by their Position field. For example, with 4 templates and server data for positions 0
        /// and 2, entries 1 and 3 stay locked. Server positions must be below MaxPostionNums.
        /// </summary>
        public void InitByNetData(IList<TrainPosition> netData)
        {
            for (int i = 0; i < MaxPostionNums; i++)
            {
                TrainPostionDatas.Add(GuildTrainPostionData.CreateLock(i));
            }

            for (int i = 0; i < netData.Count; i++)
            {
                TrainPostionDatas[netData[i].Position] = GuildTrainPostionData.Create(netData[i]);

                // A negative Hero value means the position holds no hero, so no hero flag is set.
                if (netData[i].Hero >= 0)
                {
                    var hero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(netData[i].Hero).HeroData;
                    hero.IsTrain = true;
                }
            }
        }

        /// <summary>
        /// On success the callback also receives the experience increment earned by the hero
        /// previously on that position. The increment is empty when the reply carries no exp.
        /// </summary>
        public void GuildTrainStart(int locationIndex, int heroId, UnityAction<ResponseInfo, ExpLevelIncrement> callBack)
        {
            OnGuildTrainStartRequest(locationIndex, heroId, callBack);
        }

        private void OnGuildTrainStartRequest(int locationIndex, int heroId, UnityAction<ResponseInfo, ExpLevelIncrement> callBack)
        {
            GuildTrainStartReq.Builder request = GuildTrainStartReq.CreateBuilder();
            Debug.ModelLog("Send GuildTrainStart Request");

            request.SetPosition(locationIndex);
            request.SetHero(heroId);

            // The lambda captures locationIndex and heroId so the handler knows which position and
            // hero this reply belongs to.
            ModelNetService.RequestData<GuildTrainStartReq, GuildTrainStartRes>(Cmds.GUILD_TRAIN_START, GuildTrainStartReq.Msg, request.Build(), GuildTrainStartRes.Msg, message =>
            {
                Debug.ModelLog("Revice GuildTrainStart Response");

                OnGuildTrainStartResponse(locationIndex, heroId, message, callBack);
            });
        }

        private void OnGuildTrainStartResponse(int locationIndex, int heroId, Message GuildTrainStartMessage, UnityAction<ResponseInfo, ExpLevelIncrement> callBack)
        {
            ResponseInfo resInfo = new ResponseInfo(GuildTrainStartMessage);
            if (resInfo.IsSuccess /*有数据处理的请求*/)
            {
                var response = GuildTrainStartMessage.GetExtension(GuildTrainStartRes.Msg);
                // The entry still describes the previous occupant at this point, because TrainHero
                // has not yet run.
                var lasthero = TrainPostionDatas[locationIndex];
                // Only a Training position has a hero to release. Other statuses leave every
                // IsTrain flag untouched.
                if (lasthero.PostionStatus == TrainPostionStatus.Training)
                {
                    lasthero.Hero.HeroData.IsTrain = false;
                }

                ExpLevelIncrement firstIncrement = new ExpLevelIncrement();
                // The exp is credited to the previous hero, looked up through lasthero.HeroId.
                // This must happen before TrainHero, or the data read would belong to the newly
                // placed hero.
                if (response.HasExp)
                {
                    firstIncrement = ExpLevelIncrement.GetHeroExpLevelIncrement(response.Exp, SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(lasthero.HeroId).HeroData);
                    lasthero.Hero.AddExp(firstIncrement);
                }

                lasthero.TrainHero(heroId);

                // Reads the hero back from the same entry after TrainHero and flags it as
                // training.
                var hero = TrainPostionDatas[locationIndex].Hero.HeroData;
                hero.IsTrain = true;

                // A fresh success ResponseInfo is passed on instead of resInfo.
                callBack(ResponseInfo.SuccessCreate(), firstIncrement);
            }
            else
                callBack(resInfo, null);
        }

        /// <summary>
        /// Contacts the server only when at least one position is Training. Otherwise it replies
        /// success at once with an empty dictionary, so this path never yields null.
        /// </summary>
        public void GuildTrainSettle(UnityAction<ResponseInfo, Dictionary<int, ExpLevelIncrement>> callBack)
        {
            bool needNetSettle = false;
            for (int i = 0; i < TrainPostionDatas.Count; i++)
            {
                if (TrainPostionDatas[i].PostionStatus == TrainPostionStatus.Training)
                {
                    needNetSettle = true;
                }
            }

            if (needNetSettle)
                OnGuildTrainSettleRequest(callBack);
            else
                callBack(ResponseInfo.SuccessCreate(), new Dictionary<int, ExpLevelIncrement>());
        }

        private void OnGuildTrainSettleRequest(UnityAction<ResponseInfo, Dictionary<int, ExpLevelIncrement>> callBack)
        {
            GuildTrainSettleReq.Builder request = GuildTrainSettleReq.CreateBuilder();
            Debug.ModelLog("Send GuildTrainSettle Request");

            ModelNetService.RequestData<GuildTrainSettleReq, GuildTrainSettleRes>(Cmds.GUILD_TRAIN_SETTLE, GuildTrainSettleReq.Msg, request.Build(), GuildTrainSettleRes.Msg, message =>
            {
                Debug.ModelLog("Revice GuildTrainSettle Response");

                OnGuildTrainSettleResponse(message, callBack);
            });
        }

        private void OnGuildTrainSettleResponse(Message GuildTrainSettleMessage, UnityAction<ResponseInfo, Dictionary<int, ExpLevelIncrement>> callBack)
        {
            ResponseInfo resInfo = new ResponseInfo(GuildTrainSettleMessage);
            if (resInfo.IsSuccess /*有数据处理的请求*/)
            {
                var response = GuildTrainSettleMessage.GetExtension(GuildTrainSettleRes.Msg);
                Dictionary<int, ExpLevelIncrement> TrainResult = new Dictionary<int, ExpLevelIncrement>();
                // Each IdExps item pairs a hero id (One) with an exp amount (Two). The result is
                // keyed by position Index, not hero id. For example, a reply of (7, 120) with hero
                // 7 on position 2 gives TrainResult[2] as the increment for 120 exp.
                for (int i = 0; i < response.IdExpsCount; i++)
                {
                    var Exp = response.GetIdExps(i);

                    GuildTrainPostionData TrainPostion = null;
                    for (int j = 0; j < TrainPostionDatas.Count; j++)
                    {
                        // Every position is scanned, so if several entries carry this id the last
                        // one wins.
                        if (TrainPostionDatas[j].HeroId == Exp.One)
                            TrainPostion = TrainPostionDatas[j];
                    }

                    // Heroes with no matching position are logged and skipped, so the rest of the
                    // reply is still applied.
                    if (TrainPostion == null)
                    {
                        Debug.LogError("Can`t Find Train Hero With ID:" + Exp.One);
                        continue;
                    }
                    // The increment is computed from the hero's current data before AddExp applies
                    // it.
                    ExpLevelIncrement increaseInfo = ExpLevelIncrement.GetHeroExpLevelIncrement(Exp.Two, TrainPostion.Hero.HeroData);
                    TrainResult.Add(TrainPostion.Index, increaseInfo);

                    TrainPostion.Hero.AddExp(increaseInfo);
                }

                callBack(ResponseInfo.SuccessCreate(), TrainResult);
            }
            else
                callBack(resInfo, null);
        }

        public void GuildTrainOpen(int locationIndex, UnityAction<ResponseInfo> callBack)
        {
            // The client checks diamonds before sending. If the player has fewer than UnlockCost,
            // the callback gets a DiamondNotEnough refusal and no request goes out.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < TrainPostionDatas[locationIndex].UnlockCost)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                return;
            }
            OnGuildTrainOpenRequest(locationIndex, callBack);
        }

        private void OnGuildTrainOpenRequest(int locationIndex, UnityAction<ResponseInfo> callBack)
        {
            GuildTrainOpenReq.Builder request = GuildTrainOpenReq.CreateBuilder();
            request.SetPosition(locationIndex);
            Debug.ModelLog("Send GuildTrainOpen Request");

            ModelNetService.RequestData<GuildTrainOpenReq, GuildTrainOpenRes>(Cmds.GUILD_TRAIN_OPEN, GuildTrainOpenReq.Msg, request.Build(), GuildTrainOpenRes.Msg, message =>
            {
                Debug.ModelLog("Revice GuildTrainOpen Response");

                OnGuildTrainOpenResponse(locationIndex, message, callBack);
            });
        }

        private void OnGuildTrainOpenResponse(int locationIndex, Message GuildTrainOpenMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo resInfo = new ResponseInfo(GuildTrainOpenMessage);
            if (resInfo.IsSuccess /*有数据处理的请求*/)
            {
                // Only after server success is the entry unlocked and its UnlockCost deducted
                // locally, which mirrors the check in GuildTrainOpen.
                TrainPostionDatas[locationIndex].Unlock();
                SingletonBase<PlayerModel>.Instance.DiamondNum -= TrainPostionDatas[locationIndex].UnlockCost;

                callBack(ResponseInfo.SuccessCreate());
            }
            else
                callBack(resInfo);
        }
    }
}
