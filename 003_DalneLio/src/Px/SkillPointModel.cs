/*
 * Keeps the player's skill points. The count is refilled lazily from elapsed seconds in whole
 * cycles of ProduceCycle, with the partial cycle carried in CycleProduceTime, and capped at
 * MaxNum; reading Num or LastTimeWithOneCycle runs production and resets the clock. Buying sends a
 * BUY_SKILL_POINT request and, on success, refills to the cap, charges diamonds and counts the
 * purchase. InitByNetData sets the starting state and starts the clock.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;
namespace DalneLio.Px
{
    public class SkillPointModel : SingletonModelBase<SkillPointModel>
    {
        public SkillPointModel() { }

        private int num;     //技能点数量
        /// <summary>
        /// Read once when the model is constructed, so later config changes don't update the cap.
        /// </summary>
        public int MaxNum = PlayerModel.Instance.ConfigTemplate.SkillPointMax;       //技能点数量上限
        public int BuyTimes; //购买次数

        public int CycleProduceTime;
        private int LastTimeGetProduce; //最近一次产出的时间
        public int ProduceRate = 1; //产出速度     个/一定时间

        #region 属性

        public int Num
        {
            get
            {
                Produce();
                return num;
            }

            set
            {
                // The setter caps the value at MaxNum but sets no lower bound.
                if (value > MaxNum)
                    value = MaxNum;
                num = value;
            }
        }

        /// <summary>
        /// 产出周期
        /// </summary>
        /// <value>The produce cycle.</value>
        public int ProduceCycle
        {
            get
            {
                return LimitManager.GetLimitValue(Limits.SKILL_POINT_COOLDOWN_SECONDS_LMT, 0);
            }
        }

        /// <summary>
        /// 最大购买上限
        /// </summary>
        /// <value>The buy max times.</value>
        public int BuyMaxTimes
        {
            get
            {
                return LimitManager.GetLimitValue(Limits.BUY_SKILL_POINT_TIMES, 0);
            }
        }

        /// <summary>
        /// 购买技能点所需钻石
        /// </summary>
        /// <value>The diamond cost.</value>
        public int DiamondCost
        {
            get
            {
                var length = PlayerModel.Instance.DiamondCostTemplateList[6].Times.Length;

                if (BuyTimes < length)
                {
                    return PlayerModel.Instance.DiamondCostTemplateList[6].Times[BuyTimes];
                }
                else
                {
                    // Purchases past the end of the table reuse the last price: with 5 entries and
                    // BuyTimes 7, Times[4] is charged.
                    return PlayerModel.Instance.DiamondCostTemplateList[6].Times[length - 1];
                }
            }
        }

        /// <summary>
        /// 得到 距离满仓所剩时间。
        /// 满仓时间。
        /// </summary>
        /// <value>The last time with one cycle.</value>
        public int LastTimeWithOneCycle
        {
            get
            {
                Produce();
                // Runs production first, then returns the seconds left in the current cycle.
                return ProduceCycle - CycleProduceTime;
            }
        }

        private int ProduceTime
        {
            get
            {
                return TimeCenter.GetRunTime(LastTimeGetProduce);
            }
        }
        #endregion
        #region Net
        public void InitByNetData(int cycleProduceTime, int _num, int buyTimes)
        {
            CycleProduceTime = cycleProduceTime;
            this.num = _num;
            BuyTimes = buyTimes;

            RefreshGetTime();
        }

        /// <summary>
        /// 自动产出
        /// </summary>
        public void Produce()
        {
            // Nothing is produced when no time has passed since the last clock reset.
            if (ProduceTime == 0)
            {
                return;
            }
            // Whole cycles times rate: cycle 300, elapsed 700 and carry 50 give 750 / 300 = 2
            // points and a new carry of 150; a ProduceCycle of 0 throws DivideByZeroException.
            var produceNumberPer = (ProduceTime + CycleProduceTime) / ProduceCycle * ProduceRate;
            CycleProduceTime = (ProduceTime + CycleProduceTime) % ProduceCycle;
            // The clock is reset only after both lines above have read ProduceTime, so they see
            // the same elapsed time.
            RefreshGetTime();
            num += produceNumberPer;
            if (num > MaxNum)
            {
                num = MaxNum;
            }

        }

        public void RefreshGetTime()
        {
            LastTimeGetProduce = (int)TimeCenter.GetNowTimeWithSeconds();
        }

        /// <summary>
        /// 购买技能点
        /// </summary>
        /// <param name="callBack">Call back.</param>
        public void BuySkillPoint(UnityAction<bool, string> callBack)
        {
            if (PlayerModel.Instance.DiamondNum < DiamondCost)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
                return;
            }

            OnBuySkillPointRequest(callBack);
        }

        private void OnBuySkillPointRequest(UnityAction<bool, string> callBack)
        {
            var builder = BuySkillPointReq.CreateBuilder();
            Debug.ModelLog("Send BuySkillPoint Request");
            ModelNetService.RequestData<BuySkillPointReq, BuySkillPointRes>(
                Cmds.BUY_SKILL_POINT, BuySkillPointReq.Msg, builder.Build(),
                BuySkillPointRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice BuySkillPoint Response");
                OnBuySkillPointResponse(message, callBack);
            });
        }

        private void OnBuySkillPointResponse(Message BuySkillPointMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(BuySkillPointMessage, true))
            {
                var msg = BuySkillPointMessage.GetExtension(BuySkillPointRes.Msg);
                // A purchase fills the count to the cap rather than adding a fixed amount.
                num = MaxNum;
                // DiamondCost is read before BuyTimes increments, so the price of this purchase is
                // charged.
                PlayerModel.Instance.DiamondNum -= DiamondCost;
                BuyTimes++;
                callBack(true, string.Empty);
            }
            else
            {
                // On failure only a log line is written, and callBack is not called.
                Debug.ModelLog("Error BuySkillPoint " + BuySkillPointMessage.Cmd);
            }
        }
        #endregion
    }
}
