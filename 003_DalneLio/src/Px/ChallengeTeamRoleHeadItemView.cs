/*
 * One slot of the challenge team. InitItemView shows either an empty add button or the hero's
 * head. A tap on the add button and a change request from the head both report the slot's index to
 * ChallengeView.ChangeTeamButtonClickHandle.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ChallengeTeamRoleHeadItemView : MonoBehaviour
    {
        [SerializeField]
        private Button AddButton;
        [SerializeField]
        private GameObject AddObj;
        [SerializeField]
        private RoleHeadItemView roleHeadItem;

        /// <summary>
        /// Slot index sent to ChallengeView, set on every InitItemView.
        /// </summary>
        private int teamIndex = 0;

        private MessageEvent<int> ClickChangeRoleItemEvent = new MessageEvent<int>();

        private void Awake()
        {
            // Registered once in Awake, so re-initialising the slot adds no further button
            // listeners.
            AddButton.onClick.AddListener(OnAddButton_Click);
        }

        /// <summary>
        /// 初始化Item
        /// </summary>
        /// <param name="heroModel">hero为NULL表示要空出按钮</param>
        public void InitItemView(HeroModel heroModel, int index)
        {
            teamIndex = index;
            // Both parts are shown first so a reused slot starts from a known state, then the one
            // that doesn't apply is hidden.
            EnableAll();
            if (heroModel == null)
            {
                roleHeadItem.gameObject.SetActive(false);
               
            }
            else
            {
                // Earlier listeners are cleared so that reusing the slot never fires OnChange
                // twice.
                ClickChangeRoleItemEvent.RemoveAllListeners();
                ClickChangeRoleItemEvent.AddListener(OnChange);
                roleHeadItem.InitItem(heroModel, ClickChangeRoleItemEvent, false);
                AddObj.gameObject.SetActive(false);

            }
        }

        //更换英雄回调
        private void OnChange(int roleID)
        {
            // The role id is ignored; the change is keyed by slot index only.
            ChallengeView.Instance.ChangeTeamButtonClickHandle(teamIndex);
        }

        /// <summary>
        /// 显示所有UI
        /// </summary>
        void EnableAll()
        {
            AddObj.gameObject.SetActive(true);
            roleHeadItem.gameObject.SetActive(true);    
        }

        private void OnAddButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            ChallengeView.Instance.ChangeTeamButtonClickHandle(teamIndex);
        }
    }
}
