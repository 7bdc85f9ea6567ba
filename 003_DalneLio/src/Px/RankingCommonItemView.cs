/*
 * Displays one row of a ranking list and opens the player's details when the row is clicked. A row
 * is filled either by a zero-based list index looked up through RankingRootView or directly from a
 * ranking entry with a one-based Ranking. In both cases ShowUI fills the name and value columns,
 * and ShowRanking draws the place. Places 1 to 3 use an icon and one text colour, and later places
 * use a number and another colour.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RankingCommonItemView :MonoBehaviour
    {
     
        public Image _No123Icon;
        public Text _otherNoText;
        
        public Text _nameText;
        public Text colum3Text;
        public Text colum4Text;
        
        public RoleHeadItemView _roleHeadItemView;

        public GameObject isSelfObj;

        private object _data;
        private BaseRankingData _rankingData;


        private void Awake()
        {
            // The click uses whatever entry the row holds at that moment, so a re-filled row opens
            // the new player's details.
            this.GetComponent<Button>().onClick.AddListener(() =>
            {
                PlayerDetailsDialog.Craete(RankingRootView.Instance.transform, _rankingData.RoleId, _rankingData.Ranking);
            });
        }

        /// <summary>
        /// Fills the row for a list index and renames the object after that index. For example,
        /// index 4 gives "Item_4".
        /// </summary>
        private void ScrollCellIndex(int idx)
        {
            var itemName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            this.gameObject.name = itemName;
        }

        //初始化itemView
        public void InitItemView(int rankingIndex)
        {
            // The index is zero-based, so it goes to ShowRanking unchanged. Index 0 is shown as
            // first place.
            _rankingData = RankingRootView.GetItemDataByIndex(rankingIndex);
            ShowUI();
            ShowRanking(rankingIndex);
        }
        
        public void InitItemView(BaseRankingData data)
        {
            _rankingData = data;
            ShowUI();
            //当值为0时
            if (_rankingData.RankingType == RankingLists.CHALLENGE_RANKING && _rankingData.Value2 == 0)
            {
                _No123Icon.gameObject.SetActive(false);
                _otherNoText.gameObject.SetActive(true);
                _otherNoText.text = TxtConst.unRankingTips;
                _otherNoText.fontSize = 50;
                SetStyleColor(false);
                return;
            }
            //是第几名
            ShowRanking(_rankingData.Ranking - 1);
            
        }

        /// <summary>
        /// Hero rating rankings replace the third column with the hero's head icon. Every other
        /// ranking type shows the third column text, which holds the first element of Value1 or
        /// stays empty when Value1 is null or has no elements.
        /// </summary>
        private void ShowUI()
        {
            if (_rankingData.RankingType == RankingLists.HERO_RATING_RANKING)
            {
                HeroRankingData heroRank = _rankingData as HeroRankingData;
                this._roleHeadItemView.gameObject.SetActive(true);
                HeroModel heroModel = heroRank.Hero;
                _roleHeadItemView.InitItem(heroModel , null, new bool?(false), new bool?(false));
                colum3Text.gameObject.SetActive(false);
            }
            else
            {
                this._roleHeadItemView.gameObject.SetActive(false);
                colum3Text.gameObject.SetActive(true);
            }
            this.isSelfObj.SetActive(_rankingData.IsPlayer);
            this._nameText.text = _rankingData.RoleName;
            //第三列
            if (_rankingData.Value1 == null || _rankingData.Value1.Count == 0)
            {
                colum3Text.text = string.Empty;
            }
            else
            {
                colum3Text.text = _rankingData.Value1[0].ToString();
            }
            colum4Text.text = _rankingData.Value2.ToString();
        }

        private void ShowRanking(int paiming)
        {
            // The font size is restored to 70 because the unranked case sets this same text to 50.
            this._otherNoText.fontSize = 70;
            
            this._otherNoText.gameObject.SetActive(false);
            this._No123Icon.gameObject.SetActive(false);
            // Places 0 to 2 load icons ranking1 to ranking3. Any later place prints its one-based
            // number, so 5 is shown as "6".
            if (paiming < 3)
            {
                NOImageHandle(paiming + 1);
                SetStyleColor(true);
            }
            else
            {
                this._otherNoText.gameObject.SetActive(true);
                _otherNoText.text = (paiming + 1).ToString();
                SetStyleColor(false);
            }
        }

        /// <summary>
        /// The top three rows and all other rows each use one fixed colour, applied to the place,
        /// name and both value texts.
        /// </summary>
        private void SetStyleColor(bool isTop3)
        {
            string chooseColor = isTop3? "#FFFFC7FF" : "#FF9E02FF";
            DataConvertUtility.SetColor(_otherNoText, chooseColor);
            DataConvertUtility.SetColor(_nameText, chooseColor);
            DataConvertUtility.SetColor(colum3Text, chooseColor);
            DataConvertUtility.SetColor(colum4Text, chooseColor);

        }

        /// <summary>
        /// 获得第一二三名图标
        /// </summary>
        private void NOImageHandle(int paiming)
        {
            _No123Icon.gameObject.SetActive(true);
            this._No123Icon.sprite = Resources.Load<Sprite>("Common/RankingIcon/ranking" + paiming);
        }
    }
}
