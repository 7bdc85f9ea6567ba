/*
 * Fills the store list for one store type. It scrolls back to the top and takes that store's item
 * array from StoreModel. Then it hides every existing StoreItemView, reactivates and refills them
 * in order, and spawns pooled StoreItem objects for any extra entries. Spawned objects are also
 * added to StoreRootView.StoreItemList.
 */
using UnityEngine;
using DalneLio.Px;

namespace DalneLio.Px
{
[AddComponentMenu("DalneLio/Px/ StoreItemListView ")]
public class StoreItemListView : MonoBehaviour 
{
	private float _initListHeight;
	private RectTransform _listRectTransform;

	// 刷新商品列表
	public void RefreshList(com.zenvovex.px.protocol.protobuf.Stores showType)
	{
		// Setting y to 0 shows the list from its top.
		GetComponent<RectTransform> ().anchoredPosition = new Vector2 (GetComponent<RectTransform> ().anchoredPosition.x, 0f);

		StoreItemData[] items;
		//根据传入的类型获取相应的商品数量
		switch (showType)
		{
		case com.zenvovex.px.protocol.protobuf.Stores.MYSTICAL_STORE:
			items = SingletonBase<StoreModel>.Instance.MysticalItems;
			break;
		case com.zenvovex.px.protocol.protobuf.Stores.GOLD_STORE:
			items = SingletonBase<StoreModel>.Instance.GoldItems;
			break;
		case com.zenvovex.px.protocol.protobuf.Stores.SILVER_STORE:
			items = SingletonBase<StoreModel>.Instance.SilverItems;
			break;
		case com.zenvovex.px.protocol.protobuf.Stores.GUILD_STORE:
			items = SingletonBase<StoreModel>.Instance.GuildItems;
			break;
		// An unknown store type logs and returns before any view is changed.
		default: 
			Debug.Log("未处理的类型！");
			return;
		}
		// Including inactive children lets views hidden by an earlier refresh be reused.
		var views = GetComponentsInChildren<StoreItemView>(true);
		//数据少于item时，将多余item设置为隐藏
		for (var i = 0; i < views.Length; i++) {
			views[i].gameObject.SetActive(false);		
		}
		//为所有模型赋值
		for (var i = 0; i < items.Length; i++) {
			// Example: with 3 views and 5 items, items 0–2 reuse views and items 3–4 spawn new
			// objects. With 5 views and 3 items, views 3–4 stay hidden.
			if (i < views.Length) {
				views[i].gameObject.SetActive(true);
				//将数据模型赋值
				views[i].InitItem(items[i],i);
			}else {
				//创建item
				var storeItem = PoolController.Spawn ("StoreItem").gameObject;
				// Passing false keeps the prefab's local layout under the list instead of keeping
				// its world position.
				storeItem.transform.SetParent(transform,false);
				storeItem.transform.localPosition = Vector3.zero;
				storeItem.GetComponent<StoreItemView>().InitItem(items[i] ,i);
				StoreRootView.Instance.StoreItemList.Add(storeItem);
			}

		}

	}
	
}
}
