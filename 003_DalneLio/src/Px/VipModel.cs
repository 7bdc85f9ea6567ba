/*
 * Holds the player's VIP state: level, paid progress, per-level VIP info and the month-card end
 * day. InitByNetData must run first, because it builds the VipInfos list that NeedProgress, the
 * Progress setter and BuyVipGift index into. Buying a gift checks diamonds locally, then sends
 * BUY_VIP_GIFT and, on success, grants the gift before handing it to the callback. Month-card time
 * is stored as an absolute end day and turned back into days left.
 */
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;
using DalneLio.Px.Item;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    /// <summary>
    /// 玩家VIP数据操作类
    /// </summary>
    public class VipModel : SingletonModelBase<VipModel>, IRedDot
    {
        #region 玩家Vip相关/数据

        /// <summary>
        /// 玩家VIP等级
        /// </summary>
        public int Level;

        /// <summary>
        /// 玩家Vip最大等级数
        /// </summary>
        public int LevelMax;

        /// <summary>
        /// Paid amount; assigning through Progress also raises Level.
        /// </summary>
        private int _progress;

        /// <summary>
        /// 玩家Vip特权数据列表
        /// </summary>
        public List<VipInfo> VipInfos;

        #endregion

        #region 属性

        /// <summary>
        /// 玩家VIP进度
        /// </summary>
        public int Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                int progressValue = value;
                // NeedProgress is re-read after each step, so one large value can pass several
                // levels. With thresholds of 100 for level 1 and 300 for level 2, setting 350 at
                // level 0 ends at level 2. Level never goes down and stops at LevelMax.
                while (progressValue >= NeedProgress && Level < LevelMax)
                {
                    Level++;
                }
                _progress = progressValue;
            }
        }

        /// <summary>
        /// 玩家升级
        /// </summary>
        public int NeedProgress
        {
            get
            {
                // Gives the threshold of the next level, or of the top level once Level equals
                // LevelMax, so the index stays within VipInfos.
                return Level + 1 <= LevelMax ? VipInfos[Level + 1].NeedProgress : VipInfos[LevelMax].NeedProgress;
            }
        }

        /// <summary>
        /// 月卡结束日期
        /// </summary>
        private int _monthCardEndDate;

        /// <summary>
        /// 月卡剩余天数
        /// </summary>
        public int MonthCardLastDate
        {
            get
            {
                // An end day of zero or less means no card and gives 0. An expired card gives zero
                // or a negative count, which HaveMonthCard treats as no card.
                return _monthCardEndDate > 0 ? _monthCardEndDate - SingletonBase<TimeCenter>.Instance.Date : 0;
            }
        }

        /// <summary>
        /// 是否拥有月卡
        /// </summary>
        public bool HaveMonthCard
        {
            get
            {
                return MonthCardLastDate > 0;
            }
        }

        #endregion

        /// <summary>
        /// 通过网络数据初始化
        /// </summary>
        /// <param name="netData">VIP网络数据信息</param>
        public void InitByNetData(VipData netData)
        {
            SingletonBase<ActivityModel>.Instance.SetRedDot(500, this);

            _monthCardEndDate = netData.MonthCardDate;
            int totalVipCount = SingletonBase<TemplateCenter>.Instance.VipList.Count;
            int mask = netData.GiftMask;
            Level = netData.Level;
            // VipInfos is indexed by level from 0 to LevelMax, with one entry per template in
            // VipList.
            LevelMax = totalVipCount - 1;
            _progress = netData.Paid;
            VipInfos = new List<VipInfo>();
            for (int i = 0; i < totalVipCount; i++)
            {
                // Bit i of GiftMask sets the flag passed for level i. A mask of 5 (binary 101)
                // gives true for levels 0 and 2 and false for level 1.
                VipInfos.Add(new VipInfo(SingletonBase<TemplateCenter>.Instance.VipList[i], mask % 2 == 1));
                mask /= 2;
            }
        }

        /// <summary>
        /// 购买Vip特权礼包
        /// </summary>
        /// <param name="level">Vip等级</param>
        /// <param name="callBack">网络回调</param>
        public void BuyVipGift(int level, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            VipInfo vipInfo = VipInfos[level];

            // When diamonds fall short, the callback runs at once with a client-side error and
            // null items, and no request is sent.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < vipInfo.GiftPrice)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
            }
            else
            {
                OnBuyVipGiftRequest(vipInfo, callBack);
            }
        }

        // 购买Vip礼包请求
        private void OnBuyVipGiftRequest(VipInfo vipData, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            BuyVipGiftReq.Builder builder = BuyVipGiftReq.CreateBuilder();
            builder.SetLevel(vipData.Level);

            Debug.ModelLog("Send BuyVipGift Request");
            ModelNetService.RequestData<BuyVipGiftReq, BuyVipGiftRes>(
                        Cmds.BUY_VIP_GIFT,
                        BuyVipGiftReq.Msg,
                        builder.Build(),
                        BuyVipGiftRes.Msg,
                        (Message message) =>
                        {
                            Debug.ModelLog("Revice BuyVipGift Response");
                            OnBuyVipGiftResponse(vipData, message, callBack);
                        });
        }

        // 购买Vip礼包响应
        private void OnBuyVipGiftResponse(VipInfo vipData, Message BuyVipGiftMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(BuyVipGiftMessage);

            if (responseInfo.IsSuccess)
            {
                // GiveGiftToPlayer runs before the callback. On failure the callback receives null
                // instead of the gift list.
                vipData.GiveGiftToPlayer();

                callBack(responseInfo, vipData.Gift);
            }
            else
            {
                callBack(responseInfo, null);
            }
        }

        public void BuyMonthCard()
        {
            SingletonBase<PayModel>.Instance.StartPay(6, 0);
        }

        /// <summary>
        /// 设置月卡剩余天数
        /// </summary>
        /// <param name="date">月卡剩余天数</param>
        public void SetMonthCardDate(int date)
        {
            // Converts a remaining-day count into an absolute end day, so MonthCardLastDate counts
            // down as TimeCenter's date advances.
            _monthCardEndDate = SingletonBase<TimeCenter>.Instance.Date + date;
        }

        public bool RedDot
        {
            get
            {
                return false;
            }
        }
    }
}
