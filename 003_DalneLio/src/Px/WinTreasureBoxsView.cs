/*
 * Builds the victory reward row: one icon per reward item, each placed under a new RectTransform
 * child of this panel.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio;
namespace DalneLio.Px
{
	/// <summary>
	/// 胜利弹框宝箱面板
	/// </summary>
	[AddComponentMenu("DalneLio/Px/ WinTreasureBoxsView ")]
	public class WinTreasureBoxsView : MonoBehaviour
	{
		public void InitTreasureBoxs(List<CharacterModel> heroModels, List<ItemModel> chessArticles)
		{
			for(int i=0;i< chessArticles.Count;i++)
			{
				var go = new GameObject();
				go.AddComponent<RectTransform>();
				// Passing false keeps the child's default local layout under the panel; an empty
				// reward list creates no children.
				go.transform.SetParent (this.transform, false);
				ItemIcon.CreateIcon(chessArticles[i], go.transform, true, null);
			}
		}
	}
}
