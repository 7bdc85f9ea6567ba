using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{

	/// <summary>
	/// 计算数值,服务器是否会计算
	/// </summary>
	public class ValueCalculationUtility
	{
	
		/// <summary>
		/// 计算战力
		/// </summary>
		/// <param name="data">属性数据</param>
		/// <param name="factorT">系数模板</param>
		/// <param name="skillTotalLevel">技能总等级</param>
		/// <returns></returns>
		public static int GetCombatRating(AttributeData data, FactorTemplate factorT, int skillTotalLevel)
		{

            // Each total stat is divided by its template factor, then boosted by 40% of the sum of
            // the related rates. If the rates sum to 0.5, the attack term is multiplied by 1.2.
            double Atk = data.RAtk / factorT.Atk * (1.0 + (data.RCriRate + data.RCriHurt + data.RHurtAdd) *0.4);
            double Def = data.RDef / factorT.Def;
            // The Hp boost uses the reduction stats, so crit, crit damage and damage reductions
            // raise the defensive term.
            double Hp = data.RHp / factorT.Hp * (1.0 + (data.CriRateReduce + data.RCriHurtReduce + data.RHurtReduce) *0.4);
            double cr = Atk + Def + Hp;

            // Each skill level adds a flat 5 points.
            cr += (double)skillTotalLevel * 5.0;

            // The result is rounded up, so 100.01 becomes 101.
            return (int)(Math.Ceiling(cr));
		}

        /// <summary>
        /// 计算每日奖励的经验数量
        /// </summary>
        /// <returns>经验数量</returns>
        /// <param name="currentPlayerLevel">当前玩家等级</param>
        /// <param name="expBase">每日经验奖励的基础值</param>
        /// <param name="expDelta">每日经验奖励的增量</param>
        public static int GetDailyTaskExpReward(int currentPlayerLevel, int expBase, int expDelta)
        {
            // Integer division gives the bonus in steps of 10 levels: level 25 with base 100 and
            // delta 20 gives 100 + 2*20 = 140.
            return expBase + currentPlayerLevel / 10 * expDelta;
        }

        /// <summary>
        /// 计算每日奖励金币的数量
        /// </summary>
        /// <returns>金币数量</returns>
        /// <param name="currentPlayerLevel">当前玩家等级</param>
        /// <param name="goldBase">每日金币奖励的基础值</param>
        /// <param name="goldDelta">每日金币奖励的增量</param>
        public static int GetDailyTaskGoldReward(int currentPlayerLevel, int goldBase, int goldDelta)
        {
            // Same stepping as the experience reward: levels 0 to 9 get only the base amount.
            return goldBase + currentPlayerLevel / 10 * goldDelta;
        }
	}
}
