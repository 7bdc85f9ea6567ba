/*
 * Shows one store entry and forwards clicks on it. InitItem sets the icon for the item type
 * (ShowContent), the name slot and amount, the price for the cost type (ShowPrice) and the
 * sold-out mark. A click plays a sound, then either warns that a one-time item is already bought
 * or hands the view to StoreRootView.OnClickStoreItem. MyIndex is the list position given by
 * StoreItemListView.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
using System;

namespace DalneLio.Px
{
public class StoreItemView : MonoBehaviour {

	//中文名
	public Text ItemNameAText;

	//英文名
	public Text ItemNameBText;

	//数量
	public Text ItemCount;

	//碎片
	public Image ShardImage;

	//道具
	public Image MiscImage;

	//材料
	public Image MaterialImage;

	//中文名的小icon
	public Image ItemNameAIcon;

	private Button _button;
	
	#region 购买所需的钻石
	//购买的价格小icon
	public Image PriceDiamondIcon;
	//购买的价格小icon2
	public Image PriceSilverIcon;

	//购买价格TEXT
	public Text PriceDiamondText;

	//购买的价格小icon3
	public Image PriceCoinIcon;

	public Text PriceCoinText;

	#endregion

	//售完的icon
	public Image SoldOutIcon;

	[SerializeField]
	public StoreItemData myStoreItemData;

	/// <summary>
	/// The position passed to InitItem by StoreItemListView.
	/// </summary>
	private int myIndex;
	public  int MyIndex
	{
		get {return myIndex;}
	}


	// Use this for initialization
	void Awake () {
		_button = GetComponent<Button>();
        // Added once in Awake, so refilling a reused view does not add more click handlers.
        _button.onClick.AddListener(OnButton);
	}
	

	
	private void ShowPrice(StoreCostType costType , int Value)
	{
		// Every price widget is hidden first, so a reused view shows only the current cost type.
		PriceDiamondIcon.gameObject.SetActive(false);
		PriceSilverIcon.gameObject.SetActive(false);
		PriceDiamondText.gameObject.SetActive(false);
		PriceCoinIcon.gameObject.SetActive(false);
		PriceCoinText.gameObject.SetActive(false);
		
		switch (costType) {

		case StoreCostType.Diamond:
			PriceDiamondIcon.gameObject.SetActive(true);
			PriceDiamondText.gameObject.SetActive(true);
			PriceDiamondText.text = Value.ToString();
			break;

		case StoreCostType.Misc:
			PriceSilverIcon.gameObject.SetActive(true);
			// The icon depends on CostId and is read from myStoreItemData, which InitItem sets
			// before calling ShowPrice.
			if ((Items)myStoreItemData.CostId == Items.GOLD_ITEM) {
				PriceSilverIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_1");
			} else if ((Items)myStoreItemData.CostId == Items.SILVER) {
				PriceSilverIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_2");
			}else if((Items)myStoreItemData.CostId == Items.GUILD_COIN){
				PriceSilverIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_11");
			}else {
				Debug.LogError("并没有处理这个类型的数据");
				// An unhandled CostId leaves only the icon shown, with no price text.
				break;
			}

			// Misc costs show their amount in the diamond text.
			PriceDiamondText.gameObject.SetActive(true);
			PriceDiamondText.text = Value.ToString();
			break;

		case StoreCostType.Gold:
			PriceCoinIcon.gameObject.SetActive(true);
			PriceCoinText.gameObject.SetActive(true);
			PriceCoinText.text = Value.ToString();
			break;

		// Any other cost type leaves all price widgets hidden.
		default:
			break;
		}

	}

	/// <summary>
	/// 显示消耗品，英雄碎片,材料（在ui上表现不同）
	/// </summary>
	/// <param name="storeItemData"></param>
	private void ShowContent(StoreItemData storeItemData)
	{
		// Each handled type shows one of the three images and hides the others.
		switch (storeItemData.Item.Type) {

		//英雄碎片
		case ItemType.Shard:
			ShardImage.gameObject.SetActive(true);
			MiscImage.gameObject.SetActive(false);
			MaterialImage.gameObject.SetActive(false);
			// The shard's icon is the portrait of the hero whose id matches the item id.
			ShardImage.sprite = Resources.Load<Sprite>(Const.CharacterHeadSprite + SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(storeItemData.Item.Id).HeroTemplate.Portrait);
			break;

			//材料
		case ItemType.Material:
			ShardImage.gameObject.SetActive(false);
			MiscImage.gameObject.SetActive(false);
			MaterialImage.gameObject.SetActive(true);
			// The dictionary indexer throws if there is no template for the item id.
			MaterialImage.sprite = Resources.Load<Sprite>(Const.CharacterMaterialSprite + SingletonBase<TemplateCenter>.Instance.MaterialTemplateDic[storeItemData.Item.Id].Icon);
			break;
			
		case ItemType.Misc:
			ShardImage.gameObject.SetActive(false);
			MiscImage.gameObject.SetActive(true);
			MaterialImage.gameObject.SetActive(false);
			MiscImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + SingletonBase<BagModel>.Instance.MiscTemplateDic[storeItemData.Item.Id].IconFile);
			break;
		//好莱坞
		case ItemType.HollyWood:
			ShardImage.gameObject.SetActive(false);
			MiscImage.gameObject.SetActive(true);
			MaterialImage.gameObject.SetActive(false);
			// Uses the misc image, loading its sprite by the item's own IconFile.
			MiscImage.sprite = Resources.Load<Sprite>("Hollywood/HWMiscIcon/"+storeItemData.Item.IconFile);

			break;
			
		default :
			// An unhandled type leaves the images as they were, including those from an earlier
			// item in a reused view.
			Debug.Log("类型不合法！");
			break;
		}

	}

	/// <summary>
	/// 初始化商品信息
	/// </summary>
	/// <param name="storeItemData">Store item data.</param>
	/// <param name="index">Index.</param>
	public void InitItem(StoreItemData storeItemData,int index)
	{
		// ShowContent uses the argument, so it can run before myStoreItemData is set.
		ShowContent (storeItemData);
		myIndex = index;
		myStoreItemData = storeItemData;

		//中文名右边的icon隐藏
		ItemNameAIcon.gameObject.SetActive(false);
		
		string name = storeItemData.Item.Name;
		// Shards use the A name slot with its icon. The other handled types use the B slot.
		switch (storeItemData.Item.Type) {
		
		case ItemType.Shard:
			
			ItemNameAText.transform.parent.gameObject.SetActive(true);
			ItemNameBText.transform.parent.gameObject.SetActive(false);
			ItemNameAText.text = name;
			//碎片名右边的icon显示
			ItemNameAIcon.gameObject.SetActive(true);
			
			
			ItemCount.gameObject.SetActive(true);
			ItemCount.text  = storeItemData.Item.Amount.ToString();
			break;
			
		case ItemType.Material:
			
			ItemNameBText.transform.parent.gameObject.SetActive(true);
			ItemNameAText.transform.parent.gameObject.SetActive(false);
			
			ItemNameBText.text = name;
			ItemCount.gameObject.SetActive(true);
			ItemCount.text  = storeItemData.Item.Amount.ToString();
			break;

		case ItemType.Misc:
			
			ItemNameBText.transform.parent.gameObject.SetActive(true);
			ItemNameAText.transform.parent.gameObject.SetActive(false);
			
			ItemNameBText.text = name;
			ItemCount.gameObject.SetActive(true);
			ItemCount.text  = storeItemData.Item.Amount.ToString();
			break;
		case ItemType.HollyWood:

			ItemNameBText.transform.parent.gameObject.SetActive(true);
			ItemNameAText.transform.parent.gameObject.SetActive(false);
			
			ItemNameBText.text = name;
			ItemCount.gameObject.SetActive(true);
			ItemCount.text  = storeItemData.Item.Amount.ToString();

			break;
			
		default :
			Debug.Log("类型不合法！");
			break;
		}
		// Must come after myStoreItemData is set, because the Misc branch reads its CostId.
		ShowPrice(storeItemData.CostType, storeItemData.CostNum);
		
		// 隐藏售完
		SoldOutIcon.gameObject.SetActive(false);
		
		// Only StoreOnceItemData entries can be marked sold out, and only when Bought is true.
		if (storeItemData is StoreOnceItemData && (storeItemData as StoreOnceItemData).Bought)
		{
			SoldOutIcon.gameObject.SetActive(true);
		}
	}
	
	private void OnButton()
	{
		
		SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
		// Bought one-time items are blocked here unless they are Misc items, which still reach
		// StoreRootView.
		if (myStoreItemData.Item.Type != ItemType.Misc &&myStoreItemData is StoreOnceItemData
		    && (myStoreItemData as StoreOnceItemData).Bought)
		{
			TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-Store/BoughtTips"));
			return;
		}
		
		StoreRootView.Instance.OnClickStoreItem(this);
	}
}
}
