/*
 * Tracks each hero's prestige data and works out a combined attribute bonus from two sources:
 * groups whose heroes are all unlocked, and each hero's prestige level. Init gathers the heroes'
 * data, takes the group templates and subscribes to hero unlocks so the group bonus is rebuilt
 * when heroes unlock. TotalAddtional builds either cached bonus on first use and adds copies of
 * the two. The one-click upgrade picks bag items, deducts them and applies the experience locally,
 * then sends the level-up request. The server reply is only passed on to the callback.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class HollywoodModel : SingletonModelBase<HollywoodModel>
    {
        public AttributeData TotalAddtional
        {
            get
            {
                // Both caches are built lazily here if they are still null, so this property works
                // before any unlock or upgrade has happened.
                AttributeData result = new AttributeData();
                if (this._groupAddtional == null)
                {
                    RefreshGroupAddtional();
                }
                if (this._heroHwLevelAddtional == null)
                {
                    RefreshHeroHollywoodAddtional();
                }

                result = this._groupAddtional.Clone() + this._heroHwLevelAddtional.Clone();
                return result;
            }
        }

        /// <summary>
        /// 群组激活增益包
        /// </summary>
        private AttributeData _groupAddtional;

        /// <summary>
        /// 享誉增益包
        /// </summary>
        private AttributeData _heroHwLevelAddtional;

        /// <summary>
        /// 一键升级享誉等级
        /// </summary>
        public void QuickHollywoodExpUp(int heroId, UnityAction<ResponseInfo> callBack)
        {
            HeroHollywoodData heroHWData = null;
            // The loop does not stop at a match, so with duplicate hero ids the last match is
            // used.
            for (int i = 0; i < HollywoodDatas.Count; i++)
            {
                if (HollywoodDatas[i].HeroId == heroId)
                {
                    heroHWData = HollywoodDatas[i];
                }
            }
            int needExp = heroHWData.GetExpNumToMaxLevel();

            int counter = 0;
            List<int> itemIds = new List<int>();
            List<int> itemNums = new List<int>();
            bool hasItem = false;
            // Items are used in template order until the experience needed to reach max level is
            // covered.
            for (int i = 0; i < heroHWData.RequiredItemModels.Length; i++)
            {
                int curId = heroHWData.RequiredItemModels[i].Id;
                int hasNum = SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(curId, ItemType.HollyWood).Amount;
                if (hasNum <= 0) continue;
                hasItem = true;

                int expAdd = heroHWData.RequiredItemModels[i].ExpIncrement * hasNum;
                // If all copies of this item would pass the need, it uses the fewest copies that
                // reach it. Example: need 250, 100 experience each, 5 held: the inner loop stops
                // after 3 copies (300). Once the need is met, later held items are still recorded
                // with count 0.
                if (counter + expAdd > needExp)
                {
                    expAdd = 0;
                    int j = 1;
                    for (; j <= hasNum && counter + expAdd < needExp; j++)
                    {
                        expAdd += heroHWData.RequiredItemModels[i].ExpIncrement;
                    }
                    hasNum = j - 1;
                }

                counter += expAdd;
                itemIds.Add(curId);
                itemNums.Add(hasNum);
                // Items leave the bag here, before the request is sent.
                SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(heroHWData.RequiredItemModels[i].Id, ItemType.HollyWood).Amount -= hasNum;
            }

            // Zero experience with items held means nothing more could be applied, so the
            // level-max tip is shown; with no items at all the error is missing items.
            if (counter == 0)
            {
                if (hasItem)
                {
                    callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.HollywoodLevelmaxLimitTip));
                }
                else
                {
                    callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.HollywoodNotEnoughItem));
                }
                return;
            }

            // Experience is added locally before the request, so the refresh in HollywoodExpUp
            // already sees the new level.
            heroHWData.AddExp(counter);
            HollywoodExpUp(heroId, itemIds, itemNums, callBack);
        }

        /// <summary>
        /// 升级享誉等级
        /// </summary>
        public void HollywoodExpUp(int heroId, List<int> itemIds, List<int> itemNums, UnityAction<ResponseInfo> callBack)
        {
            // itemIds and itemNums are parallel lists and must have the same length.
            List<IdCountPair> itemIdPairs = new List<IdCountPair>();
            for (int i = 0; i < itemIds.Count; i++)
            {
                itemIdPairs.Add(IdCountPair.CreateBuilder().SetId(itemIds[i]).SetCount(itemNums[i]).Build());
            }

            this.RefreshHeroHollywoodAddtional();
            this.OnHollywoodExpUpRequest(heroId, itemIdPairs, callBack);
        }

        /// <summary>
        /// 发送升级享誉等级请求
        /// </summary>
        private void OnHollywoodExpUpRequest(int heroId, List<IdCountPair> items, UnityAction<ResponseInfo> callBack)
        {
            HollywoodExpUpReq.Builder builder = HollywoodExpUpReq.CreateBuilder();
            builder.SetHero(heroId);
            builder.AddRangeItems(items);

            Debug.ModelLog("Send HollywoodExpUp Request");
            ModelNetService.RequestData<HollywoodExpUpReq, HollywoodExpUpRes>(Cmds.HOLLYWOOD_EXP_UP, HollywoodExpUpReq.Msg, builder.Build(), HollywoodExpUpRes.Msg, delegate(Message message)
            {
                Debug.ModelLog("Revice HollywoodExpUp Response");
                this.OnHollywoodExpUpResponse(message, callBack);
            });
        }

        /// <summary>
        /// 升级享誉等级返回处理
        /// </summary>
        private void OnHollywoodExpUpResponse(Message HollywoodExpUpMessage, UnityAction<ResponseInfo> callBack)
        {
            // On success nothing is changed here, because the local changes were applied before
            // the request went out.
            ResponseInfo responseInfo = new ResponseInfo(HollywoodExpUpMessage);
            callBack.SafeInvoke(responseInfo);
        }

        /// <summary>
        /// 英雄神殿模板
        /// </summary>
        public List<HollywoodGroupTemplate> HollywoodGroups;

        /// <summary>
        /// 玩家英雄享誉信息
        /// </summary>
        public List<HeroHollywoodData> HollywoodDatas;

        /// <summary>
        /// 获取品质quality对应的奖励
        /// </summary>
        public List<ItemModel> QueryHollywoodQualityUpReward(int quality)
        {
            return SingletonBase<TemplateCenter>.Instance.HollywoodQualityTemplates[quality].Reward;
        }

        /// <summary>
        /// 获取品质升高到newQuality的全部奖励(原quality+1到newQuality的合并)
        /// </summary>
        public List<ItemModel> QueryHollywoodQualityUpReward(int oldQuality, int newQuality)
        {
            List<ItemModel> reward = new List<ItemModel>();
            // Rewards for every quality after oldQuality up to newQuality are merged: 2 to 4
            // merges the rewards of qualities 3 and 4; when newQuality is not above oldQuality the
            // list is empty.
            for (int i = oldQuality + 1; i <= newQuality; i++)
            {
                reward.AddRange(SingletonBase<TemplateCenter>.Instance.HollywoodQualityTemplates[i].Reward);
            }
            ItemModel.MergeItemModels(reward);

            return reward;
        }

        public void Init()
        {
            List<HeroModel> heroModels = SingletonBase<HeroManagerModel>.Instance.GetAllHeroList();
            this.HollywoodDatas = new List<HeroHollywoodData>();
            for (int i = 0; i < heroModels.Count; i++)
            {
                this.HollywoodDatas.Add(heroModels[i].HollywoodData);
            }

            this.HollywoodGroups = SingletonBase<TemplateCenter>.Instance.HollywoodGroupTemplates;

            // Removing before adding keeps a repeated Init from subscribing the listener twice.
            SingletonBase<GlobalMessage>.Instance.HeroUnlockEvent.RemoveListener(this.HeroUnlockListener);
            SingletonBase<GlobalMessage>.Instance.HeroUnlockEvent.AddListener(this.HeroUnlockListener);
        }

        private void HeroUnlockListener(int notUse)
        {
            RefreshGroupAddtional();
        }

        private void RefreshGroupAddtional()
        {
            this._groupAddtional = new AttributeData();
            List<HollywoodGroupTemplate> groupTemplats = SingletonBase<TemplateCenter>.Instance.HollywoodGroupTemplates;
            for (int i = 0; i < groupTemplats.Count; i++)
            {
                int[] heroIds = groupTemplats[i].Heros;

                // A group counts only when every one of its heroes is unlocked; a group listing no
                // heroes always counts.
                bool isGroupActive = true;
                for (int j = 0; j < heroIds.Length; j++)
                {
                    if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroIds[j]).UnlockStatus != HeroUnlockStatus.Unlocked)
                    {
                        isGroupActive = false;
                        break;
                    }
                }

                if (isGroupActive)
                {
                    this._groupAddtional.RAtk += groupTemplats[i].Atk;
                    this._groupAddtional.RDef += groupTemplats[i].Def;
                    this._groupAddtional.RHp += groupTemplats[i].Hp;
                }
            }
        }

        private void RefreshHeroHollywoodAddtional()
        {
            this._heroHwLevelAddtional = new AttributeData();
            for (int i = 0; i < HollywoodDatas.Count; i++)
            {
                // TruthLevel is 1-based, so level 1 reads template index 0.
                HollywoodLevelTemplate leveltemplate = SingletonBase<TemplateCenter>.Instance.HollywoodLevelTemplates[HollywoodDatas[i].TruthLevel - 1];
                this._heroHwLevelAddtional.RAtk += leveltemplate.Atk;
                this._heroHwLevelAddtional.RDef += leveltemplate.Def;
                this._heroHwLevelAddtional.RHp += leveltemplate.Hp;
            }
        }
    }
}
