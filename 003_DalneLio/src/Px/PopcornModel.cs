/*
 * Tracks the player's popcorn. Stock is topped up lazily each time CurrentPopcorn is read, in
 * whole steps of 360 time units at ProductionRate per step, with the partial step carried in
 * lastProductionTimeWithOneStep, so reads change state and move the production clock. Buying
 * checks the purchase count and diamonds, sends a BUY_POPCORN request and, on success, adds
 * BUY_POPCORN_NUMBER, charges diamonds and raises refresh events.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using DalneLio.ConfigFileManager;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    // 爆米花
    public class PopcornModel : SingletonModelBase<PopcornModel>
    {

        #region  Instance


        public PopcornModel() { }


            #endregion

        #region -------- Pops ---------
        // 爆米花刷新ev
        public UnityAction<int, int, int> PopcornRefreshEvent;

        public const int BUY_POPCORN_NUMBER = 120;

        // 购买爆米花次数
        public int BuyPopcornTimes;

        // 当前拥有爆米花
        private int _currentPopcorn;

        // 距离下一个刻度生产的时间
        public int lastProductionTimeWithOneStep;

        private long lastProducePopcornTime;

        #endregion
        #region ----- 属性 ------

        /// <summary>
        /// 购买上限次数
        /// </summary>
        /// <value>The buy popcorn max times.</value>
        public int BuyPopcornMaxTimes
        {
            get
            {
                return LimitManager.GetLimitValue(Limits.BUY_POPCORN_TIMES_LMT, 0);
            }
        }

        /// <summary>
        /// 购买花费
        /// </summary>
        /// <value>The cost.</value>
        public int BuyCost
        {
            get
            {
                // Indexes the cost table directly by purchase count, so BuyPopcornTimes must stay
                // below the table length.
                return PlayerModel.Instance.DiamondCostTemplateList[0].Times[BuyPopcornTimes];
            }
        }

        // 当前拥有爆米花
        public int CurrentPopcorn
        {
            get
            {
                // Production runs first, so each read can raise the stock and reset the production
                // clock.
                RefreshPopcornStorage();
                return _currentPopcorn;
            }
            set
            {
                // Negative assignments clamp to 0, and every assignment raises
                // PopcornRefreshEvent.
                if (value < 0)
                {
                    _currentPopcorn = 0;
                }
                else
                {
                    _currentPopcorn = value;
                }

                SendPopcornRefreshEvent();
            }
        }


        /// <summary>
        /// 爆米花储存器强化后的最大值
        /// </summary>
        /// <value>The max popcorn storage.</value>
        public int MaxPopcornStorage
        {
            get
            {
                return TemplateCenter.Instance.GetPopcotnMax(PlayerModel.Instance.Level);
            }
        }


        /// <summary>
        /// 爆米花工厂生产速率
        /// </summary>
        /// <value>The product rate.</value>
        public int ProductionRate
        {
            get
            {
                return TemplateCenter.Instance.PopcornFactoryTemplate.ProductionRate;
            }
        }

        public int CurrentProductionTimeWithOneStep
        {
            get
            {
                // Remainder of the current step: a running total of 800 gives 800 % 360 = 80.
                return (int)(ProduceTime + lastProductionTimeWithOneStep) % 360;
            }

        }

        private long ProduceTime
        {
            get
            {
                return TimeCenter.GetRunTime(lastProducePopcornTime);

            }
        }

        #endregion
        #region -------- Methods --------



        /// <summary>
        /// 生产POP直到满仓，并移动时间
        /// </summary>
        /// <returns>The popcorn and refresh time.</returns>
        public int ProducePopcornAndRefreshTime()
        {
            // Whole steps times rate: a total of 800 with rate 5 gives 800 / 360 = 2 steps, so 10
            // popcorn.
            var popcornProduceNumber = (int)(ProduceTime + lastProductionTimeWithOneStep) / 360 * ProductionRate;
            // Must run before the clock is reset, because CurrentProductionTimeWithOneStep reads
            // ProduceTime, which is measured from the old lastProducePopcornTime.
            lastProductionTimeWithOneStep = CurrentProductionTimeWithOneStep;
            lastProducePopcornTime = TimeCenter.GetNowTimeWithSeconds();
            return popcornProduceNumber;
        }

        /// <summary>
        /// 刷新仓库内爆米花量
        /// </summary>
        public void RefreshPopcornStorage()
        {
            var popcornProduceNumber = ProducePopcornAndRefreshTime();

            // On overflow the stock becomes MaxPopcornStorage unless it was already above the cap,
            // in which case it is kept: cap 100, stock 90, produced 20 gives 100, while stock 150
            // stays 150.
            if (_currentPopcorn + popcornProduceNumber > MaxPopcornStorage)
            {
                _currentPopcorn = Math.Max(MaxPopcornStorage, _currentPopcorn);
            }
            else
            {
                _currentPopcorn = _currentPopcorn + popcornProduceNumber;
            }
        }

        // 满仓，还有几秒钟
        public int LastTimeToMaxStorage()
        {
            // A zero rate returns 0, which also avoids dividing by zero below; reading
            // CurrentPopcorn here runs production too.
            if (ProductionRate == 0 || CurrentPopcorn >= MaxPopcornStorage)
            {
                return 0;
            }
            var number = MaxPopcornStorage - CurrentPopcorn;
            // Time for the missing steps minus progress already made: 10 missing at rate 5 is 2
            // steps, 720, minus a remainder of 80 gives 640.
            var lastNumber = (int)(number / (float)ProductionRate * 360 - CurrentProductionTimeWithOneStep);

            return lastNumber;
        }

        public void SendPopcornRefreshEvent()
        {
            global::Debug.Log("刷新爆米花显示");
            PopcornRefreshEvent.SafeInvoke(_currentPopcorn, MaxPopcornStorage, LastTimeToMaxStorage());
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void InitByNetData(PopcornData popcornData)
        {
            _currentPopcorn = popcornData.Popcorn;

            BuyPopcornTimes = popcornData.BuyTimes;
            lastProducePopcornTime = popcornData.StartSeconds;
            // The production clock ends up at the current time, so production counts from this
            // call; the carried step remainder is left as it was.
            lastProducePopcornTime = TimeCenter.GetNowTimeWithSeconds();
        }

        /// <summary>
        /// 购买爆米花
        /// </summary>
        /// <param name="callBack">购买完成后回调</param>
        public void BuyPopcorn(UnityAction<bool, string> callBack)
        {
            if (BuyPopcornTimes >= BuyPopcornMaxTimes)
            {
                callBack(false, ErrorConst.NotEnoughPopcornBuyTimes);
                return;
            }
            // The purchase count is checked before diamonds, so a player short of both gets the
            // buy-times error.
            if (PlayerModel.Instance.DiamondNum < BuyCost)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
            }
            else
            {
                OnBuyPopcornRequest(callBack);
            }
        }

        private void OnBuyPopcornRequest(UnityAction<bool, string> callBack)
        {
            var builder = BuyPopcornReq.CreateBuilder();
            Debug.ModelLog("Send BuyPopcorn Request");
            ModelNetService.RequestData<BuyPopcornReq, BuyPopcornRes>(
                Cmds.BUY_POPCORN, BuyPopcornReq.Msg, builder.Build(),
                BuyPopcornRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice BuyPopcorn Response");
                OnBuyPopcornResponse(message, callBack);
            });
        }

        private void OnBuyPopcornResponse(Message BuyPopcornMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(BuyPopcornMessage, true))
            {
                var msg = BuyPopcornMessage.GetExtension(BuyPopcornRes.Msg);
                // The += reads CurrentPopcorn first, so pending production is applied before the
                // 120 are added.
                CurrentPopcorn += BUY_POPCORN_NUMBER;
                // BuyCost is read before BuyPopcornTimes is incremented, so the charge is the
                // price of this purchase.
                PlayerModel.Instance.DiamondNum -= BuyCost;
                BuyPopcornTimes++;
                callBack.SafeInvoke(true, string.Empty);
                GlobalMessage.Instance.PurchasedPopcorn.Invoke();
            }
            else
            {
                // On a failed response only a log line is written, and callBack is not called.
                Debug.ModelLog("Error BuyPopcorn " + BuyPopcornMessage.Cmd);
            }
        }

        #endregion
    }
}
