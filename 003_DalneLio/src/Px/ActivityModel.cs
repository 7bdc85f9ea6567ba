/*
 * Keeps the client-side state of the game's activities and the server round trips that change it.
 * InitAddtionalActivity builds one model per configured template for each special activity kind
 * from the server's ActivityData. RefreshActivityData, fed by the activity-list response, rebuilds
 * the general activity table and crowdfunding progress, then recomputes the category red dots.
 * Get, buy and submit requests check local state first where they can, send a protobuf request,
 * and on success grant rewards through PlayerModel and update the stored activity. The query
 * helpers read the general table, so they need a list response to have been processed first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using Google.ProtocolBuffers.Collections;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// A single instance holds every activity table, so all the request callbacks and queries below
    /// read and change the same dictionaries.
    /// </summary>
    public class ActivityModel : SingletonModelBase<ActivityModel>
    {
        
        /// <summary>
        /// Keyed by activity Type and rebuilt from scratch on every list response. Methods that
        /// index it directly throw KeyNotFoundException for a type the server did not send.
        /// </summary>
        private readonly Dictionary<int, ActivityGenralModel> _genralActivityDataDic = new Dictionary<int, ActivityGenralModel>();
        public readonly Dictionary<int, ActivityProgressRewardModel> ProgressRewardModelDic = new Dictionary<int, ActivityProgressRewardModel>();
        public readonly Dictionary<int, ActivityLevelGiftModel> LevelGiftModelDic = new Dictionary<int, ActivityLevelGiftModel>();
        public readonly Dictionary<int, ActivityFixedTimeRewardModel> FixedTimeRewardModelDic = new Dictionary<int, ActivityFixedTimeRewardModel>();
        public readonly Dictionary<int, WishPoolModel> WishPoolModelDic = new Dictionary<int, WishPoolModel>();
        public readonly Dictionary<int, ActivityExchangeModel> ExchangeModelDic = new Dictionary<int, ActivityExchangeModel>();
        public readonly Dictionary<int, ActivityLotteryModel> LotteryModelDic = new Dictionary<int, ActivityLotteryModel>();
        public readonly Dictionary<int, ActivityCrowdfundingModel> CrowdfundingModelDic = new Dictionary<int, ActivityCrowdfundingModel>();
        /// <summary>
        /// Maps a typeId to the red-dot sources registered for it, each at its own slot index.
        /// Slots can be null when a higher index was registered first.
        /// </summary>
        readonly Dictionary<int, List<IRedDot>> _typeRedDotDic = new Dictionary<int, List<IRedDot>>();
        /// <summary>
        /// Maps a category key to whether any type in that category has an active red dot.
        /// RefreshRedDot rebuilds it.
        /// </summary>
        public Dictionary<int, bool> CategoryRedDotDic = new Dictionary<int, bool>();

        public ActivityModel()
        {
        }

        /// <summary>
        /// Each special kind follows the same two-pass pattern. First the server entries are
        /// indexed by their Type; then one model is created per template key, with null data when
        /// the server sent nothing for that key. Every template-defined type therefore gets an
        /// entry even without server data. A duplicate Type in the server list makes Dictionary.Add
        /// throw.
        /// </summary>
        public  void InitAddtionalActivity(com.zenvovex.px.protocol.protobuf.ActivityData netData)
        {
            ProgressRewardModelDic.Clear();
            var keys = new List<int>(TemplateCenter.Instance.CarnivalFinalTemplates.Keys);
            var progressDatas = new Dictionary<int, ProgressActivityData>();
            for (var i = 0; i < netData.ProgressesCount; i++)
            {
                progressDatas.Add(netData.GetProgresses(i).Type,netData.GetProgresses(i));
            }
            // The loop walks the template keys, not the server entries, so a server entry whose
            // Type has no template is dropped.
            for (var i = 0; i < keys.Count; i++)
            {
                if (progressDatas.ContainsKey(keys[i]))
                {
                    ProgressRewardModelDic.Add(keys[i], new ActivityProgressRewardModel(keys[i],progressDatas[keys[i]]));
                }
                else
                {
                    ProgressRewardModelDic.Add(keys[i], new ActivityProgressRewardModel(keys[i], null));
                }
            }

            LevelGiftModelDic.Clear();
            keys = new List<int>(TemplateCenter.Instance.ActivityDiamondBenefitsList.Keys);
            var levelDatas = new Dictionary<int,LevelGiftData>();
            for (var i = 0; i < netData.LevelGiftsCount; i++)
            {
                levelDatas.Add(netData.GetLevelGifts(i).Type,netData.GetLevelGifts(i));
            }
            for (var i = 0; i < keys.Count; i++)
            {
                if (levelDatas.ContainsKey(keys[i]))
                {
                    LevelGiftModelDic.Add(keys[i],new ActivityLevelGiftModel(keys[i],levelDatas[keys[i]]));
                }
                else
                {
                    LevelGiftModelDic.Add(keys[i], new ActivityLevelGiftModel(keys[i],null));
                }
                    
            }
            FixedTimeRewardModelDic.Clear();
            keys = new List<int>(TemplateCenter.Instance.ActivityPopcornMachineDic.Keys);
            var popcornDatas = new Dictionary<int, PopcornMachineData>();
            for (var i = 0; i < netData.PopcornsCount; i++)
            {
                popcornDatas.Add(netData.GetPopcorns(i).Type,netData.GetPopcorns(i));
            }
            for (var i = 0; i < keys.Count; i++)
            {
                if (popcornDatas.ContainsKey(keys[i]))
                {
                    FixedTimeRewardModelDic.Add(keys[i], new ActivityFixedTimeRewardModel(keys[i], popcornDatas[keys[i]]));
                }
                else
                {
                    FixedTimeRewardModelDic.Add(keys[i], new ActivityFixedTimeRewardModel(keys[i], null));
                }
            }

            WishPoolModelDic.Clear();
            keys = new List<int>(TemplateCenter.Instance.ActivityWishPoolDic.Keys);
            var wishDatas = new Dictionary<int, WishPoolData>();
            for (var i = 0; i < netData.WishPoolsCount; i++)
            {
                wishDatas.Add(netData.GetWishPools(i).Type, netData.GetWishPools(i));
            }
            for (var i = 0; i < keys.Count; i++)
            {
                var type = keys[i];
                if (wishDatas.ContainsKey(type))
                {
                    WishPoolModelDic.Add(type, new WishPoolModel(type, wishDatas[type]));
                }
                else
                {
                    WishPoolModelDic.Add(type, new WishPoolModel(type,null));
                }
            }

            ExchangeModelDic.Clear();
            keys = new List<int>(TemplateCenter.Instance.ActivityExchangeDic.Keys);
            var exchangeDatas = new Dictionary<int, ExchangeData>();
            for (var i = 0; i < netData.ExchangesCount; i++)
            {
                exchangeDatas.Add(netData.GetExchanges(i).Type,netData.GetExchanges(i));
            }
            for (var i = 0; i < keys.Count; i++)
            {
                var type = keys[i];
                if (exchangeDatas.ContainsKey(type))
                {
                    ExchangeModelDic.Add(type,new ActivityExchangeModel(type,exchangeDatas[type]));
                }
                else
                {
                    ExchangeModelDic.Add(type, new ActivityExchangeModel(type,null));
                }
            }

            LotteryModelDic.Clear();
            keys = new List<int>(TemplateCenter.Instance.ActivityLotteryTemplateDic.Keys);
            var lotteryDatas = new Dictionary<int, LotteryData>();
            for (var i = 0; i < netData.LotterysCount; i++)
            {
                lotteryDatas.Add(netData.GetLotterys(i).Type,netData.GetLotterys(i));
            }
            for (var i = 0; i < keys.Count; i++)
            {
                var type = keys[i];
                if (lotteryDatas.ContainsKey(type))
                {
                    LotteryModelDic.Add(type,new ActivityLotteryModel(type,lotteryDatas[type]));
                }
                else
                {
                    LotteryModelDic.Add(type, new ActivityLotteryModel(type,null));
                }
            }

            // Crowdfunding data from the server is matched by template Id, but the model is stored
            // under the template's ActivityType. There is no template-key list here; the template
            // list itself is walked.
            CrowdfundingModelDic.Clear();
            var crowfundingDic = new Dictionary<int,CrowdfundingData>();
            for (var i = 0; i < netData.CrowdfundingsCount; i++)
            {
                crowfundingDic.Add(netData.GetCrowdfundings(i).Id,netData.GetCrowdfundings(i));
            }
            for (int i = 0; i < TemplateCenter.Instance.ActivityCrowdfundingTemplates.Count; i++)
            {
                var template = TemplateCenter.Instance.ActivityCrowdfundingTemplates[i];
                // Only the first template for each ActivityType creates a model. For example,
                // templates with Ids 5 and 6 that share ActivityType 3 leave a single entry for
                // type 3, tied to Id 5.
                if (!CrowdfundingModelDic.ContainsKey(template.ActivityType))
                {
                    if (crowfundingDic.ContainsKey(template.Id))
                    {
                        CrowdfundingModelDic.Add(template.ActivityType, new ActivityCrowdfundingModel(template.ActivityType, template.Id, crowfundingDic[template.Id]));
                    }
                    else
                    {
                        CrowdfundingModelDic.Add(template.ActivityType, new ActivityCrowdfundingModel(template.ActivityType, template.Id, null));
                    }
                }

            }
        }

        /// <summary>
        /// Clears and rebuilds the general table from the list response, applies crowdfunding
        /// progress to models already created by InitAddtionalActivity, and then recomputes the
        /// category red dots.
        /// </summary>
        public void RefreshActivityData(IList<Activity> activitys,IList<IdCountPair> crowds)
        {
            _genralActivityDataDic.Clear();

            for (var i = 0; i < activitys.Count; i++)
            {
                // If two activities share a Type, the first one in the list is kept and later ones
                // are ignored.
                if (!_genralActivityDataDic.ContainsKey(activitys[i].Type))
                {
                    _genralActivityDataDic.AddOrReplace(activitys[i].Type, new ActivityGenralModel(activitys[i]));
                }
            }
            for (int i = 0; i < crowds.Count; i++)
            {
                // Finds the template by the crowd's Id and writes the count into the model stored
                // under that template's ActivityType. The model must already exist in
                // CrowdfundingModelDic.
                var template = TemplateCenter.Instance.ActivityCrowdfundingTemplates.Find(x => x.Id == crowds[i].Id);
                CrowdfundingModelDic[template.ActivityType].Progress = crowds[i].Count;
            }
            RefreshRedDot();
        }

        /// <summary>
        /// Every category key starts at false. It becomes true as soon as any type listed under it
        /// reports a red dot through GetRedDot.
        /// </summary>
        public void RefreshRedDot()
        {
            CategoryRedDotDic.Clear();
            var keys = new List<int>(TemplateCenter.Instance.ActivityTypeInfoTemplateDic.Keys);
            for (int i = 0; i < keys.Count; i++)
            {
                if (!CategoryRedDotDic.ContainsKey(keys[i]))
                {
                    CategoryRedDotDic.Add(keys[i],false);
                }
                var values = new List<ActivityTypeInfoTemplate>(TemplateCenter.Instance.ActivityTypeInfoTemplateDic[keys[i]].Values);
                for (int j = 0; j < values.Count; j++)
                {
                    if (GetRedDot(values[j].TypeId))
                    {
                        CategoryRedDotDic[keys[i]] = true;
                    }
                }
            }
        }

        /// <summary>
        /// Daily and Once both store the current TimeCenter Date under a key made from the player's
        /// account plus a fixed suffix. None and Normal store nothing. Any other enum value throws.
        /// </summary>
        public void RefreshActivityDotByEnterActivity(int typeId)
        {
            var typeData = TemplateCenter.Instance.GetActivityTypeInfoByTypeId(typeId);

            switch (typeData.RedDotType)
            {
                case ActivityRedDotType.None:
                    return;
                case ActivityRedDotType.Daily:
                    PlayerPrefs.SetInt(SingletonBase<PlayerModel>.Instance.Account + "ActivityRedDotWithType", TimeCenter.Instance.Date);
                    break;
                case ActivityRedDotType.Once:
                    PlayerPrefs.SetInt(SingletonBase<PlayerModel>.Instance.Account + "ActivityRedDotWithType", TimeCenter.Instance.Date);
                    break;
                case ActivityRedDotType.Normal:
                    return;
                default:
                    throw new ArgumentOutOfRangeException();
            }

        }

        /// <summary>
        /// Pads the list with nulls so that index is valid, then stores the source at that slot,
        /// replacing any earlier one. For example, with an empty list and index 2, three nulls are
        /// added and slot 2 is then set.
        /// </summary>
        public void SetRedDot(int typeId, IRedDot redDotObj, int index = 0)
        {
            _typeRedDotDic.AddIfNotExists(typeId, new List<IRedDot>());
            for (var i = _typeRedDotDic[typeId].Count; i <= index; i++)
            {
                _typeRedDotDic[typeId].Add(null);
            }
            _typeRedDotDic[typeId][index] = redDotObj;
        }
        /// <summary>
        /// Returns true if any non-null source registered for the type reports RedDot. An unknown
        /// type or all-null slots give false.
        /// </summary>
        public bool GetRedDot(int typeId)
        {
            if (_typeRedDotDic.ContainsKey(typeId))
            {
                var redDotObjs = _typeRedDotDic[typeId];
                for (var i = 0; i < redDotObjs.Count; i++)
                {
                    if (redDotObjs[i] != null)
                    {
                        if (redDotObjs[i].RedDot)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The result arrives asynchronously through callBack after the list response has been
        /// applied.
        /// </summary>
        public void PullActivityList(UnityAction<bool, string> callBack)
        {
            OnActivityListRequest(callBack);
        }
        void OnActivityListRequest(UnityAction<bool, string> callBack)
        {
            var requestDataBuilder = ActivityListReq.CreateBuilder();//初始化消息构造器
          
            Debug.ModelLog("Send ActivityList Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_LIST, ActivityListReq.Msg, requestDataBuilder.Build(),
                ActivityListRes.Msg, (message) =>//回调执行体委托
                {
                    Debug.ModelLog("Revice ActivityList Response");
                    OnActivityListResponse(message, callBack);
                });
        }
        /// <summary>
        /// On success the activity and crowdfunding tables are refreshed before callBack runs. On
        /// failure only a log line is written, and callBack is not invoked.
        /// </summary>
        void OnActivityListResponse(Message ActivityListMessage, UnityAction<bool, string> callBack)
        {
            //消息模型结构，获取消息返回类型
            if (NetModel.CheckResponse(ActivityListMessage))
            {
                //处理消息模型
                var ActivityListResObj = ActivityListMessage.GetExtension(ActivityListRes.Msg);

                RefreshActivityData(ActivityListResObj.ActivitiesList,ActivityListResObj.CrowdFundingsList);
                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ActivityList " + ActivityListMessage.Cmd);
            }
        }

        /// <summary>
        /// Rejects the claim locally, without a request, when the stored Progress is below
        /// NeedProgress. Both type and id must already exist in the general table, or the indexer
        /// throws.
        /// </summary>
        public void ActivityGet(int type,int id,UnityAction<bool,List<ItemModel>, string> callBack)
        {
            if (_genralActivityDataDic[type].Datas[id].NeedProgress > _genralActivityDataDic[type].Datas[id].Progress)
            {
                callBack.Invoke(false,null, ErrorConst.NotEnoughActivityProgress);
                return;
            }
            OnActivityGetRequest(type,id,callBack);
        }
        void OnActivityGetRequest(int type, int id, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            var requestDataBuilder = ActivityGetReq.CreateBuilder();//初始化消息构造器
            Debug.ModelLog("Send ActivityGet Request" + type + " " + id);
            requestDataBuilder.SetType(type);
            requestDataBuilder.SetId(id);
            ModelNetService.RequestData(Cmds.ACTIVITY_GET, ActivityGetReq.Msg, requestDataBuilder.Build(),
                ActivityGetRes.Msg, (message) =>//回调执行体委托
                {
                    Debug.ModelLog("Revice ActivityGet Response");
                    OnActivityGetResponse(type, id, message, callBack);
                });
        }
        /// <summary>
        /// The reward granted and returned is the template's Reward list, not data read from the
        /// response. The entry is marked Gotten and the red dots are recomputed before callBack
        /// runs. On failure only a log line is written.
        /// </summary>
        void OnActivityGetResponse(int type, int id,Message ActivityGetMessage, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            //消息模型结构，获取消息返回类型
            if (NetModel.CheckResponse(ActivityGetMessage))
            {
                //处理消息模型
                var ActivityGetResObj = ActivityGetMessage.GetExtension(ActivityGetRes.Msg);

                var data = _genralActivityDataDic[type].Datas[id];
                PlayerModel.Instance.ArticleHandler(data.Template.Reward,RewardSourceEnum.Activity);
                data.Gotten = true;
                RefreshRedDot();
                callBack.Invoke(true, data.Template.Reward, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ActivityGet " + ActivityGetMessage.Cmd);
            }
        }

        /// <summary>
        /// Runs two local checks before sending the request: the progress check, and then an item
        /// check for every Price entry. The first Price item the player lacks is reported in the
        /// error and stops the purchase.
        /// </summary>
        public void ActivityBuy(int type, int id, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            if (_genralActivityDataDic[type].Datas[id].NeedProgress > _genralActivityDataDic[type].Datas[id].Progress)
            {
                callBack.Invoke(false, null, ErrorConst.NotEnoughActivityProgress);
                return;
            }
            // CheckItemsIsEnough is used as one boolean per Price entry, in the same order, so
            // results[i] pairs with Price[i] below.
            var results = PlayerModel.Instance.CheckItemsIsEnough(TemplateCenter.Instance.ActivityTemplateDic[type][id].Price);
            for (int i = 0; i < results.Count; i++)
            {
                if (!results[i])
                {
                    callBack.Invoke(false, null,
                        ErrorConst.NotEnoughActivityPrice(TemplateCenter.Instance.ActivityTemplateDic[type][id].Price[i]));
                    return;
                }
            }
            OnActivityBuyRequest(type, id,callBack);

        }
        void OnActivityBuyRequest(int type, int id, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            var requestDataBuilder = ActivityBuyReq.CreateBuilder();//初始化消息构造器
            requestDataBuilder.SetType(type);
            requestDataBuilder.SetId(id);
            Debug.ModelLog("Send ActivityBuy Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_BUY, ActivityBuyReq.Msg, requestDataBuilder.Build(),
                ActivityBuyRes.Msg, (message) =>//回调执行体委托
                {
                    Debug.ModelLog("Revice ActivityBuy Response");
                    OnActivityBuyResponse(type, id, message, callBack);
                });
        }
        void OnActivityBuyResponse(int type, int id, Message ActivityBuyMessage, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            //消息模型结构，获取消息返回类型
            if (NetModel.CheckResponse(ActivityBuyMessage))
            {
                //处理消息模型
                var ActivityBuyResObj = ActivityBuyMessage.GetExtension(ActivityBuyRes.Msg);

                // Both the template Reward and the template Price go through ArticleHandler, the
                // Price call with its extra argument set to false. The entry is then marked Gotten
                // and the red dots are recomputed before callBack runs.
                var data = _genralActivityDataDic[type].Datas[id];
                PlayerModel.Instance.ArticleHandler(data.Template.Reward,RewardSourceEnum.Activity);
                PlayerModel.Instance.ArticleHandler(data.Template.Price, RewardSourceEnum.Activity,false);
                 data.Gotten = true;
                RefreshRedDot();
                callBack.Invoke(true,data.Template.Reward, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ActivityBuy " + ActivityBuyMessage.Cmd);
            }
        }

        /// <summary>
        /// Unlike get and buy, this runs no local check and always reports back through a
        /// ResponseInfo, so callers also see server errors.
        /// </summary>
        public void ActivitySubmit(int type, int id, string content, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnActivitySubmitRequest(type,id,content,callBack);
        }

        void OnActivitySubmitRequest(int type, int id, string content, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var requestDataBuilder = ActivitySubmitReq.CreateBuilder();//初始化消息构造器
            requestDataBuilder.SetType(type).SetId(id).SetContext(content);

            Debug.ModelLog("Send ActivitySubmit Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_SUBMIT, ActivitySubmitReq.Msg, requestDataBuilder.Build(),
                ActivitySubmitRes.Msg, (message) =>//回调执行体委托
                {
                    Debug.ModelLog("Revice ActivitySubmit Response");
                    OnActivitySubmitResponse(type, id, content, message, callBack);
                });
        }
        /// <summary>
        /// On success the rewards come from the server response rather than a template. They are
        /// granted through ArticleHandler and passed on with a fresh success ResponseInfo. On
        /// failure the server's info is passed with a null reward list.
        /// </summary>
        void OnActivitySubmitResponse(int type, int id, string content, Message ActivitySubmitMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var info = new ResponseInfo(ActivitySubmitMessage);
            if (info.IsSuccess)
            {
                //处理消息模型
                var ActivitySubmitResObj = ActivitySubmitMessage.GetExtension(ActivitySubmitRes.Msg);
                var newRewards =  new List<ItemModel>();
                for (int i = 0; i < ActivitySubmitResObj.RewardsCount; i++)
                {
                    newRewards.Add(ActivitySubmitResObj.GetRewards(i));
                }
                PlayerModel.Instance.ArticleHandler(newRewards, RewardSourceEnum.Activity);
                callBack.Invoke(ResponseInfo.SuccessCreate(), newRewards);
            }
            else
            {
                callBack.Invoke(info,null);
            }
        }

        /// <summary>
        /// 获取一个活动
        /// </summary>
        public ActivityData GetActivityDataByFliter(int typeId,int tagId,List<GetStatus> getStatuses,List<bool> isFirst)
        {
            // When isFirst is shorter than getStatuses, the caller's isFirst list is padded with
            // true, so the extra statuses pick the first match.
            if (getStatuses.Count > isFirst.Count)
            {
                Debug.LogError("获取活动数据参数长度不一致");
                for (var i = isFirst.Count;  i< getStatuses.Count; i++)
                {
                    isFirst.Add(true);
                }
            }
            // Statuses are tried in priority order, and the first one with any match decides the
            // result. For example, with {GetAble, Gotten} and {true, false}, the first GetAble
            // entry in sorted order is returned if one exists, otherwise the last Gotten one; with
            // neither, null is returned.
            for (var i = 0; i < getStatuses.Count; i++)
            {
                var activityDatas = GetActivityDatasByGetStatus(getStatuses[i],typeId,tagId);
                if (activityDatas.Count > 0)
                {
                    return isFirst[i]?activityDatas[0]:activityDatas[activityDatas.Count-1];
                }
            }
            return null;
        }

        /// <summary>
        /// Filters the sorted list for one type and tag, so the result keeps that sort order.
        /// </summary>
        public List<ActivityData> GetActivityDatasByGetStatus(GetStatus status, int typeId, int tagId)
        {
            var result = new List<ActivityData>();
            var list = GetActivityDataListByTypeIdAndTagId(typeId, tagId);
            for (var i = 0;i<list.Count;i++)
            {
                if (list[i].GetStatus == status)
                {
                    result.Add(list[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first entry in sorted order unless that entry is already Gotten, in which
        /// case the last entry is returned. For example, with sorted statuses [Gotten, Gotten,
        /// GetAble], the GetAble entry at the end is returned. An empty list gives null.
        /// </summary>
        public ActivityData GetFirstActivityDataInType(int type,int tagId = 0)
        {
            var list =  GetActivityDataListByTypeIdAndTagId(type, tagId);
            if (list.Count > 0)
            {
                if (list[0].GetStatus == GetStatus.Gotten)
                {
                    return list[list.Count - 1];
                }
                return list[0];
            }
            return null;
        }


        /// <summary>
        /// Copying the iterator into a list runs it fully. The category is open when at least one
        /// of its types has IsOpen set.
        /// </summary>
        public bool IsCategoryOpen(int categoryId)
        {
            var list = new List<ActivityTypeInfoTemplate>(GetOpeningActivityTypeByCategoryId(categoryId));
            return list.Count > 0;
        }

        public List<ActivityTypeInfoTemplate> GetTypeInfoListByCategoryId(int categoryId)
        {
            return new List<ActivityTypeInfoTemplate>(TemplateCenter.Instance.ActivityTypeInfoTemplateDic[categoryId].Values);
        }

        /// <summary>
        /// Runs lazily: the category lookup and filtering happen only when enumeration starts, and
        /// an unknown categoryId throws at that point.
        /// </summary>
        public IEnumerable<ActivityTypeInfoTemplate> GetOpeningActivityTypeByCategoryId(int categoryId)
        {
            var otherResult = GetTypeInfoListByCategoryId(categoryId);
            for (var i = 0; i < otherResult.Count; i++)
            {
                if (otherResult[i].IsOpen)
                {
                    yield return otherResult[i];
                }
            }
        }

        // 获取活动标签
        public List<TagInfoData> GetTagListByTypeId(int typeId)
        {
            // Produces one entry per distinct Template.Tag, in the order the type's values are
            // enumerated.
            var tagInfoDatas = new List<TagInfoData>();
            var dics = _genralActivityDataDic[typeId].Datas;
            var acts = new List<ActivityData>(dics.Values);
            for (int i = 0; i < acts.Count; i++)
            {
                if (!tagInfoDatas.Exists(data => data.TagId == acts[i].Template.Tag))
                {
                    var tagInfoData = new TagInfoData
                    {
                        TypeId = acts[i].Template.Type,
                        TagId = acts[i].Template.Tag,
                        TagName = acts[i].Template.TagName
                    };
                    // For type 7, tag 1 takes its red dot from the single entry GetLuxuryData
                    // picks. Every other tag is marked when any activity with that tag has RedDot
                    // set.
                    if (typeId == 7 && tagInfoData.TagId == 1)
                    {
                        tagInfoData.RedDot = GetLuxuryData().RedDot;
                    }
                    else
                    {
                        tagInfoData.RedDot = GetActivityDataListByTypeIdAndTagId(typeId, tagInfoData.TagId).Find(data => data.RedDot) != null;
                    }
                  
                    tagInfoDatas.Add(tagInfoData);
                }
            }
            return tagInfoDatas;
        }

        ///返回已按顺序排列的活动数据
        public List<ActivityData> GetActivityDataListByTypeIdAndTagId(int typeId, int tagId)
        {
            // Keeps only the entries whose template Tag equals tagId, then sorts them with
            // ActivityData's own comparison. An unknown typeId throws here.
            var result =
                new List<ActivityData>(
                    new List<ActivityData>(_genralActivityDataDic[typeId].Datas.Values).FindAll(
                        data => tagId == data.Template.Tag));
            result.Sort(); //按照顺序排序
            return result;
        }

        /// <summary>
        /// Unlike the tag-filtered query, an unknown type gives an empty list. Types 7 and 14 keep
        /// dictionary enumeration order, and all others are sorted.
        /// </summary>
        public List<ActivityData> GetGeneralActivityDataListByTypeId(int typeId)
        {
            var result = new List<ActivityData>();
            if (!_genralActivityDataDic.ContainsKey(typeId))
            {
                return result;
            }
            result.AddRange(_genralActivityDataDic[typeId].Datas.Values);
            switch (typeId)
            {
                case 7:
                case 14:
                    break;
                default:
                    result.Sort();
                    break;
            }
            return result;
        }

        /// <summary>
        /// 获取豪华七日套
        /// </summary>
        public ActivityData GetLuxuryData()
        {
            // Picks an entry from tag 0 of type 7: the first GetAble one, or else the last Gotten
            // one. Both tag lists are then sorted by Id, and the tag-1 entry at the same position
            // is returned. For example, if the pick is third by Id in tag 0, the third tag-1 entry
            // by Id is returned.
            var typeDiamonBenefits = 7;
            var ddd = 0;
            var result =
                GetActivityDataByFliter(typeDiamonBenefits, ddd, new List<GetStatus>() { GetStatus.GetAble, GetStatus.Gotten }, new List<bool>() { true, false });
            var dataList = GetActivityDataListByTypeIdAndTagId(7, 0);
            var dataList2 = GetActivityDataListByTypeIdAndTagId(7, 1);
            dataList.Sort(CompareById);
            dataList2.Sort(CompareById);
            return dataList2[dataList.IndexOf(result)];
        }

        /// <summary>
        /// 7日活动已完成的个数
        /// </summary>
        public int Get7DayCompleteNum()
        {
            // Counts the entries that are GetAble or Gotten across every type listed under
            // category 19, skipping type 21. For example, 3 Gotten, 2 GetAble and 1 in another
            // status count as 5.
            var num = 0;
            var ItemTypes = GetTypeInfoListByCategoryId(19);
            for (int i = 0; i < ItemTypes.Count; i++)
            {
                var dataList = GetGeneralActivityDataListByTypeId(ItemTypes[i].TypeId);
                for (int j = 0; j < dataList.Count; j++)
                {
                    if (ItemTypes[i].TypeId == 21)
                    {
                        continue;
                    }
                    if (dataList[j].GetStatus == GetStatus.Gotten)
                    {
                        num++;
                        continue;
                    }
                    if (dataList[j].GetStatus == GetStatus.GetAble)
                    {
                        num++;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Orders by ascending Id. For example, Ids 3 and 5 give -2, so Id 3 sorts first.
        /// </summary>
        public int CompareById(ActivityData left,ActivityData right)
        {
            return left.Id - right.Id;
        }
    }
}
