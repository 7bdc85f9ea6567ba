/*
 * Builds dialog data for a talk group from TalkTemplateListDic as three parallel arrays, one slot
 * per template line: side, character id and text. A negative character id is swapped for the first
 * member of the current battle's hero or enemy list, chosen by the line's side.
 */
using UnityEngine;

namespace DalneLio.Px
{
	/// <summary>
	/// 对左对白时间的参数辅助类
	/// </summary>
	public class TalkEventParam
	{
		/// <summary>
		/// 对话组是否在左片
		/// </summary>
		public bool[] IsLeft;
		/// <summary>
		/// ID
		/// </summary>
		public int[] CharIds;
		/// <summary>
		/// 对话文本数组
		/// </summary>
		public string[] Dialogs;
		/// <summary>
		/// 根据模板数据返回一个实例化对象
		/// </summary>
		/// <returns>The event param by talk group identifier.</returns>
		/// <param name="groupId">Group identifier.</param>
		public static TalkEventParam CreateEventParamByTalkGroupId(int groupId)
		{
			// A negative group id yields null, so callers must check for it.
			if(groupId < 0) 
			{
				return null;
			}
			var ttg = SingletonBase<TemplateCenter>.Instance.TalkTemplateListDic[groupId];
			TalkEventParam ret = new TalkEventParam();
			ret.IsLeft = new bool[ttg.Count];
			ret.CharIds = new int[ttg.Count];
			ret.Dialogs = new string[ttg.Count];
			for(int i = 0; i < ttg.Count; i++)
			{
				// Pos 0 marks a left-side line.
				ret.IsLeft[i] = ttg[i].Pos == 0;
				{
					var ele = ttg[i];
					// For example, a line with Pos 0 and CharId -1 gets HeroModels[0].Id, and the
					// same line with another Pos gets EnemyModels[0].Id.
					if(ele.CharId < 0)//-1是当前战斗队伍的第一个人
					{
						if(!SingletonBase<BattleModel>.Instance.IsInBattle) 
						{
							Debug.LogError("在非战斗时试图取作战队伍的第一人，对话数据填写错误！");
							ret.CharIds[i] = 0;
						}
						if(ret.IsLeft[i])//左和行的第一人策划文档中约定为【0】，所以可以直接使用这个方便读取数据不用判断用左和列的是敌是友
						{
							ret.CharIds[i] = SingletonBase<BattleModel>.Instance.HeroModels[0].Id;
						}
						else
						{
							ret.CharIds[i] = SingletonBase<BattleModel>.Instance.EnemyModels[0].Id;
						}
					}
					else
					{
						// Non-negative ids are copied as they are.
						ret.CharIds[i] = ttg[i].CharId;
					}
					ret.Dialogs[i] = ttg[i].Dialog;
				}
			}
			return ret;
		}
	}
}
