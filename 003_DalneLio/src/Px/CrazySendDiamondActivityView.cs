/*
 * Activity page that lists one activity type's general entries under a banner image. Init stores
 * the type id, starts loading the type's first picture and fetches the type's activity list. It
 * then rebuilds the list items. Claiming a reward rebuilds the list and refreshes ActivityView's
 * dots. RefreshDataByTypeId reruns Init for a new type.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class CrazySendDiamondActivityView : BaseActivityView
	{
		[SerializeField]
		private GridLayoutGroup _listRoot ;
		
		[SerializeField]
		private GameObject _levelGiftItemPrefab ;

		[SerializeField]
		private Image _image ;

		private List<ActivityData> _activityDatas ;
		private int _id ;
		private int _type = 24 ;
		
		private float _initScrollRectSizeY ;

		private void Awake()
		{
			// The banner stays hidden until OnPicLoadSuccess sets its sprite, native size and
			// white color.
			_image.enabled = false ;
		}

		public void Init(int typeId)
		{
			_type = typeId ;
			// The first picture registered for the type is loaded asynchronously as a coroutine on
			// this component.
			StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0],OnPicLoadSuccess));
			_activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type) ;
			InitActivitys() ;
		}

		private void OnPicLoadSuccess( Texture texture ) {
			_image.sprite = Sprite.Create(
				texture as Texture2D,
				new Rect( 0, 0, texture.width, texture.height ),
				new Vector2( 0, 0 )
				);
			_image.enabled = true ;
			_image.SetNativeSize() ;
			
			_image.color = Color.white ;
		}

		private void OnDestroy()
		{
			if(_image.sprite != null)
			{
				// The banner's texture is destroyed together with the view.
				Destroy(_image.sprite.texture) ;
			}
		}

		private void InitActivitys()
		{
			var temp = 0f ;
			int i = 0 ;
			for(; i < _listRoot.transform.childCount ; i++)
			{
				Destroy(_listRoot.transform.GetChild(i).gameObject) ;
			}
			for(i = 0 ; i < _activityDatas.Count ; i++)
			{
				var go = Utils.AddChild(_listRoot.gameObject,_levelGiftItemPrefab) ;
				var midView = go.GetComponent<ActivityNewDetailItemView>() ;
				midView.Init(_activityDatas[i],OnGetReward) ;
				// After the loop temp covers one more cell than there are items, e.g. 4 items at
				// 100 units gives 500; with no items it stays 0 and the list keeps its recorded
				// height.
				temp = _listRoot.cellSize.y * (i + 2);
				_listRoot.CalculateLayoutInputVertical();
			}
			var rectTransform = _listRoot.GetComponent<RectTransform>() ;
			// The first call records the designed height, using 0 as "not yet recorded". Each
			// rebuild resets to it first, so fewer items shrink the list back.
			if(_initScrollRectSizeY == 0)
			{
				_initScrollRectSizeY = rectTransform.sizeDelta.y ;
			}
			rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x,_initScrollRectSizeY) ;
			if(temp > rectTransform.sizeDelta.y)
			{
				rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x,temp) ;
				rectTransform.localPosition = new Vector3(rectTransform.localPosition.x,-20000) ;
			}
		}

		private void OnGetReward()
		{
			InitActivitys() ;
			// The claim may change red dots, so the parent activity view refreshes them after the
			// list is rebuilt.
			ActivityView.Instance.RefreshDots() ;
		}

		public override void RefreshDataByTypeId( int typeId )
		{
			Init (typeId) ;
		}
	}
}
