/*
 * Pairs one damage value with a critical-hit flag. The private constructor means instances are
 * made only through CreateDamageData.
 */
using UnityEngine;
namespace DalneLio.Px
{
	public class DamageData 
	{
		public bool IsCri;
		public int Value;
		
		private DamageData() {}
		
		public static DamageData CreateDamageData(bool isCri, int value)
		{
			var ret = new DamageData();
			ret.IsCri = isCri;
			ret.Value = value;
			return ret;
		}
	}
}
