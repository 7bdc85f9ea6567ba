/*
 * Fills one row of the challenge top ranking with the name, team level, score and rank, drawing
 * ranks 1 to 3 as sprites and later ranks as text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{

    [AddComponentMenu("DalneLio/Px/ ChallengeTopRankingItemView ")]
    public class ChallengeTopRankingItemView : MonoBehaviour
    {
        [SerializeField]
        private Image NOOneTwoThree;
        [SerializeField]
        private Text NOOther;
        [SerializeField]
        private Text TeamName;
        [SerializeField]
        private Text _teamLevel;
        [SerializeField]
        private Text _rankingValue;

        /// <summary>
        /// paiming is zero-based: 0 to 2 load the sprites ranking1 to ranking3, while 7 shows the
        /// text 8.
        /// </summary>
        public void InitItemView(BaseRankingData opponentData, int paiming)
        {
            TeamName.text = opponentData.RoleName;
            // A missing or empty Value1 list leaves the level blank; otherwise its first value is
            // shown.
            if (opponentData.Value1 == null || opponentData.Value1.Count == 0)
            {
                _teamLevel.text = string.Empty;
            }
            else
            {
                _teamLevel.text = opponentData.Value1[0].ToString();
            }
            _rankingValue.text = opponentData.Value2.ToString();
            // Both rank widgets are hidden first so a reused row keeps no rank from earlier data.
            NOOther.gameObject.SetActive(false);
            NOOneTwoThree.gameObject.SetActive(false);
            if (paiming < 3) { NOImageHandle(paiming + 1); }
            else { NOOther.gameObject.SetActive(true); NOOther.text = (paiming + 1).ToString(); }
        }

        void NOImageHandle(int paiming)
        {
            NOOneTwoThree.gameObject.SetActive(true);
            NOOneTwoThree.sprite = Resources.Load<Sprite>("Common/RankingIcon/ranking" + paiming);
        }
    }
}
