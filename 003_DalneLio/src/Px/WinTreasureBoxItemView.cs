/*
 * Holds references to a quality frame, a shard image, a number-and-name text and a not-obtained
 * marker for one treasure box entry.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	/// <summary>
	/// 宝箱ItemView
	/// </summary>
	[AddComponentMenu("DalneLio/Px/ WinTreasureBoxItemView ")]
	[System.Obsolete("不再使用的脚本")]
	public class WinTreasureBoxItemView : MonoBehaviour
	{
		/// <summary>
		/// 品质框.
		/// </summary>
		public Image QualityFrameImage;

		public Image shard;

		public Text numNameText;

		public GameObject noGetText;
	}
}
