/*
 * Shows the guild match participation panel with two tabs. Tab 0 lists the guilds signed up for
 * the match, and tab 1 lists the guild's members; each tab has its own LoopScrollRect panel.
 * Toggles, ToggleNormals and Panels are parallel arrays indexed by tab, and tabIndex remembers the
 * selected tab across Init calls. Start attaches one listener per toggle, and every selection goes
 * through OnMatchPhaseTabToggleChange. That handler swaps the panels and highlight objects and
 * refills the chosen list from the model singletons.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchParticipationListView : MonoBehaviour
    {
        [SerializeField]
        private ToggleGroup toggleGroup;
        [SerializeField, Header("guild,  member")]
        private Toggle[] Toggles;
        [SerializeField]
        private GameObject[] ToggleNormals;
        [SerializeField, Header("guild,  member")]
        private GameObject[] Panels;
        [SerializeField]
        private Text integrateText;
        [SerializeField]
        private Text rankingText;
        [SerializeField]
        private Text memberText;

        private int tabIndex;
       
        public void Init()
        {
            // The handler is called directly because setting isOn to a value it already holds
            // raises no onValueChanged event. Without this call, the panel and highlight would
            // stay as they were.
            Toggles[tabIndex].isOn = true;
            OnMatchPhaseTabToggleChange(true, tabIndex);
            if (gameObject.activeSelf)
            {
                UpdateView();
            }
        }

        private void UpdateView()
        {
            UpdataList();
            UpdataOther();
        }

        private void UpdataList()
        {
            // Only the visible tab's scroll is refilled. Its count is read fresh from the model on
            // every refill, so an empty list gives zero cells.
            if (tabIndex == 0)
            {
                var loopScrollRect = Panels[0].GetComponent<LoopScrollRect>(); ;
                loopScrollRect.totalCount = SingletonBase<GuildMatchModel>.Instance.SignUpGuilds.Count;
                loopScrollRect.RefillCells();

            }
            else
            {
                var loopScrollRect = Panels[1].GetComponent<LoopScrollRect>();
                loopScrollRect.totalCount = SingletonBase<GuildModel>.Instance.MemberList.Count;
                loopScrollRect.RefillCells();
            }
           
        }
        private void UpdataOther()
        {
            integrateText.text = SingletonBase<GuildMatchModel>.Instance.GuildScore.ToString();
            rankingText.text = SingletonBase<GuildMatchModel>.Instance.GuildRanking.ToString();
            // Shows signed-up members over guild size. For example, 3 signed up in a 20-member
            // guild reads 3/20.
            memberText.text = string.Format("{0}/{1}", SingletonBase<GuildMatchModel>.Instance.SignUpMembersCount, SingletonBase<GuildModel>.Instance.MemberList.Count);
        }

        private void Start()
        {
            // Each toggle gets a listener bound to its own array position, and that position
            // becomes the tab index.
            for (int i = 0; i < Toggles.Length; i++)
            {
                MatchPhaseTabToggleAddListener(Toggles[i], i);
            }
        }
      
        private void MatchPhaseTabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener((isOn) =>
            {
                OnMatchPhaseTabToggleChange(isOn, index);
            });
        }

        private void OnMatchPhaseTabToggleChange(bool isOn, int index)
        {
            Panels[index].SetActive(isOn);

            // Turning a tab on records it in tabIndex, so later Init calls reopen it. Turning a
            // tab off only hides its panel and highlight and shows its normal look.
            if (isOn)
            {
                tabIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                Toggles[index].graphic.gameObject.SetActive(true);
                ToggleNormals[index].SetActive(false);
                UpdataList();
            }
            else
            {
                Toggles[index].graphic.gameObject.SetActive(false);
                ToggleNormals[index].SetActive(true);
            }
        }
    }
}
