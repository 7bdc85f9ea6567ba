/*
 * A yield instruction that ends once unscaled real time passes the deadline fixed at construction,
 * so Time.timeScale does not affect it.
 */
using UnityEngine;

namespace DalneLio.Px
{
	public sealed class WaitForRealSeconds : CustomYieldInstruction 
	{   
		private readonly float _endTime;

		public WaitForRealSeconds(float seconds) 
		{
			_endTime = Time.realtimeSinceStartup + seconds;
		}

		public override bool keepWaiting 
		{
			get {
				return _endTime > Time.realtimeSinceStartup;
			}
		}
	}
}
