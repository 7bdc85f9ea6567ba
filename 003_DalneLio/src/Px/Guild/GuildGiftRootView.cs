/*
 * Runs the guild red-packet screen as a NodeView with one panel per tab, where a tab's index
 * matches GuildGiftRootTabType. Awake ties each toggle to ShowTab, and OnOpen picks the starting
 * tab from the open parameter. ShowTab keeps the toggle and the active panel in step. Other
 * dialogs reach this screen through the static Instance, which is found in the scene the first
 * time it is read and cleared in OnDestroy.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Guild red packets: the guild's own packets, sending a packet and grabbing members' packets,
    /// one tab each (GuildGiftRootTabType order). Dialogs open under SecondaryParent.
    /// </summary>
    public class GuildGiftRootView : NodeView
    {
        [SerializeField]
        private Transform foreGround;
        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        [Header("GuildGift, SendGift, GrabGift")]
        private Toggle[] tabToggles;
        [SerializeField]
        private GameObject[] tabPanels;

        /// <summary>
        /// Dialogs opened from this screen are parented here.
        /// </summary>
        public Transform SecondaryParent;

        private GuildGiftRootTabType _tabType = GuildGiftRootTabType.GuildGift;

        private static GuildGiftRootView _instance;
        public static GuildGiftRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The lookup runs only while nothing is cached; if no such view exists in the
                    // scene, an error is logged and null is returned.
                    _instance = FindObjectOfType(typeof(GuildGiftRootView)) as GuildGiftRootView;
                    if (_instance == null)
                        Debug.LogError("An _instance of " + typeof(GuildGiftRootView) + " is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            for (int i = 0; i < tabToggles.Length; i++)
            {
                // A local copy gives each listener its own tab; the loop variable would be shared
                // by all of them.
                var tab = (GuildGiftRootTabType)i;
                tabToggles[i].onValueChanged.AddListener(isOn =>
                {
                    // A toggle that turns off is ignored, so only the toggle that turned on picks
                    // the tab.
                    if (isOn)
                    {
                        ShowTab(tab);
                    }
                });
            }
        }

        private void OnDestroy()
        {
            // Clearing the cache makes the next Instance read search the scene again instead of
            // returning the destroyed view.
            _instance = null;
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            var openParam = param as GuildGiftRootViewOpenParam;
            // With no GuildGiftRootViewOpenParam, the screen opens on GuildGift.
            ShowTab(openParam != null ? openParam.TabType : GuildGiftRootTabType.GuildGift);
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }

        private void ShowTab(GuildGiftRootTabType tabType)
        {
            _tabType = tabType;
            // Turning the toggle on fires its listener, which calls ShowTab again; by then the
            // toggle is on, so that inner call does not recurse further. Tab values without a
            // toggle skip this step.
            if (tabToggles.Length > (int)tabType && !tabToggles[(int)tabType].isOn)
            {
                tabToggles[(int)tabType].isOn = true;
            }
            for (int i = 0; i < tabPanels.Length; i++)
            {
                // Exactly the panel whose index equals the tab value is active; all the others are
                // hidden.
                tabPanels[i].SetActive(i == (int)tabType);
            }
        }

        /// <summary>
        /// After a packet is sent the grab tab is shown, so the new packet appears in the list.
        /// </summary>
        public void TabPabelToGrab()
        {
            ShowTab(GuildGiftRootTabType.GrabGift);
        }

        public void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // The GeneralView closes the current node, which is expected to lead to OnClose and
            // its closing animation.
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
    }
}
