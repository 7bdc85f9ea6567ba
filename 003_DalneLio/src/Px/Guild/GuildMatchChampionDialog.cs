/*
 * Fills the bracket from GuildMatchData. The GuildInfoArray indexes line up with guildNameTexts
 * and guildIconImages, and the MatchTotalResultArray indexes line up with matchButtons. A match
 * with no result has its button disabled. Clicking a match that has a result opens the schedule
 * dialog for that match index and destroys this dialog. The close button instead restores the
 * match root view.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// The knockout bracket: four entrants, two finalists and the champion (KoMatchGuildIndex
    /// order). Each of the three matches (KoMatchIndex order) opens its schedule.
    /// </summary>
    public class GuildMatchChampionDialog : MonoBehaviour
    {
        [SerializeField]
        [Header("SemiFinalA..D, FinalA, FinalB, Champion")]
        private Text[] guildNameTexts;
        [SerializeField]
        private Image[] guildIconImages;
        [SerializeField]
        [Header("SemiFinalLeft, SemiFinalRight, Final")]
        private Button[] matchButtons;
        [SerializeField]
        private Text nextStartTimeText;
        [SerializeField]
        private Button closeButton;

        private GuildMatchData _data;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            for (int i = 0; i < matchButtons.Length; i++)
            {
                // Copies the loop variable, so each listener keeps its own index instead of
                // sharing the final value of i.
                int matchIndex = i;
                matchButtons[i].onClick.AddListener(() => MatchButtonClick(matchIndex));
            }
        }

        public static void Create(Transform parent, GuildMatchData data)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildMatchChampionDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<GuildMatchChampionDialog>().InitView(data);
        }

        private void InitView(GuildMatchData data)
        {
            _data = data;
            // Bounded by both lengths. For example, 7 name texts and 4 guild entries fill only the
            // first 4 slots, and the rest keep the prefab's text.
            for (int i = 0; i < guildNameTexts.Length && i < data.GuildInfoArray.Length; i++)
            {
                GuildMatchGuildInfo guild = data.GuildInfoArray[i];
                // A null guild entry shows the placeholder name and hides its icon.
                guildNameTexts[i].text = guild != null ? guild.Name : TxtConst.GuildMatchChampNullName;
                if (i < guildIconImages.Length)
                {
                    guildIconImages[i].gameObject.SetActive(guild != null);
                    if (guild != null)
                    {
                        guildIconImages[i].sprite = Resources.Load<Sprite>(Const.GuildIconNamePath + guild.Bage);
                    }
                }
            }
            for (int i = 0; i < matchButtons.Length && i < data.MatchTotalResultArray.Length; i++)
            {
                // A missing result disables the button, so only matches with results can be
                // opened.
                matchButtons[i].interactable = data.MatchTotalResultArray[i] != null;
            }
            // Once the match has ended, the fixed end text is shown instead of the countdown.
            nextStartTimeText.text = data.IsEnd ? TxtConst.GuildMatchChampNextStartEnd
                : string.Format(TxtConst.GuildMatchChampNextStartTime, TimeUtility.TimeToDate(data.CountDown));
        }

        private void MatchButtonClick(int matchIndex)
        {
            // Checked again here, so a call for a match without a result does nothing even if the
            // button is enabled.
            if (_data.MatchTotalResultArray[matchIndex] == null)
            {
                return;
            }
            // The schedule dialog is parented to this dialog's parent, so it takes this dialog's
            // place before this one is destroyed.
            GuildMatchScheduleDialog.Create(transform.parent, matchIndex, _data);
            Destroy(gameObject);
        }

        private void CloseButtonClick()
        {
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }
    }
}
