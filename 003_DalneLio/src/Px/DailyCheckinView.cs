/*
 * Daily check-in page with a normal tab and a luxury tab. Init fetches tag 0's activities for the
 * type and selects the normal tab. Each selection updates the tab images and refreshes the dots
 * from ActivityView and the two tags. It then either rebuilds the normal list or fills the luxury
 * panel and its claim or charge buttons. Any claim re-selects the current tab. The luxury claim
 * goes through ActivityGet, and a successful claim opens a reward window.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

namespace DalneLio.Px
{
	public class DailyCheckinView : BaseActivityView
	{
		[SerializeField]
		private Button _normalCheckIn ;

		[SerializeField]
		private Button _luxuryCheckIn ;

		[SerializeField]
		private Button _luxuryGetButton ;

		[SerializeField]
		private Button _luxuryCannotGetButton ;

		[SerializeField]
		private Image _normalCheckInBtSelected ;

		[SerializeField]
		private Image _luxuryCheckInBtSelected ;

		[SerializeField]
		private Image _normalDot ;

		[SerializeField]
		private Image _luxuryDot ;

		[SerializeField]
		private GridLayoutGroup _listRoot ;

		[SerializeField]
		private GameObject _dailyDetailItemPrefab ;

		[SerializeField]
		private GameObject _normal ;

		[SerializeField]
		private GameObject _luxury ;

		private bool _isNormal ;
		private List<TagInfoData> _tagInfos ;
		private List<ActivityData> _activityDatas ;
		private ActivityData _luxuryActivityData ;
		private int _id ;
		private int _type = 7 ;
		private float _initScrollRectSizeY ;

		public void Init(int typeId)
		{
			_type = typeId ;
			// The normal list is fetched only here; rebuilds after a claim reuse this same list
			// reference.
			_activityDatas = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type,0) ;
			SelectLabel(true) ;
		}

		private void RreshDots()
		{
			ActivityView.Instance.RefreshDots() ;
			_tagInfos = SingletonBase<ActivityModel>.Instance.GetTagListByTypeId(_type) ;
			// Tag 0 drives the normal tab's dot and tag 1 the luxury tab's dot, so the type must
			// have at least two tags.
			_normalDot.gameObject.SetActive(_tagInfos[0].RedDot) ;
			_luxuryDot.gameObject.SetActive(_tagInfos[1].RedDot) ;
		}

		private void InitNormalCheckins()
		{
			var temp = 0f ;
			int i = 0 ;
			// Unity defers Destroy to the end of the frame, so childCount stays fixed and this
			// loop reaches every old item.
			for(; i < _listRoot.transform.childCount ; i++)
			{
				Destroy(_listRoot.transform.GetChild(i).gameObject) ;
			}
			// The visibility checker on the list's parent is disabled while the items are added
			// and enabled again afterwards.
			ScrollRectItemVisableChecker scrollRectItemVisableChecker = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
			scrollRectItemVisableChecker.enabled = false ;
			var laytoutGroup = _listRoot.GetComponent<LayoutGroup>() ;
			laytoutGroup.enabled = true ;
			for(i = 0 ; i < _activityDatas.Count ; i++)
			{
				var go = Utils.AddChild(_listRoot.gameObject,_dailyDetailItemPrefab) ;
				var midView = go.GetComponent<ActivityDetailItemView>() ;
				midView.Init(_activityDatas[i],OnGetReward) ;
				// After the loop temp covers one more cell than there are items, e.g. 6 items at
				// 90 units gives 630; with no items it stays 0.
				temp = _listRoot.cellSize.y * (i + 2);
				_listRoot.CalculateLayoutInputVertical();
			}
			scrollRectItemVisableChecker.enabled = true ;
			var rectTransform = _listRoot.GetComponent<RectTransform>() ;
			// The first call records the designed height, using 0 as "not yet recorded". Every
			// rebuild resets to it before deciding whether to enlarge.
			if(_initScrollRectSizeY == 0)
			{
				_initScrollRectSizeY = rectTransform.sizeDelta.y ;
			}
			rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x,_initScrollRectSizeY) ;
			if(temp > rectTransform.sizeDelta.y)
			{
				rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x,temp) ;
				rectTransform.localPosition = new Vector3(rectTransform.localPosition.x,-10000) ;
			}
		}

		private void OnGetReward()
		{
			SelectLabel(_isNormal) ;
		}

		private void SelectLabel(bool isNormal)
		{
			_isNormal = isNormal ;
			_normalCheckInBtSelected.gameObject.SetActive(isNormal) ;
			_luxuryCheckInBtSelected.gameObject.SetActive(!isNormal) ;
			// The plain tab background is hidden on the selected tab and shown on the other,
			// opposite to the selected images above.
			_normalCheckIn.GetComponent<Image>().enabled = !isNormal ;
			_luxuryCheckIn.GetComponent<Image>().enabled = isNormal ;
			Refresh(isNormal) ;
		}

		private void Refresh(bool isNormal)
		{
			// Dots are refreshed on every selection, including the re-selection after a claim.
			RreshDots() ;
			_normal.SetActive(isNormal) ;
			_luxury.SetActive(!isNormal) ;
			if(isNormal)
			{
				InitNormalCheckins() ;
			}
			else
			{
				InitLuxury() ;
			}
		}

		private void InitLuxury()
		{
			// The luxury entry comes from the model on every refresh, so a claim's new status is
			// shown.
			_luxuryActivityData = SingletonBase<ActivityModel>.Instance.GetLuxuryData() ;
			_luxury.GetComponent<ActivityDetailItemView>().Init(_luxuryActivityData,OnGetReward) ;
			_luxury.transform.localPosition = Vector3.zero ;
			// Removing before adding keeps one listener per button, although InitLuxury runs on
			// every refresh.
			_luxuryGetButton.onClick.RemoveListener(OnBtLuxuryGet) ;
			_luxuryCannotGetButton.onClick.RemoveListener(OnBtLuxuryCannotGet) ;
			_luxuryGetButton.onClick.AddListener(OnBtLuxuryGet) ;
			_luxuryCannotGetButton.onClick.AddListener(OnBtLuxuryCannotGet) ;
			// If the status is neither GetAble nor UnableGet, both buttons are hidden.
			_luxuryGetButton.gameObject.SetActive(_luxuryActivityData.GetStatus == GetStatus.GetAble) ;
			_luxuryCannotGetButton.gameObject.SetActive(_luxuryActivityData.GetStatus == GetStatus.UnableGet) ;
		}

		private void OnBtLuxuryGet()
		{
			SingletonBase<ActivityModel>.Instance.ActivityGet(_luxuryActivityData.Type,_luxuryActivityData.Id
			                                                  ,OnGetLuxuryAward) ;
		}

		private void OnBtLuxuryCannotGet()
		{
			// The cannot-claim button takes the player to the Charge view.
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge,null);
		}

		private void OnGetLuxuryAward(bool isSuccess, IList<ItemModel> rewards, string msg)
		{
			// The reward window opens only on success with a non-null reward list; otherwise
			// nothing is shown.
			if(isSuccess && rewards != null && rewards.Count >= 0 )
			{
				var awardWindow = GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle,rewards.ToArray(),OnAwardWindowClose).gameObject ;
				// Re-selecting the current tab refreshes the dots and the luxury buttons after the
				// claim.
				OnGetReward() ;
			}
		}

		private void OnAwardWindowClose()
		{

		}

		public void OnBtClick( bool isNormal)
		{
			// Plays the tab sound before switching; this is the entry point for the two tab
			// buttons.
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab,0f) ;
			SelectLabel(isNormal) ;
		}

		public override void RefreshDataByTypeId( int typeId )
		{
			Init (typeId) ;
		}
	}
}
