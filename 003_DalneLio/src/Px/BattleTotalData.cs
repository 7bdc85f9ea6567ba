using UnityEngine;
namespace DalneLio.Px
{
	/// <summary>
	/// 战斗场景传递数据
	/// </summary>
	public class BattleTotalData
	{
		/// <summary>
		/// 战斗类型
		/// </summary>
		public BattleTypes Type;
		/// <summary>
		/// 战斗前数据打包对象
		/// </summary>
		public BattleDataBase PreData;
		/// <summary>
		/// 战斗结果数据打包对象
		/// </summary>
		public BattleResultBase ResultData;

		/// <summary>
		/// The object initializer in Create needs this public parameterless constructor.
		/// </summary>
		public BattleTotalData () {}

		/// <summary>
		/// 创建竞技场战斗数据包
		/// </summary>
		/// <returns>The arena.</returns>
		/// <param name="bdb">Bdb.</param>
		/// <param name="bra">Bra.</param>
		public static BattleTotalData CreateArena(BattleDataBase bdb, BattleResultArena bra) 
		{
			return Create(BattleTypes.Arena, bdb, bra);
		}
		/// <summary>
		/// 创建挑战战斗数据包
		/// </summary>
		/// <returns>The challenge.</returns>
		/// <param name="bdb">Bdb.</param>
		/// <param name="brc">Brc.</param>
		public static BattleTotalData CreateChallenge(BattleDataBase bdb, BattleResultChallenge brc) 
		{
			// Each typed factory fixes the battle type itself, so a caller cannot pair an arena
			// result with a challenge type.
			return Create(BattleTypes.Challenge, bdb, brc);
		}
		/// <summary>
		/// 创建新副本开放则用这个常规战斗的数据包
		/// </summary>
		/// <returns>The dungeon.</returns>
		/// <param name="bdg">Bdg.</param>
		public static BattleTotalData CreateGenral(BattleDataGeneral bdg) 
		{
			// Here the type comes from the pre-battle data, so the bundle type always matches the
			// result's BattleType. Building the result runs RefreshStarConditions, so an unknown
			// Dungeon or Story id throws at this point.
			return Create(bdg.BattleType, bdg, new BattleResultGenral(bdg));
		}
		/// <summary>
		/// 创建公会战数据包
		/// </summary>
		/// <returns>The guild match.</returns>
		/// <param name="bdb">Bdb.</param>
		/// <param name="brgm">Brgm.</param>
		public static BattleTotalData CreateGuildMatch(BattleDataBase bdb, BattleResultGuildMatch brgm) 
		{
			return Create(BattleTypes.GuildMatch, bdb, brgm);
		}
		/// <summary>
		/// 战斗数据传递包装工厂，支持私自扩展战斗类型
		/// </summary>
		/// <returns>The battle total data.</returns>
		/// <param name="type">Type.</param>
		/// <param name="bdb">Bdb.</param>
		/// <param name="brb">Brb.</param>
		public static BattleTotalData Create(BattleTypes type, BattleDataBase bdb, BattleResultBase brb) 
		{
			// No argument is checked. A null pre-battle or result object is stored as it is.
			return new BattleTotalData() 
			{
				Type = type,
				PreData = bdb,
				ResultData = brb
			};
		}
	}
}
