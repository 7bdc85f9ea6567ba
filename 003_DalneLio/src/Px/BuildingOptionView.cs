/*
 * Fills an option window for a tapped building and routes the enter tap to the planet view. Init
 * must run first, because it stores the building data and planet view that OnClickEnter reads. It
 * also sets the texts, shows the popcorn panel only for the popcorn factory and storage, and gives
 * every option button this window. OnClickEnter stops on a locked building with a warning naming
 * the open level; otherwise it hides the option and enters the building by id.
 */
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Option window shown over a tapped building: its name and info (the popcorn buildings also
    /// their popcorn), and an enter button that opens the building's view once the player's level
    /// reaches the building's open level.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ BuildingOptionView ")]
    public class BuildingOptionView : MonoBehaviour
    {
        [SerializeField]
        private Text _nameText;
        [SerializeField]
        private Text _infoText;
        [SerializeField]
        private BuildingOptionButton[] _buttons;
        [SerializeField]
        private PopcornAndStorehouseInfoView _popcornInfo;

        private BuildingData _buildingData;
        private PlanetView _planetView;

        public BuildingData BuildingData { get { return _buildingData; } }

        public void Init(BuildingData buildingData, PlanetView planetView)
        {
            _buildingData = buildingData;
            _planetView = planetView;
            if (_nameText != null) _nameText.text = buildingData.Name;
            if (_infoText != null) _infoText.text = buildingData.Info;
            // Only these two ids get the popcorn panel; for any other building it is hidden and
            // not initialised.
            bool isPopcorn = buildingData.Id == Buildings.POPCORN_FACTORY || buildingData.Id == Buildings.POPCORN_STORAGE;
            _popcornInfo.gameObject.SetActive(isPopcorn);
            if (isPopcorn) _popcornInfo.Init(buildingData);
            // With no buttons assigned, Init ends here; the texts and the popcorn panel are
            // already set.
            if (_buttons == null) return;
            for (int i = 0; i < _buttons.Length; i++)
            {
                _buttons[i].BuildingOptionView = this;
                if (_buttons[i].NameText != null) _buttons[i].NameText.text = buildingData.Name;
            }
        }

        public void OnClickEnter()
        {
            // A locked building only gets the warning, with its open level filling the format
            // slot; the window stays open and nothing else changes.
            if (_buildingData.Status == BuildingStatus.Locked)
            {
                TipsUtility.WarningTips(string.Format(TxtConst.BuildOptionLevelLock, _buildingData.OpenLevel));
                return;
            }
            _planetView.DisableBuildOption();
            _planetView.EnterBuilding(_buildingData.Id);
        }
    }
}
