/*
 * A filter tab button that keeps the selected hero filter in a static field shared by every
 * instance. InitTypeItemButton binds the filter id, label and toggle group, and turns the toggle
 * on for the Rating filter. A selection reaches SelectTeamRootView in two ways: the user turns the
 * toggle on, or the static SelectItemEvent fires and its handler lights the matching button and
 * dims the rest.
 */
using DalneLio.Px.Office;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class PropertyClassItemButton : MonoBehaviour
    {
        [SerializeField] private GameObject SelectImage;
        [SerializeField] private GameObject NormalImage;
        [SerializeField] private Toggle toggle;

        [SerializeField]
        public Text Name;

        private HeroFilters filtersType;

        public HeroFilters FiltersType
        {
            get { return filtersType; }
        }

        public static MessageEvent<HeroFilters> SelectItemEvent = new MessageEvent<HeroFilters>();

        [HideInInspector] public static HeroFilters CurrentFiltersType;

        public void InitTypeItemButton(HeroFilters id, string typeName, ToggleGroup toggleGroup)
        {
            // Removing before adding keeps a single ToggleChange listener when InitTypeItemButton
            // is called again on the same button.
            toggle.onValueChanged.RemoveListener(ToggleChange);
            toggle.onValueChanged.AddListener(ToggleChange);
            toggle.group = toggleGroup;
            filtersType = id;
            Name.text = typeName;
            SelectImage.SetActive(false);
            if (id == HeroFilters.Rating)
            {
                // If the toggle was off, setting isOn raises onValueChanged, so ToggleChange also
                // runs: it plays the tab sound and notifies SelectTeamRootView.
                toggle.isOn = true;
                CurrentFiltersType = id;
            }
        }

        private void Awake()
        {
            // This listener is added in Awake and removed in OnDestroy, so a destroyed button no
            // longer receives the static event.
            SelectItemEvent.AddListener(OnDefaultSelectItem);
        }

        private void OnDestroy()
        {
            SelectItemEvent.RemoveListener(OnDefaultSelectItem);
        }

        private void ToggleChange(bool value)
        {
            if (value)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                SelectImage.SetActive(true);
                CurrentFiltersType = filtersType;
                SelectTeamRootView.Instance.OnSelectPropertyClassButtonClick(this);
            }
            else
            {
                SelectImage.SetActive(false);
            }
        }


        /// <summary>
        /// Runs on every live button when SelectItemEvent fires. Only the button whose filter
        /// equals ID shows its highlight, updates the shared CurrentFiltersType and notifies
        /// SelectTeamRootView.
        /// </summary>
        private void OnDefaultSelectItem(HeroFilters ID)
        {
            if (ID == filtersType)
            {
                SelectImage.SetActive(true);
                CurrentFiltersType = filtersType;
                SelectTeamRootView.Instance.OnSelectPropertyClassButtonClick(this);
            }
            else
            {
                SelectImage.SetActive(false);
            }
        }
    }
}
