/*
 * Portrait chooser window. The first OpenWindow creates one ChoosePortraitItemView per hero from
 * HeroManagerModel. Later opens keep those items and refresh them by index against a freshly
 * fetched hero list. The items reparent themselves into the two containers exposed here and call
 * back through CharacterInfo and CloseWindow when a portrait is picked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/ ChoosePortraitView ")]
    public class ChoosePortraitView : MonoBehaviour
    {
        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private RectTransform _unlockedContainerRt;
        [SerializeField]
        private RectTransform _lockedContainerRt;
        [SerializeField]
        private GameObject _chooseItemPref;

        private List<HeroModel> _allHeros;
        /// <summary>
        /// Indexed like the hero list at spawn time; RefreshPortraitItems pairs them by index.
        /// </summary>
        private ChoosePortraitItemView[] _chooseItems;
        private CharacterInfoView _characterInfo;
        /// <summary>
        /// Set once the items exist; it is never reset, so spawning happens once for the life of
        /// this component.
        /// </summary>
        private bool _isResoucesLoaded;

        public RectTransform UnlockedContainerRt
        {
            get { return _unlockedContainerRt; }
        }

        public RectTransform LockedContainerRt
        {
            get { return _lockedContainerRt; }
        }

        public CharacterInfoView CharacterInfo
        {
            get { return _characterInfo; }
        }

        private void Awake()
        {
            _isResoucesLoaded = false;
        }

        private void Start()
        {
            _closeButton.onClick.AddListener(CloseWindow);
        }

        private void OnDestroy()
        {
            _closeButton.onClick.RemoveListener(CloseWindow);
        }

        public void OpenWindow(CharacterInfoView characterInfo)
        {
            gameObject.SetActive(true);
            // The list is fetched again on every open. Refresh assumes the same heroes in the same
            // order as at spawn time, and a longer list would index past the item array.
            _allHeros = SingletonBase<HeroManagerModel>.Instance.GetAllHeroList();
            // Stored before the items are built or refreshed, because their click handler reaches
            // the character view through CharacterInfo.
            _characterInfo = characterInfo;

            if (!_isResoucesLoaded)
            {
                SpawnPortraitsAndInitItems();
            }
            else
            {
                RefreshPortraitItems();
            }
        }

        private void SpawnPortraitsAndInitItems()
        {
            _chooseItems = new ChoosePortraitItemView[_allHeros.Count];
            for (var i = 0; i < _allHeros.Count; i++)
            {
                // Instantiated without a parent; InitItem then moves the tile into the right
                // container.
                var itemObj = Instantiate(_chooseItemPref);
                var item = itemObj.GetComponent<ChoosePortraitItemView>();
                item.InitItem(_allHeros[i], this);
                _chooseItems[i] = item;
            }
            _isResoucesLoaded = true;
        }

        private void RefreshPortraitItems()
        {
            for (var i = 0; i < _allHeros.Count; i++)
            {
                _chooseItems[i].RefreshItem(_allHeros[i]);
            }
        }

        public void CloseWindow()
        {
            gameObject.SetActive(false);
        }
    }
}
