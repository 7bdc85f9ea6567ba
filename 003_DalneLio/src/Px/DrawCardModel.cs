/*
 * Client-side model for the phone booth card draw: it holds draw prices and gift item types read
 * from a config file, plus per-player draw state received from the server. Each public draw method
 * sends a protobuf request through ModelNetService and passes a lambda that calls the matching
 * response handler. On success, the handler turns the returned articles into DrawResult objects
 * and hands their items to PlayerModel. It then adds gift items to the bag, subtracts the price
 * locally for paid draws, updates counters, and calls the view callback. Init should run before
 * any draw, because until InitTemplate runs every price is 0 and every price check passes.
 */
using System.Collections.Generic;
using UnityEngine;
using Google.ProtocolBuffers;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class DrawCardModel : SingletonModelBase<DrawCardModel>
    {
        #region Configs

        /// <summary>
        /// Column keys read from row 0 of the phone booth config for the diamond single and
        /// ten-draw prices; the gold prices use inline key strings instead.
        /// </summary>
        private const string PhoneBoothSingleDrawPrice = "price1";
        private const string PhoneBoothMultiDrawPrice = "price10";

        private const string PhoneBoothADFilePath = "advFile";
        #endregion

        #region Properties
        /// <summary>
        /// Start time in seconds of the current gold free-draw cooldown, on the same scale as
        /// TimeCenter.GetNowTimeWithSeconds; it is seeded from the server in InitByNetData and
        /// reset after each successful gold free draw.
        /// </summary>
        private int _lastGoldFreeDrawTime;

        public List<DrawResult> listOfDrawResult = new List<DrawResult>();

        /// <summary>
        /// Recomputed on every read by TimeCenter.GetLastTime from the stored start time and the
        /// cooldown length, so no field has to be updated while time passes.
        /// </summary>
        public int SingelGoldDrawCountDown
        {
            get { return TimeCenter.GetLastTime(_lastGoldFreeDrawTime, GoldFreeDrawCDNeedTime); }
        }

        /// <summary>
        /// Read from LimitManager on each access rather than cached, so the countdown always uses
        /// the current limit value.
        /// </summary>
        private int GoldFreeDrawCDNeedTime
        {
            get { return LimitManager.GetLimitValue(Limits.FREE_GOLD_SINGLE_DRAW_COOL_DOWN, 0); }
        }

        /// <summary>
        /// Loaded from the config key goldFreeTimes; this class never compares it with
        /// GoldFreeDrawTimes.
        /// </summary>
        public int GoldFreeDrawMaxTimes;
        /// <summary>
        /// Set from the server and raised by one after each successful gold free draw.
        /// </summary>
        public int GoldFreeDrawTimes;
        /// <summary>
        /// Set from server data and set to true after a successful diamond free draw; nothing in
        /// this class sets it back to false.
        /// </summary>
        public bool AlreadyDiamondFreeDraw { get; private set; }
        /// <summary>
        /// Cleared only by a successful diamond multi draw; gold multi draws leave it unchanged.
        /// </summary>
        public bool IsFirstMulti;
        /// <summary>
        /// Diamond single draws count down through SingleDrawCount and wrap from below 0 back to 9.
        /// </summary>
        public int SingelDiamondDrawNum { get; private set; }

        public int SingleDiamondDrawPrice;
        public int MultiDiamondDrawPrice;

        /// <summary>
        /// Item id placed in the Misc bag section as a bonus on every diamond draw: one per single
        /// draw and ten per multi draw.
        /// </summary>
        public Items DiamondGiftItemType;

        public int SingleGoldDrawPrice;
        public int MultiGoldDrawPrice;
        public Items GoldGiftItemType;
        #endregion

        #region Methods

        #region Draw Free

        /// <summary>
        /// Free draws skip CheckDrawPrice because nothing is charged; any limit on them is left to
        /// the server response.
        /// </summary>
        public void FreeDraw(bool useGold, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            OnDrawSingleFreeRequest(useGold, viewUnityAction);
        }

       
        /// <summary>
        /// 免费单抽
        /// </summary>
        /// <param name="useGold"></param>
        /// <param name="viewUnityAction"></param>
        private void OnDrawSingleFreeRequest(bool useGold, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            FreeDrawReq.Builder drawSingeFreeBuilder = FreeDrawReq.CreateBuilder();
            drawSingeFreeBuilder.SetUseGold(useGold);

            Debug.ModelLog("发出免费 抽卡请求 ");

            // The lambda captures useGold, so the response handler knows which currency branch to
            // apply without keeping any pending-request state.
            ModelNetService.RequestData<FreeDrawReq, FreeDrawRes>(Cmds.FREE_DRAW, FreeDrawReq.Msg, drawSingeFreeBuilder.Build(), FreeDrawRes.Msg,
                message => OnDrawSingleFreeResponse(useGold, message, viewUnityAction));
        }

        /// <summary>
        /// 免费单抽
        /// </summary>
        /// <param name="drawFreeMsg"></param>
        /// <param name="viewUnityAction"></param>
        private void OnDrawSingleFreeResponse(bool useGold, Message drawFreeMsg, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            var responseInfo = new ResponseInfo(drawFreeMsg);
            if (responseInfo.IsSuccess)
            {
                //更新数据
                Article article = drawFreeMsg.GetExtension(FreeDrawRes.Msg).Article;
                // The single article is wrapped in a list so free, single and multi responses
                // share the same converter and save path.
                List<DrawResult> drawResults = DrawResult.GetDrawResultByArticles(new List<Article> { article });
                // Items are stored before the counters change, so the drawn cards reach
                // PlayerModel before the view callback runs.
                SaveDrawResult(drawResults);

                if (useGold)
                {
                    SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Misc, (int)GoldGiftItemType, 1);
                    GoldFreeDrawTimes++;
                    // Resetting the start time to now makes SingelGoldDrawCountDown restart at the
                    // full cooldown length.
                    _lastGoldFreeDrawTime = (int)TimeCenter.GetNowTimeWithSeconds();
                }
                else
                {
                    SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Misc, (int)DiamondGiftItemType, 1);
                    AlreadyDiamondFreeDraw = true;
                    // Diamond free draws also move the single-draw countdown, just as paid diamond
                    // single draws do.
                    SingleDrawCount();
                }

                viewUnityAction.SafeInvoke(responseInfo, drawResults);
            }
            else
            {
                // On failure the callback gets a null list, so view code has to check for null
                // before using the results.
                viewUnityAction.SafeInvoke(responseInfo, null);
            }
        }
        #endregion


        #region Draw Paid

        public void DrawSinglePaid(bool useGold, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            // The affordability check runs locally before any network call; if it fails, the
            // ClientForbidden response goes straight to the callback and no request is sent.
            var responseInfo = CheckDrawPrice(useGold, true);

            if (responseInfo.Status == RequestStatus.SUCCESS)
            {
                OnDrawSinglePaidRequest(useGold, viewUnityAction);
            }
            else
            {
                viewUnityAction.SafeInvoke(responseInfo, null);
            }
        }

        /// <summary>
        /// 付费单抽
        /// </summary>
        /// <param name="useGold"></param>
        /// <param name="viewUnityAction"></param>
        private void OnDrawSinglePaidRequest(bool useGold, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            SingleDrawReq.Builder drawSingeFreeBuilder = SingleDrawReq.CreateBuilder();
            drawSingeFreeBuilder.SetUseGold(useGold);

            Debug.ModelLog("发出单 抽卡请求 ");

            ModelNetService.RequestData<SingleDrawReq, SingleDrawRes>(Cmds.SINGLE_DRAW, SingleDrawReq.Msg, drawSingeFreeBuilder.Build(), SingleDrawRes.Msg,
                message => OnDrawSinglePaidResponse(useGold, message, viewUnityAction));
        }

        /// <summary>
        /// 付费单抽
        /// </summary>
        /// <param name="singleDrawMsg"></param>
        /// <param name="viewUnityAction"></param>
        private void OnDrawSinglePaidResponse(bool useGold, Message singleDrawMsg, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            var responseInfo = new ResponseInfo(singleDrawMsg);
            if (responseInfo.IsSuccess)
            {
                //更新数据
                Article article = singleDrawMsg.GetExtension(SingleDrawRes.Msg).Article;
                List<DrawResult> drawResults = DrawResult.GetDrawResultByArticles(new List<Article> { article });
                SaveDrawResult(drawResults);

                if (useGold)
                {
                    // Currency is subtracted locally using the configured price, not a value from
                    // the server response, so the config prices must match what the server
                    // charges.
                    SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Misc, (int)GoldGiftItemType, 1);
                    //花费
                    SingletonBase<PlayerModel>.Instance.GoldNum -= SingleGoldDrawPrice;
                }
                else
                {
                    SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Misc, (int)DiamondGiftItemType, 1);
                    // Only diamond single draws move the countdown; gold single draws leave
                    // SingelDiamondDrawNum unchanged.
                    SingleDrawCount();
                    //花费
                    SingletonBase<PlayerModel>.Instance.DiamondNum -= SingleDiamondDrawPrice;
                }

                viewUnityAction.SafeInvoke(responseInfo, drawResults);
            }
            else
            {
                viewUnityAction.SafeInvoke(responseInfo, null);
            }
        }
        #endregion

        #region Draw Multi

        public void DrawMultiPaid(bool useGold, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            var responseInfo = CheckDrawPrice(useGold, false);

            if (responseInfo.Status == RequestStatus.SUCCESS)
            {
                OnDrawMultiPaidRequest(useGold, viewUnityAction);
            }
            else
            {
                viewUnityAction.SafeInvoke(responseInfo, null);
            }
        }

        /// <summary>
        /// 付费连抽
        /// </summary>
        /// <param name="useGold"></param>
        /// <param name="viewUnityAction"></param>
        private void OnDrawMultiPaidRequest(bool useGold, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            MultiDrawReq.Builder drawSingeFreeBuilder = MultiDrawReq.CreateBuilder();
            drawSingeFreeBuilder.SetUseGold(useGold);

            Debug.ModelLog("发出5连抽 抽卡请求 ");

            ModelNetService.RequestData<MultiDrawReq, MultiDrawRes>(Cmds.MULTI_DRAW, MultiDrawReq.Msg, drawSingeFreeBuilder.Build(), MultiDrawRes.Msg,
                message => OnDrawMultiResponse(useGold, message, viewUnityAction));
        }

        /// <summary>
        /// 付费连抽
        /// </summary>
        /// <param name="multiDrawMsg"></param>
        /// <param name="viewUnityAction"></param>
        private void OnDrawMultiResponse(bool useGold, Message multiDrawMsg, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            var responseInfo = new ResponseInfo(multiDrawMsg);
            if (responseInfo.IsSuccess)
            {
                //更新数据
                var articles = multiDrawMsg.GetExtension(MultiDrawRes.Msg).ArticlesList;
                // ArticlesList is copied into a new List<Article> to match the converter's
                // parameter type; an empty list gives an empty result list.
                List<DrawResult> drawResults = DrawResult.GetDrawResultByArticles(new List<Article>(articles));
                SaveDrawResult(drawResults);

                if (useGold)
                {
                    // Ten gift items are added whatever number of articles the server actually
                    // returned.
                    SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Misc, (int)GoldGiftItemType, 10);
                    //花费
                    SingletonBase<PlayerModel>.Instance.GoldNum -= MultiGoldDrawPrice;
                }
                else
                {
                    SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Misc, (int)DiamondGiftItemType, 10);
                    //花费
                    SingletonBase<PlayerModel>.Instance.DiamondNum -= MultiDiamondDrawPrice;
                    // Cleared only after a successful diamond multi draw, so a failed or gold
                    // multi draw keeps the first-multi state.
                    IsFirstMulti = false;
                }

                viewUnityAction.SafeInvoke(responseInfo, drawResults);
            }
            else
            {
                viewUnityAction.SafeInvoke(responseInfo, null);
            }
        }

        #endregion

        /// <summary>
        /// 检查金钱
        /// </summary>
        /// <param name="useGold">金币还是钻石</param>
        /// <param name="single">单抽还是多抽</param>
        private ResponseInfo CheckDrawPrice(bool useGold, bool single)
        {
            // The comparison is strict, so an exact balance is enough: with GoldNum 100 and price
            // 100 the draw is allowed, while with GoldNum 90 it fails with GoldNotEnough.
            if (useGold)
            {
                int cost = single ? SingleGoldDrawPrice : MultiGoldDrawPrice;
                return SingletonBase<PlayerModel>.Instance.GoldNum < cost ? ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough) : ResponseInfo.SuccessCreate();
            }

            // The diamond branch mirrors the gold one and reports DiamondNotEnough when the
            // balance is below the selected price.
            int diamondcost = single ? SingleDiamondDrawPrice : MultiDiamondDrawPrice;
            return SingletonBase<PlayerModel>.Instance.DiamondNum < diamondcost ? ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough) : ResponseInfo.SuccessCreate();
        }

        /// <summary>
        /// 抽到的卡牌信息保存
        /// </summary>
        /// <param name="drawResults"></param>
        private void SaveDrawResult(List<DrawResult> drawResults)
        {
            // Only the Item of each DrawResult is passed on; an empty result list produces an
            // empty item list.
            List<ItemModel> list = new List<ItemModel>();
            for (int i = 0; i < drawResults.Count; i++)
            {
                list.Add(drawResults[i].Item);
            }
            SingletonBase<PlayerModel>.Instance.ArticleHandler(list, RewardSourceEnum.None, true);
        }

        /// <summary>
        /// 计数
        /// </summary>
        private void SingleDrawCount()
        {
            // Trace: 0 goes to -1 and is reset to 9, so the value cycles from 9 down to 0, which
            // is ten diamond single draws per cycle.
            SingelDiamondDrawNum--;
            //默认10次设置
            if (SingelDiamondDrawNum < 0)
            {
                SingelDiamondDrawNum = 9;
            }
        }

        #region DataParse + Template

        /// <summary>
        /// 初始化与电话亭相关的数据
        /// </summary>
        /// <param name="phoneBooth">电话亭的PB对象</param>
        public void Init(DrawCardData phoneBooth)
        {
            // With null server data the previous draw state is kept and only a log line is
            // written.
            if (phoneBooth != null)
            {
                InitByNetData(phoneBooth);
            }
            else
            {
                Debug.ModelLog("电话亭PB对象此时为NULL");
            }

            // The template loads even when the server data is null, so prices and gift items are
            // always refreshed by Init.
            InitTemplate();
        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        public void InitTemplate()
        {
            InitTelephoneBoothTemplate(SingletonBase<ConfigFileCenter>.Instance.PhoneBoothConfig);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="phoneBooth"></param>
        private void InitByNetData(DrawCardData phoneBooth)
        {
            AlreadyDiamondFreeDraw = phoneBooth.FreeDraw;
            SingelDiamondDrawNum = phoneBooth.SingleDrawCountdown;
            IsFirstMulti = phoneBooth.FirstMultiDraw;

            // The server cooldown value is turned into a start timestamp, so
            // SingelGoldDrawCountDown can compute the remainder from the current time.
            _lastGoldFreeDrawTime = (int)TimeCenter.GetStartTimeByRunTime(phoneBooth.GoldCd);
            GoldFreeDrawTimes = phoneBooth.GoldFreeDrawTimes;
        }

        /// <summary>
        /// 初始化配置文件
        /// </summary>
        /// <param name="config"></param>
        private void InitTelephoneBoothTemplate(ConfigFile config)
        {
            // Every value comes from row 0 of PhoneBoothConfig, which holds the whole draw setup
            // in a single row.
            SingleDiamondDrawPrice = config.GetValue<int>(0, PhoneBoothSingleDrawPrice);
            MultiDiamondDrawPrice = config.GetValue<int>(0, PhoneBoothMultiDrawPrice);

            DiamondGiftItemType = config.GetValue<Items>(0, "giftItemType");

            SingleGoldDrawPrice = config.GetValue<int>(0, "goldPrice1");
            MultiGoldDrawPrice = config.GetValue<int>(0, "goldPrice10");

            GoldGiftItemType = config.GetValue<Items>(0, "goldGiftItemType");

            // The only config value not used by any draw path here; it is exposed for callers to
            // compare with GoldFreeDrawTimes.
            GoldFreeDrawMaxTimes = config.GetValue<int>(0, "goldFreeTimes");
        }

        #endregion
        #endregion
    }
}
