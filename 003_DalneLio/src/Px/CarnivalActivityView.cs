/*
 * Shows one carnival activity group as a row of tab labels above either an item list or a single
 * special panel. Init finds the group's type id, labels each tab from that type's tags and selects
 * tab 0. Selecting a tab updates the highlight images and refreshes the content. Tabs 0 to 2
 * rebuild the list from that tag's activities, and any other tab fills the special panel from tag
 * 3. A reward claimed from any item calls OnGetReward. That re-selects the current tab and
 * refreshes the red dots here and on the CarnivalView singleton.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class CarnivalActivityView : MonoBehaviour
	{
		[SerializeField]
		private int _id ;

		[SerializeField]
		private Button[] _labels ;

		[SerializeField]
		private GridLayoutGroup _listRoot ;

		[SerializeField]
		private GameObject _carnivalActivityItemPrefab ;

		[SerializeField]
		private GameObject _normal ;

		[SerializeField]
		private GameObject _spec ;

		private List<TagInfoData> _tagInfos ;

		private List<ActivityData> _activityDatas ;

		private Image[] _labelSelectImages ;

		private Image[] _dotImages ;

		private Text[] _labelTexts ;

		private float _initScrollRectSizeY ;

		private int _type ;
		private int _labelNow ;

		public void Init(int id)
		{
			_id = id ;
			// _id is an index into category 19's type list, not a type id; the TypeId found there
			// keys every later tag and activity lookup.
			_type = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(19)[_id].TypeId ;
			_tagInfos = SingletonBase<ActivityModel>.Instance.GetTagListByTypeId(_type) ;
			_labelSelectImages = new Image[_labels.Length] ;
			_dotImages = new Image[_labels.Length] ;
			_labelTexts = new Text[_labels.Length] ;
			// Label i shows tag i, so the tag list must have at least as many entries as there are
			// label buttons.
			for(int i = 0 ; i < _labels.Length ; i++)
			{
				_labelSelectImages[i] = _labels[i].transform.FindChild("Select").GetComponent<Image>() ;
				_dotImages[i] = _labels[i].transform.FindChild("Dot").GetComponent<Image>() ;
				_labelTexts[i] = _labels[i].transform.FindChild("Text").GetComponent<Text>() ;
				_labelTexts[i].text = _tagInfos[i].TagName ;
				_dotImages[i].gameObject.SetActive(_tagInfos[i].RedDot) ;
			}
			SelectLabel(0) ;
		}

		private void InitNormal(int id)
		{
			_activityDatas = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type,id) ;
			var temp1 = 0f ;
			int i = 0 ;
			// Unity defers Destroy to the end of the frame, so childCount stays the same and this
			// indexed loop reaches every old item.
			for(; i < _listRoot.transform.childCount ; i++)
			{
				Destroy(_listRoot.transform.GetChild(i).gameObject) ;
			}
			ScrollRectItemVisableChecker scrollRectItemVisableChecker = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
			scrollRectItemVisableChecker.enabled = false ;
			var laytoutGroup = _listRoot.GetComponent<LayoutGroup>() ;
			laytoutGroup.enabled = true ;
			for(i = 0 ; i < _activityDatas.Count ; i++)
			{
				var go = Utils.AddChild(_listRoot.gameObject,_carnivalActivityItemPrefab) ;
				var midView = go.GetComponent<ActivityDetailItemView>() ;
				midView.Init(_activityDatas[i],OnGetReward) ;
				// After the loop temp1 equals the cell height times the item count, e.g. 5 items
				// with 120-unit cells gives 600; with no items it stays 0.
				var temp = _listRoot.cellSize.y * (i + 1) ;
				temp1 = temp ;
			}
			scrollRectItemVisableChecker.enabled = true ;
			var rectTransform = _listRoot.GetComponent<RectTransform>() ;
			// The first call records the designed height, using 0 as "not yet recorded". Each
			// rebuild resets to that height before comparing, so a shorter tag shrinks the list
			// back.
			if(_initScrollRectSizeY == 0)
			{
				_initScrollRectSizeY = rectTransform.sizeDelta.y ;
			}
			rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x,_initScrollRectSizeY) ;
			// The content is only enlarged when the items need more height than the recorded size.
			if(temp1 > rectTransform.sizeDelta.y)
			{
				rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x,temp1) ;
				rectTransform.localPosition = new Vector3(rectTransform.localPosition.x,-10000f) ;
			}
		}

		private void RefreshDots()
		{
			// The group buttons on the carnival screen refresh first, then the tag list is fetched
			// again so each tab's dot reflects the claim.
			CarnivalView.Instance.RefreshDots() ;
			_tagInfos = SingletonBase<ActivityModel>.Instance.GetTagListByTypeId(_type) ;
			for(int i = 0 ; i < _labels.Length ; i++)
			{
				_dotImages[i].gameObject.SetActive(_tagInfos[i].RedDot) ;
			}
		}

		private void OnGetReward()
		{
			// Re-selecting the same tab rebuilds its list from fresh model data after a claim.
			SelectLabel(_labelNow) ;
			RefreshDots() ;
		}

		private void SelectLabel(int labelId)
		{
			_labelNow = labelId ;
			for(int i = 0 ; i < _labelSelectImages.Length ; i++)
			{
				_labelSelectImages[i].gameObject.SetActive(i == labelId) ;
				_labels[i].GetComponent<Image>().enabled = i != labelId ;
			}
			Refresh(labelId) ;
		}

		private void Refresh(int labelId)
		{
			// The tab index doubles as the tag id passed to InitNormal, so tabs 0, 1 and 2 map to
			// tags 0, 1 and 2.
			var beNormal = labelId < 3 ;
			_normal.SetActive(beNormal) ;
			_spec.SetActive(!beNormal) ;
			if(beNormal)
			{
				InitNormal(labelId) ;
			}
			else
			{
				InitLuxury() ;
			}
		}

		private void InitLuxury()
		{
			// The special panel shows the first activity of tag 3, so that tag needs at least one
			// entry.
			_spec.GetComponent<ActivityDetailItemView>().Init(SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type,3)[0],OnGetReward) ;
		}

		public void OnBtClick(int id)
		{
			// Plays the tab sound before switching; this is the entry point for the label buttons.
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab,0f) ;
			SelectLabel(id) ;
		}
	}
}
