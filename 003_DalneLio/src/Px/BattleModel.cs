/*
 * Runs one battle on the client as a queue of server-sent battle events. Init resets the previous
 * battle, stores the battle data and finish callback, and loads the first event list;
 * NextBattleEvent then takes one event at a time from the front, filling HP, character models and
 * the shared ExploreModel and CombatModel singletons. The queue advances when CombatViewInitDone
 * is raised, when a non-PVE replay chains straight on, or when a battle operation response
 * replaces the queue. CHECKOUT writes the result into BattleData and DONE hands BattleData to
 * BattleDone. Chest buying checks and spends diamonds around a server request.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
	public class BattleModel : SingletonModelBase<BattleModel>
	{
		public const int MaxRage = 100;

		/// <summary>
		/// Set true whenever an event is taken from the queue, and false again on CHECKOUT and
		/// DONE.
		/// </summary>
		public bool IsInBattle;

        /// <summary>
        /// Overwritten by Init; when false, a COMBAT_REPLAY event immediately advances to the next
        /// event.
        /// </summary>
        public bool IsPve = true;

		public CombatModel CombatModel;

		public ExploreModel ExploreModel;

		public int FullHp;

		public int Hp;

        public int Rage;

		public int EnemyFullHp;

		public int EnemyHp;

	    /// <summary>
	    /// Filled only from INIT_COMBAT events; INIT_PVP leaves it untouched.
	    /// </summary>
	    public IList<IntPair> EnemyKnockoutTimings;

		public BattleTotalData BattleData;

		/// <summary>
		/// Invoked with BattleData when a DONE event is processed, so Init must have supplied it
		/// before DONE arrives.
		/// </summary>
		public UnityAction<BattleTotalData> BattleDone;

		public UnityAction CombatViewInitDone;

        /// <summary>
        /// Pending events in server order; NextBattleEvent removes and handles the front one.
        /// </summary>
        private List<BattleEvent> BattleEventList = new List<BattleEvent>();

	    public List<CharacterModel> HeroModels = new List<CharacterModel>();

	    public List<int> HideHeroIndexs = new List<int>();

	    public List<CharacterModel> EnemyModels = new List<CharacterModel>();

        public BattleModel()
		{
		}

	    /// <summary>
	    /// Read from config on each access, so the check in BuyChest and the deduction on success
	    /// each read it at that moment.
	    /// </summary>
	    public int BuyChestCost
	    {
	        get
	        {
	            return SingletonBase<TemplateCenter>.Instance.TroopConfig.ChestDiamonds;
	        }
	    }

	    public static void Init(BattleTotalData data, bool isPve, IList<BattleEvent> lb, UnityAction<BattleTotalData> battleDoneAction)
		{
            // Reset comes first so the CombatModel, ExploreModel and this model from the previous
            // battle are disposed before the new data is stored.
            SingletonBase<BattleModel>.Instance.ResetBattle();

            // Whatever raises CombatViewInitDone advances the queue by one event through
            // OnViewInitCombatDone.
            SingletonBase<BattleModel>.Instance.CombatViewInitDone += SingletonBase<BattleModel>.Instance.OnViewInitCombatDone;
			SingletonBase<BattleModel>.Instance.BattleData = data;
			SingletonBase<BattleModel>.Instance.IsPve = isPve;
			SingletonBase<BattleModel>.Instance.BattleDone = battleDoneAction;

			switch (SingletonBase<BattleModel>.Instance.BattleData.Type)
			{
				case BattleTypes.Mission:
				case BattleTypes.Dungeon:
				case BattleTypes.Story:
					// For these three types PreData must be a BattleDataGeneral, or the cast
					// throws InvalidCastException.
					BattleDataGeneral preData = (BattleDataGeneral)data.PreData;
					GameAnalytics.SetLevelBegin(preData.BattleType, preData.Id);
					break;
			}

            // With a null list no event is processed yet; events come later through an operation
            // response.
            if (lb != null)
			{
				SingletonBase<BattleModel>.Instance.InitByNetData(lb);
			}
		}

        public void InitByNetData(IList<BattleEvent> lb)
		{
            // Clearing happens even for a null list, so any undelivered events from before are
            // dropped.
            BattleEventList.Clear();

            if (lb != null)
            {
                for (int i = 0; i < lb.Count; i++)
                {
                    BattleEventList.Add(lb[i]);
                }

                // Only the first event is handled now; the rest wait for later NextBattleEvent
                // calls.
                NextBattleEvent();
            }
		}

		public void NextBattleEvent()
		{
			// An empty queue only logs and returns, so extra calls change nothing.
			if (BattleEventList.Count <= 0)
			{
				Debug.Log("没有事件了");
				return;
			}

            BattleEvent be = BattleEventList[0];
			BattleEventList.RemoveAt(0);
			Debug.ModelLog(be.Type);
			// Set before the switch, so CHECKOUT and DONE end with it false and every other event
			// with it true.
			IsInBattle = true;

			switch (be.Type)
			{
                case BattleEvents.INIT_MAP:
					InitMapByProtobufInitMap(be.GetExtension(InitMap.Event));
                    break;

                case BattleEvents.INIT_COMBAT:
					InitCombatByProtobufInitCombat(be.GetExtension(InitCombat.Event));
                    break;

                case BattleEvents.INIT_PVP:
                    InitCombatByProtobufInitPVP(be.GetExtension(InitPvp.Event));
                    break;

                case BattleEvents.COMBAT_REPLAY:
                    CombatReplayByProtobufCombatReplay(be.GetExtension(CombatReplay.Event));

                    // Chaining is recursive: with IsPve false, a queue of COMBAT_REPLAY, CHECKOUT,
                    // DONE runs the replay and the checkout at once, then stops because CHECKOUT
                    // does not chain; in PVE the replay waits for another call.
                    if (!IsPve)
                        NextBattleEvent();

                    break;

                case BattleEvents.CHECKOUT:
					IsInBattle = false;
					CheckoutBattle(be.GetExtension(Checkout.Event));
                    break;

                case BattleEvents.DONE:
					IsInBattle = false;
					Done done = be.GetExtension(Done.Event);
					// Done is stored into the result before BattleDone runs, so the callback sees
					// it.
					BattleData.ResultData.NetDataDone = done;
					BattleDone(BattleData);
                    break;
			}
		}

		/// <summary>
		/// 这个函数的出现并不合理，只是为了效率的一种妥协
		/// </summary>
		void OnViewInitCombatDone()
		{
			// Only reached through CombatViewInitDone, wired up in Init; it moves the queue on to
			// the next event.
			Debug.Log("界面被初始化了");
			NextBattleEvent();
		}

        public void InitMapByProtobufInitMap(InitMap mapData)
		{
			// Keeps a reference to the shared ExploreModel, which the last step of this method
			// fills from the same map data.
			ExploreModel = SingletonBase<ExploreModel>.Instance;

			FullHp = mapData.FullHp;
            Hp = mapData.Hp;

			HeroModels = CharacterModel.Create(mapData.HerosList);

			SingletonBase<ExploreModel>.Instance.Init(mapData);
		}

        public void InitCombatByProtobufInitCombat(InitCombat combatData)
		{
			//Getting a single-ton consequences of the releasing of the localized assetbundles
			CombatModel = SingletonBase<CombatModel>.Instance;

            // InitCombat carries CombatCharacter entries, so their ids are collected into a list
            // before building hero models; enemies go through the same steps.
            List<int> templist = new List<int>();
            for (int i = 0; i < combatData.HerosList.Count; i++)
            {
                CombatCharacter cc = combatData.HerosList[i];
                templist.Add(cc.Id);
            }
	        HeroModels = CharacterModel.Create(templist);
            FullHp = combatData.FullHp;
            Hp = combatData.Hp;
            Debug.Log("HP" + Hp + "FullHP" + FullHp);
            Rage = combatData.Rage;

            templist = new List<int>();
            for (int i = 0; i < combatData.EnemysList.Count; i++)
            {
                CombatCharacter cc = combatData.EnemysList[i];
                templist.Add(cc.Id);
            }
	        EnemyModels = CharacterModel.Create(templist);
	        EnemyFullHp = combatData.EnemyFullHp;
            EnemyHp = combatData.EnemyHp;
            EnemyKnockoutTimings = combatData.EnemyKnockoutTimingsList;

            // Needs CombatModel assigned at the top of this method.
            CombatModel.RoundMax = combatData.RoundMax;
            CombatModel.CurrentRound = combatData.Round;
		}

        public void InitCombatByProtobufInitPVP(InitPvp pvpData)
        {
			//Getting a single-ton consequences of the releasing of the localized assetbundles
			CombatModel = SingletonBase<CombatModel>.Instance;

			// Unlike InitCombat, the PVP lists go to CharacterModel.Create as given, and
			// CurrentRound starts at 0 rather than a server value.
			HeroModels = CharacterModel.Create(pvpData.HerosList);
			FullHp = pvpData.FullHp;
            Hp = pvpData.Hp;

			EnemyFullHp = pvpData.EnemyFullHp;
            EnemyHp = pvpData.EnemyHp;
	        EnemyModels = CharacterModel.Create(pvpData.EnemysList);

            // Logs each enemy entry for diagnostics only.
            for (int i = 0; i < pvpData.EnemysCount; i++)
            {
                Debug.Log(pvpData.EnemysList[i]);
            }

            CombatModel.RoundMax = pvpData.RoundMax;
            CombatModel.CurrentRound = 0;
        }

		public void CheckoutBattle(Checkout checkout)
		{
			// Written first because the Challenge branch reads OffensiveWin back to decide whether
			// to copy HP.
			BattleData.ResultData.OffensiveWin = checkout.Win;

			switch (BattleData.Type)
			{
				case BattleTypes.Mission:
				case BattleTypes.Dungeon:
				case BattleTypes.Story:
					BattleResultGenral brg = BattleData.ResultData as BattleResultGenral;
					BattleDataGeneral bdg = BattleData.PreData as BattleDataGeneral;
					// These types pass the team's heroes along; ResultData and PreData must be the
					// matching general types, or the as-casts give null and the call throws
					// NullReferenceException.
					brg.Checkout(checkout, bdg.Team.Heros);
					break;

				case BattleTypes.Troop:
					BattleResultTroop brt = BattleData.ResultData as BattleResultTroop;
					brt.Checkout(checkout);
					break;

				case BattleTypes.Challenge:
					BattleResultChallenge brc = BattleData.ResultData as BattleResultChallenge;
					if (brc.OffensiveWin)
					{
						brc.Hp = checkout.Hp;
					}
					break;

				case BattleTypes.Show:
				case BattleTypes.Arena:
				case BattleTypes.GuildMatch:
			        // Show, Arena and GuildMatch need nothing beyond OffensiveWin; any type not
			        // listed throws ArgumentOutOfRangeException.
			        break;

				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public void CombatReplayByProtobufCombatReplay(CombatReplay combatReplayData)
        {
			// Relies on CombatModel having been assigned by an earlier INIT_COMBAT or INIT_PVP
			// event.
			CombatModel.Init(combatReplayData);
        }

        /// <summary>
        /// 发送战斗操作
        /// </summary>
        /// <param name="bo"></param>
        /// <param name="callback"> Will Be Performed According To The Battle Operation Type. </param>
        public void SendBattleOperation(BattleOperation bo, UnityAction<bool, BattleEvents, string> callback)
        {
            OnBattleOperationRequest(bo, callback);
        }

        #region Base Battle Operation Sent And Response

        /// <summary>
        /// battle operation类型--propertyList请求
        /// </summary>
        private void OnBattleOperationRequest(BattleOperation bo, UnityAction<bool, BattleEvents, string> callBack)
        {
            // Wraps the operation in a BATTLE_OPERATION request; the response handler runs when
            // ModelNetService delivers the reply.
            BattleOperationReq.Builder request = BattleOperationReq.CreateBuilder();
            request.SetOperation(bo);
            Debug.ModelLog("Send BattleOperation Request");
            ModelNetService.RequestData<BattleOperationReq, BattleOperationRes>(Cmds.BATTLE_OPERATION,
                BattleOperationReq.Msg, request.Build(),
                BattleOperationRes.Msg, (Message message) =>
                                          {
                                              Debug.ModelLog("Revice BattleOperation Response");
                                              OnBattleOperationResponse(message, callBack);
                                         });
        }

        /// <summary>
        /// battle operation类型--Message处理
        /// </summary>
        /// <param name="BattleOperationMessage"></param>
        private void OnBattleOperationResponse(Message BattleOperationMessage, UnityAction<bool, BattleEvents, string> callBack)
        {
            if (NetModel.CheckResponse(BattleOperationMessage, true))
            {
                BattleOperationRes response = BattleOperationMessage.GetExtension(BattleOperationRes.Msg);
                Debug.Log("收到战斗操作响应，事件列表长度为" + response.EventsCount);
                // The first event's type is read before InitByNetData consumes it, and the
                // response must carry at least one event or the indexing throws.
                BattleEvents be = response.EventsList[0].Type;
                // The response replaces the whole queue and processes its first event before the
                // callback is told the result.
                InitByNetData(response.EventsList);
                if (callBack != null)
                {
                    callBack(true, be, string.Empty);
                }
            }
            else
            {
                // On failure the callback receives a false result so callers are not left waiting.
                Debug.ModelLog("Error BattleOperation " + BattleOperationMessage.Cmd);
                if (callBack != null)
                {
                    callBack(false, default(BattleEvents), string.Empty);
                }
            }
        }

        #endregion

        /// <summary>
        /// 不带扩展的发送战斗操作-续播，开始战斗
        /// </summary>
        /// <param name="callback"></param>
        public void SendApprovalBattleOperation(UnityAction<bool, BattleEvents, string> callback)
        {
            // Carries only the APPROVAL type, with no extension.
            SendBattleOperation(CreateBattleOperationWithNotExtension(BattleOperations.APPROVAL), callback);
        }

        /// <summary>
        /// 发送战斗操作-跳过
        /// </summary>
        public void SendCastKnockoutBattleOperation()
        {
            Debug.Log(CombatRoundCount.currentCombatRoundCount + " Event" + CombatEventCount.currentCombatEventCount);
            // Knockout targets the event after the current one: round 3, event 7 sends round 3,
            // event 8. No callback is passed, so the outcome shows only through the replaced
            // queue.
            SendBattleOperation(CreateCastKnockoutBattleOperation(CombatRoundCount.currentCombatRoundCount, CombatEventCount.currentCombatEventCount + 1), null);
        }

	    /// <summary>
        /// 发送战斗操作-探索
	    /// </summary>
	    /// <param name="lds"></param>
	    /// <param name="callback"></param>
        public void SendExploreMapBattleOperation(List<int> lds, System.Action<bool, BattleEvents, string> callback)
	    {
		    // The route string only feeds the log; each int is shown as its Dirs name, or as the
		    // number when no Dirs member matches.
		    string routerStr = string.Empty;
		    for (int i = 0; i < lds.Count; i++)
		    {
			    routerStr = routerStr + (Dirs)lds[i];
		    }
		    Debug.Log("路径为" + routerStr);
		    // The wrapper invokes callback without a null check, so callers must pass one.
		    SendBattleOperation(CreateExploreBattleOperation(lds), (bool result, BattleEvents type, string tips) => callback(result, type, tips));
	    }

        public BattleOperation CreateBattleOperationWithNotExtension(BattleOperations bo)
        {
			BattleOperation.Builder boBuilder = BattleOperation.CreateBuilder();
			boBuilder.SetType(bo);
			return boBuilder.Build();
        }

        /// <summary>
        /// 探索路径拓展
        /// </summary>
        /// <returns></returns>
        BattleOperation CreateExploreBattleOperation(List<int> DirsList)
        {
			BattleOperation.Builder boBuilder = BattleOperation.CreateBuilder();
			boBuilder.SetType(BattleOperations.EXPLORE_MAP);
			ExploreMap.Builder em = ExploreMap.CreateBuilder();
			// The path keeps the caller's direction order.
			em.AddRangePath(DirsList);
			boBuilder.SetExtension(ExploreMap.Operation, em.Build());
			return boBuilder.Build();
        }

        BattleOperation CreateCastKnockoutBattleOperation(int roundNum, int eventNum)
        {
            BattleOperation.Builder boBuilder = BattleOperation.CreateBuilder();
            boBuilder.SetType(BattleOperations.CAST_KNOCKOUT);
            CastKnockout.Builder ck = CastKnockout.CreateBuilder();
            ck.SetRound(roundNum);
            ck.SetEvent(eventNum);
            boBuilder.SetExtension(CastKnockout.Operation, ck.Build());
            return boBuilder.Build();
        }

        //购买战利品
        public void BuyChest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // Checked locally before any request: 50 diamonds against a cost of 50 proceeds, while
            // 49 answers at once with DiamondNotEnough and sends nothing.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < BuyChestCost)
            {
            callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
                return;
            }
            OnBuyChestRequest(callBack);
        }

        //购买战利品的请求
        void OnBuyChestRequest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            BuyChestReq.Builder request = BuyChestReq.CreateBuilder();
            Debug.ModelLog("Send BuyChest Request");
            ModelNetService.RequestData<BuyChestReq, BuyChestRes>(Cmds.BUY_CHEST,
                    BuyChestReq.Msg, request.Build(),
                    BuyChestRes.Msg, (Message message) =>
                                     {
                                         Debug.ModelLog("Revice BuyChest Response");
                                         OnBuyChestResponse(message, callBack);
                                     });
        }

        //购买战利品的返回
        void OnBuyChestResponse(Message BuyChestMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo prase = new ResponseInfo(BuyChestMessage);
            if (prase.IsSuccess)
            {
                // The deduction is applied locally on success; the chest items come from the
                // current BattleData, whose ResultData must be a BattleResultTroop.
                SingletonBase<PlayerModel>.Instance.DiamondNum -= BuyChestCost;
                var rst = BattleData.ResultData as BattleResultTroop;
                var items = rst.ChargeChest;
                SingletonBase<PlayerModel>.Instance.ArticleHandler(items, RewardSourceEnum.BattleCheckout, true);
                // Success reports a fresh success info, failure the parsed one with null items.
                callBack(ResponseInfo.SuccessCreate(), items);
            }
            else
                callBack(prase, null);
        }

		public void ResetBattle()
		{
			// Both shared combat and explore singletons are disposed before this model itself.
			SingletonBase<CombatModel>.Instance.Dispose();
			SingletonBase<ExploreModel>.Instance.Dispose();

			Dispose();
		}
    }
}
