/*
 * Popup that lets the player pick how many sweeps to run on an act, shows the sweep item stock and
 * the popcorn cost, and hands the chosen count back. Init stores the limits and callback and plays
 * the entry animation. OnAddSweepNum steps the count, and UpdateLabels clamps it before redrawing.
 * OnClickPlay animates out and then calls the callback with the act id and count, while ShutView
 * only animates out.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;


namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ DungeonActSweepView ")]
	public class DungeonActSweepView : MonoBehaviour
	{
		#region INSPECTOR
		public Text SweepNumText;
		public Text SweepValueText;
		public Text ConsumableItemText;
		public Text InfoText;
		public Text PopcornText;
		
		public EasyAnimationBase BackAnimation;
		public EasyAnimationBase ForeAnimation;
		#endregion
		
		#region MEMBER FIELD
		private GeneralActData _actData;
		private int _actId;
		private UnityAction<int, int> _onSweepAct;
		private int _maxSweepNum;
		private int _maxLegalSweepNum;
		private int _sweepNum;
		private int _popcornPerSweep;
		private DalneLio.Px.Item.MiscModel _sweepItem;
		#endregion
		
		#region UNITY ENTRY
		public void Awake()
		{
			GetComponent<Canvas>().worldCamera = Camera.main;
		}
		#endregion
	
		#region PUBLIC METHODS
		public void Init(int times, int costPopcorn, GeneralActData actData, UnityAction<int, int> callBack)
		{
			_onSweepAct = callBack;
			_maxSweepNum = times; 
			_maxLegalSweepNum = actData.MaxPlayAbleTimes; //可以扫荡的最大数
			_popcornPerSweep = costPopcorn;
			_actData = actData;
			_actId = actData.Id;
			_sweepItem = (DalneLio.Px.Item.MiscModel)SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(11, ItemType.Misc); //扫荡卷
			
			InfoText.text = I2.Loc.ScriptLocalization.Get("View-Common/SweepInfo") + _sweepItem.Name;
			
			// Shows remaining over total: a total of 5 with 2 used gives "3/5".
			SweepNumText.text = string.Format("{0}/{1}", _maxSweepNum - _actData.Times, _maxSweepNum);
			_sweepNum = 1;
			// The count starts at 1 and is lowered to the item stock. An amount of 0 gives 0 here,
			// which CheckSweepNum in UpdateLabels then raises back to 1.
			if(_sweepNum > _sweepItem.Amount) 
			{
				_sweepNum = _sweepItem.Amount;
			}
			UpdateLabels();
			
			BackAnimation.Play(true);
		}

		private void UpdateLabels()
		{
			CheckSweepNum();
			SweepValueText.text = _sweepNum.ToString();
			ConsumableItemText.text = _sweepItem.Amount + "/" + _sweepNum;
			PopcornText.text = string.Empty + _popcornPerSweep * _sweepNum;
		}
		
		public void OnAddSweepNum(int value)
		{
			_sweepNum += value;
			UpdateLabels();
		}
		
		/// <summary>
		/// Clamps to the range 1 to _maxLegalSweepNum, lower bound first. With a limit of 3, a
		/// request of 5 becomes 3 and 0 becomes 1.
		/// </summary>
		private void CheckSweepNum()
		{
			if(_sweepNum < 1)
			{
				_sweepNum = 1;
			}
			
			if(_sweepNum > _maxLegalSweepNum)
			{
				_sweepNum = _maxLegalSweepNum;
			}
		}
		
		public void OnClickPlay()
		{
			BackAnimation.Play(false);
			// Destroy takes effect at the end of the frame, so the callback after it still runs.
			ForeAnimation.PlayNotEvent(false, null, ()=> 
				{
					Destroy(gameObject);
					_onSweepAct(_actId, _sweepNum);
				});
		}
		
		public void ShutView()
		{
			BackAnimation.Play(false);
			ForeAnimation.PlayNotEvent(false, null, ()=> Destroy(gameObject));
		}
		#endregion
	}
}
