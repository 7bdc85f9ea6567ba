/*
 * Holds the rewards of an endless-trial battle. The constructor stores the id and type. Checkout
 * converts the server's reward articles, merges them and grants them through
 * PlayerModel.ArticleHandler. It also converts the charged-chest articles, which are only stored
 * here.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
	/// <summary>
	/// 无尽试练战斗结算Model
	/// </summary>
	public class BattleResultTroop : BattleResultBase
	{
		public int Id;
		public BattleTypes BattleType;
		/// <summary>
		/// 奖励
		/// </summary>
		public List<ItemModel> Rewards = new List<ItemModel>();
		/// <summary>
		/// 每日充值宝箱
		/// </summary>
		public List<ItemModel> ChargeChest = new List<ItemModel>();
		
		public BattleResultTroop(int id, BattleTypes battleType) 
		{
			Id = id;
			BattleType = battleType;
		}
		
		/// <summary>
		/// 结算
		/// </summary>
		/// <param name="checkout">Checkout.</param>
		public void Checkout(com.zenvovex.px.protocol.protobuf.Checkout checkout)
		{
			Rewards = ItemModel.MergeItemModels(new List<ItemModel>((IEnumerable<ItemModel>)BagModel.ArticlesToItemModel(checkout.RewardsList)));
			SingletonBase<PlayerModel>.Instance.ArticleHandler(Rewards, RewardSourceEnum.BattleCheckout, true);
			// The chest list is merged the same way as rewards but is not passed to ArticleHandler
			// in this method.
			ChargeChest = ItemModel.MergeItemModels(new List<ItemModel>((IEnumerable<ItemModel>)BagModel.ArticlesToItemModel(checkout.ChargedChestList)));
		}
	}
}
