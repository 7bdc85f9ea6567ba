/*
 * Holds the client-side state for guild red packets and sends the four guild red packet requests:
 * capture, send, list and detail. It keeps daily capture and send counters, which InitByNetData
 * seeds, and three cached lists, which the list response rebuilds. Each operation has the same
 * shape. A public entry point may reject the call locally through the callback. A private request
 * method builds a protobuf request and sends it through ModelNetService. A response handler wraps
 * the reply in ResponseInfo, updates the cached state on success and then invokes the callback.
 * Capture and detail find packets by id in the cached lists, so an id is only found after a list
 * response has filled them.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using Google.ProtocolBuffers;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 公会红包模块业务逻辑
    /// </summary>
    public class GuildRedPacketModel : SingletonModelBase<GuildRedPacketModel>
    {
        /// <summary>
        /// Set by the list response when any member packet has status CanCaptured. It is reset to
        /// false at the start of each member-list rebuild, so it reflects only the latest list.
        /// </summary>
        public bool RedDotCaputred = false;
        /// <summary>
        /// Counts today's captures from member packets. InitByNetData seeds it, and it is
        /// incremented only when a member packet capture succeeds with a positive amount. System
        /// packet captures never change it.
        /// </summary>
        private int _captureTimes;
        /// <summary>
        /// Counts today's sends. InitByNetData seeds it, and each successful send response whose
        /// article type is found in RedPacketDics increments it.
        /// </summary>
        private int _sendTimes;

        /// <summary>
        /// System packets from the latest list response. GetRedPacketById searches this list before
        /// the member list.
        /// </summary>
        public List<GuildSystemRedPacketData> GuildRedPackDatas = new List<GuildSystemRedPacketData>();
        /// <summary>
        /// Member packets from the latest list response, each built with its captured flag.
        /// </summary>
        public List<GuildMemberRedPacketData> MemberRedPacketDatas = new List<GuildMemberRedPacketData>();
        /// <summary>
        /// Only non-system histories from the latest list response are kept here.
        /// </summary>
        public List<RedPacketHistoryData> RedPacketHistoryDatas = new List<RedPacketHistoryData>();

        public GuildRedPacketModel()
        {
        }

        #region 成员变量
        /// <summary>
        /// 今日抢夺剩余次数
        /// </summary>
        public int LastCaptureTimes { get { return CaptureMaxTimes - _captureTimes; } }

        /// <summary>
        /// 红包今日最大可抢夺次数
        /// </summary>
        public int CaptureMaxTimes
        {
            // The daily capture limit is the first value of the current level of the capture
            // research. LastCaptureTimes subtracts the counter from it without clamping, so a
            // limit of 3 with 5 recorded captures gives -2.
            get { return SingletonBase<GuildModel>.Instance.ResearchDataDic[GuildResearchTypes.RED_PACKET_CAPTURE_TIMES].CurrentLevelValue[0]; }
        }

        /// <summary>
        /// 今日发送剩余次数
        /// </summary>
        public int LastSendTimes { get { return SendMaxTimes - _sendTimes; } }

        /// <summary>
        /// 红包今日最大可发送次数
        /// </summary>
        public int SendMaxTimes
        {
            // The daily send limit is the first value of the current level of the send research.
            // LastSendTimes is likewise unclamped.
            get { return SingletonBase<GuildModel>.Instance.ResearchDataDic[GuildResearchTypes.RED_PACKET_SEND_TIMES].CurrentLevelValue[0]; }
        }
        #endregion

        //初始化公会红包
        public void InitByNetData(int captureTimes, int sendTimes)
        {
            // Overwrites both counters with the server's values. It should run before
            // LastCaptureTimes or LastSendTimes are read.
            _captureTimes = captureTimes;
            _sendTimes = sendTimes;
        }

        //抢红包
        public void GuildRedPacketCapture(int id, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            GuildBaseRedPacketData redpacket = GetRedPacketById(id);
            // The local limit check applies only to member packets. System packets, and ids not
            // found in the cached lists (null), are always sent to the server.
            if (redpacket as GuildMemberRedPacketData != null && _captureTimes >= CaptureMaxTimes)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildRedPacketCaputredTimesOut), null);
                return;
            }

            OnGuildRedPacketCaptureRequest(id, callBack);
        }

        //抢红包
        private void OnGuildRedPacketCaptureRequest(int id, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            GuildRedPacketCaptureReq.Builder builder = GuildRedPacketCaptureReq.CreateBuilder();
            builder.SetId(id);
            Debug.ModelLog("Send GuildRedPacketCapture Request");
            // The id goes to the server, and the closure passes the same id and callback on to the
            // response handler.
            ModelNetService.RequestData<GuildRedPacketCaptureReq, GuildRedPacketCaptureRes>(Cmds.GUILD_RED_PACKET_CAPTURE, GuildRedPacketCaptureReq.Msg, builder.Build(), GuildRedPacketCaptureRes.Msg
            , (Message message) =>
            {
                Debug.ModelLog("Revice GuildRedPacketCapture Response");
                OnGuildRedPacketCaptureResponse(id, message, callBack);
            });
        }

        //抢红包
        private void OnGuildRedPacketCaptureResponse(int id, Message GuildRedPacketCaptureMessage, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            ResponseInfo result = new ResponseInfo(GuildRedPacketCaptureMessage);
            if (result.IsSuccess)
            {
                GuildRedPacketCaptureRes oper = GuildRedPacketCaptureMessage.GetExtension(GuildRedPacketCaptureRes.Msg);
                // The packet is looked up again when the response arrives, so the object updated
                // is whatever the cached lists hold at that moment.
                GuildBaseRedPacketData redpacket = GetRedPacketById(id);
                if (redpacket != null)
                {
                    // An amount of zero or less counts as an empty packet. The callback gets
                    // GuildRedPacketIsEmpty even though the server reported success, and no local
                    // state changes.
                    if (oper.Amount > 0)
                    {
                        ItemModel item = null;
                        // Diamond packets yield a diamond item; every other article type yields
                        // gold.
                        if (redpacket.ArticleType == Articles.DIAMOND)
                        {
                            item = DiamondItemModel.Create(oper.Amount);
                        }else
                        {
                            item = GoldItemModel.CreateGold(oper.Amount);
                        }
                        redpacket.Caputred = true;
                        // Marks the packet captured and lowers its remaining count locally,
                        // without waiting for a fresh list.
                        redpacket.Remain--;
                        if (redpacket as GuildMemberRedPacketData != null)
                        {
                            // Only member packets count against the daily capture limit checked in
                            // GuildRedPacketCapture.
                            _captureTimes++;
                        }
                        else if (redpacket as GuildSystemRedPacketData != null)
                        {
                            GuildSystemRedPacketData sysredpacket = redpacket as GuildSystemRedPacketData;
                            // Tracks the best share locally. If MostAmount is 50 and this capture
                            // yields 80, MostAmount becomes 80 and MostSharerName becomes the
                            // player's nickname. A tie leaves the previous sharer in place.
                            if (item.Amount > sysredpacket.MostAmount)
                            {
                                sysredpacket.MostAmount = item.Amount;
                                sysredpacket.MostSharerName = SingletonBase<PlayerModel>.Instance.NickName;
                            }
                        }
                        // Passes the captured item to the player's ArticleHandler with true. The
                        // send path makes the same call with false for its cost.
                        PlayerModel.Instance.ArticleHandler(item, RewardSourceEnum.Guild, true);
                        callBack(ResponseInfo.SuccessCreate(), item);
                    }
                    else
                    {
                        callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildRedPacketIsEmpty), null);
                    }
                }
                else
                {
                    // The server succeeded, but the packet is not cached. The player is given a
                    // NetBuzy error, and no item is handed to ArticleHandler.
                    Debug.LogError("Can Not Find RedPacket " + id);
                    callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy), null);
                }
            }
            else
            {
                // A server failure is passed to the caller unchanged, with no item.
                callBack(result, null);
            }
        }

        //发红包
        public void GuildRedPacketSend(Articles types, int redPacketTypeId, UnityAction<ResponseInfo> callBack)
        {
            // If the send switch is closed for this type, the limit record decides the message: a
            // VIP or player-level requirement. Any other limit source returns without invoking the
            // callback.
            if (!LimitManager.IsSwithLimitOpen(Limits.SEND_GUILD_RED_PACKET_LMT, redPacketTypeId))
            {
                var limit = LimitManager.GetLimitDataByValue(1, Limits.SEND_GUILD_RED_PACKET_LMT, redPacketTypeId);
                switch (limit.Source)
                {
                    case LimitSource.Vip:
                        callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.VipNotEnough(limit.Key)));
                        break;
                    case LimitSource.Level:
                        callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.PlayerLevelNeedHint(limit.Key)));
                        break;
                }
                return;
            }

            // The template for this type id supplies the cost. The cost is checked before the
            // daily send count.
            RedPacketTemplate template = SingletonBase<TemplateCenter>.Instance.GetRedPacketTemplateByTypeId(redPacketTypeId);
            PlayerModel player = SingletonBase<PlayerModel>.Instance;
            List<ItemModel> temp = new List<ItemModel>();
            temp.Add(template.Cost);
            // CheckItemsIsEnough takes a list and returns one result per item. Only the single
            // cost item at index 0 is checked.
            if (!player.CheckItemsIsEnough(temp)[0])
            {
                callBack(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.NotEnoughRedPacketPrice, template.Cost.Name)));
                return;
            }

            // The daily count is checked last, so a player who lacks the cost sees the price error
            // even when no sends remain.
            if (_sendTimes >= SendMaxTimes)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildRedPacketSendTimesOut));
                return;
            }

            OnGuildRedPacketSendRequest(types, redPacketTypeId, callBack);
        }

        //发红包
        private void OnGuildRedPacketSendRequest(Articles types, int redPacketTypeId, UnityAction<ResponseInfo> callBack)
        {
            GuildRedPacketSendReq.Builder builder = GuildRedPacketSendReq.CreateBuilder();
            // Only the type id is sent. The article type is kept for the response handler, which
            // uses it to find the template.
            builder.SetType(redPacketTypeId);
            Debug.ModelLog("Send GuildRedPacketSend Request");
            ModelNetService.RequestData<GuildRedPacketSendReq, GuildRedPacketSendRes>(Cmds.GUILD_RED_PACKET_SEND, GuildRedPacketSendReq.Msg, builder.Build(), GuildRedPacketSendRes.Msg
            , (Message message) =>
            {
                Debug.ModelLog("Revice GuildRedPacketSend Response");
                OnGuildRedPacketSendResponse(types, redPacketTypeId, message, callBack);
            });
        }

        //发红包
        private void OnGuildRedPacketSendResponse(Articles types, int redPacketTypeId, Message GuildRedPacketSendMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo result = new ResponseInfo(GuildRedPacketSendMessage);
            if (result.IsSuccess)
            {
                // If the article type has no entry in RedPacketDics, a successful response updates
                // nothing and never invokes the callback.
                if (SingletonBase<TemplateCenter>.Instance.RedPacketDics.ContainsKey(types))
                {
                    var temps = new List<RedPacketTemplate>(SingletonBase<TemplateCenter>.Instance.RedPacketDics[types].Values);
                    var template = new RedPacketTemplate();
                    // Searches this article type's templates for the requested type id. If none
                    // matches, the newly constructed RedPacketTemplate is used, and its Reward and
                    // Cost are passed on as they are.
                    for (int i = 0; i < temps.Count; i++)
                    {
                        if (temps[i].TypeId == redPacketTypeId)
                        {
                            template = temps[i];
                            break;
                        }
                    }
                    _sendTimes++;
                    // The template's Reward is passed to ArticleHandler with true, and its Cost is
                    // passed with false.
                    PlayerModel.Instance.ArticleHandler(template.Reward, RewardSourceEnum.Guild, true);
                    PlayerModel.Instance.ArticleHandler(template.Cost, RewardSourceEnum.Guild, false);
                    callBack(ResponseInfo.SuccessCreate());
                }
            }
            else
            {
                callBack(result);
            }
        }


        //获取公会红包列表
        public void GuildRedPacketList(UnityAction<ResponseInfo> callBack)
        {
            OnGuildRedPacketListRequest(callBack);
        }

        //获取公会红包列表
        private void OnGuildRedPacketListRequest(UnityAction<ResponseInfo> callBack)
        {
            GuildRedPacketListReq.Builder builder = GuildRedPacketListReq.CreateBuilder();
            Debug.ModelLog("Send GuildRedPacketList Request");
            ModelNetService.RequestData<GuildRedPacketListReq, GuildRedPacketListRes>(Cmds.GUILD_RED_PACKET_LIST, GuildRedPacketListReq.Msg, builder.Build(), GuildRedPacketListRes.Msg
            , (Message message) =>
            {
                Debug.ModelLog("Revice GuildRedPacketList Response");
                OnGuildRedPacketListResponse(message, callBack);
            });
        }

        //获取公会红包列表
        private void OnGuildRedPacketListResponse(Message GuildRedPacketListMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo result = new ResponseInfo(GuildRedPacketListMessage);
            if (result.IsSuccess)
            {
                GuildRedPacketListRes oper = GuildRedPacketListMessage.GetExtension(GuildRedPacketListRes.Msg);
                // Non-system histories are kept for display. Every history id, system or not, goes
                // into caputredList, which marks the matching packets below as captured.
                RedPacketHistoryDatas.Clear();
                var caputredList = new List<int>();
                for(int i = 0;i<oper.HistorysCount;i++)
                {
                    var history = oper.GetHistorys(i);
                    if(!history.System)
                    {
                        RedPacketHistoryDatas.Add(RedPacketHistoryData.Create(history));
                    }
                    caputredList.Add(history.Id);
                }
                // The system and member lists are rebuilt from scratch, so packets missing from
                // this response disappear from the cache.
                GuildRedPackDatas.Clear();
                for(int i = 0;i<oper.GuildPacketsCount;i++)
                {
                    var sysRedPackget = oper.GetGuildPackets(i);
                    // Each system packet is created with its captured flag taken from the history
                    // ids.
                    GuildRedPackDatas.Add(GuildSystemRedPacketData.Create(sysRedPackget, caputredList.Contains(sysRedPackget.Id)));
                }
                MemberRedPacketDatas.Clear();
                RedDotCaputred = false;
                for(int i = 0;i<oper.PacketsCount;i++)
                {
                    var redpacket = oper.GetPackets(i);
                    var memberRedPacket = GuildMemberRedPacketData.Create(redpacket, caputredList.Contains(redpacket.Id));

                    // One capturable member packet is enough to set the red dot flag.
                    if(memberRedPacket.CaputredStatus == RedPacketStatus.CanCaptured)
                    {
                        RedDotCaputred = true;
                    }
                    MemberRedPacketDatas.Add(memberRedPacket);
                }
                // Fires the GuildRedPacket event after all three lists and the flag are rebuilt,
                // and before the caller's callback runs.
                SingletonBase<GlobalMessage>.Instance.GuildRedPacket.Invoke();
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(result);
            }
        }


        //公会红包详情
        public void GuildRedPacketDetail(int id, UnityAction<ResponseInfo, GuildBaseRedPacketData, List<RedPacketSharerData>> callBack)
        {
            OnGuildRedPacketDetailRequest(id, callBack);
        }

        //公会红包详情
        private void OnGuildRedPacketDetailRequest(int id, UnityAction<ResponseInfo, GuildBaseRedPacketData, List<RedPacketSharerData>> callBack)
        {
            GuildRedPacketDetailReq.Builder builder = GuildRedPacketDetailReq.CreateBuilder();
            builder.SetId(id);
            Debug.ModelLog("Send GuildRedPacketDetail Request");
            ModelNetService.RequestData<GuildRedPacketDetailReq, GuildRedPacketDetailRes>(Cmds.GUILD_RED_PACKET_DETAIL, GuildRedPacketDetailReq.Msg, builder.Build(), GuildRedPacketDetailRes.Msg
            , (Message message) =>
            {
                Debug.ModelLog("Revice GuildRedPacketDetail Response");
                OnGuildRedPacketDetailResponse(id, message, callBack);
            });
        }

        //公会红包详情
        private void OnGuildRedPacketDetailResponse(int id, Message GuildRedPacketDetailMessage, UnityAction<ResponseInfo, GuildBaseRedPacketData, List<RedPacketSharerData>> callBack)
        {
            ResponseInfo result = new ResponseInfo(GuildRedPacketDetailMessage);
            if (result.IsSuccess)
            {
                GuildRedPacketDetailRes oper = GuildRedPacketDetailMessage.GetExtension(GuildRedPacketDetailRes.Msg);
                // The detail carries the packet total and the list of sharers.
                RedPacketDetail detail = oper.Detail;

                List<RedPacketSharerData> sharersList = new List<RedPacketSharerData>();
                // Relies on the envelope being in the cached lists; an unknown id is reported to
                // the caller as a generic busy error.
                GuildBaseRedPacketData redpacket = GetRedPacketById(id);
                if (redpacket == null)
                {
                    Debug.LogError("Can Not Find RedPacket " + id);
                    callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy), null, null);
                    return;
                }
                // Writes the server's total onto the cached packet object, which is also what the
                // callback receives.
                redpacket.Total = detail.Total;

                // Finds the sharer with the largest amount. The comparison is strict, so ties keep
                // the earliest one: amounts 10, 30, 30 mark index 1. With no sharers, index stays
                // -1 and nobody is flagged.
                int maxAmount = int.MinValue;
                int index = -1;
                int count = detail.SharersCount;
                for(int i = 0; i<count;i++)
                {
                    var sharer = detail.GetSharers(i);
                    if(sharer.Amount > maxAmount)
                    {
                        maxAmount = sharer.Amount;
                        index = i;
                    }
                    // Each sharer entry takes the packet's ArticleType.
                    sharersList.Add(RedPacketSharerData.Create(sharer, redpacket.ArticleType));
                }
                if(index >= 0)
                    sharersList[index].IsBest = true;
                callBack(ResponseInfo.SuccessCreate(), redpacket, sharersList);
            }
            else
            {
                callBack(result, null, null);
            }
        }

        /// <summary>
        /// 获取玩家红包发送模板
        /// </summary>
        /// <param name="type">红包类型</param>
        /// <returns></returns>
        public List<RedPacketTemplate> GetMemberRedPacketSendTemplate(Articles type)
        {           
            // Returns a new list of the templates for the article type. Callers can change this
            // list without touching TemplateCenter's collection.
            return new List<RedPacketTemplate>(SingletonBase<TemplateCenter>.Instance.RedPacketDics[type].Values);
        }

        /// <summary>
        /// Searches system packets first, then member packets, and returns the first match. An id
        /// present in both lists resolves to the system packet. Returns null when neither list
        /// holds it.
        /// </summary>
        public GuildBaseRedPacketData GetRedPacketById(int id)
        {
            GuildBaseRedPacketData redpacket = null;
            redpacket = GetSystemRedPacket(id);
            if (redpacket == null)
            {
                redpacket = GetMemberRedPacket(id);
            }
            return redpacket;
        }

        public GuildSystemRedPacketData GetSystemRedPacket(int id)
        {
            // Linear scan that returns the first packet with a matching id.
            for (int i = 0; i < GuildRedPackDatas.Count; i++)
            {
                if (id == GuildRedPackDatas[i].Id)
                {
                    return GuildRedPackDatas[i];
                }
            }
            return null;
        }

        public GuildMemberRedPacketData GetMemberRedPacket(int id)
        {
            // Linear scan that returns the first packet with a matching id.
            for (int i = 0; i < MemberRedPacketDatas.Count; i++)
            {
                if (id == MemberRedPacketDatas[i].Id)
                {
                    return MemberRedPacketDatas[i];
                }
            }
            return null;
        }
    }
}
