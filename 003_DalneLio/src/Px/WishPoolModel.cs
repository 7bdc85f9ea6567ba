/*
 * Holds one wish-pool activity's three reward slots, built from server data and template tables,
 * and exchanges requests with the server to fill a slot or claim the rewards. The constructor
 * fills slots from the server's pool ids, wraps the whole reward catalogue, loads each slot's
 * daily time window and registers itself for red-dot checks. WishPoolSet fills a slot only after
 * the server accepts it. WishPoolGet claims, then clears every slot, resets the claim flag, grants
 * the items and refreshes red dots. Slot status and RedDot both read the same three things: slot
 * contents, the claim flag and the time of day.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;

using DalneLio.Px;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class WishPoolModel : ModelBase, IRedDot
    {
        #region member

        /// <summary>
        /// Activity type id, used as the key into both template dictionaries and sent as the act id
        /// in every request.
        /// </summary>
        public int TypeId;

        /// <summary>
        /// Every reward template of this activity, wrapped, whether chosen or not.
        /// </summary>
        public List<WishPoolRewardData> RewardList;

        private const int WishPoolCount = 3;

        /// <summary>
        /// Slot-indexed arrays; start and end are compared against TimeCenter.TimeOfDay in
        /// WishPoolGetStatus.
        /// </summary>
        public WishPoolRewardData[] RewardPool = new WishPoolRewardData[WishPoolCount];
        public int[] RewardSetTimeStart = new int[WishPoolCount];
        public int[] RewardSetTimeEnd = new int[WishPoolCount];

        /// <summary>
        /// True only when the server reports Reap and at least one slot holds a reward; cleared
        /// after a successful claim.
        /// </summary>
        private bool _canGet = false;


        public WishPoolModel(int type, WishPoolData netData)
        {
            TypeId = type;
            RewardList = new List<WishPoolRewardData>();

            bool haveWish = false;
            // A null netData leaves all slots null and _canGet false.
            if (netData != null)
            {
                for (int i = 0; i < netData.PoolsCount; i++)
                {
                    // Only three slots exist; a fourth pool id ends the constructor here, skipping
                    // the catalogue, time windows and red-dot registration.
                    if (i > 2)
                    {
                        Debug.LogError("To Many PoolRewardId");
                        return;
                    }

                    // A negative id marks an empty slot; a non-negative id missing from the reward
                    // dictionary throws KeyNotFoundException.
                    if (netData.GetPools(i) >= 0)
                    {
                        RewardPool[i] = new WishPoolRewardData(SingletonBase<TemplateCenter>.Instance.ActivityWishPoolRewardDic[TypeId][netData.GetPools(i)]);
                        haveWish = true;
                    }
                    else
                    {
                        RewardPool[i] = null;
                    }
                }
            }
            _canGet = netData != null &&netData.Reap && haveWish;

            if (RewardList.Count == 0)
            {
                List<ActivityWishPoolRewardTemplate> list = new List<ActivityWishPoolRewardTemplate>(SingletonBase<TemplateCenter>.Instance.ActivityWishPoolRewardDic[TypeId].Values);
                for (int i = 0; i < list.Count; i++)
                {
                    RewardList.Add(new WishPoolRewardData(list[i]));
                }
            }

            List<ActivityWishPoolTemplate> template = new List<ActivityWishPoolTemplate>(SingletonBase<TemplateCenter>.Instance.ActivityWishPoolDic[TypeId].Values);
            for (int i = 0; i < template.Count; i++)
            {
                ActivityWishPoolTemplate info = template[i];
                // The template Id is used directly as the slot index, so ids outside 0 to 2 throw
                // IndexOutOfRangeException.
                RewardSetTimeStart[info.Id] = info.StartTime;
                RewardSetTimeEnd[info.Id] = info.EndTime;
            }

            // Registers this model so the activity's red-dot logic can query RedDot.
            SingletonBase<ActivityModel>.Instance.SetRedDot(TypeId, this);
        }

        #region 单例 数据

        public GetStatus RewardStatus
        {
            get
            {
                if (_canGet)
                    return GetStatus.GetAble;
                else
                    return GetStatus.NotGet;
            }
        }

        /// <summary>
        /// Checks run in order: a filled slot is Gotten at any time; a pending claim makes empty
        /// slots UnableGet; otherwise the window is inclusive at both ends. With start 100 and end
        /// 200, time 150 or 200 gives GetAble, 201 gives UnableGet and 99 gives NotGet.
        /// </summary>
        public GetStatus WishPoolGetStatus(int index)
        {
            if (index >= WishPoolCount)
            {
                Debug.LogError("WishPool Index Out");
                return GetStatus.NotGet;
            }

            if (RewardPool[index] != null)
                return GetStatus.Gotten;
            else if (_canGet)
            {
                return GetStatus.UnableGet;
            }
            else
            {
                int timeOfDay = SingletonBase<TimeCenter>.Instance.TimeOfDay;
                if (timeOfDay >= RewardSetTimeStart[index])
                {
                    if (timeOfDay <= RewardSetTimeEnd[index])
                        return GetStatus.GetAble;
                    else
                        return GetStatus.UnableGet;
                }
                else
                    return GetStatus.NotGet;
            }
        }

        /// <summary>
        /// Only rewardId reaches the server; index is kept locally to know which slot to fill on
        /// success.
        /// </summary>
        public void WishPoolSet(int index, int rewardId, UnityAction<ResponseInfo> callBack)
        {
            Debug.LogError("选了" + index);
            OnWishPoolSetRequest(index, rewardId, callBack);
        }

        private void OnWishPoolSetRequest(int index, int rewardId, UnityAction<ResponseInfo> callBack)
        {
            WishPoolSetReq.Builder builder = WishPoolSetReq.CreateBuilder();
            builder.SetActId(TypeId);
            builder.SetId(rewardId);

            Debug.ModelLog("Send WishPoolSet Request");
            // The reply arrives later in the lambda, which carries index, rewardId and callBack
            // through to the response handler.
            ModelNetService.RequestData<WishPoolSetReq, WishPoolSetRes>(Cmds.ACTIVITY_WISH_POOL_SET, WishPoolSetReq.Msg, builder.Build(), WishPoolSetRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice WishPoolSet Response");
                    OnWishPoolSetResponse(index, rewardId, message, callBack);
                }
            );
        }

        private void OnWishPoolSetResponse(int index, int rewardId, Message WishPoolSetMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo resInfo = new ResponseInfo(WishPoolSetMessage);
            if (resInfo.IsSuccess)
            {
                // The slot changes only after success, so local state follows the server's answer.
                RewardPool[index] = new WishPoolRewardData(SingletonBase<TemplateCenter>.Instance.ActivityWishPoolRewardDic[TypeId][rewardId]);
                // The caller gets a fresh success info instead of resInfo.
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(resInfo);
            }
        }

        public void WishPoolGet(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnWishPoolGetRequest(callBack);
        }

        private void OnWishPoolGetRequest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            WishPoolGetReq.Builder builder = WishPoolGetReq.CreateBuilder();
            builder.SetActId(TypeId);

            Debug.ModelLog("Send WishPoolGet Request");
            ModelNetService.RequestData<WishPoolGetReq, WishPoolGetRes>(Cmds.ACTIVITY_WISH_POOL_GET, WishPoolGetReq.Msg, builder.Build(), WishPoolGetRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice WishPoolGet Response");
                    OnWishPoolGetResponse(message, callBack);
                }
            );
        }

        private void OnWishPoolGetResponse(Message WishPoolGetMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo resInfo = new ResponseInfo(WishPoolGetMessage);
            if (resInfo.IsSuccess)
            {
                WishPoolGetRes data = WishPoolGetMessage.GetExtension(WishPoolGetRes.Msg);
                // All slots are emptied so the next round starts with nothing chosen.
                for (int i = 0; i < RewardPool.Length; i++)
                {
                    RewardPool[i] = null;
                }

                _canGet = false;

                // Grants the rewards through PlayerModel, tagged as coming from an activity.
                SingletonBase<PlayerModel>.Instance.ArticleHandler(data.RewardsList, RewardSourceEnum.Activity, true);

                List<ItemModel> recIemList = new List<ItemModel>();
                for (int i = 0; i < data.RewardsCount; i++)
                {
                    // Each reward message is converted to ItemModel for the caller.
                    recIemList.Add((ItemModel)data.GetRewards(i));
                }
                // Runs after the slots and _canGet are reset, so RedDot is evaluated against the
                // cleared state.
                SingletonBase<ActivityModel>.Instance.RefreshRedDot();

                callBack(ResponseInfo.SuccessCreate(), recIemList);
            }
            else
            {
                // On failure the item list is null, so callers must check it before use.
                callBack(resInfo, null);
            }
        }

        #endregion

        #region IRedDot
        /// <summary>
        /// True when a claim is pending or any slot is currently inside its time window and still
        /// empty.
        /// </summary>
        public bool RedDot
        {
            get
            {
                if (_canGet)
                    return true;

                for (int i = 0; i < WishPoolCount; i++)
                {
                    if (WishPoolGetStatus(i) == GetStatus.GetAble)
                        return true;
                }
                return false;
            }
        }
        #endregion
        #endregion
    }
}
