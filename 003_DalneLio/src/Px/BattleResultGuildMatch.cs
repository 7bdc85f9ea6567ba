using UnityEngine;

namespace DalneLio.Px
{
	/// <summary>
	/// 公会战结算数据包装类
	/// </summary>
	public class BattleResultGuildMatch : BattleResultBase
	{
		/// <summary>
		/// 攻方积分
		/// </summary>
		public int OffensiveBage;
		/// <summary>
		/// 防守方积分
		/// </summary>
		public int DefenseBage;

		/// <summary>
		/// Both scores are stored as given; this class does not read the server checkout.
		/// </summary>
		public BattleResultGuildMatch(int offBage, int defBage)
		{
			OffensiveBage = offBage;
			DefenseBage = defBage;
		}
	}
}
