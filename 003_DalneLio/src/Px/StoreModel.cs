/*
 * Keeps the client copy of the four shops' item lists (mystical, gold, silver, guild), a
 * paid-refresh counter per shop and the mystical shop's free-refresh timer, and handles the server
 * calls to unlock, buy, refresh and buy goods. Server shelves arrive through Init, or through
 * UpdateItems from unlock and refresh responses. Both paths go through UpdateOnceItems, which
 * rebuilds one shop's array and stamps each entry with its position; BuyItems later sends that
 * position to the server. Each public action first checks balances locally and then sends a
 * request through ModelNetService. Only after a successful response does it deduct currency in
 * PlayerModel or BagModel, update local state and invoke the caller's callback. lastRefreshTime is
 * shared by Init, GetRefreshLeftTime and OnRefreshStoreResponse, and all three measure against
 * Time.realtimeSinceStartup.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px;
using DalneLio.Px.Net;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class StoreModel : SingletonModelBase<StoreModel>
    {
        #region 成员变量

        /// <summary>
        /// A point on the Time.realtimeSinceStartup clock, in whole seconds, treated as the moment
        /// the mystical shop last refreshed; GetRefreshLeftTime subtracts it from the current clock
        /// to get the seconds elapsed.
        /// </summary>
        private long lastRefreshTime;

        #endregion

        #region 构造函数

        public StoreModel()
        {
        }

        #endregion

        #region 属性
        public StoreOnceItemData[] MysticalItems { get; set; }
        public StoreOnceItemData[] GoldItems { get; set; }
        public StoreOnceItemData[] SilverItems { get; set; }
        public StoreOnceItemData[] GuildItems { get; set; }

        /// <summary>
        /// Set to true by Init and by a successful unlock response; nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool IsUnlock;

        /// <summary>
        /// One paid-refresh counter per Stores value, sized by counting the enum's names so it can
        /// be indexed by (int)Stores. Init loads it from the server, OnRefreshStoreResponse
        /// increments it after a paid refresh, and GetRefreshCost uses it as an index into the
        /// diamond price table.
        /// </summary>
        public int[] RefreshTimes = new int[System.Enum.GetNames(typeof(Stores)).Length];

        //商店刷新时间
        private int refreshDelay
        {
            get
            {
                // Length in seconds of one free-refresh period of the mystical shop, read from the
                // player's config template.
                return PlayerModel.Instance.ConfigTemplate.StoreRefreshTime;
            }
        }

        public int RefreshMaxTimes
        {
            get
            {
                // Last valid index of the refresh price table; a table of 5 prices gives 4.
                // RefreshStore rejects a paid refresh only when a shop's counter is greater than
                // this value.
                return PlayerModel.Instance.DiamondCostTemplateList[(int)DiamondCosts.REFRESH_STORE_COST].Times.Length - 1;
            }
        }

        #endregion

        #region public

        //初始化商店全部道具
        public void Init(StoreData netData)
        {   
            IsUnlock = true;
            IList<Store> netStoreList = netData.StoresList;

            // Server shops are mapped by position: entry i is cast to (Stores)i and written to
            // RefreshTimes[i]. The server list order must therefore match the Stores enum order,
            // and its length must not exceed the enum's count.
            for (int i = 0; i < netStoreList.Count; ++i)
            {
                UpdateOnceItems(netStoreList[i].Shelf.ItemsList, (Stores)i);
                RefreshTimes[i] = netStoreList[i].RefreshTimes;
            }
   
            // The server's RefreshTime is taken as seconds already elapsed, which moves the
            // timer's origin back by that amount. For example, a clock of 100.7 and a RefreshTime
            // of 30 give 70.7, which Convert.ToInt32 rounds to 71.
            lastRefreshTime = System.Convert.ToInt32(Time.realtimeSinceStartup - netData.RefreshTime);


        }

        /// <summary>
        /// 获得神秘商店允许刷新的时间
        /// </summary>
        /// <param name="leftTimeCallback"></param>
        public void GetRefreshLeftTime(UnityAction<int> leftTimeCallback)
        {
            // Remaining seconds equal the period minus the elapsed time. For example, refreshDelay
            // 3600, clock 1000 and lastRefreshTime 200 give 3600 - 800 = 2800.
            int leftTime = System.Convert.ToInt32(refreshDelay - (Time.realtimeSinceStartup - lastRefreshTime));
            // Once the countdown has run out, a free mystical refresh is requested before anything
            // is reported. Success gives the new countdown, and failure reports 0.
            if (leftTime <= 0)
            {
                RefreshStore(Stores.MYSTICAL_STORE, true,
                    (bool success, string errorMessage) =>
                    {
                        if (success)
                        {
                            // Recomputed after the response because OnRefreshStoreResponse has
                            // already moved lastRefreshTime when the server sent a refresh time.
                            leftTime = System.Convert.ToInt32(refreshDelay - (Time.realtimeSinceStartup - lastRefreshTime));
                            leftTimeCallback.SafeInvoke(leftTime);
                        }
                        else
                            leftTimeCallback.SafeInvoke(0);
                    }
                );
            }
            else
                leftTimeCallback.SafeInvoke(leftTime);
        }

        //更新道具(全部)
        private void UpdateItems(IList<Shelf> shelfList)
        {
            // Unlike Init, this picks the shop from each shelf's own Type rather than its list
            // position. Empty shelves are skipped, so a shelf with zero items leaves that shop's
            // previous array in place.
            for (int i = 0; i < shelfList.Count; ++i)
            {
                if (shelfList[i].ItemsCount > 0)
                {
                    UpdateOnceItems(shelfList[i].ItemsList, shelfList[i].Type);
                }
            }
        }

        //更新道具
        private void UpdateOnceItems(IList<OnceStoreItem> data, Stores type)
        {
            // Each branch replaces the whole array of one shop. IndexOfStore records the entry's
            // position, which BuyItems sends as the item index, and StoreType records the shop.
            // Stores values not listed here are ignored.
            switch (type)
            {
                case Stores.MYSTICAL_STORE:
                    MysticalItems = new StoreOnceItemData[data.Count];
                    for (int i = 0; i < MysticalItems.Length; ++i)
                    {
                        MysticalItems[i] = GetOnceItem(data[i]);
                        MysticalItems[i].IndexOfStore = i;
                        MysticalItems[i].StoreType = Stores.MYSTICAL_STORE;
                    }
                    break;
                case Stores.GOLD_STORE:
                    GoldItems = new StoreOnceItemData[data.Count];
                    for (int i = 0; i < GoldItems.Length; ++i)
                    {
                        GoldItems[i] = GetOnceItem(data[i]);
                        GoldItems[i].IndexOfStore = i;
                        GoldItems[i].StoreType = Stores.GOLD_STORE;
                    }
                    break;
                case Stores.SILVER_STORE:
                    SilverItems = new StoreOnceItemData[data.Count];
                    for (int i = 0; i < SilverItems.Length; ++i)
                    {
                        SilverItems[i] = GetOnceItem(data[i]);
                        SilverItems[i].IndexOfStore = i;
                        SilverItems[i].StoreType = Stores.SILVER_STORE;
                    }
                    break;
                case Stores.GUILD_STORE:
                    GuildItems = new StoreOnceItemData[data.Count];
                    for (int i = 0; i < GuildItems.Length; ++i)
                    {
                        GuildItems[i] = GetOnceItem(data[i]);
                        GuildItems[i].IndexOfStore = i;
                        GuildItems[i].StoreType = Stores.GUILD_STORE;
                    }
                    break;
                default:
                    break;
            }
        }

        //解析商店道具网络数据
        private StoreOnceItemData GetOnceItem(OnceStoreItem netItem)
        {
            // GetItem with isOnce true builds a StoreOnceItemData, so this cast yields that
            // derived object.
            StoreOnceItemData item = GetItem(netItem.Item, true) as StoreOnceItemData;
            item.Bought = netItem.Bought;

            return item;
        }

        /// <summary>
        /// Copies the item and turns the protobuf price extension into CostType, CostNum and
        /// CostId. For gold and diamond prices CostNum is the currency amount. For an item price
        /// CostNum is that item's count and CostId is its id. A price type not matched here leaves
        /// the cost fields at their defaults.
        /// </summary>
        private StoreItemData GetItem(StoreItem netItem, bool isOnce)
        {
            StoreItemData item;
            if (isOnce)
            {
                item = new StoreOnceItemData();
            }
            else
                item = new StoreItemData();

            item.Item = netItem.Item;

            switch (netItem.Price.Type)
            {
                case Articles.GOLD:
                    Gold gold = netItem.Price.GetExtension(Gold.Atc);
                    item.CostType = StoreCostType.Gold;
                    item.CostNum = gold.Gold_;
                    break;
                case Articles.DIAMOND:
                    Diamond diamond = netItem.Price.GetExtension(Diamond.Atc);
                    item.CostType = StoreCostType.Diamond;
                    item.CostNum = diamond.Diamond_;
                    break;
                case Articles.ITEM:
                    ItemArticle misc = netItem.Price.GetExtension(ItemArticle.Atc);
                    item.CostType = StoreCostType.Misc;
                    item.CostNum = misc.Item.Count;
                    item.CostId = (int)misc.Item.Id;
                    break;
            }

            return item;
        }

        /// <summary>
        /// 解锁神秘商店
        /// </summary>
        /// <param name="callBack"></param>
        public void UnlockStore(UnityAction<ResponseInfo> callBack)
        {
            OnUnlockStoreRequest(callBack);
        }

        /// <summary>
        /// 解锁神秘商店请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnUnlockStoreRequest(UnityAction<ResponseInfo> callBack)
        {
            // The unlock request carries no fields, so the builder is built empty.
            UnlockStoreReq.Builder builder = UnlockStoreReq.CreateBuilder();

            Debug.ModelLog("Send UnlockStore Request");
            ModelNetService.RequestData<UnlockStoreReq, UnlockStoreRes>(
                Cmds.UNLOCK_STORE,
                UnlockStoreReq.Msg,
                builder.Build(),
                UnlockStoreRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice UnlockStore Response");
                OnUnlockStoreResponse(message, callBack);
            });
        }

        /// <summary>
        /// 解锁神秘商店应答
        /// </summary>
        /// <param name="UnlockStoreMessage"></param>
        /// <param name="callBack"></param>
        private void OnUnlockStoreResponse(Message UnlockStoreMessage, UnityAction<ResponseInfo> callBack)
        {

            // ResponseInfo decides success. On success the shops are repopulated from the
            // response's store list, and the callback receives the info whether or not the unlock
            // succeeded.
            ResponseInfo info = new ResponseInfo(UnlockStoreMessage);
            if (info.IsSuccess)
            {
                UnlockStoreRes res = UnlockStoreMessage.GetExtension(UnlockStoreRes.Msg);
                IsUnlock = true;
                UpdateItems(res.StoresList);
            }

            callBack.Invoke(info);
        }

        /// <summary>
        /// 检查道具购买资格
        /// </summary>
        /// <param name="num"></param>
        /// <param name="item"></param>
        /// <param name="bought"></param>
        /// <returns>不能购买的原因, 可以购买时为null</returns>
        public string CheckBuyItem(int num, StoreItemData item, bool bought)
        {
            // Reasons are checked in order and the first failure is returned. Every cost is scaled
            // by num: CostNum 50 with num 3 needs 150 gold. An item price compares against the
            // bag's amount of the CostId item.
            if (bought)
                return ErrorConst.ItemBought;

            switch (item.CostType)
            {
                case StoreCostType.Gold:
                    if (PlayerModel.Instance.GoldNum < item.CostNum * num)
                        return ErrorConst.GoldNotEnough;
                    break;
                case StoreCostType.Diamond:
                    if (PlayerModel.Instance.DiamondNum < item.CostNum * num)
                        return ErrorConst.DiamondNotEnough;
                    break;
                case StoreCostType.Misc:
                    if (BagModel.Instance.GetItem(item.CostId, ItemType.Misc).Amount < item.CostNum * num)
                        return ErrorConst.MiscNotEnough;
                    break;
            }

            // A null result is the signal BuyItems uses to go ahead with the request.
            return null;
        }

        /// <summary>
        /// 购买商店道具
        /// </summary>
        /// <param name="itemType">商店类型</param>
        /// <param name="itemIndex">道具Index</param>
        /// <param name="callBack"></param>
        public void BuyItem(Stores itemType, int itemIndex, UnityAction<bool, string> callBack)
        {
            // Buys a single unit.
            BuyItems(1, itemType, itemIndex, callBack);
        }

        /// <summary>
        /// 购买商店道具
        /// </summary>
        /// <param name="itemType">商店类型</param>
        /// <param name="itemIndex">道具Index</param>
        /// <param name="callBack"></param>
        public void BuyItems(int num, Stores itemType, int itemIndex, UnityAction<bool, string> callBack)
        {
            bool isBought = false;
            StoreItemData item = null;
            // itemIndex must be a valid position in the chosen shop's current array, matching the
            // IndexOfStore that UpdateOnceItems stamped.
            switch (itemType)
            {
                case Stores.MYSTICAL_STORE:
                    isBought = MysticalItems[itemIndex].Bought;
                    item = MysticalItems[itemIndex];
                    break;
                case Stores.GOLD_STORE:
                    isBought = GoldItems[itemIndex].Bought;
                    item = GoldItems[itemIndex];
                    break;
                case Stores.SILVER_STORE:
                    isBought = SilverItems[itemIndex].Bought;
                    item = SilverItems[itemIndex];
                    break;
                case Stores.GUILD_STORE:
                    isBought = GuildItems[itemIndex].Bought;
                    item = GuildItems[itemIndex];
                    break;
            }

            // The local check runs before any network traffic. On failure the callback receives
            // the reason at once and no request is sent.
            string reason = CheckBuyItem(num, item, isBought);
            if (reason == null)
            {
                OnBuyItemRequest(num, itemType, itemIndex, item, callBack);
            }
            else
            {
                callBack.Invoke(false, reason);
            }
        }

        /// <summary>
        /// 请求
        /// </summary>
        /// <param name="itemType">商店类型</param>
        /// <param name="itemIndex">道具Index</param>
        /// <param name="callBack"></param>
        private void OnBuyItemRequest(int num, Stores itemType, int itemIndex, StoreItemData item, UnityAction<bool, string> callBack)
        {
            // The request carries only the shop and the index; num and item travel to the response
            // handler only for the local bookkeeping there.
            BuyItemReq.Builder builder = BuyItemReq.CreateBuilder();
            builder.SetStore(itemType);
            builder.SetItem(itemIndex);

            Debug.ModelLog("Send BuyItem Request");
            ModelNetService.RequestData<BuyItemReq, BuyItemRes>(
                Cmds.BUY_ITEM,
                BuyItemReq.Msg,
                builder.Build(),
                BuyItemRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice BuyItem Response");
                    // The closure holds the same entry object that was checked, so the response
                    // updates that object even if the arrays are rebuilt while the request is in
                    // flight.
                    OnBuyItemResponse(message, num, itemType, itemIndex, item, callBack);
                });
        }

        /// <summary>
        /// 应答
        /// </summary>
        /// <param name="BuyItemMessage"></param>
        /// <param name="itemType"></param>
        /// <param name="itemIndex"></param>
        /// <param name="callBack"></param>
        private void OnBuyItemResponse(Message BuyItemMessage, int num, Stores itemType, int itemIndex, StoreItemData item, UnityAction<bool, string> callBack)
        {
            // On success the client mirrors the purchase. It deducts CostNum*num from the matching
            // balance, marks a one-time item as bought, and adds Item.Amount*num to the bag. For
            // example, Amount 10, num 2 and CostNum 30 gold give 60 gold spent and 20 items added.
            if (NetModel.CheckResponse(BuyItemMessage))
            {
                BuyItemRes res = BuyItemMessage.GetExtension(BuyItemRes.Msg);

                switch (item.CostType)
                {
                    case StoreCostType.Gold:
                        PlayerModel.Instance.GoldNum -= item.CostNum * num;
                        break;
                    case StoreCostType.Diamond:
                        PlayerModel.Instance.DiamondNum -= item.CostNum * num;
                        break;
                    case StoreCostType.Misc:
                        BagModel.Instance.GetItem(item.CostId, ItemType.Misc).Amount -= item.CostNum * num;
                        break;
                }

                // Setting Bought makes any later CheckBuyItem on this entry return ItemBought.
                if (item is StoreOnceItemData)
                {
                    ((StoreOnceItemData)item).Bought = true;
                }
                BagModel.Instance.ChangeItemAmount(item.Item.Type, item.Item.Id, item.Item.Amount * num);

                // The last argument is true only for gold prices.
                GameAnalytics.SendPurchaseInfo(item.Item.Name, num, item.CostNum * num, item.CostType == StoreCostType.Gold);

                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error BuyItem " + BuyItemMessage.Cmd);
                callBack.SafeInvoke(false, ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// 刷新商店道具列表
        /// </summary>
        /// <param name="type">商店类型</param>
        /// <param name="callBack"></param>
        public void RefreshStore(Stores type, bool isFree, UnityAction<bool, string> callBack)
        {
            //收费刷新
            if (!isFree)
            {
                // A paid refresh first checks the counter against RefreshMaxTimes, then checks
                // diamonds against the current price. With a 5-price table, counters 0 to 4 pass
                // and a counter of 5 is rejected.
                if (RefreshTimes[(int)type] > RefreshMaxTimes)
                    callBack.SafeInvoke(false, ErrorConst.NotEnoughRefreshTimes);
                else if (PlayerModel.Instance.DiamondNum < GetRefreshCost(type))
                {
                    Debug.Log(PlayerModel.Instance.DiamondNum + " " + GetRefreshCost(type));
                    callBack.SafeInvoke(false, ErrorConst.DiamondNotEnough);
                }
                else
                    OnRefreshStoreRequest(type, isFree, callBack);
            }
            else
            {
                // A free refresh skips both checks and goes straight to the server.
                OnRefreshStoreRequest(type, isFree, callBack);
            }

        }

        /// <summary>
        /// 刷新商店
        /// </summary>
        /// <param name="type"></param>
        /// <param name="isFree"></param>
        /// <param name="callBack"></param>
        private void OnRefreshStoreRequest(Stores type, bool isFree, UnityAction<bool, string> callBack)
        {
            RefreshStoreReq.Builder builder = RefreshStoreReq.CreateBuilder();
            // The shop is set only for a paid refresh; a free request carries just the free flag.
            builder.SetFree(isFree);
            if (!isFree)
            {
                builder.SetStore(type);
            }

            Debug.ModelLog("Send RefreshStore Request");
            ModelNetService.RequestData<RefreshStoreReq, RefreshStoreRes>(
                Cmds.REFRESH_STORE,
                RefreshStoreReq.Msg,
                builder.Build(),
                RefreshStoreRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice RefreshStore Response");
                OnRefreshStoreResponse(type, message, isFree, callBack);
            });
        }

        /// <summary>
        /// 应答
        /// </summary>
        /// <param name="type"></param>
        /// <param name="RefreshStoreMessage"></param>
        /// <param name="callBack"></param>
        private void OnRefreshStoreResponse(Stores type, Message RefreshStoreMessage, bool isFree, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(RefreshStoreMessage))
            {
                RefreshStoreRes res = RefreshStoreMessage.GetExtension(RefreshStoreRes.Msg);
                UpdateItems(res.StoresList);
                // A response that carries a refresh time is treated as a free refresh and only
                // resets the timer. RefreshTime % refreshDelay gives the seconds into the current
                // period. For example, RefreshTime 4000 with delay 3600 gives 400, so at clock
                // 5000 lastRefreshTime becomes 4600 and the countdown is 3200.
                if (res.HasRefreshTime)
                    lastRefreshTime = System.Convert.ToInt32(Time.realtimeSinceStartup - res.RefreshTime % refreshDelay);
                else
                {
                    // For a paid refresh, diamonds are deducted before the counter is incremented,
                    // because GetRefreshCost reads the counter; reversing the order would charge
                    // the next tier's price.
                    PlayerModel.Instance.DiamondNum -= GetRefreshCost(type);
                    RefreshTimes[(int)type]++;
                }

                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error RefreshStore " + RefreshStoreMessage.Cmd);
                callBack.SafeInvoke(false, ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// 购买商品
        /// </summary>
        /// <param name="gd"></param>
        /// <param name="num"></param>
        /// <param name="callBack"></param>
        public void BuyGoods(GoodsData gd, int num, UnityAction<bool, string> callBack)
        {
            Debug.Log(gd.ReqLevel);
            // Diamonds are checked before level, and only the first failing reason is reported.
            if (PlayerModel.Instance.DiamondNum < gd.CostDiamond * num)
            {
                callBack.Invoke(false, ErrorConst.DiamondNotEnough);
            }
            else if (PlayerModel.Instance.Level < gd.ReqLevel)
            {
                callBack.Invoke(false, ErrorConst.PlayerLevelNeedHint(gd.ReqLevel));
            }
            else
            {
                OnBuyGoodsRequest(gd, num, callBack);
            }
        }

        /// <summary>
        /// 请求
        /// </summary>
        /// <param name="gd">商品</param>
        /// <param name="num">数量</param>
        /// <param name="callBack"></param>
        private void OnBuyGoodsRequest(GoodsData gd, int num, UnityAction<bool, string> callBack)
        {
            BuyGoodsReq.Builder builder = BuyGoodsReq.CreateBuilder();
            // Unlike BuyItem, this request sends both the goods id and the count.
            builder.SetId(gd.Id);
            builder.SetCount(num);

            Debug.ModelLog("Send BuyGoods Request");
            ModelNetService.RequestData<BuyGoodsReq, BuyGoodsRes>(
                Cmds.BUY_GOODS,
                BuyGoodsReq.Msg,
                builder.Build(),
                BuyGoodsRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice BuyGoods Response");
                    OnBuyGoodsResponse(gd, num, message, callBack);
                });
        }

        /// <summary>
        /// 应答
        /// </summary>
        /// <param name="gd"></param>
        /// <param name="num"></param>
        /// <param name="BuyGoodsMessage"></param>
        /// <param name="callBack"></param>
        private void OnBuyGoodsResponse(GoodsData gd, int num, Message BuyGoodsMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(BuyGoodsMessage))
            {
                BuyGoodsRes res = BuyGoodsMessage.GetExtension(BuyGoodsRes.Msg);

                // The bag gains num units of the goods item, and diamonds drop by CostDiamond*num.
                BagModel.Instance.ChangeItemAmount(gd.Item.Type, gd.Item.Id, num);
                PlayerModel.Instance.DiamondNum -= gd.CostDiamond * num;
                callBack.Invoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error BuyGoods " + BuyGoodsMessage.Cmd);
                callBack.Invoke(false, ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// Returns the price-table entry at the shop's current refresh counter, clamped to the last
        /// entry once the counter reaches the table length. For example, prices {10, 20, 50} give
        /// 10 for counter 0, 20 for counter 1, and 50 for counter 2 or higher.
        /// </summary>
        public int GetRefreshCost(Stores type)
        {
            if (RefreshTimes[(int)type] >= PlayerModel.Instance.DiamondCostTemplateList[(int)DiamondCosts.REFRESH_STORE_COST].Times.Length)
            {
                return PlayerModel.Instance.DiamondCostTemplateList[(int)DiamondCosts.REFRESH_STORE_COST].Times[PlayerModel.Instance.DiamondCostTemplateList[(int)DiamondCosts.REFRESH_STORE_COST].Times.Length - 1];
            }
            else
            {
                Debug.Log("商店刷新时间" + type + " " + PlayerModel.Instance.DiamondCostTemplateList[(int)DiamondCosts.REFRESH_STORE_COST].Times[RefreshTimes[(int)type]]);
                return PlayerModel.Instance.DiamondCostTemplateList[(int)DiamondCosts.REFRESH_STORE_COST].Times[RefreshTimes[(int)type]];
            }
        }
        #endregion
    }
}
