/*
 * Shows a preview popup for a hero or hero-shard reward. Craete instantiates the prefab under a
 * parent and calls InitView, which stores the item and close callback, fills the view from the
 * hero model whose ID matches the item's ID, raises the canvas and then reveals the content. Skill
 * icons open a tips window for the chosen skill, and the close button runs the callback and
 * destroys the popup.
 */
using DalneLio.Px.Item;
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
	/// <summary>
	/// 奖励预览英雄或碎片类型信息
	/// </summary>
	public class RewardShowHeroOrShardInfoWindow : MonoBehaviour
	{
		[SerializeField]
		private RewardIcon _rewatdIcon;
		[SerializeField]
		private Text _nameText;
		[SerializeField]
		private Text _numText;
		[SerializeField]
		private Text _rateText;
		[SerializeField]
		private Text _gpsText;
		[SerializeField]
		private Image[] _skillIcons;
		[SerializeField]
		private Button closeButton;
		[SerializeField]
		private GameObject foreObj;
		public RoleAttributeSkilTipsWindow skillTipsWindow;
		private UnityAction closeCallBack;
		private ItemModel _itemModel;

		private void Awake()
		{
			closeButton.onClick.AddListener (CloseButtonClick);
			// The content stays hidden until InitView has filled it.
			foreObj.SetActive (false);
		}

		public static void Craete(ItemModel itemModel, Transform parent,UnityAction closeAction)
		{
			GameObject resource = Resources.Load<GameObject> (Const.RewardShowHeroOrShardInfoWindowPath);
			GameObject window = GameObject.Instantiate (resource) as GameObject;
			window.transform.SetParent (parent, false);
			window.GetComponent<RewardShowHeroOrShardInfoWindow>().InitView(itemModel,closeAction);
		}

		//初始化
		public void InitView(ItemModel itemModel,UnityAction closeAction)
		{
			//返回该预览的关闭按钮回调事件
			closeCallBack = closeAction;
			_itemModel = itemModel;
			UpdateView ();
			SetCanvas ();
			foreObj.SetActive (true);
		}

		/// <summary>
		/// 更新界面显示
		/// </summary>
		public  void UpdateView()
		{
			// The item's ID is used as a hero ID, so a shard item must carry the ID of its hero.
			HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_itemModel.Id);
			// Slot 0 takes the knockout icon and slots 1 to 4 take skills 2 to 5, so the array
			// needs at least five images.
			_skillIcons[0].sprite = Resources.Load<Sprite> (Const.CharacterKnockoutSprite + heroModel.KnockoutTemplate.Icon);
			_skillIcons[1].sprite = Resources.Load<Sprite> (Const.CharacterSkillSprite + heroModel.Skill2Template.Icon);
			_skillIcons[2].sprite = Resources.Load<Sprite> (Const.CharacterSkillSprite + heroModel.Skill3Template.Icon);
			_skillIcons[3].sprite = Resources.Load<Sprite> (Const.CharacterSkillSprite + heroModel.Skill4Template.Icon);
			_skillIcons[4].sprite = Resources.Load<Sprite> (Const.CharacterSkillSprite + heroModel.Skill5Template.Icon);

			_rewatdIcon.Init(new RewardPreviewData(_itemModel), false, null);
			_rewatdIcon.GetComponent<LongPress> ().enabled = false;

			if (_itemModel.Type == ItemType.Shard) 
			{
				_nameText.text = _itemModel.Name;
			} 
			else 
			{
				_nameText.text = _itemModel.Name;
			}

			// Unlocked heroes show only the shard count; locked ones show progress toward
			// ShardFuse, e.g. 12/50.
			if (heroModel.UnlockStatus == HeroUnlockStatus.Unlocked) 
			{
				_numText.text = String.Format (TxtConst.RewardShowHeroNum + " {0}", heroModel.ShardNum);
			}
			else 
			{
				_numText.text = String.Format (TxtConst.RewardShowHeroNum + " {0}/{1}", heroModel.ShardNum, heroModel.HeroTemplate.ShardFuse);
			}
			_rateText.text = heroModel.HeroTemplate.GetRareName ();
			_gpsText.text = heroModel.HeroTemplate.FeatureInfo;
		}
		//显示在前
		private void SetCanvas()
		{
			Canvas can = GetComponent<Canvas> ();
			// Overriding sorting on the global error layer with order 100 draws the popup above
			// canvases ordered lower on that layer.
			can.overrideSorting = true;
			can.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.GlobalErrorName;
			can.sortingOrder = 100;
		}

		/// <summary>
		/// 关闭按钮回调方法
		/// </summary>
		private void CloseButtonClick()
		{
			closeCallBack.SafeInvoke ();
			Destroy (gameObject);
		}

		public void OnClickSkilItem(int skillIndex)
		{
			skillTipsWindow.gameObject.SetActive (true);

			HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_itemModel.Id);
			// skillIndex indexes the hero detail's SkillList and must be within its range.
			skillTipsWindow.InitItem(heroModel.GetHeroDetail().SkillList[skillIndex]);
		}
	}
}
