/*
 * Carries the dungeon id, the act id (-1 lets the act view choose) and the action run after the
 * act view closes.
 */
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class DungeonOpenParam : INodeViewParam
	{
		public int DungeonId;
		public int ActId;
		public UnityAction Action;
		
		public DungeonOpenParam(int dungeonId, int actId, UnityAction action)
		{
			DungeonId = dungeonId;
			ActId = actId;
			Action = action;
		}
	}
}
