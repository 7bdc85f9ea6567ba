using com.zenvovex.px.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px.Home
{
    /// <summary>
    /// One building on the planet of the home screen: it shows its state (locked or open) and,
    /// while clickable, hands a tap on it to the planet, which opens its options.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/Home/ BuildingView ")]
    public class BuildingView : MonoBehaviour
    {
        public Buildings BuildingType;
        [SerializeField] private GameObject _lockObj;

        private PlanetView _planetView;
        private bool _isClickable = true;

        public BuildingData BuildingData { get; private set; }

        public void InitView(BuildingData data, PlanetView planetView)
        {
            BuildingData = data;
            _planetView = planetView;
            RefreshView();
        }

        public void RefreshView()
        {
            if (_lockObj != null && BuildingData != null)
                _lockObj.SetActive(BuildingData.Status == BuildingStatus.Locked);
        }

        public void EnableClick(bool isClickable)
        {
            _isClickable = isClickable;
        }

        void OnEnable()
        {
            EasyTouch.On_SimpleTap += OnTap;
        }

        void OnDisable()
        {
            EasyTouch.On_SimpleTap -= OnTap;
        }

        private void OnTap(Gesture gesture)
        {
            if (!_isClickable || _planetView == null || HomeView.isLock || gesture.pickedObject == null)
                return;
            if (gesture.pickedObject.GetComponentInParent<BuildingView>() == this)
            {
                HomeView.isLock = true;
                _planetView.OnClickBuilding(BuildingType);
            }
        }
    }
}
