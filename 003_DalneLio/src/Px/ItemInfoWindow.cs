/*
 * Shows a popup with one item's icon, name and description, drawn above other canvases. Craete
 * loads the window prefab from Resources, parents it and calls InitView. InitView stores the close
 * callback and the model, fills the view, raises the canvas sorting, and only then reveals
 * foreObj, which Awake hides. The close button runs the stored callback and then destroys the
 * whole window.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px;
using DalneLio.Px.Item;
using DG.Tweening;

namespace DalneLio.Px
{
	public class ItemInfoWindow : MonoBehaviour
	{	
		#region Private variables.

		[ SerializeField ]
		private RewardIcon _rewatdIcon;

		[ SerializeField ]
		private Text _nameText;
		[ SerializeField ]
		private Text _infoText;

		[ SerializeField ]
		private Button closeButton;

		[ SerializeField ]
		private GameObject foreObj;
		private UnityAction closeCallBack;

		private ItemModel _itemModel;

		#endregion

		#region Private functions.

		void Awake()
		{
			closeButton.onClick.AddListener( CloseButtonClick );
			// Hidden until InitView has filled the texts, so no empty content shows for a frame.
			foreObj.SetActive( false );
		}
		#endregion

		#region Publish functions.

		public static void Craete( ItemModel itemModel, Transform parent, UnityAction closeAction )
		{
			GameObject obj = Resources.Load<GameObject>( Const.RewardItemInfoWindow );
			GameObject go = GameObject.Instantiate( obj );
			// Passing false keeps the prefab's local layout instead of its world position.
			go.transform.SetParent( parent, false );
			go.GetComponent<ItemInfoWindow>().InitView( itemModel, closeAction );
		}

		public void InitView( ItemModel itemModel, UnityAction closeAction )
		{
			this.closeCallBack = closeAction;
			this._itemModel = itemModel;
			UpdateView();
			SetCanvas();
			foreObj.SetActive( true );
		}

		public void UpdateView()
		{
			this._rewatdIcon.Init( new RewardPreviewData( this._itemModel ), false ,null);
			// The icon is for display only here, so its long-press handling is switched off.
			_rewatdIcon.GetComponent<LongPress>().enabled = false;
			_nameText.text = _itemModel.Name;
			this._infoText.text = _itemModel.Info;
		}

		private void SetCanvas()
		{
			Canvas canvas = this.GetComponent<Canvas>();
			canvas.overrideSorting = true;
			canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.GlobalErrorName;
			// With override sorting, the popup draws over canvases that have a lower order on the
			// same layer.
			canvas.sortingOrder = 100;
		}

		private void CloseButtonClick()
		{
			// The callback runs before Destroy, while this component is still valid.
			this.closeCallBack.SafeInvoke();
			Destroy( this.gameObject );
		}
		#endregion
	}
}
