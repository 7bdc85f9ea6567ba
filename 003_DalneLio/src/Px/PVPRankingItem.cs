/*
 * Fills one cell of the top ranking list from the static list on PVPTopRankingWindow. The cell
 * index selects the opponent, and each fill also tells the window's instance to update its slider
 * for that index. Indexes at or past the list count are ignored, leaving the cell as it was.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class PVPRankingItem : MonoBehaviour
    {
        [SerializeField]
        private Image NOOneTwoThree; //排名和-1-2-3

        [SerializeField]
        private Text NOOther;  //排名和-4-n

        [SerializeField]
        private Image RoleImage;  //阵容头像

        [SerializeField]
        private Text TeamName;  //队长名字

        [SerializeField]
        private Text _guildName;  //公会名字

        [SerializeField]
        private Text RankingValue;    //排名名次

        private ArenaOpponentData opponentData;
        private void ScrollCellIndex(int idx)
        {
            if (idx >= PVPTopRankingWindow._rankingDatas.Count)
            {
                return;
            }

            opponentData = PVPTopRankingWindow._rankingDatas[idx];

            //gameObject的名称
            string name = "Item_" + idx;

            InitItemView(idx);
            PVPTopRankingWindow._Instance.UpdateSlider(idx);
            this.gameObject.name = name;
        }

        /// <summary>
        /// paiming is the zero-based position. Both rank widgets are hidden first; positions 0 to 2
        /// then load the sprite for rank 1 to 3, and later positions show a number. So index 0
        /// loads ranking1 and index 5 shows 6. RankingValue receives the combat rating.
        /// </summary>
        public void InitItemView(int paiming)
        {
            RoleImage.sprite = Resources.Load<Sprite>(Const.CharacterHeadSprite + opponentData.FirstHeroModel.HeroTemplate.Portrait);
            TeamName.text = opponentData.Name;
            _guildName.text = opponentData.GuildName;
            RankingValue.text = opponentData.CombatRating.ToString();
            NOOther.gameObject.SetActive(false);
            NOOneTwoThree.gameObject.SetActive(false);

            if (paiming < 3)
            {
                NOImageHandle(paiming + 1);
            }
            else
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text= (paiming + 1).ToString();
            }
        }
        private void NOImageHandle(int paiming)
        {
            NOOneTwoThree.gameObject.SetActive(true);
            NOOneTwoThree.sprite = Resources.Load<Sprite>("Common/RankingIcon/ranking" + paiming);
        }        
    }
}
