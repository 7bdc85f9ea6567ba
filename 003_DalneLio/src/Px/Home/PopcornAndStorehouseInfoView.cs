using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home {
	/// <summary>
	/// Holds only serialized references; it has no behaviour of its own.
	/// </summary>
	[AddComponentMenu("DalneLio/Px/Home/ PopcornAndStorehouseInfoView ")]
	public class PopcornAndStorehouseInfoView : MonoBehaviour {
		[SerializeField]
		private Text titleNameText;
		[SerializeField]
		private Text levelText;
		[SerializeField]
		private Image iconImage;
		[SerializeField]
		private Button closeButton;
		[SerializeField]
		private Text warehouseLabel;
		[SerializeField]
		private Text warehouseText;
		[SerializeField]
		private Text remainTimeText;
	}
}
