/*
 * Handles a one-time diamond gift tied to the player's level for one activity type. The claimed
 * flag comes from the server. Reward tiers come from ActivityDiamondBenefitsList[Type].
 * CurrentIndex finds the highest tier the player's level has reached, and the current and next
 * level and reward values derive from it. A successful claim grants the current tier's diamonds,
 * sets the flag, refreshes red dots and reports the amount.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 等级礼包 Model
    /// date：3/27/2017
    /// </summary>
    public class ActivityLevelGiftModel : ModelBase, IRedDot
    {
        public int Type;

        private bool _gotten;

        public ActivityLevelGiftModel(int type, LevelGiftData netData)
        {
            Type = type;
            // Missing server data counts as not yet claimed.
            _gotten = netData != null && netData.Got;
            ActivityModel.Instance.SetRedDot(type, this);
        }

        public GetStatus GetAbleStatus
        {
            get
            {
                // Status depends only on the claimed flag; player level is not checked here.
                if (_gotten) return GetStatus.Gotten;
                return GetStatus.GetAble;
            }
        }

        private int CurrentIndex
        {
            get
            {
                var giftList = TemplateCenter.Instance.ActivityDiamondBenefitsList[Type];
                var index = 0;
                var playerLevel = PlayerModel.Instance.Level;
                // Counts the leading tiers whose required level the player meets, then steps back
                // one. For levels 10, 20, 30, a player at 25 gives 1, a player at 5 gives −1 and a
                // player at 40 gives 2. The scan treats tiers as ordered by required level.
                while (index < giftList.Count && giftList[index].RequiredLevel <= playerLevel)
                {
                    index += 1;
                }
                index -= 1;
                return index;
            }
        }

        private int NextIndex
        {
            get
            {
                var temp = CurrentIndex + 1;
                // Clamped to the last tier. At level 40 above, temp is 3, which is not below a
                // count of 3, so the index stays at 2. Below the first tier, temp is 0.
                return temp < TemplateCenter.Instance.ActivityDiamondBenefitsList[Type].Count ? temp : temp - 1;
            }
        }

        public int CurrentRewardRequiredLevel
        {
            get
            {
                var index = CurrentIndex;
                // Below every tier, the current required level reads as 0.
                if (index < 0) return 0;
                return TemplateCenter.Instance.ActivityDiamondBenefitsList[Type][index].RequiredLevel;
            }
        }

        public int NextRewardRequiredLevel
        {
            get
            {
                return TemplateCenter.Instance.ActivityDiamondBenefitsList[Type][NextIndex].RequiredLevel;
            }
        }

        public int CurrentLevelReward
        {
            get
            {
                var index = CurrentIndex;
                // Below every tier, the current reward reads as 0.
                if (index < 0) return 0;
                return TemplateCenter.Instance.ActivityDiamondBenefitsList[Type][index].Reward.Amount;
            }
        }

        public int NextLevelReward
        {
            get
            {
                return TemplateCenter.Instance.ActivityDiamondBenefitsList[Type][NextIndex].Reward.Amount;
            }
        }

        public void LevelGift(UnityEngine.Events.UnityAction<ResponseInfo, int> callBack)
        {
            OnLevelGiftRequest(callBack);
        }

        private void OnLevelGiftRequest(UnityEngine.Events.UnityAction<ResponseInfo, int> callBack)
        {
            LevelGiftReq.Builder requestBuilder = LevelGiftReq.CreateBuilder();
            requestBuilder.SetActId(Type);
            Debug.ModelLog("Send LevelGift Request");
            ModelNetService.RequestData<LevelGiftReq, LevelGiftRes>(Cmds.ACTIVITY_LEVEL_GIFT, LevelGiftReq.Msg, requestBuilder.Build(), LevelGiftRes.Msg, (LevelGiftMessage =>
            {
                Debug.ModelLog("Revice LevelGift Response");
                OnLevelGiftResponse(LevelGiftMessage, callBack);
            }));
        }

        private void OnLevelGiftResponse(Message LevelGiftMessage, UnityEngine.Events.UnityAction<ResponseInfo, int> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(LevelGiftMessage);
            if (responseInfo.IsSuccess)
            {
                // The amount is read when the response arrives, from whichever tier the player's
                // level reaches at that moment.
                var diamond = CurrentLevelReward;
                PlayerModel.Instance.ArticleHandler(DiamondItemModel.Create(diamond), RewardSourceEnum.Activity, true);
                _gotten = true;
                ActivityModel.Instance.RefreshRedDot();
                callBack.SafeInvoke(ResponseInfo.SuccessCreate(), diamond);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, 0);
            }
        }



        #region IRedDot 实现

        public bool RedDot
        {
            get
            {
                // The red dot stays on until the gift is claimed, whatever the player's level.
                return _gotten == false;
            }
        }

        #endregion

    }
}
