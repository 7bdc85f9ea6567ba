using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home {
	/// <summary>
	/// The popcorn factory's or storage's info in its option window: the building's name, the
	/// player's level, the popcorn in store of the most it holds, and the time until it is full.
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

		public void Init(BuildingData buildingData) {
			PopcornModel popcorn = SingletonBase<PopcornModel>.Instance;
			titleNameText.text = buildingData.Name;
			levelText.text = SingletonBase<PlayerModel>.Instance.Level.ToString();
			warehouseText.text = popcorn.CurrentPopcorn + "/" + popcorn.MaxPopcornStorage;
			remainTimeText.text = TimeUtility.TimeToThreePart(popcorn.LastTimeToMaxStorage());
		}
	}
}
