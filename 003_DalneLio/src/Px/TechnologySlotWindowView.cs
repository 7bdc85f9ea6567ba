/*
 * A popup for one tech-tree slot. Craete loads the prefab from Resources, parents it under the
 * root view's secondary parent and calls Init, which fills the name and icons and then runs
 * UpdateView. UpdateView shows the level-up text and then one of three nodes: the upgrade cost,
 * the max-level node, or the lock node with two prerequisite lines, green when met and red when
 * not. A successful upgrade refreshes this window and the root view and marks the window changed,
 * so closing it refreshes the root again.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 技能树插槽详细界面控件
/// </summary>
namespace DalneLio.Px
{
	public class TechnologySlotWindowView : MonoBehaviour {
		public Button _CloseButton;
		//升级按钮
		public Button _UpgradeBtn;
		public Text _NameText;
		public Text LevelText;
		public Text Tip1Text;
		public Text Tip2Text;
		
		public Text _DiamondNumText;
		public Text _CoinNumText;
		
		public Text _Condition1Text;
		public Text _Condition2Text;
		
		public Image _SlotBGTypeIcon;
		
		public Image _SkillIcon;
		
		public GameObject _NormalNode;
		public GameObject _LockNode;
		public GameObject _MaxLevelNode;
		
		private HeroTechData _data;
		
		//已经改变等级
		bool isChanged = false;
		
		private TechnologyRootView _rootView;
		
		private int _index;
		
		void Start () {
			_CloseButton.onClick.AddListener(CloseBtn_OnClick);
			_UpgradeBtn.onClick.AddListener(UpgradeBtn_OnClick);
			
		}
		
		public static void Craete(int index, HeroTechData data,Sprite slotBGTypeIcon, TechnologyRootView rootView)
		{
			GameObject prefab = Resources.Load<GameObject>("Technology/TechnologySlotWindow");
			var go = Instantiate(prefab) as GameObject;
			// Passing false keeps the prefab's local layout under the new parent instead of its
			// world position.
			go.transform.SetParent(rootView._SecondaryParent, false);
			go.GetComponent<TechnologySlotWindowView>().Init(index,data, slotBGTypeIcon, rootView);
		}
		
		public void Init(int index, HeroTechData data, Sprite slotBGTypeIcon, TechnologyRootView rootView)
		{
			_rootView = rootView;
			_data = data;
			_index = index;
			
			_NameText.text = _data.Name;
			_SlotBGTypeIcon.sprite = slotBGTypeIcon;
			_SkillIcon.sprite = Resources.Load<Sprite>("Technology/SkillIcon/" + _data.Template.Icon);
			
			UpdateView();
		}
		
		/// <summary>
		/// 刷新界面
		/// </summary>
		private void UpdateView()
		{
			Tip1Text.text = _data.LevelUpSummary;
			
			// Level 0 has no accumulated increment, so the second tip is hidden.
			if (_data.Level == 0)
			{
				Tip2Text.gameObject.SetActive(false);
			}
			else
			{       
				Tip2Text.gameObject.SetActive(true);
				string format = _data.LevelUpInfo;
				// One increment fills {0} of the format; otherwise the first two fill {0} and {1}.
				if(_data.TotalIncrement.Length==1)
				{
					Tip2Text.text = string.Format(format, _data.TotalIncrement[0]);
				}else
				{
					Tip2Text.text = string.Format(format, _data.TotalIncrement[0], _data.TotalIncrement[1]);
					
				}
			}
			
			if (_data.IsOpen)
			{
				LevelText.text =  string.Format(TxtConst.CharLevel, _data.Level);
				// Below max level the cost is shown; at or above it only the max-level node shows.
				if (_data.Level < _data.MaxLevel)
				{
					_NormalNode.SetActive(true);
					_LockNode.SetActive(false);
					_MaxLevelNode.SetActive(false);					
					_DiamondNumText.text = _data.CostPoint.ToString();
					_CoinNumText.text = _data.CostGold.ToString();
				}
				else
				{
					_NormalNode.SetActive(false);
					_LockNode.SetActive(false);
					_MaxLevelNode.SetActive(true);		
				}
			}
			else
			{
				LevelText.text = TxtConst.TechLockLevelshowLebel;
				_NormalNode.SetActive(false);
				_LockNode.SetActive(true);
				_MaxLevelNode.SetActive(false);
				
				//前置条件 1：等级 需求角色等级
				if (PlayerModel.Instance.Level >= _data.OpenLevel)
				{
					_Condition1Text.text = DataConvertUtility.SetGreenColor(string.Format(TxtConst.TechUpCondition1Reach, _data.OpenLevel));
				}
				else
				{
					_Condition1Text.text = DataConvertUtility.SetRedColor(string.Format(TxtConst.TechUpCondition1UnReach, _data.OpenLevel, PlayerModel.Instance.Level, _data.OpenLevel));
				}
				// Re-shown on each refresh because a zero PreTechLevel hides it further down.
				_Condition2Text.gameObject.SetActive(true);
				//前置条件 2：天赋（科技） 需求科技等级
				if (_data.PreTree == null)
				{                       
					if (_data.PreTech.Level < _data.PreTechLevel)
					{
						_Condition2Text.text = DataConvertUtility.SetRedColor(string.Format(TxtConst.TechUpCondition2PreUnReach, _data.PreTechLevel, _data.PreTech.Level, _data.PreTechLevel));
					}
					else
					{
						_Condition2Text.text = DataConvertUtility.SetGreenColor(string.Format(TxtConst.TechUpCondition2PreReach, _data.PreTechLevel));
					}
					// A required level of 0 means there is no tech prerequisite, so the line is
					// hidden after its text is set.
					if (_data.PreTechLevel == 0)
					{
						_Condition2Text.gameObject.SetActive(false);
					}
				}
				else
				{
					var treeName = _rootView.PreStreeName();
					//前置条件 2：天赋（胚体） 需求胚体总分
					if (_data.PreTree.TotalPoint < _data.PreTreePoints)
					{                               
						_Condition2Text.text = DataConvertUtility.SetRedColor(string.Format(TxtConst.TechUpCondition2CostUnReach, treeName, _data.PreTreePoints, _data.PreTree.TotalPoint, _data.PreTreePoints));
					}
					else
					{
						_Condition2Text.text = DataConvertUtility.SetGreenColor(string.Format(TxtConst.TechUpCondition2CostReach, treeName, _data.PreTreePoints));
					}
				}
			}
		}
		
		
		/// <summary>
		/// 升级按钮操作
		/// </summary>
		private void UpgradeBtn_OnClick()
		{
			// The request is sent by tech id, and the callback runs when the response arrives.
			HeroTechModel.Instance.TechUp(_data.Id , (responseInfo) => {
				if (responseInfo.Status == RequestStatus.SUCCESS)
				{
					isChanged = true;
					TipsUtility.WarningTips(TxtConst.TechUpgradeSuccessTip);
					UpdateView();
					_rootView.UpdateView();
				}
				else
				{
					TipsUtility.WarningTips(responseInfo.Msg);
				}
			});
		}
		
		/// <summary>
		/// 关闭按钮操作
		/// </summary>
		private void CloseBtn_OnClick()
		{
			// Unity's Destroy takes effect later in the frame, so the root refresh below still
			// runs on this object.
			Destroy(this.gameObject);
			if (isChanged)
			{
				_rootView.UpdateView();
			}
		}
		
	}
}
