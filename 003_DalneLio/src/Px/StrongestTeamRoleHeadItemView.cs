/*
 * Shows one team slot: a hero head when a hero is given, otherwise the add prompt. The add button
 * passes the slot index to StrongestTeamRootView.
 */
using UnityEngine;
using DalneLio.Px;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class StrongestTeamRoleHeadItemView : MonoBehaviour 
    {
        [SerializeField]
        private Button AddButton;
        [SerializeField]
        private GameObject AddObj;
        [SerializeField]
        private RoleHeadItemView roleHeadItem;
        private int teamIndex;

        void Awake()
        {
            AddButton.onClick.AddListener(OnAddButton_Click);
        }

        public void InitItemView(HeroModel heroModel, int index, MessageEvent<int> ClickEvent)
        {
            this.teamIndex = index;

            // Both parts are turned on first and then the unneeded one is hidden, so a reused slot
            // never keeps state from an earlier hero.
            EnableAll();

            if (heroModel == null)
            {
                roleHeadItem.gameObject.SetActive(false);
            }
            else
            {
                roleHeadItem.InitItem(heroModel, ClickEvent);
                AddObj.gameObject.SetActive(false);
            }
        }

        private void EnableAll()
        {
            AddObj.gameObject.SetActive(true);
            roleHeadItem.gameObject.SetActive(true);
        }

        private void OnAddButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            Px.StrongestTeamRootView.Instance.ChangeButtonClickHandle(teamIndex);
        }
    }
}
