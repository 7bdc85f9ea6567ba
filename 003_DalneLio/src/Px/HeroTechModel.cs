/*
 * Keeps the player's hero tech levels and turns them into per-hero-type stat bonuses, and sends
 * tech upgrade and tech reset requests. Server data arrives through InitByNetData, which fills the
 * level table, rebuilds the tree list and recomputes the bonus table. Upgrades and resets first
 * check costs on the client and fail through the callback without a request. On a successful
 * reply, each path deducts costs locally, updates the shared level table and recomputes or clears
 * the bonuses before invoking the callback. Tech points are not stored here; they are read from
 * and written to the bag item.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class HeroTechModel : SingletonModelBase<HeroTechModel>
    {
        /// <summary>
        /// Tech levels keyed by tech id; the upgrade path looks ids up with the indexer, so an id
        /// absent from this table throws.
        /// </summary>
        public Dictionary<int, HeroTechData> AllTechDataDic = new Dictionary<int, HeroTechData>();

        public List<HeroTechTreeData> AllTechTreeList = new List<HeroTechTreeData>();

        /// <summary>
        /// Bonus table indexed by [hero type, percent flag][property]; it stays null until
        /// ResetAdditionals runs, so Get/SetAdditionals need InitByNetData or a reset first.
        /// </summary>
        public double[,][] TechDataAdditionalArray;

        /// <summary>
        /// 记录重置次数
        /// </summary>
        private int _resetTimes = 0;

        /// <summary>
        /// 当前重置消费的钻石数目
        /// </summary>
        public int ResetCost
        {
            get
            {
                DiamondCostTemplate template = SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.TECH_RESET_COST];
                // Price list indexed by how many resets were done, clamped to its last entry: with
                // Times {50,100,200} and 5 resets, the cost is 200.
                return _resetTimes < template.Times.Length ? template.Times[_resetTimes] : template.Times[template.Times.Length - 1];
            }
        }

        /// <summary>
        /// Backed by the amount of the tech point item in the bag, so reading and writing here
        /// changes the bag itself.
        /// </summary>
        public int TechPointNums
        {
            get
            {
                return SingletonBase<BagModel>.Instance.GetItem((int)Items.TECH_POINT, ItemType.Misc).Amount;
            }
            set
            {
                SingletonBase<BagModel>.Instance.GetItem((int)Items.TECH_POINT, ItemType.Misc).Amount = value;
            }
        }

        /// <summary>
        /// 通过网络数据初始化
        /// </summary>
        /// <param name="netData">网络数据</param>
        public void InitByNetData(TechData netData)
        {
            this._resetTimes = netData.ResetTimes;

            this.AllTechDataDic.Clear();
            for (int i = 0; i < netData.TechCount; i++)
            {
                IntPair pair = netData.GetTech(i);
                // AddOrReplace keeps the last level if the server sends an id twice.
                this.AllTechDataDic.AddOrReplace(pair.One, new HeroTechData(pair.One, pair.Two));
            }
            this.CreateTree(this.AllTechDataDic);

            //刷新数值增加
            this.RefreshAdditionals();
        }

        /// <summary>
        /// 创建树状科技树
        /// </summary>
        public void CreateTree(Dictionary<int, HeroTechData> dataDic)
        {
            this.AllTechTreeList.Clear();
            // One tree per key of the template tree table, in that table's key order, each built
            // from the shared level table.
            List<int> treeIds = new List<int>(SingletonBase<TemplateCenter>.Instance.HeroTechTreeDic.Keys);
            for (int i = 0; i < treeIds.Count; i++)
            {
                this.AllTechTreeList.Add(new HeroTechTreeData(treeIds[i], ref dataDic));
            }
        }

        /// <summary>
        /// 刷新科技附加值
        /// </summary>
        public void RefreshAdditionals()
        {
            // Starts from zeros, because each tech below adds onto the current value, so several
            // techs on the same hero type and property add up.
            ResetAdditionals();
            List<HeroTechData> points = new List<HeroTechData>(AllTechDataDic.Values);
            for (int i = 0; i < points.Count; i++)
            {
                // Combination-type techs and techs below level 1 add nothing.
                if (points[i].Template.Type == (int)HeroTechTreeType.组合) continue;
                if (points[i].Level <= 0) continue;
                CharacterTypes[] heroTypes = new CharacterTypes[] { points[i].Template.HeroType };
                if (points[i].Template.HeroType == CharacterTypes.ALL)
                {
                    // A tech for ALL hero types is applied to each of the three hero types.
                    heroTypes = new CharacterTypes[]{ CharacterTypes.ATK_CHARACTER, CharacterTypes.SKILL_CHARACTER, CharacterTypes.DEF_CHARACTER };
                }
                // Percent bonuses go in slot 1 and flat bonuses in slot 0 of the second index.
                HeroTechAdditonalType hta = (HeroTechAdditonalType)(points[i].Template.IsPercent ? 1 : 0);

                for (int ii = 0; ii < heroTypes.Length; ii++)
                {
                    for (int iii = 0; iii < points[i].PropertyTypes.Length; iii++)
                    {
                        double add = GetAdditionals(heroTypes[ii], hta, points[i].Template.Properties[iii]);
                        SetAdditionals(heroTypes[ii], hta, points[i].Template.Properties[iii], add + points[i].TotalIncrement[iii]);
                    }
                }
            }
        }

        /// <summary>
        /// 科技重置
        /// </summary>
        /// <param name="callBack">回调方法</param>
        public void TechReset(UnityAction<ResponseInfo> callBack)
        {
            // Client-side check only; with too few diamonds the callback gets a forbidden response
            // and no request is sent.
            if (ResetCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                return;
            }

            this.OnTechResetRequest(callBack);
        }

        /// <summary>
        /// 科技重置请求
        /// </summary>
        /// <param name="callBack">回调方法</param>
        private void OnTechResetRequest(UnityAction<ResponseInfo> callBack)
        {
            TechResetReq.Builder builder = TechResetReq.CreateBuilder();

            Debug.ModelLog("Send TechReset Request");
            ModelNetService.RequestData<TechResetReq, TechResetRes>(Cmds.TECH_RESET, TechResetReq.Msg, builder.Build(), TechResetRes.Msg, delegate(Message message)
            {
                Debug.ModelLog("Revice TechReset Response");
                this.OnTechResetResponse(message, callBack);
            });
        }

        /// <summary>
        /// 科技重置网络回调
        /// </summary>
        /// <param name="TechResetMessage">重置回调的信息</param>
        /// <param name="callBack">回调方法</param>
        private void OnTechResetResponse(Message TechResetMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(TechResetMessage);
            if (responseInfo.IsSuccess)
            {
                //消耗数值
                SingletonBase<PlayerModel>.Instance.DiamondNum -= this.ResetCost;
                this._resetTimes++;

                //重置
                int totalPoint = 0;
                int totalGold = 0;
                for (int i = 0; i < AllTechTreeList.Count; i++)
                {
                    totalPoint += AllTechTreeList[i].TotalPoint;
                    totalGold += AllTechTreeList[i].TotalGold;
                }
                TechPointNums += totalPoint;
                // All spent points come back, but only half the gold, truncated: 301 gold spent
                // refunds 150.
                SingletonBase<PlayerModel>.Instance.GoldNum += (int)(totalGold * 0.5);
                this.AllTechDataDic.Clear();
                // The level table is emptied and the trees are rebuilt from it, and the bonus
                // table is then zeroed instead of recomputed.
                this.CreateTree(this.AllTechDataDic);

                this.ResetAdditionals();
            }
            callBack.SafeInvoke(responseInfo);
        }

        /// <summary>
        /// 科技升级(会检查消耗是否足够)
        /// </summary>
        /// <param name="id">科技号</param>
        /// <param name="callBack">回调方法</param>
        public void TechUp(int id, UnityAction<ResponseInfo> callBack)
        {
            HeroTechData techData = AllTechDataDic[id];
            // Point and gold costs are checked in that order, so with both short the point error
            // is reported.
            if (techData.CostPoint > TechPointNums)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NotEnoughTechPoint));
                return;
            }

            if (techData.CostGold > SingletonBase<PlayerModel>.Instance.GoldNum)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough));
                return;
            }
            this.OnTechUpRequest(id, callBack);
        }

        /// <summary>
        /// 科技升级请求
        /// </summary>
        /// <param name="id">科技号</param>
        /// <param name="callBack">回调方法</param>
        private void OnTechUpRequest(int id, UnityAction<ResponseInfo> callBack)
        {
            TechUpReq.Builder builder = TechUpReq.CreateBuilder();
            builder.SetId(id);

            Debug.ModelLog("Send TechUp Request");
            ModelNetService.RequestData<TechUpReq, TechUpRes>(Cmds.TECH_UP, TechUpReq.Msg, builder.Build(), TechUpRes.Msg, delegate(Message message)
            {
                Debug.ModelLog("Revice TechUp Response");
                this.OnTechUpResponse(id, message, callBack);
            });
        }

        /// <summary>
        /// 科技升级网络回调
        /// </summary>
        /// <param name="id">科技号</param>
        /// <param name="TechUpMessage">升级回调的信息</param>
        /// <param name="callBack">回调方法</param>
        private void OnTechUpResponse(int id, Message TechUpMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(TechUpMessage);
            if (responseInfo.IsSuccess)
            {
                HeroTechData td = this.AllTechDataDic[id];
                //消耗数值
                SingletonBase<PlayerModel>.Instance.GoldNum -= td.CostGold;
                TechPointNums -= td.CostPoint;

                //等级增加
                td.Level++;

                //刷新数值增加
                this.RefreshAdditionals();
            }
            callBack.SafeInvoke(responseInfo);
        }

        /// <summary>
        /// 设置英雄科技加成数据
        /// </summary>
        public void SetAdditionals(CharacterTypes cType, HeroTechAdditonalType htaType, PropertyType pType, double add)
        {
            this.TechDataAdditionalArray[(int)cType, (int)htaType][(int)pType] = add;
        }

        /// <summary>
        /// 获取英雄科技加成数据
        /// </summary>
        public double GetAdditionals(CharacterTypes cType, HeroTechAdditonalType htaType, PropertyType pType)
        {
            return this.TechDataAdditionalArray[(int)cType, (int)htaType][(int)pType];
        }

        /// <summary>
        /// 获取英雄科技加成数据对应
        /// </summary>
        public Dictionary<int, double> GetAdditionalsDic(CharacterTypes cType, HeroTechAdditonalType htaType)
        {
            Dictionary<int, double> dic = new Dictionary<int, double>();
            double[] addArray = this.TechDataAdditionalArray[(int)cType, (int)htaType];
            for (int i = 0; i < addArray.Length; i++)
            {
                // Values within 0.00001 of zero are left out, so the result holds only the
                // properties that have a bonus, keyed by property index.
                if (System.Math.Abs(addArray[i]) > 0.00001d)
                {
                    dic.Add(i, addArray[i]);
                }
            }

            return dic;
        }

        /// <summary>
        /// 重置英雄科技加成数据
        /// </summary>
        public void ResetAdditionals()
        {
            // Array sizes come from the number of names in each enum, and indexing by (int) value
            // needs the enum values to run from 0 up to that count minus one.
            int cLenth = System.Enum.GetNames(typeof(CharacterTypes)).Length;
            int htaLenth = System.Enum.GetNames(typeof(HeroTechAdditonalType)).Length;

            this.TechDataAdditionalArray = new double[cLenth, htaLenth][];
            for (int i = 0; i < cLenth; i++)
            {
                for (int ii = 0; ii < htaLenth; ii++)
                {
                    this.TechDataAdditionalArray[i, ii] = new double[System.Enum.GetNames(typeof(PropertyType)).Length];
                }
            }
        }
    }
}
