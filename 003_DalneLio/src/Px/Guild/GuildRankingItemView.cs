/*
 * Shows one row of the guild ranking. InitItemView stores the summary, shows a rank image for
 * ranks covered by NOOneTwoThree, or the rank number as text for other ranks, then fills badge,
 * name, level, leader and rating. Clicking the row opens GuildDetailsDialog for the stored
 * summary.
 */
using UnityEngine;
using UnityEngine.UI;


namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 组织排行的项
    /// </summary>
    public class GuildRankingItemView : MonoBehaviour
    {
        //显示排名的ui，2个ui分别为文本和图片
        [SerializeField]
        Image[] NOOneTwoThree;

        [SerializeField]
        Text NOOther;

        [SerializeField]
        private Image GuildIconImage;

        [SerializeField]
        private Text GuildNameText;

        [SerializeField]
        private Text GuildLevelText;

        [SerializeField]
        private Text GuildLeaderName;

        [SerializeField]
        private Text ratingText;

        [SerializeField]
        Button myButton;

        GuildSummaryData _guildSummaryData;

        private void Awake()
        {
            // The lambda reads _guildSummaryData when clicked, so it uses whatever InitItemView
            // last bound.
            myButton.onClick.AddListener(()=>
            {
                GuildDetailsDialog.Craete(GuildHallRootView.Instance.SecondaryParent, _guildSummaryData);
            });
        }

        public void InitItemView(GuildSummaryData data)
        {
            _guildSummaryData = data;
            NOOther.gameObject.SetActive(false);
            // Ranks are 1-based and image slots are 0-based, so rank 2 shows image 1. Rank 5 with
            // three images matches no slot, so every image hides and the text shows 5.
            NOImageHandle(_guildSummaryData.GuildRanking - 1);
            if (_guildSummaryData.GuildRanking > NOOneTwoThree.Length)
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text = _guildSummaryData.GuildRanking.ToString();
            }
            ShowUI();
        }

        void ShowUI()
        {
            // The badge sprite is loaded by number, the same way GuildHomeView loads it.
            GuildIconImage.sprite = Resources.Load<Sprite>( "Guild/Icon/guildIcon_"+ _guildSummaryData.Badge);
            GuildNameText.text = _guildSummaryData.Name;
            GuildLevelText.text = string.Format(TxtConst.GuildLevel, _guildSummaryData.Level);
            GuildLeaderName.text = _guildSummaryData.Leader;
            ratingText.text = _guildSummaryData.Rating.ToString();
        }

        void NOImageHandle(int paiming)
        {
            for (int i = 0; i < NOOneTwoThree.Length; i++)
            {
                NOOneTwoThree[i].gameObject.SetActive(i == paiming);
            }
        }
    }
}
