/*
 * Carries one buff property change aimed at one target, with the side it belongs to. CreateList
 * expands a network PropertyChanged message into one entry per aim.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;

namespace DalneLio.Px
{
	/// <summary>
	/// Buff作用传递类，用于区分正负作用
	/// </summary>
	public class BuffEffectParam 
	{
		/// <summary>
		/// 类型
		/// </summary>
		public PropertyChanges Type;
		/// <summary>
		/// 数值是目标身上的属性还是伤害
		/// </summary>
		public PropertyChangedSource Source;
		/// <summary>
		/// 攻击方或防守方属性改变数值
		/// </summary>
		public double Value;
		/// <summary>
		/// 目标序号
		/// </summary>
		public int TargetIndex;
		/// <summary>
		/// 是否是攻方，不可变
		/// </summary>
		public bool IsOffensive;

		public static List<BuffEffectParam> CreateList(PropertyChanged netData, bool isOffensive)
		{
			List<BuffEffectParam> ret = new List<BuffEffectParam>();
			// Type and Source are shared by every entry. Value comes from the aim's D and
			// TargetIndex from its I. A message with two aims yields two entries, and zero aims
			// yields an empty list.
			for(int i = 0; i < netData.AimCount; i++)
			{
				BuffEffectParam param = new BuffEffectParam();
				param.Type = netData.Type;
				param.Source = netData.Source;
				param.Value = netData.GetAim(i).D;
				param.TargetIndex = netData.GetAim(i).I;
				// The same caller-given side flag is set on every entry.
				param.IsOffensive = isOffensive;
				ret.Add(param);
			}
			return ret;
		}
	}
}
