/*
 * A skill-tree slot button. Init stores the index, show type, data and click callback, then draws
 * one of three states. Locked means grayed out, "0/max" and the lock shown. Open at level 0 means
 * grayed out, "0/max" and no lock. Levelled means normal colors, "level/max" and the effect shown,
 * with the max frame and second color once the level reaches the max. The icon is loaded by the
 * template's icon name, and a click passes this slot to the callback given to Init.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
namespace DalneLio.Px
{
	/// <summary>
	/// 技能树插槽控件
	/// </summary>
	public class TechnologySlotView : MonoBehaviour
	{
		public Text NumText;
		public Button _Button;
		public Image _skillIcon;
		public GameObject _fx;
		public GameObject _lockObj;
		public GameObject MaxNumFrame;
		public GameObject NormalNumFrame;
		
		[HideInInspector]
		public int _index;
		/// <summary>
		/// Index 0 colors the count while below max level, index 1 at max level.
		/// </summary>
		public static string[] TreeLevelColors = {"#FFFFFFFF","#73E8E8FF"}; //0:颜色1 1：颜色2
		private int _currentShowType;
		public HeroTechData _data;
		UnityAction<TechnologySlotView> SlotItemClick;
		
		/// <summary>
		/// Editor auto-fill: takes the second Image in hierarchy order, so at least two Images must
		/// exist under this object.
		/// </summary>
		void Reset () {  //取得该脚本时候被调用
			NumText = transform.GetComponentInChildren<Text> ();
			_skillIcon = transform.GetComponentsInChildren<Image>()[1];
			_Button = GetComponent<Button>();
			
		}
		void Start () {
			_Button.onClick.AddListener(MyButton_Click);
		}
		
		private void MyButton_Click()
		{
			SlotItemClick.SafeInvoke(this);
		}
		
		/// <summary>
		/// 初始化数据
		/// </summary>
		public void Init(int index, int currentShowType, HeroTechData data, UnityAction<TechnologySlotView> clickAction)
		{
			_index = index;
			_currentShowType = currentShowType;
			_data = data;
			SlotItemClick = clickAction;
			// Reset the frames first so a reused slot does not keep the max-level look from
			// earlier data.
			MaxNumFrame.SetActive(false);
			NormalNumFrame.GetComponent<Image>().enabled = true;
			
			// A locked slot always shows 0 as its level, whatever Level holds.
			if (!_data.IsOpen)
			{
				_Button.gameObject.SetChildUIToGrayColor();
				NumText.color = Color.gray;
				
				if (_fx)
				{                                                       
					_fx.SetActive(false);
				}
				NumText.text = string.Format("{0}/{1}", 0,_data.MaxLevel);
				_lockObj.SetActive(true);
			}
			else
			{
				if (_data.Level == 0)
				{
					_Button.gameObject.SetChildUIToGrayColor();
					NumText.text = string.Format("{0}/{1}", 0,_data.MaxLevel);
					NumText.color = Color.gray;
					
					if (_fx)
					{                                                       
						_fx.SetActive(false);
					}
					_lockObj.SetActive(false);
				}
				else
				{
					_lockObj.SetActive(false);
					_Button.gameObject.SetChildUIToNormalColor();
					NumText.text = string.Format("{0}/{1}", _data.Level,_data.MaxLevel);
					Color color;
					// For example, Level 3 of MaxLevel 5 shows "3/5" in the first color with the
					// normal frame, and 5 of 5 switches to the second color and the max frame.
					if (_data.Level < _data.MaxLevel)
					{
						//#FFFFFFFF	
						ColorUtility.TryParseHtmlString(TreeLevelColors[0],out color);
						NumText.color = color;
						MaxNumFrame.SetActive(false);
						NormalNumFrame.GetComponent<Image>().enabled = true;
					}
					else
					{
						//#73E8E8FF   			
						ColorUtility.TryParseHtmlString(TreeLevelColors[1],out color);
						NumText.color = color;
						MaxNumFrame.SetActive(true);
						NormalNumFrame.GetComponent<Image>().enabled = false;
						
					}
					
					if (_fx)
					{                               
						_fx.SetActive(true);
					}
					
				}
			}
			// The sprite is loaded from Resources under Technology/SkillIcon by the template's
			// icon name; a missing asset leaves the sprite null.
			_skillIcon.sprite = Resources.Load<Sprite>("Technology/SkillIcon/" + _data.Template.Icon);
			
			
		}
	}
}
